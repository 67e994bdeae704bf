/*
 * Data holder with no logic: two strings, two ints, four decimals and EkYatak, a nullable int
 * that, unlike the rest, can be unset.
 */
namespace OgretmenEvi
{
    public class Oda
    {
        public string OdaAdi { get; set; }
        public int YatakSayisi { get; set; }
        public int KatID { get; set; }
        public decimal FiyatSivil { get; set; }
        public decimal FiyatBakanlik { get; set; }
        public decimal FiyatUye { get; set; }
        public decimal FiyatKamu { get; set; }
        public string YatakTuru { get; set; }
        public int? EkYatak { get; set; }
    }
}
