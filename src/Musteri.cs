/*
 * Plain data holder with no logic or checks. The nullable properties (DogumTarihi, ilID, ilceID,
 * CinsiyetID) can be left without a value. The other ints and dates read as 0 and
 * DateTime.MinValue when unset, so an unset one cannot be told from a real 0. GirisTarihi and
 * CikisTarihi also exist on YatakDetay, and nothing here keeps the two pairs in step.
 */
using System;

namespace OgretmenEvi
{
    public class Musteri
    {
        public int MusteriID { get; set; }
        public string TcNo { get; set; }
        public int KimlikCesidiID { get; set; }
        public string SicilNo { get; set; }
        public string MusteriAdi { get; set; }
        public string MusteriSoyadi { get; set; }
        public string Gorevi { get; set; }
        public string GorevYeri { get; set; }
        public string Adres { get; set; }
        public string Telefon { get; set; }
        public int KimlikTuruID { get; set; }
        public string KimlikBelgesiTuru { get; set; }
        public int PersonelID { get; set; }
        public string SeriNo { get; set; }
        public string BabaAdi { get; set; }
        public string AnneAdi { get; set; }
        public string DogumYeri { get; set; }
        public DateTime? DogumTarihi { get; set; }
        public string MedeniHali { get; set; }
        public int? ilID { get; set; }
        public int? ilceID { get; set; }
        public string Mahalle { get; set; }
        public string CiltNo { get; set; }
        public string AileNo { get; set; }
        public string SiraNo { get; set; }
        public int? CinsiyetID { get; set; }
        public DateTime GirisTarihi { get; set; }
        public DateTime CikisTarihi { get; set; }
        public string Aciklama { get; set; }
        public YatakDetay YatakDetayi { get; set; }
    }
}
