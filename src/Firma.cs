/*
 * Plain data holder: six settable strings and a Kullanici reference, with no logic or checks.
 */
namespace OgretmenEvi
{
    public class Firma
    {
        public string FirmaAdi { get; set; }
        public string FirmaSoyadi { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }
        public string Bolge { get; set; }
        public string TesisKodu { get; set; }
        public Kullanici Kullanici { get; set; }
    }
}
