/*
 * Data holder with one settable string and no logic.
 */
namespace OgretmenEvi
{
    public class Kat
    {
        public string KatAdi { get; set; }
    }
}
