/*
 * Tests for Depo's saving and reading methods, run against the database server that the shared
 * fixture starts. Most tests first call NewFirm, so the static Sessions login points at a fresh
 * firm and the rows they create stay apart from other tests' rows. The TestBase helpers Floor,
 * Room, Bed and Guest build the chain floor, room, bed and guest stay, each returning the new ID
 * for the next call. Each test then reads rows back through Depo's getters and compares their
 * columns with what it saved.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Xunit;

namespace OgretmenEvi.Tests
{
    public class DepoTests : TestBase
    {
        [Fact]
        public void NewFirmAndItsFirstUserAreSavedAndCanLogIn()
        {
            string code = NewFirm();
            int firmaID = Sessions.FirmaID;
            // NewFirm's login has set Sessions.FirmaID, which must not be 1.
            Assert.NotEqual(1, firmaID);
            // Single requires the new firm to have exactly one user, whose name is the same code
            // as the firm's TesisKodu.
            Assert.Equal(code, Depo.GetKullanici().AsEnumerable().Single().Field<string>("KullaniciAdi"));
            Assert.Equal(code, Depo.GetFirmaBilgileri().Rows[0]["TesisKodu"]);
            Assert.Equal("1.1.0", Depo.GetUpdate().Rows[0]["Versiyon"]);

            // The password given in NewFirm was "1", so "2" must be refused, and the failed login
            // must leave Sessions.FirmaID as it was.
            Assert.False(Depo.Giris(new Kullanici { KullaniciAdi = code, Sifre = "2" }));
            Assert.Equal(firmaID, Sessions.FirmaID);
        }

        [Fact]
        public void FloorsRoomsBedsAndPricesAreSavedAndReadForTheFirm()
        {
            NewFirm();
            int katID = Floor("A BLOK");
            int odaID = Room(katID, "101", 100);
            int yatakID = Bed(odaID, "Y1");

            Assert.Equal("A BLOK", Depo.GetKatGetir().Rows.Cast<DataRow>().Single()["KatAdi"]);
            Assert.Equal("101", Depo.GetKataGoreOdaGetir(katID).Rows[0]["OdaAdi"]);
            DataRow oda = Depo.GetOdaListesiGetir().Rows.Cast<DataRow>().Single();
            // Room(katID, "101", 100) saves the four prices as price, price+1, price+2 and
            // price+3, so they read back as 100 to 103; EkYatak was saved as 0 and reads back as
            // false.
            Assert.Equal(new object[] { "A BLOK", "101", "DUBLE", 2, 100m, 101m, 102m, 103m, false },
                new[] { "KatAdi", "OdaAdi", "YatakTuru", "YatakSayisi", "FiyatSivil", "FiyatKamu", "FiyatUye", "FiyatBakanlik", "EkYatak" }.Select(c => oda[c]));
            Assert.Equal("Y1", Depo.GetYatak(yatakID).Rows[0]["YatakAdi"]);
            Assert.Equal("101", Depo.GetYatakListesiGetir().Rows.Cast<DataRow>().Single()["OdaAdi"]);
            Assert.Equal("101", Depo.GetOdaAdiFromYatakID(yatakID));
            // The four bed price getters return ints, so the same prices 100 to 103 are compared
            // without decimals.
            Assert.Equal(new[] { 100, 101, 102, 103 },
                new[] { Depo.GetYatakUcretisivil(odaID), Depo.GetYatakUcretKamu(odaID), Depo.GetYatakUcretUye(odaID), Depo.GetYatakUcretBakanlik(odaID) });

            // Logging in as a second new firm must hide the first firm's floor and bed.
            NewFirm();
            Assert.Equal(0, Depo.GetKatGetir().Rows.Count);
            Assert.Equal(0, Depo.GetYatak(yatakID).Rows.Count);
        }

        [Fact]
        public void CheckInSavesTheGuestAndTheStayAndTheBedReadsFullWithItsGuest()
        {
            NewFirm();
            int yatakID = Bed(Room(Floor("A"), "101"));
            // A bed with no stay reads as not full, and -1 stands for no guest.
            Assert.False(Depo.YatakDolumu(yatakID));
            Assert.False(Depo.YatakBayMi(yatakID));
            Assert.Equal(-1, Depo.GetMusteriIDFromYatakID(yatakID));

            // The fee is 500 and 200 of it is paid.
            Assert.True(Depo.MusteriEkle(Guest("11111111110", yatakID, DateTime.Now, DateTime.Now.AddDays(1), 500, 200)));

            int musteriID = Depo.GetMusteriFromTC("11111111110").Rows[0].Field<int>("MusteriID");
            Assert.Equal(musteriID, Depo.GetMusteriIDFromYatakID(yatakID));
            Assert.True(Depo.YatakDolumu(yatakID));
            Assert.True(Depo.YatakBayMi(yatakID));
            int yatakDetayID = Depo.GetYatakDetayID(yatakID);
            Assert.True(yatakDetayID > 0);
            Assert.Equal(yatakDetayID, Depo.GetYatakDetayIDFromYatakIDAndMusteriID(yatakID, musteriID));
            // With one stay on the bed, this getter is expected to return 0.
            Assert.Equal(0, Depo.GetMusteriYatakBilgisi(yatakID));
            DataRow musteri = Depo.GetMusteri(musteriID).Rows[0];
            // GetMusteri joins the guest with the room and bed of its stay.
            Assert.Equal(new object[] { "ALİ", "101", "Y1", 500m, 200m, new DateTime(1980, 5, 17) },
                new[] { "MusteriAdi", "OdaAdi", "YatakAdi", "Fiyat", "OdenenFiyat", "DogumTarihi" }.Select(c => musteri[c]));

            // The short entry uses a different TC on the same bed, and only its name is checked
            // afterwards.
            Musteri kisa = Guest("22222222220", yatakID, DateTime.Now, DateTime.Now, 0, 0);
            kisa.MusteriAdi = "ZEYNEP";
            Assert.True(Depo.KisaMusteriEkle(kisa));
            Assert.Equal("ZEYNEP", Depo.GetMusteriFromTC("22222222220").Rows[0]["MusteriAdi"]);
        }

        [Fact]
        public void KnownTcUpdatesTheGuestInPlaceAndAddsTheStayOnTheNewBed()
        {
            NewFirm();
            int oda = Room(Floor("A"), "101");
            int bed1 = Bed(oda, "Y1"), bed2 = Bed(oda, "Y2");
            Assert.True(Depo.MusteriEkle(Guest("33333333330", bed1, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), 500, 0)));
            Musteri again = Guest("33333333330", bed2, DateTime.Now, DateTime.Now.AddDays(2), 700, 100);
            again.MusteriID = Depo.GetMusteriFromTC("33333333330").Rows[0].Field<int>("MusteriID");
            again.Telefon = "999";

            // MusteriID is set, so the guest is updated (Telefon "999") and a stay is added on
            // bed2. The Single below checks that no second guest row exists, and both beds report
            // the same guest.
            Assert.True(Depo.MusteriEkle(again));

            DataRow musteri = Depo.GetMusteriFromTC("33333333330").Rows.Cast<DataRow>().Single();
            Assert.Equal("999", musteri["Telefon"]);
            Assert.Equal(again.MusteriID, Depo.GetMusteriIDFromYatakID(bed2));
            Assert.Equal(again.MusteriID, Depo.GetMusteriIDFromYatakID(bed1));

            again.YatakDetayi.CikisTarihi = DateTime.Now.AddDays(4);
            again.YatakDetayi.Fiyat = 900;
            // The same guest on the same bed2 again changes that stay to a fee of 900 instead of
            // adding another stay; the Single on "Y2" would throw on a duplicate.
            Assert.True(Depo.MusteriEkle(again));
            Assert.Equal(900m, Depo.GetMusteri(again.MusteriID).AsEnumerable().Single(r => r.Field<string>("YatakAdi") == "Y2")["Fiyat"]);

            // Entered as new, without its MusteriID: the guest found by TC is updated along with its stay.
            Assert.True(Depo.MusteriEkle(Guest("33333333330", bed1, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(5), 650, 0)));
            // Still exactly one guest for this TC.
            Assert.Single(Depo.GetMusteriFromTC("33333333330").Rows.Cast<DataRow>());
            Assert.Equal(650m, Depo.GetMusteri(again.MusteriID).AsEnumerable().Single(r => r.Field<string>("YatakAdi") == "Y1")["Fiyat"]);
        }

        [Fact]
        public void UpdatingTheGuestWithTheStayReplacesTheStay()
        {
            NewFirm();
            int yatakID = Bed(Room(Floor("A"), "101"));
            Assert.True(Depo.MusteriEkle(Guest("77777777770", yatakID, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), 500, 0)));
            Musteri musteri = Guest("77777777770", yatakID, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(3), 800, 0);
            musteri.MusteriID = Depo.GetMusteriFromTC("77777777770").Rows[0].Field<int>("MusteriID");
            musteri.Adres = "KEÇİÖREN";

            // GuncelleMusteriveYatakDetay updates the guest's address and replaces its one stay
            // with the new fee and exit date.
            Assert.True(Depo.GuncelleMusteriveYatakDetay(musteri));

            Assert.Equal("KEÇİÖREN", Depo.GetMusteriFromTC("77777777770").Rows[0]["Adres"]);
            DataRow stay = Depo.GetMusteri(musteri.MusteriID).Rows.Cast<DataRow>().Single();
            Assert.Equal(800m, stay["Fiyat"]);
            // Only the dates are compared, because the times of the two DateTime.Now calls differ.
            // The stay's exit date is read from the column named Expr2.
            Assert.Equal(DateTime.Now.AddDays(3).Date, stay.Field<DateTime>("Expr2").Date);
        }

        [Fact]
        public void CheckOutEndsTheBedsStayNowAndAnEmptyBedGivesFalse()
        {
            NewFirm();
            int oda = Room(Floor("A"), "101");
            int full = Bed(oda, "Y1"), empty = Bed(oda, "Y2");
            Assert.True(Depo.MusteriEkle(Guest("44444444440", full, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(3), 500, 0)));

            // Checking out the full bed sets its stay's exit time to the current time.
            Assert.True(Depo.YatakDetayCikis(full));

            Assert.False(Depo.YatakDolumu(full));
            Assert.Equal(-1, Depo.GetYatakDetayID(full));
            DateTime cikis = Depo.GetOdaYatakRaporuSorgula().Rows[0].Field<DateTime>("CikisTarihi");
            // The exit time must fall within the last minute, which also checks that the stored
            // time is local time.
            Assert.InRange(cikis, DateTime.Now.AddMinutes(-1), DateTime.Now);
            // A bed with no stay has nothing to check out, so false is expected.
            Assert.False(Depo.YatakDetayCikis(empty));
        }

        [Fact]
        public void StaffAndLookupsAreSavedAndRead()
        {
            // No NewFirm here; the test runs under the admin login made by TestBase's constructor
            // and uses the first position listed.
            int pozisyonID = Depo.GetPozisyon().Rows[0].Field<int>("PozisyonID");
            Assert.True(Depo.PersonelEkle(new Personel { TcNo = "55555555550", PersonelAdi = "MEHMET", PersonelSoyadi = "KAYA", PozisyonID = pozisyonID, İlID = 34 }));

            // Contains is used rather than Single because staff rows from other tests and from the
            // schema can also be present.
            Assert.Contains(Depo.GetPersonel().AsEnumerable(), p => p.Field<string>("TcNo") == "55555555550" && p.Field<int>("ilID") == 34);
            Assert.Contains(Depo.GetPersonelListesi().AsEnumerable(), p => p.Field<string>("PersonelAdi") == "MEHMET" && p.Field<string>("PozisyonAdi") == "RESEPSİYON");
            // Exactly 81 province rows are expected.
            Assert.Equal(81, Depo.GetBolge().Rows.Count);
            Assert.Equal("MERKEZ", Depo.GetIlce(34).Rows.Cast<DataRow>().Single()["ilceAdi"]);
            Assert.Equal(new[] { "ERKEK", "KADIN" }, Depo.GetCinsiyet().AsEnumerable().Select(r => r.Field<string>("CinsiyetAdi")));
            Assert.Equal(2, Depo.GetKimlikTuru().Rows.Count);
            DataRow cesit = Depo.GetKimlikCesidi().Rows[1];
            // The second identity kind, read again by its ID, must be PASAPORT.
            Assert.Equal("PASAPORT", Depo.GetKimlikCesidi(cesit.Field<int>("KimlikCesidiID")).Rows[0]["KimlikCesidi"]);
        }

        [Fact]
        public void ReportsReturnTheFirmsRowsWithBalanceFeeLessPaid()
        {
            NewFirm();
            int katID = Floor("A");
            int yatakID = Bed(Room(katID, "101"));
            // A second room with no bed, so the room status below counts one empty room and one
            // full room.
            Room(katID, "102");
            Assert.True(Depo.MusteriEkle(Guest("66666666660", yatakID, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), 500, 200)));

            // The balance is fee less paid: 500 − 200 = 300. Convert.ToDecimal accepts whatever
            // numeric type the column holds.
            Assert.Equal(300m, Convert.ToDecimal(Depo.GetMusteriRaporu().Rows.Cast<DataRow>().Single()["Bakiye"]));
            DataRow sorgu = Depo.GetOdaYatakRaporuSorgula().Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "101", 500m, 200m, 300m }, new[] { "OdaAdi", "Fiyat", "OdenenFiyat", "Bakiye" }.Select(c => c == "OdaAdi" ? sorgu[c] : Convert.ToDecimal(sorgu[c])));
            DataRow rapor = Depo.GetOdaYatakRaporu().Rows.Cast<DataRow>().Single();
            // Province and district IDs 6 read back as names, and the birth date comes back as an
            // MM/dd/yyyy string.
            Assert.Equal(new object[] { "ANKARA", "MERKEZ", "ERKEK", "TC", "05/17/1980", 5 },
                new[] { "ilAdi", "ilceAdi", "CinsiyetAdi", "KimlikTuruAdi", "DogumTarihi", "SiraNo" }.Select(c => rapor[c]));
            // Only the first 10 characters, the exit date in MM/dd/yyyy form, are compared, so the
            // time part is ignored.
            Assert.Equal(DateTime.Now.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), rapor.Field<string>("CikisTarihi").Substring(0, 10));
            DataRow durum = Depo.GetOdaDurumlari(Sessions.FirmaID).Rows.Cast<DataRow>().Single();
            // One occupied room out of two gives 1 empty, 1 full and an occupancy ratio of 50.
            Assert.Equal(new object[] { 1, 1, 50 }, new[] { "Bos", "Dolu", "DolulukOrani" }.Select(c => durum[c]));
        }
    }
}
