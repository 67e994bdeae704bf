/*
 * Data holder: one string and one int, with no logic.
 */
namespace OgretmenEvi
{
    public class Yatak
    {
        public string YatakAdi { get; set; }
        public int OdaID { get; set; }
    }
}
