/*
 * Checks the room definition form: what it lists on opening, that adding saves a room on the
 * chosen floor and refreshes the grid, that validation stops at the first empty field, and that a
 * failed insert saves nothing. Tests build the firm and floors through the shared helpers and
 * drive the form through its controls. Results are checked both in the grid and directly through
 * Depo.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace OgretmenEvi.Tests
{
    public class RoomFormTests : TestBase
    {
        [Fact]
        public void OpeningListsTheFirmsFloorsAndRooms()
        {
            NewFirm();
            int katA = Floor("A BLOK");
            Floor("B BLOK");
            Room(katA, "101", 100);

            using (FrmOdaTanimla form = new FrmOdaTanimla())
            {
                ComboBox katlar = Get<ComboBox>(form, "cmbKatAdi");
                // The items are data rows, so the box is bound to a table of floors shown by
                // KatAdi. Its value is the floor ID, and the first floor is preselected.
                Assert.Equal(new[] { "A BLOK", "B BLOK" }, katlar.Items.Cast<DataRowView>().Select(r => r["KatAdi"]));
                Assert.Equal(katA, katlar.SelectedValue);
                GridView grid = Get<GridView>(form, "gridViewOdaListesi");
                // Only A BLOK has a room, so the grid has one row, with the floor's name in
                // KatAdi.
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(new object[] { "A BLOK", "101", "DUBLE", 2, 100m, 101m, 102m, 103m, false },
                    new[] { "KatAdi", "OdaAdi", "YatakTuru", "YatakSayisi", "FiyatSivil", "FiyatKamu", "FiyatUye", "FiyatBakanlik", "EkYatak" }.Select(c => grid.GetRowCellValue(0, c)));
            }
        }

        /// <summary>
        /// Sets every field to a valid value, with each price distinct so that a price saved in the
        /// wrong column shows up. Bed type index 2 is saved as TEKLİ, and radioButtonVar is saved
        /// as EkYatak true.
        /// </summary>
        private static void Fill(FrmOdaTanimla form)
        {
            Get<TextEdit>(form, "txtOdaAdi").Text = "201";
            Get<SpinEdit>(form, "spinEditYatakSayisi").EditValue = 3;
            Get<TextEdit>(form, "txtFiyatUye").Text = "10";
            Get<TextEdit>(form, "txtFiyatKamu").Text = "20";
            Get<TextEdit>(form, "txtFiyatBakanlik").Text = "30";
            Get<TextEdit>(form, "txtFiyatSivil").Text = "40";
            Get<ComboBox>(form, "cmbYatakTuru").SelectedIndex = 2;
            Get<RadioButton>(form, "radioButtonVar").Checked = true;
        }

        [Fact]
        public void EkleSavesTheRoomOnTheChosenFloorAndReloadsTheGrid()
        {
            NewFirm();
            Floor("A BLOK");
            int katB = Floor("B BLOK");
            using (FrmOdaTanimla form = new FrmOdaTanimla())
            {
                form.Show();
                Fill(form);
                // The second floor is picked to prove that the selection, not the default, decides
                // the floor.
                Get<ComboBox>(form, "cmbKatAdi").SelectedValue = katB;

                Assert.Equal(new[] { "İşlem Tamamlandı" }, Answering(Get<SimpleButton>(form, "btnEkle").PerformClick));

                DataRow oda = Depo.GetOda(katB).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "201", 3, 40m, 20m, 10m, 30m, "TEKLİ", true },
                    new[] { "OdaAdi", "YatakSayisi", "FiyatSivil", "FiyatKamu", "FiyatUye", "FiyatBakanlik", "YatakTuru", "EkYatak" }.Select(c => oda[c]));
                GridView grid = Get<GridView>(form, "gridViewOdaListesi");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("B BLOK", grid.GetRowCellValue(0, "KatAdi"));
            }
        }

        [Fact]
        public void OnlyTheFirstEmptyFieldGetsItsWarningAndFocusAndNothingIsSaved()
        {
            NewFirm();
            Floor("A BLOK");
            using (FrmOdaTanimla form = new FrmOdaTanimla())
            {
                form.Show();
                Fill(form);
                // Every field is emptied: the bed type by clearing its selection, the rest in the
                // loop below.
                Get<ComboBox>(form, "cmbYatakTuru").SelectedIndex = -1;
                string[] fields = { "txtOdaAdi", "spinEditYatakSayisi", "txtFiyatUye", "txtFiyatKamu", "txtFiyatBakanlik", "txtFiyatSivil", "cmbYatakTuru" };
                string[] warnings = { "Oda Adını Giriniz", "Yatak Sayısını Giriniz", "Fiyatı Giriniz", "Fiyatı Giriniz", "Fiyatı Giriniz", "Fiyatı Giriniz", "Yatak Türünü Giriniz" };
                // As a user empties them: a spin editor's text is its inner edit box's.
                foreach (Control field in fields.Take(6).Select(f => Get<Control>(form, f)))
                    (field.Controls.OfType<TextBox>().FirstOrDefault() ?? field).Text = "";

                // Each click must warn only about the first field still empty, in form order, and
                // focus it. Filling that field then moves the check on to the next one.
                for (int i = 0; i < fields.Length; i++)
                {
                    Assert.Equal(new[] { warnings[i] }, Answering(Get<SimpleButton>(form, "btnEkle").PerformClick));
                    Assert.Same(Get<Control>(form, fields[i]), form.ActiveControl);
                    Get<Control>(form, fields[i]).Text = "1";
                }
                // None of the seven clicks had all fields filled, so no room is stored.
                Assert.Equal(0, Depo.GetOdaListesiGetir().Rows.Count);
            }
        }

        [Fact]
        public void AFailedInsertShowsTheErrorAndSavesNothing()
        {
            // No floor is created, so the room has no floor to go on and the insert is expected to
            // fail.
            NewFirm();
            using (FrmOdaTanimla form = new FrmOdaTanimla())
            {
                form.Show();
                Fill(form);

                Assert.Equal(new[] { "Hata Oluştu" }, Answering(Get<SimpleButton>(form, "btnEkle").PerformClick));

                // Neither the grid nor the store gains a row.
                Assert.Equal(0, Get<GridView>(form, "gridViewOdaListesi").RowCount);
                Assert.Equal(0, Depo.GetOdaListesiGetir().Rows.Count);
            }
        }
    }
}
