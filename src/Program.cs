/*
 * Checks the first two arguments with Depo.Giris, warning and exiting when that fails or fewer
 * than two are given, then runs FrmYatakRaporlari if the third is exactly rapor, else
 * FrmOdaTanimla.
 */
using System;
using System.Windows.Forms;

namespace OgretmenEvi
{
    static class Program
    {
        // OgretmenEvi.exe USER PASSWORD [rapor]
        [STAThread]
        internal static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args.Length < 2 || !Depo.Giris(new Kullanici() { KullaniciAdi = args[0], Sifre = args[1] }))
            {
                MessageBox.Show("Kullanıcı Adı veya Şifre Hatalı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (args.Length > 2 && args[2] == "rapor")
                Application.Run(new Otel.FrmYatakRaporlari());
            else
                Application.Run(new FrmOdaTanimla());
        }
    }
}
