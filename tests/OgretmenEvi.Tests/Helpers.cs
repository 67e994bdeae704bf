/*
 * Runs the database server as a separate mono process for all tests, and gives them shared
 * helpers. ServerFixture starts the server on a temporary database file built from the schema
 * script, then reads the server's first output line to set the static Sessions.ConnectionString
 * that Depo uses. The xUnit "server" collection shares one fixture across every TestBase test, and
 * test parallelization is disabled because the tests share that static login state. TestBase logs
 * in as admin before each test, and its helpers create rows and return their IDs. Answering
 * records and closes windows that open while an action runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OgretmenEvi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OgretmenEvi.Tests
{
    // Starts the SQL Server replacement on a free loopback port with a fresh database made from the schema.
    public class ServerFixture : IDisposable
    {
        private readonly Process server;
        /// <summary>
        /// A Guid makes the file name unique; Dispose deletes every temp file that starts with this
        /// name, so files the database creates beside it go too.
        /// </summary>
        private readonly string database = Path.Combine(Path.GetTempPath(), "ogretmenevi-" + Guid.NewGuid() + ".db");

        public ServerFixture()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Port 0 lets the server choose a free port, which it then reports on its output.
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}/SqlServer.exe\" --port 0 --db \"{1}\" --script \"{0}/OgretmenEvi.sql\"", folder, database))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the server prints its first line; the text after "listening on "
            // becomes the Data Source.
            string listening = server.StandardOutput.ReadLine();
            Sessions.ConnectionString = "Data Source=" + listening.Substring("listening on ".Length) + ";User ID=sa;Password=sa";
        }

        public void Dispose()
        {
            server.Kill();
            foreach (string file in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(database) + "*"))
                File.Delete(file);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    [Collection("server")]
    public abstract class TestBase
    {
        protected TestBase()
        {
            // Each test starts as admin; tests that need their own rows switch to a new firm with
            // NewFirm.
            Assert.True(Depo.Giris(new Kullanici { KullaniciAdi = "admin", Sifre = "admin" }));
        }

        // A new firm with its first user, logged in, so that a test's rows stay apart from the others'.
        protected static string NewFirm()
        {
            // Eight hex characters of a Guid, used as both the TesisKodu and the user name.
            string code = Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(Depo.FirmaEkle(new Firma { FirmaAdi = "TEST", TesisKodu = code, Kullanici = new Kullanici { KullaniciAdi = code, Sifre = "1" } }));
            Assert.True(Depo.Giris(new Kullanici { KullaniciAdi = code, Sifre = "1" }));
            return code;
        }

        protected static int Floor(string name)
        {
            Assert.True(Depo.KatEkle(new Kat { KatAdi = name }));
            // Returns the ID from the last row, so it depends on GetKatGetir listing the newly
            // added floor last; Room and Bed depend on the same ordering.
            return Depo.GetKatGetir().AsEnumerable().Last().Field<int>("KatID");
        }

        protected static int Room(int katID, string name, decimal price = 100)
        {
            Assert.True(Depo.OdaEkle(new Oda { OdaAdi = name, KatID = katID, YatakSayisi = 2, YatakTuru = "DUBLE", EkYatak = 0, FiyatSivil = price, FiyatKamu = price + 1, FiyatUye = price + 2, FiyatBakanlik = price + 3 }));
            return Depo.GetOda(katID).AsEnumerable().Last().Field<int>("OdaID");
        }

        protected static int Bed(int odaID, string name = "Y1")
        {
            Assert.True(Depo.YatakEkle(new Yatak { YatakAdi = name, OdaID = odaID }));
            return Depo.GetYatakOdaID(odaID).AsEnumerable().Last().Field<int>("YatakID");
        }

        protected static Musteri Guest(string tc, int yatakID, DateTime giris, DateTime cikis, decimal fiyat, decimal odenen)
        {
            return new Musteri
            {
                TcNo = tc, MusteriAdi = "ALİ", MusteriSoyadi = "ŞAHİN", BabaAdi = "VELİ", AnneAdi = "AYŞE", DogumYeri = "ANKARA",
                DogumTarihi = new DateTime(1980, 5, 17), KimlikTuruID = 1, KimlikBelgesiTuru = "NÜFUS CÜZDANI", SeriNo = "A12",
                ilID = 6, ilceID = 6, Mahalle = "KIZILAY", CiltNo = "3", AileNo = "4", SiraNo = "5", CinsiyetID = 1,
                MedeniHali = "EVLİ", Gorevi = "ÖĞRETMEN", Adres = "ÇANKAYA", Telefon = "555", GirisTarihi = giris, CikisTarihi = cikis,
                YatakDetayi = new YatakDetay { YatakID = yatakID, GirisTarihi = giris, CikisTarihi = cikis, Fiyat = fiyat, OdenenFiyat = odenen }
            };
        }

        // A field of the object, private ones of its base types included.
        protected static T Get<T>(object owner, string field)
        {
            // Climbs from the runtime type through its base types until one declares the field,
            // because GetField does not return private fields declared on base types.
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
        }

        // Runs action and answers each window that opens meanwhile: its text is recorded (a message box's
        // message, else the title and the text boxes' text), then answer may handle it; unhandled, it is closed.
        protected static List<string> Answering(Action action, Func<Form, bool> answer = null)
        {
            List<string> seen = new List<string>();
            // Windows that are already open are marked as seen, so only windows opened during the
            // action are reported.
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer raises Tick on the UI thread through the message loop, so
            // windows are only found while the action is pumping messages, for example while a
            // modal dialog is shown.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // known.Add is true only the first time a form is seen, so each window is
                    // handled once; ToList takes a copy because Close changes OpenForms.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && known.Add(f)).ToList())
                    {
                        // The presence of a private msgbox_text field is what marks a window as a
                        // message box whose message is recorded.
                        FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        seen.Add(message != null ? (string)message.GetValue(form)
                            : form.Text + "\n" + string.Join("\n", Descendants(form).OfType<TextBox>().Select(t => t.Text)));
                        // answer returns true to say it has handled the window, which then stays
                        // open.
                        if (answer == null || !answer(form))
                            form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Depth first: each child comes before its own descendants.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
