/*
 * Process-wide static state: the OgretmenEvi connection string, read once from the application
 * config and null when that entry is missing, two settable ints, and two fixed message boxes for
 * success and error.
 */
using System.Configuration;
using System.Windows.Forms;

namespace OgretmenEvi
{
    public static class Sessions
    {
        public static string ConnectionString { get; set; } = ConfigurationManager.ConnectionStrings["OgretmenEvi"]?.ConnectionString;

        public static int FirmaID { get; set; }

        public static int KullaniciID { get; set; }

        public static void IslemTamamlandi()
        {
            MessageBox.Show("İşlem Tamamlandı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void HataOlustu()
        {
            MessageBox.Show("Hata Oluştu", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
