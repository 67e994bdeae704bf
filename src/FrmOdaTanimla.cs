/*
 * Loads floors into a combo box and rooms into a grid from Depo, and adds a new room from the
 * entry fields. The constructor fills both lists through listele. btnEkle_Click validates the
 * fields in a fixed order, builds an Oda, saves it with Depo.OdaEkle and on success calls listele
 * again so the grid shows the new room.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OgretmenEvi
{
    public partial class FrmOdaTanimla : Form
    {
        public FrmOdaTanimla()
        {
            InitializeComponent();
            // listele must run after InitializeComponent, because it assigns to controls created
            // there.
            listele();
        }

        private void listele()
        {
            // The combo shows KatAdi, but SelectedValue yields KatID, which btnEkle_Click stores
            // as the room's KatID.
            cmbKatAdi.DataSource = Depo.GetKatGetir();
            cmbKatAdi.DisplayMember = "KatAdi";
            cmbKatAdi.ValueMember = "KatID";
            //oda listesi getiriliyor..
            gridControlOdaLitesi.DataSource = Depo.GetOdaListesiGetir();
            // Caps the bed count at 10; reapplied on every reload.
            spinEditYatakSayisi.Properties.MaxValue = 10;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Checks stop at the first empty field, warn and focus it. Only emptiness is tested;
            // turning the texts into numbers is left to Utility.ToInt32.
            if (txtOdaAdi.Text == "")
            {
                MessageBox.Show("Oda Adını Giriniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtOdaAdi.Select();
            }
            else if (spinEditYatakSayisi.Text == "")
            {
                MessageBox.Show("Yatak Sayısını Giriniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                spinEditYatakSayisi.Select();
            }
            else if (txtFiyatUye.Text == "")
            {
                MessageBox.Show("Fiyatı Giriniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFiyatUye.Select();
            }
            else if (txtFiyatKamu.Text == "")
            {
                MessageBox.Show("Fiyatı Giriniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFiyatKamu.Select();
            }
            else if (txtFiyatBakanlik.Text == "")
            {
                MessageBox.Show("Fiyatı Giriniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFiyatBakanlik.Select();
            }
            else if (txtFiyatSivil.Text == "")
            {
                MessageBox.Show("Fiyatı Giriniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFiyatSivil.Select();
            }
            else if (cmbYatakTuru.Text == "")
            {
                // The combo is a DropDownList, so its text is empty only while no bed type is
                // selected.
                MessageBox.Show("Yatak Türünü Giriniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbYatakTuru.Select();
            }
            else
            {
                // EkYatak becomes 1 when "Var" is checked, else 0; "Yok" starts checked, so the
                // default is 0.
                Oda oda = new Oda()
                {
                    OdaAdi = txtOdaAdi.Text,
                    YatakSayisi = Utility.ToInt32(spinEditYatakSayisi.Text),
                    KatID = Utility.ToInt32(cmbKatAdi.SelectedValue),
                    EkYatak = radioButtonVar.Checked ? 1 : 0,
                    FiyatBakanlik = Utility.ToInt32(txtFiyatBakanlik.Text),
                    FiyatKamu = Utility.ToInt32(txtFiyatKamu.Text),
                    FiyatSivil = Utility.ToInt32(txtFiyatSivil.Text),
                    FiyatUye = Utility.ToInt32(txtFiyatUye.Text),
                    YatakTuru = cmbYatakTuru.Text.ToString()
                };

                // Only a successful save reloads the lists.
                if (Depo.OdaEkle(oda))
                {
                    Sessions.IslemTamamlandi();
                    listele();
                    gridControlOdaLitesi.Refresh();
                }
                else
                    Sessions.HataOlustu();
            }
        }

        private void FrmOdaTanimla_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the room-name box when the form opens.
            txtOdaAdi.Focus();
        }
    }
}
