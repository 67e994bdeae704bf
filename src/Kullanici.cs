/*
 * Three-string data holder; Program fills KullaniciAdi and Sifre for Depo.Giris.
 */
namespace OgretmenEvi
{
    public class Kullanici
    {
        public string KullaniciAdi { get; set; }
        public string Sifre { get; set; }
        public string KullaniciAdSoyad { get; set; }
    }
}
