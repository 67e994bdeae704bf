/*
 * Plain data holder with no logic: strings, an int PozisyonID and the nullable İlID. That name
 * starts with the dotted capital İ, not I, so lookups by property name must spell it that way.
 */
namespace OgretmenEvi
{
    public class Personel
    {
        public string TcNo { get; set; }
        public string PersonelAdi { get; set; }
        public string PersonelSoyadi { get; set; }
        public string PersonelKodu { get; set; }
        public int PozisyonID { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }
        public string Aciklama { get; set; }
        public string AdresAdi { get; set; }
        public string Eposta { get; set; }
        public string Telefon { get; set; }
        public string Gsm { get; set; }
        public string Fax { get; set; }
        public int? İlID { get; set; }
        public string Adres { get; set; }
        public string PostaKodu { get; set; }
    }
}
