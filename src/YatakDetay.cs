/*
 * Data holder with two dates, two decimal amounts and an int, and no checks.
 */
using System;

namespace OgretmenEvi
{
    public class YatakDetay
    {
        public int YatakID { get; set; }
        public DateTime GirisTarihi { get; set; }
        public DateTime CikisTarihi { get; set; }
        public decimal Fiyat { get; set; }
        public decimal OdenenFiyat { get; set; }
    }
}
