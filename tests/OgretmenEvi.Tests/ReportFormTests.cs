/*
 * Checks the bed report form against two seeded stays: its opening state, how a date query filters
 * the grid and totals, the preview text, and the XML export with its hash. Each test seeds data
 * through Stays, opens a fresh form and shows it before any click. Messages raised during a click
 * are collected by Answering and compared.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OgretmenEvi.Otel;
using Xunit;

namespace OgretmenEvi.Tests
{
    public class ReportFormTests : TestBase
    {
        /// <summary>
        /// Read once so that seeded and expected dates share one day.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;

        // Two rooms; on a bed of the first, a stay covering now (500, 200 paid) and an older one (300, 300 paid)
        // whose guest left the marital status, the job and the family entry number empty.
        private static string Stays()
        {
            string code = NewFirm();
            int katID = Floor("A");
            int yatakID = Bed(Room(katID, "101"));
            Room(katID, "102");
            Musteri eski = Guest("77777777770", yatakID, Today.AddDays(-10), Today.AddDays(-8), 300, 300);
            // Blanked so the export test can check that empty values come out as empty attributes.
            eski.MedeniHali = eski.Gorevi = eski.SiraNo = "";
            Assert.True(Depo.MusteriEkle(eski));
            // Balances are 500 - 200 = 300 here and 300 - 300 = 0 above, which gives the totals of
            // 2 stays, 800 charged, 500 paid and 300 owed.
            Assert.True(Depo.MusteriEkle(Guest("88888888880", yatakID, DateTime.Now.AddHours(-1), Today.AddDays(2), 500, 200)));
            return code;
        }

        private static string[] Totals(FrmYatakRaporlari form)
        {
            return new[] { "lblKayitSayisi", "lblToplamTutar", "txtOdenen", "txtBakiye" }.Select(l => Get<Label>(form, l).Text).ToArray();
        }

        [Fact]
        public void OpeningShowsTheStaysTheirTotalsAndTodaysRooms()
        {
            string code = Stays();
            using (FrmYatakRaporlari form = new FrmYatakRaporlari())
            {
                Assert.Equal(code, Get<ComboBox>(form, "cmbTesisKodu").Text);
                GridView grid = Get<GridView>(form, "gridViewYatakRaporlari");
                Assert.Equal(2, grid.RowCount);
                // Row 1 is the current stay, the only one owing money.
                Assert.Equal(300m, Convert.ToDecimal(grid.GetRowCellValue(1, "Bakiye")));
                // Compared exactly, including the double space before TL on the paid and balance
                // labels.
                Assert.Equal(new[] { "2", "800 TL", "500  TL", "300  TL" }, Totals(form));
                // Only room 101 has a bed taken now, so 1 is empty and 1 is full, and 1 of 2 rooms
                // is 50 percent.
                Assert.Equal(new[] { "1", "1", "50" }, new[] { "lblBosOda", "lblDoluOda", "lblDolulukOrani" }.Select(l => Get<Label>(form, l).Text));
            }
        }

        [Fact]
        public void SorgulaKeepsOnlyTheStaysInsideTheRangeAndNoMatchEmptiesTheGrid()
        {
            Stays();
            using (FrmYatakRaporlari form = new FrmYatakRaporlari())
            {
                form.Show();
                GridView grid = Get<GridView>(form, "gridViewYatakRaporlari");
                // Days -11 to -7 hold only the older stay (-10 to -8), which gives one row with
                // 300 charged and paid and 0 owed.
                Get<DateTimePicker>(form, "dtpBaslangic").Value = Today.AddDays(-11);
                Get<DateTimePicker>(form, "dtpBitis").Value = Today.AddDays(-7);
                Get<SimpleButton>(form, "btnSorgula").PerformClick();
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(new[] { "1", "300 TL", "300  TL", "0  TL" }, Totals(form));

                // A range touching neither stay must zero the grid and all totals rather than keep
                // the last values.
                Get<DateTimePicker>(form, "dtpBaslangic").Value = Today.AddDays(-5);
                Get<DateTimePicker>(form, "dtpBitis").Value = Today.AddDays(-1);
                Get<SimpleButton>(form, "btnSorgula").PerformClick();
                Assert.Equal(0, grid.RowCount);
                Assert.Equal(new[] { "0", "0 TL", "0  TL", "0  TL" }, Totals(form));
            }
        }

        [Fact]
        public void RaporlaPreviewsTheTitleTheRowsAndTheTotals()
        {
            Stays();
            using (FrmYatakRaporlari form = new FrmYatakRaporlari())
            {
                form.Show();
                // Single asserts exactly one message, the preview.
                string preview = Answering(Get<SimpleButton>(form, "btnRaporla").PerformClick).Single();

                string[] lines = preview.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
                Assert.Equal("ÖĞRETMEN EVİ RESEPSİYON RAPORU ", lines[1]);
                Assert.StartsWith("ODA ADI | ADI | SOYADI | ODA ÜCRETİ", lines[2]);
                Assert.StartsWith("101 | ALİ | ŞAHİN | 500", lines[4]);
                // Gaps between the totals may be any number of spaces, but the values themselves
                // must match exactly.
                Assert.Matches("^Toplam Kayıt Sayısı: 2 +Oda Ücreti:  800 TL +Ödenen:   500  TL +Bakiye:   300  TL$", lines[5]);
            }
        }

        [Fact]
        public void XmlOlusturWritesEveryStayWithTheHashOfTheBody()
        {
            string code = Stays();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (FrmYatakRaporlari form = new FrmYatakRaporlari())
            {
                form.Show();
                // Types the path into the save dialog and presses save, reaching its private
                // members by name; for other windows it returns false.
                Func<Form, bool> save = dialog =>
                {
                    if (dialog.GetType().Name != "DialogForm")
                        return false;
                    object saveFileDialog = Get<object>(dialog, "owner");
                    Get<ComboBox>(saveFileDialog, "fileNameComboBox").Text = file;
                    Get<Button>(saveFileDialog, "openSaveButton").PerformClick();
                    return true;
                };
                string message = Answering(Get<SimpleButton>(form, "btnXmlOlustur").PerformClick, save).Last();
                Assert.EndsWith(file, message);
            }

            string xml = File.ReadAllText(file, Encoding.GetEncoding("iso-8859-9"));
            File.Delete(file);
            // The hash covers the text from the root element on, leaving out the declaration and
            // the processing instruction. It is taken over that text's UTF-8 bytes and written as
            // lowercase hex.
            string body = xml.Substring(xml.IndexOf("<Konaklama"));
            string hash = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(body)).Select(b => b.ToString("x2")));
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"iso-8859-9\"?>", xml);
            XDocument document = XDocument.Parse(xml);
            // XDocument keeps the declaration outside Nodes, so the first node is the processing
            // instruction that holds the hash.
            Assert.Equal(hash, ((XProcessingInstruction)document.Nodes().First()).Data);
            Assert.Equal(code, document.Root.Attribute("TesisKodu").Value);
            // The last Kisi is the current stay. Its leaving date has no time of day, so it prints
            // as midnight.
            XElement kisi = document.Root.Elements("Kisi").Last();
            Assert.Equal(2, document.Root.Elements("Kisi").Count());
            Assert.Equal(new[] { "88888888880", "ŞAHİN", "E", "E", "1980-05-17", Today.AddDays(2).ToString("yyyy-MM-dd") + " 00:00:00", "101", "ANKARA", "5", "2" },
                new[] { "TcKimlikNo", "Soyadi", "Cinsiyet", "MedeniHali", "DogumTarihi", "AyrilisTarihi", "VerilenOdaNo", "NufusaKayitliOlduguIl", "NufusSiraNo", "SiraNo" }.Select(a => kisi.Attribute(a).Value));
            XElement bos = document.Root.Elements("Kisi").First();
            // Value on a missing attribute would throw, so this also checks that blank fields are
            // still written as empty attributes.
            Assert.Equal(new[] { "77777777770", "", "", "" }, new[] { "TcKimlikNo", "MedeniHali", "Isi", "NufusSiraNo" }.Select(a => bos.Attribute(a).Value));
        }
    }
}
