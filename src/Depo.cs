/*
 * Reads and writes a SQL Server database for one logged-in firm: users, tblKat, tblOda, tblYatak,
 * tblMusteri, tblPersonel and the stay rows in tblYatakDetay that link a YatakID to a MusteriID
 * for a GirisTarihi–CikisTarihi window with a Fiyat and an OdenenFiyat. Giris fills
 * Sessions.FirmaID and Sessions.KullaniciID. Most later calls read those values to scope their
 * queries and to stamp new rows, so login has to come first. Every method opens its own DbManager
 * from Sessions.ConnectionString in a using block, adds parameters to dbManager.DataCommand and
 * then runs the text through GetDataTable, GetExecuteScalar, IsThereRow or RunCommand. Writes run
 * between BeginTransaction and CommitTransaction and return the commit result. A stay counts as
 * current when the present time falls inside its date window, and several lookups share that test.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Xml.Serialization;

namespace OgretmenEvi
{
    /// <summary>
    /// Stateless holder of static data calls; its only shared state is what it reads from and
    /// writes to Sessions.
    /// </summary>
    public static class Depo
    {
        /// <summary>
        /// Returns true and records the matched row's FirmaID and KullaniciID in Sessions when a
        /// tblFirmaKullanicilari row with this user name and Sifre has silindimi equal to 0;
        /// returns false with Sessions untouched otherwise.
        /// </summary>
        public static bool Giris(Kullanici kullanici)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                // Rows whose silindimi flag is not 0 are excluded, so a flagged user can't log in
                // even with the right Sifre.
                string sqlCommand = @"select * from tblFirmaKullanicilari where KullaniciAdi=@Adi and Sifre=@sifre and silindimi=0";
                // The values ride on DataCommand, which GetDataTable below is given only the text
                // for, so parameters must be added before the query runs.
                dbManager.DataCommand.Parameters.Add("@adi", SqlDbType.VarChar).Value = kullanici.KullaniciAdi;
                dbManager.DataCommand.Parameters.Add("@sifre", SqlDbType.VarChar).Value = kullanici.Sifre;
                DataTable tblFirmaKullanici = dbManager.GetDataTable(sqlCommand);

                // No match means a wrong name or Sifre, or a flagged row; Sessions keeps whatever
                // it held before.
                if (tblFirmaKullanici.Rows.Count == 0)
                    return false;

                // Only the first matching row is read, so if several rows match, the later ones
                // are ignored.
                Sessions.FirmaID = Utility.ToInt32(tblFirmaKullanici.Rows[0]["FirmaID"]);
                Sessions.KullaniciID = Utility.ToInt32(tblFirmaKullanici.Rows[0]["KullaniciID"]);

                return true;
            }
        }

       
        /// <summary>
        /// Returns every row of tblGuncelleme unfiltered; it is one of the few queries here that is
        /// not scoped by Sessions.FirmaID.
        /// </summary>
        internal static DataTable GetUpdate()
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = "select * from tblGuncelleme";
                DataTable tblFirmaBilgileri = dbManager.GetDataTable(sqlCommand);
                return tblFirmaBilgileri;
            }
        }
        /// <summary>
        /// Returns the TesisKodu column of the logged-in firm's tblFirmaBilgileri row, as a table
        /// that is empty when Sessions.FirmaID matches nothing.
        /// </summary>
        internal static DataTable GetFirmaBilgileri()
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = "select TesisKodu from tblFirmaBilgileri  where FirmaID=" + Sessions.FirmaID;
                return dbManager.GetDataTable(sqlCommand);
            }
        }
        /// <summary>
        /// Creates a tblFirmaBilgileri row and its first tblFirmaKullanicilari user inside one
        /// transaction, and returns the commit result. String fields pass through
        /// Utility.GetNullOrValue before binding; firm.Kullanici must be set, because its fields
        /// are read for the second insert.
        /// </summary>
        public static bool FirmaEkle(Firma tblFirmaBilgileri)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"Insert Into tblFirmaBilgileri(FirmaAdi, FirmaSoyadi, Telefon, Email, Bolge, TesisKodu) 
                                Values(@FirmaAdi, @FirmaSoyadi, @Telefon, @Email, @Bolge, @TesisKodu)";
                // Both inserts share this transaction, so they commit together through the
                // CommitTransaction call at the end.
                dbManager.BeginTransaction();

                dbManager.DataCommand.Parameters.Add("@FirmaAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblFirmaBilgileri.FirmaAdi);
                dbManager.DataCommand.Parameters.Add("@FirmaSoyadi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblFirmaBilgileri.FirmaSoyadi);
                dbManager.DataCommand.Parameters.Add("@Telefon", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblFirmaBilgileri.Telefon);
                dbManager.DataCommand.Parameters.Add("@Email", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblFirmaBilgileri.Email);
                dbManager.DataCommand.Parameters.Add("@Bolge", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblFirmaBilgileri.Bolge);
                dbManager.DataCommand.Parameters.Add("@TesisKodu", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblFirmaBilgileri.TesisKodu);

                // Whatever RunCommand returns for the firm insert is kept as FirmaID and becomes
                // the new user's FirmaID, which links the user row to this firm.
                int FirmaID = dbManager.RunCommand(sqlCommand);

                 // DataCommand's parameter list is not cleared here, so the six firm parameters
                 // stay attached alongside the four user parameters added below.
                 sqlCommand = @"Insert Into tblFirmaKullanicilari(KullaniciAdi, Sifre, KullaniciAdSoyad, FirmaID) 
                      Values(@KullaniciAdi, @Sifre, @KullaniciAdSoyad, @FirmaID)";

                dbManager.DataCommand.Parameters.Add("@KullaniciAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblFirmaBilgileri.Kullanici.KullaniciAdi);
                dbManager.DataCommand.Parameters.Add("@Sifre", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblFirmaBilgileri.Kullanici.Sifre);
                dbManager.DataCommand.Parameters.Add("@KullaniciAdSoyad", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblFirmaBilgileri.Kullanici.KullaniciAdSoyad);
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = FirmaID;
                dbManager.RunCommand(sqlCommand);

                // The return value is whatever CommitTransaction reports, and callers use it as
                // the success flag for both rows.
                return dbManager.CommitTransaction();
            }
        }

        /// <summary>
        /// Inserts one tblKat row named KatAdi under the logged-in firm and returns the commit
        /// result. KatAdi is bound as given, without the GetNullOrValue wrapping the other inserts
        /// use.
        /// </summary>
        public static bool KatEkle(Kat tblKat)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"Insert Into tblKat(KatAdi,FirmaID) 
                             Values(@KatAdi, @FirmaID)";
                dbManager.BeginTransaction();

                dbManager.DataCommand.Parameters.Add("@KatAdi", SqlDbType.VarChar).Value = tblKat.KatAdi;
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.FirmaID;
             
                dbManager.RunCommand(sqlCommand);
                return dbManager.CommitTransaction();
            }
        }



        /// <summary>
        /// Finds the current stay on bed v, then looks up that guest's CinsiyetID. Returns true
        /// only when the value is 1, and false when the bed has no current stay or the guest row is
        /// missing.
        /// </summary>
        internal static bool YatakBayMi(int v)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                // The current-stay test is GirisTarihi <= now <= CikisTarihi with both ends
                // inclusive. For example, a stay from 10:00 to 12:00 matches at exactly 12:00 and
                // stops matching one tick later.
                string sqlCommand = "select * from tblYatakDetay where GirisTarihi<=@Date and CikisTarihi >= @Date and yatakID=@YatakID and tblYatakDetay.FirmaID=" + Sessions.FirmaID; 
                dbManager.DataCommand.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now;
                dbManager.DataCommand.Parameters.Add("@YatakID", SqlDbType.Int).Value = v;
                DataTable tblYatakDetay = dbManager.GetDataTable(sqlCommand);
                // An empty result means nobody holds the bed at this moment, which is reported the
                // same as a non-matching CinsiyetID.
                if (tblYatakDetay.Rows.Count == 0)
                    return false;

                int MusteriID = Utility.ToInt32(tblYatakDetay.Rows[0]["MusteriID"]);


                sqlCommand = "select CinsiyetID from tblMusteri where MusteriID=@MusteriID"; 
              
                // Cleared so that @Date and @YatakID from the first query don't remain on the
                // command reused for the second.
                dbManager.DataCommand.Parameters.Clear();
                dbManager.DataCommand.Parameters.Add("@MusteriID", SqlDbType.Int).Value = MusteriID;

        
                tblYatakDetay = dbManager.GetDataTable(sqlCommand);
                if (tblYatakDetay.Rows.Count == 0)
                    return false;

                // Reads the first column of the first row, which is CinsiyetID because it is the
                // only column selected.
                return Utility.ToInt32(tblYatakDetay.Rows[0][0]) == 1;
            }
        }

       
        /// <summary>
        /// Returns whether yatakID has a stay whose date window contains the current client time;
        /// it uses the same filter as YatakBayMi but delegates the row check to IsThereRow.
        /// </summary>
        public static bool YatakDolumu(int yatakID)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = "select * from tblYatakDetay where GirisTarihi<=@Date and CikisTarihi >= @Date and yatakID=@YatakID and tblYatakDetay.FirmaID=" + Sessions.FirmaID;
                dbManager.DataCommand.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now;
                dbManager.DataCommand.Parameters.Add("@YatakID", SqlDbType.Int).Value = yatakID;
                return dbManager.IsThereRow(sqlCommand);
            }
        }

        /// <summary>
        /// Saves a tblMusteri row and its stay on tblMusteri.YatakDetayi.YatakID. The method
        /// inserts or updates the guest, then inserts or updates the stay, all under one
        /// transaction. The update path is chosen either by the caller through update, or
        /// automatically when a non-flagged guest with the same TcNo already exists in this firm.
        /// </summary>
        public static bool MusteriEkle(Musteri tblMusteri, bool update = false)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"Insert Into tblMusteri(TcNo, KimlikCesidiID, SicilNo, MusteriAdi, MusteriSoyadi, Gorevi, GorevYeri, Adres, Telefon, KimlikTuruID,KimlikBelgesiTuru, PersonelID, SeriNo, BabaAdi, AnneAdi, DogumYeri, DogumTarihi, MedeniHali, ilID, ilceID, Mahalle, CiltNo, AileNo, SiraNo, CinsiyetID, GirisTarihi, CikisTarihi, Aciklama,  KullaniciID, FirmaID) 
                             Values(@TcNo, @KimlikCesidiID, @SicilNo, @MusteriAdi, @MusteriSoyadi, @Gorevi, @GorevYeri, @Adres, @Telefon, @KimlikTuruID,@KimlikBelgesiTuru, @PersonelID, @SeriNo, @BabaAdi, @AnneAdi, @DogumYeri, @DogumTarihi, @MedeniHali, @ilID, @ilceID, @Mahalle, @CiltNo, @AileNo, @SiraNo, @CinsiyetID, @GirisTarihi, @CikisTarihi, @Aciklama, @KullaniciID, @FirmaID)";


                // GetMusteriFromTC opens its own DbManager, so this lookup runs outside the
                // transaction started further down.
                DataTable tblKayitliMusteri = GetMusteriFromTC(tblMusteri.TcNo);
                if (tblKayitliMusteri.Rows.Count > 0)
                {
                    update = true;
                    // A caller-supplied MusteriID wins. Only when it is 0 is the ID of the first
                    // TcNo match copied in. For example, MusteriID 0 with a matching row whose
                    // MusteriID is 12 turns this call into an update of guest 12.
                    if (tblMusteri.MusteriID == 0)
                        tblMusteri.MusteriID = Utility.ToInt32(tblKayitliMusteri.Rows[0]["MusteriID"]);
                }


                // The update text does not set KullaniciID or FirmaID, so an update keeps the user
                // and firm already stored on the row even though both parameters are still bound
                // below.
                if (update)
                    sqlCommand = @"Update tblMusteri set TcNo=@TcNo, KimlikCesidiID=@KimlikCesidiID, SicilNo=@SicilNo, MusteriAdi=@MusteriAdi, MusteriSoyadi=@MusteriSoyadi, Gorevi=@Gorevi, GorevYeri=@GorevYeri, Adres=@Adres, Telefon=@Telefon, KimlikTuruID=@KimlikTuruID,KimlikBelgesiTuru=@KimlikBelgesiTuru, PersonelID=@PersonelID, SeriNo=@SeriNo, BabaAdi=@BabaAdi, AnneAdi=@AnneAdi, DogumYeri=@DogumYeri, DogumTarihi=@DogumTarihi, MedeniHali=@MedeniHali, ilID=@ilID, ilceID=@ilceID, Mahalle=@Mahalle, CiltNo=@CiltNo, AileNo=@AileNo, SiraNo=@SiraNo, CinsiyetID=@CinsiyetID, GirisTarihi=@GirisTarihi, CikisTarihi=@CikisTarihi, Aciklama=@Aciklama
                                    where MusteriID = @MusteriID";

                // The guest write and the stay write both run under this transaction, and the
                // method returns the CommitTransaction result.
                dbManager.BeginTransaction();

                dbManager.DataCommand.Parameters.Add("@TcNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.TcNo);
                dbManager.DataCommand.Parameters.Add("@KimlikCesidiID", SqlDbType.Int).Value = tblMusteri.KimlikCesidiID;
                dbManager.DataCommand.Parameters.Add("@SicilNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.SicilNo);
                dbManager.DataCommand.Parameters.Add("@MusteriAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.MusteriAdi);
                dbManager.DataCommand.Parameters.Add("@MusteriSoyadi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.MusteriSoyadi);
                dbManager.DataCommand.Parameters.Add("@Gorevi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Gorevi);
                dbManager.DataCommand.Parameters.Add("@GorevYeri", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.GorevYeri);
                dbManager.DataCommand.Parameters.Add("@Adres", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Adres);
                dbManager.DataCommand.Parameters.Add("@Telefon", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Telefon);
                dbManager.DataCommand.Parameters.Add("@KimlikTuruID", SqlDbType.Int).Value = tblMusteri.KimlikTuruID;
                dbManager.DataCommand.Parameters.Add("@KimlikBelgesiTuru", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.KimlikBelgesiTuru);
                dbManager.DataCommand.Parameters.Add("@PersonelID", SqlDbType.Int).Value = tblMusteri.PersonelID;
                dbManager.DataCommand.Parameters.Add("@SeriNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.SeriNo);
                dbManager.DataCommand.Parameters.Add("@BabaAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.BabaAdi);
                dbManager.DataCommand.Parameters.Add("@AnneAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.AnneAdi);
                dbManager.DataCommand.Parameters.Add("@DogumYeri", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.DogumYeri);
                dbManager.DataCommand.Parameters.Add("@DogumTarihi", SqlDbType.Date).Value = tblMusteri.DogumTarihi != null ? tblMusteri.DogumTarihi.Value : (object)DBNull.Value;
                dbManager.DataCommand.Parameters.Add("@MedeniHali", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.MedeniHali);
                dbManager.DataCommand.Parameters.Add("@ilID", SqlDbType.Int).Value =  tblMusteri.ilID != null ? tblMusteri.ilID.Value : (object)DBNull.Value;
                dbManager.DataCommand.Parameters.Add("@ilceID", SqlDbType.Int).Value = tblMusteri.ilceID != null ? tblMusteri.ilceID.Value : (object)DBNull.Value;
                dbManager.DataCommand.Parameters.Add("@Mahalle", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Mahalle);
                dbManager.DataCommand.Parameters.Add("@CiltNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.CiltNo);
                dbManager.DataCommand.Parameters.Add("@AileNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.AileNo);
                dbManager.DataCommand.Parameters.Add("@SiraNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.SiraNo);
                dbManager.DataCommand.Parameters.Add("@CinsiyetID", SqlDbType.Int).Value = tblMusteri.CinsiyetID != null ? tblMusteri.CinsiyetID.Value : (object)DBNull.Value; 
                dbManager.DataCommand.Parameters.Add("@GirisTarihi", SqlDbType.DateTime).Value = tblMusteri.GirisTarihi;
                dbManager.DataCommand.Parameters.Add("@CikisTarihi", SqlDbType.DateTime).Value = tblMusteri.CikisTarihi;
                dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Aciklama);
                dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = Sessions.KullaniciID;
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.FirmaID;
                // Bound for both paths. Only the update text refers to @MusteriID; the insert
                // ignores it.
                dbManager.DataCommand.Parameters.Add("@MusteriID", SqlDbType.Int).Value = tblMusteri.MusteriID;


                // On the insert path the value returned by RunCommand is used as the new guest's
                // ID for the stay row. On the update path it goes unused, because
                // tblMusteri.MusteriID is already above 0.
                int MusteriID = dbManager.RunCommand(sqlCommand);
			

                sqlCommand = @"Insert Into tblYatakDetay(YatakID, MusteriID, GirisTarihi, CikisTarihi, Fiyat, OdenenFiyat, FirmaID) 
                        Values(@YatakID, @MusteriID, @GirisTarihi, @CikisTarihi, @Fiyat, @OdenenFiyat, @FirmaID)";

					
				// Looks for a current stay of this guest on this bed. The guest ID is chosen as in
				// the parameter below: for example, an update of guest 12 checks guest 12, while a
				// fresh insert with MusteriID 0 checks the ID RunCommand returned. The lookup uses
				// its own DbManager.
				int yatakDetayID = GetYatakDetayIDFromYatakIDAndMusteriID(tblMusteri.YatakDetayi.YatakID, tblMusteri.MusteriID > 0 ? tblMusteri.MusteriID : MusteriID);
				
				// A match switches the statement to an update of that one stay's dates and prices.
				// YatakID, MusteriID and FirmaID stay as they are, even though they are still
				// bound.
				if (yatakDetayID > 0)
				{
					 sqlCommand = @"Update tblYatakDetay set  GirisTarihi=@GirisTarihi, CikisTarihi=@CikisTarihi, Fiyat=@Fiyat, OdenenFiyat=@OdenenFiyat
                            where YatakDetayID=@YatakDetayID";
				}

                // Cleared because the guest parameters, including @GirisTarihi and @CikisTarihi
                // from tblMusteri, would otherwise clash with the stay parameters of the same
                // names added next.
                dbManager.DataCommand.Parameters.Clear();
                dbManager.DataCommand.Parameters.Add("@YatakID", SqlDbType.Int).Value = tblMusteri.YatakDetayi.YatakID;
                // Prefers the caller's or found MusteriID and falls back to the insert's returned
                // ID, so a new guest's stay points at the row just written.
                dbManager.DataCommand.Parameters.Add("@MusteriID", SqlDbType.Int).Value = tblMusteri.MusteriID>0 ? tblMusteri.MusteriID : MusteriID;
                dbManager.DataCommand.Parameters.Add("@GirisTarihi", SqlDbType.DateTime).Value = tblMusteri.YatakDetayi.GirisTarihi;
                dbManager.DataCommand.Parameters.Add("@CikisTarihi", SqlDbType.DateTime).Value = tblMusteri.YatakDetayi.CikisTarihi;
                dbManager.DataCommand.Parameters.Add("@Fiyat", SqlDbType.Money).Value = tblMusteri.YatakDetayi.Fiyat;
                dbManager.DataCommand.Parameters.Add("@OdenenFiyat", SqlDbType.Money).Value = tblMusteri.YatakDetayi.OdenenFiyat;
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.FirmaID;
				dbManager.DataCommand.Parameters.Add("@YatakDetayID", SqlDbType.Int).Value = yatakDetayID;
                dbManager.RunCommand(sqlCommand);

                // A stay write that fails still reaches this commit call, whose result is the only
                // success signal returned.
                return dbManager.CommitTransaction();

            }
        }

        /// <summary>
        /// Inserts a tblMusteri row from the same fields as MusteriEkle, minus KimlikBelgesiTuru.
        /// It does no TcNo duplicate check and creates no tblYatakDetay stay, so every call adds a
        /// new guest row.
        /// </summary>
        public static bool KisaMusteriEkle(Musteri tblMusteri)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"Insert Into tblMusteri(TcNo, KimlikCesidiID, SicilNo, MusteriAdi, MusteriSoyadi, Gorevi, GorevYeri, Adres, Telefon, KimlikTuruID, PersonelID, SeriNo, BabaAdi, AnneAdi, DogumYeri, DogumTarihi, MedeniHali, ilID, ilceID, Mahalle, CiltNo, AileNo, SiraNo, CinsiyetID, GirisTarihi, CikisTarihi, Aciklama,  KullaniciID, FirmaID) 
                             Values(@TcNo, @KimlikCesidiID, @SicilNo, @MusteriAdi, @MusteriSoyadi, @Gorevi, @GorevYeri, @Adres, @Telefon, @KimlikTuruID, @PersonelID, @SeriNo, @BabaAdi, @AnneAdi, @DogumYeri, @DogumTarihi, @MedeniHali, @ilID, @ilceID, @Mahalle, @CiltNo, @AileNo, @SiraNo, @CinsiyetID, @GirisTarihi, @CikisTarihi, @Aciklama, @KullaniciID, @FirmaID)";

                dbManager.BeginTransaction();

                dbManager.DataCommand.Parameters.Add("@TcNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.TcNo);
                dbManager.DataCommand.Parameters.Add("@KimlikCesidiID", SqlDbType.Int).Value = tblMusteri.KimlikCesidiID;
                dbManager.DataCommand.Parameters.Add("@SicilNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.SicilNo);
                dbManager.DataCommand.Parameters.Add("@MusteriAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.MusteriAdi);
                dbManager.DataCommand.Parameters.Add("@MusteriSoyadi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.MusteriSoyadi);
                dbManager.DataCommand.Parameters.Add("@Gorevi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Gorevi);
                dbManager.DataCommand.Parameters.Add("@GorevYeri", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.GorevYeri);
                dbManager.DataCommand.Parameters.Add("@Adres", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Adres);
                dbManager.DataCommand.Parameters.Add("@Telefon", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Telefon);
                dbManager.DataCommand.Parameters.Add("@KimlikTuruID", SqlDbType.Int).Value = tblMusteri.KimlikTuruID;
                dbManager.DataCommand.Parameters.Add("@PersonelID", SqlDbType.Int).Value = tblMusteri.PersonelID;
                dbManager.DataCommand.Parameters.Add("@SeriNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.SeriNo);
                dbManager.DataCommand.Parameters.Add("@BabaAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.BabaAdi);
                dbManager.DataCommand.Parameters.Add("@AnneAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.AnneAdi);
                dbManager.DataCommand.Parameters.Add("@DogumYeri", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.DogumYeri);
                dbManager.DataCommand.Parameters.Add("@DogumTarihi", SqlDbType.Date).Value = tblMusteri.DogumTarihi != null ? tblMusteri.DogumTarihi.Value : (object)DBNull.Value;
                dbManager.DataCommand.Parameters.Add("@MedeniHali", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.MedeniHali);
                dbManager.DataCommand.Parameters.Add("@ilID", SqlDbType.Int).Value = tblMusteri.ilID != null ? tblMusteri.ilID.Value : (object)DBNull.Value;
                dbManager.DataCommand.Parameters.Add("@ilceID", SqlDbType.Int).Value = tblMusteri.ilceID != null ? tblMusteri.ilceID.Value : (object)DBNull.Value;
                dbManager.DataCommand.Parameters.Add("@Mahalle", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Mahalle);
                dbManager.DataCommand.Parameters.Add("@CiltNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.CiltNo);
                dbManager.DataCommand.Parameters.Add("@AileNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.AileNo);
                dbManager.DataCommand.Parameters.Add("@SiraNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.SiraNo);
                dbManager.DataCommand.Parameters.Add("@CinsiyetID", SqlDbType.Int).Value = tblMusteri.CinsiyetID != null ? tblMusteri.CinsiyetID.Value : (object)DBNull.Value;
                dbManager.DataCommand.Parameters.Add("@GirisTarihi", SqlDbType.DateTime).Value = tblMusteri.GirisTarihi;
                dbManager.DataCommand.Parameters.Add("@CikisTarihi", SqlDbType.DateTime).Value = tblMusteri.CikisTarihi;
                dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblMusteri.Aciklama);
                dbManager.DataCommand.Parameters.Add("@KullaniciID", SqlDbType.Int).Value = Sessions.KullaniciID;
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.FirmaID;

                dbManager.RunCommand(sqlCommand);

                return dbManager.CommitTransaction();
            }
        }


        /// <summary>
        /// Inserts one tblPersonel row for the logged-in firm and returns the commit result.
        /// Strings and İlID pass through Utility.GetNullOrValue, while PozisyonID is bound as
        /// given.
        /// </summary>
        public static bool PersonelEkle(Personel tblPersonel)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"Insert Into tblPersonel(TcNo, PersonelAdi, PersonelSoyadi, PersonelKodu, PozisyonID, VergiDairesi, VergiNo, Aciklama, AdresAdi, Eposta, Telefon, Gsm, Fax, ilID, Adres, PostaKodu,FirmaID) 
                               Values(@TcNo, @PersonelAdi, @PersonelSoyadi, @PersonelKodu, @PozisyonID, @VergiDairesi, @VergiNo, @Aciklama, @AdresAdi, @Eposta, @Telefon, @Gsm, @Fax, @ilID, @Adres, @PostaKodu, @FirmaID)";

                dbManager.BeginTransaction();

                dbManager.DataCommand.Parameters.Add("@TcNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.TcNo);
                dbManager.DataCommand.Parameters.Add("@PersonelAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.PersonelAdi);
                dbManager.DataCommand.Parameters.Add("@PersonelSoyadi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.PersonelSoyadi);
                dbManager.DataCommand.Parameters.Add("@PersonelKodu", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.PersonelKodu);
                dbManager.DataCommand.Parameters.Add("@PozisyonID", SqlDbType.Int).Value = tblPersonel.PozisyonID;
                dbManager.DataCommand.Parameters.Add("@VergiDairesi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.VergiDairesi);
                dbManager.DataCommand.Parameters.Add("@VergiNo", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.VergiNo);
                dbManager.DataCommand.Parameters.Add("@Aciklama", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.Aciklama);
                dbManager.DataCommand.Parameters.Add("@AdresAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.AdresAdi);
                dbManager.DataCommand.Parameters.Add("@Eposta", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.Eposta);
                dbManager.DataCommand.Parameters.Add("@Telefon", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.Telefon);
                dbManager.DataCommand.Parameters.Add("@Gsm", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.Gsm);
                dbManager.DataCommand.Parameters.Add("@Fax", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.Fax);
                // Unlike the nullable ilID handling in MusteriEkle, İlID is routed through
                // Utility.GetNullOrValue before being bound as an Int parameter.
                dbManager.DataCommand.Parameters.Add("@ilID", SqlDbType.Int).Value = Utility.GetNullOrValue(tblPersonel.İlID);
                dbManager.DataCommand.Parameters.Add("@Adres", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.Adres);
                dbManager.DataCommand.Parameters.Add("@PostaKodu", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblPersonel.PostaKodu);
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.FirmaID;

                dbManager.RunCommand(sqlCommand);

                return dbManager.CommitTransaction();
            }
        }
        /// <summary>
        /// Ends the current stay on yatakID by setting its CikisTarihi to the database server's
        /// getdate(). Returns false without touching the database when no current stay exists.
        /// </summary>
        public static bool YatakDetayCikis(int yatakID)
        {
            // GetYatakDetayID runs on its own connection before this method's DbManager is opened,
            // and returns -1 for no current stay.
            int yatakDetayID = GetYatakDetayID(yatakID);

            if (yatakDetayID == -1)
                return false;

            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                // After this update the stay's window closes at the server's time. Lookups that
                // compare against a later DateTime.Now then no longer treat the bed as occupied.
                string sqlCommand = @"update tblYatakDetay set CikisTarihi=getdate() where yatakDetayID=@yatakDetayID and tblYatakDetay.FirmaID=" + Sessions.FirmaID; 
                dbManager.DataCommand.Parameters.Add("@yatakDetayID", SqlDbType.Int).Value = yatakDetayID;

                dbManager.BeginTransaction();

                dbManager.RunCommand(sqlCommand);

                return dbManager.CommitTransaction();
            }

        }

        /// <summary>
        /// Inserts one tblOda row under KatID for the logged-in firm, with four separate Money
        /// price columns and an optional EkYatak flag, and returns the commit result.
        /// </summary>
        public static bool OdaEkle(Oda tblOda)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"Insert Into tblOda(OdaAdi, YatakSayisi, KatID, FiyatSivil, FiyatBakanlik, FiyatUye, FiyatKamu, YatakTuru, FirmaID, EkYatak) 
                             Values(@OdaAdi, @YatakSayisi, @KatID, @FiyatSivil, @FiyatBakanlik, @FiyatUye, @FiyatKamu, @YatakTuru, @FirmaID, @EkYatak)";

                dbManager.BeginTransaction();

                dbManager.DataCommand.Parameters.Add("@OdaAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblOda.OdaAdi);
                dbManager.DataCommand.Parameters.Add("@YatakSayisi", SqlDbType.Int).Value = tblOda.YatakSayisi;
                dbManager.DataCommand.Parameters.Add("@KatID", SqlDbType.Int).Value = tblOda.KatID;
                dbManager.DataCommand.Parameters.Add("@FiyatSivil", SqlDbType.Money).Value = tblOda.FiyatSivil;
                dbManager.DataCommand.Parameters.Add("@FiyatBakanlik", SqlDbType.Money).Value = tblOda.FiyatBakanlik;
                dbManager.DataCommand.Parameters.Add("@FiyatUye", SqlDbType.Money).Value = tblOda.FiyatUye;
                dbManager.DataCommand.Parameters.Add("@FiyatKamu", SqlDbType.Money).Value = tblOda.FiyatKamu;
                dbManager.DataCommand.Parameters.Add("@YatakTuru", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblOda.YatakTuru);
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.FirmaID; 
                // EkYatak is nullable. A null value is written as DBNull, otherwise the bool value
                // is written to the Bit column.
                dbManager.DataCommand.Parameters.Add("@EkYatak", SqlDbType.Bit).Value = tblOda.EkYatak != null ? tblOda.EkYatak.Value : (object)DBNull.Value; 
                dbManager.RunCommand(sqlCommand);

                return dbManager.CommitTransaction();
            }
        }

        /// <summary>
        /// Rewrites a guest's current stay in two steps. The first transaction deletes the stay
        /// found for musteri.YatakDetayi.YatakID and musteri.MusteriID. Then MusteriEkle is called
        /// in update mode, which updates the guest and inserts a fresh stay.
        /// </summary>
        internal static bool GuncelleMusteriveYatakDetay(Musteri musteri)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                // This transaction covers only the delete. MusteriEkle opens its own connection
                // and transaction afterwards, so a failure there leaves the delete in place.
                dbManager.BeginTransaction();


                string sqlCommand = "Delete From tblYatakDetay Where YatakDetayID=@yatakDetayID and tblYatakDetay.FirmaID=" + Sessions.FirmaID;
                // The ID comes from a lookup on a separate connection. When no current stay
                // matches, it returns -1 and the delete targets YatakDetayID -1.
                dbManager.DataCommand.Parameters.Add("@yatakDetayID", SqlDbType.Int).Value = GetYatakDetayIDFromYatakIDAndMusteriID(musteri.YatakDetayi.YatakID, musteri.MusteriID);
                dbManager.RunCommand(sqlCommand);
                // If the delete's commit reports failure, the guest and stay are not rewritten.
                if (!dbManager.CommitTransaction())
                    return false;

                // With the old stay removed, the stay lookup inside MusteriEkle finds no match for
                // this guest and bed, so it takes the insert path for the stay.
                return MusteriEkle(musteri, true);
            }
        }

        /// <summary>
        /// Inserts one tblYatak row under OdaID for the logged-in firm and returns the commit
        /// result.
        /// </summary>
        public static bool YatakEkle(Yatak tblYatak)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"Insert Into tblYatak(YatakAdi, OdaID, FirmaID) 
                             Values(@YatakAdi, @OdaID, @FirmaID)";

                dbManager.BeginTransaction();

                dbManager.DataCommand.Parameters.Add("@YatakAdi", SqlDbType.VarChar).Value = Utility.GetNullOrValue(tblYatak.YatakAdi);
                dbManager.DataCommand.Parameters.Add("@OdaID", SqlDbType.Int).Value = tblYatak.OdaID;
                dbManager.DataCommand.Parameters.Add("@FirmaID", SqlDbType.Int).Value = Sessions.FirmaID; 

                dbManager.RunCommand(sqlCommand);

                return dbManager.CommitTransaction();
            }
        }

        /// <summary>
        /// Lists every stay of the logged-in firm together with guest identity fields, room name
        /// and formatted dates, one row per tblYatakDetay row.
        /// </summary>
        internal static DataTable GetOdaYatakRaporu()
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                // Date style 101 gives mm/dd/yyyy and style 24 gives hh:mi:ss. The columns
                // therefore come back as strings such as 03/05/2024 14:30:00, not as dates. The
                // RIGHT and LEFT joins keep guests who lack an ilce, il or KimlikTuru. The INNER
                // joins drop guests whose CinsiyetID finds no tblCinsiyet row, and stays with no
                // matching tblYatak or tblOda row.
                string sqlCommand = @"SELECT dbo.tblMusteri.TcNo, dbo.tblMusteri.MusteriAdi, dbo.tblMusteri.MusteriSoyadi, dbo.tblMusteri.BabaAdi, dbo.tblMusteri.AnneAdi, dbo.tblMusteri.DogumYeri, 
                      convert(varchar, dbo.tblMusteri.DogumTarihi, 101) as DogumTarihi, dbo.tblKimlikTuru.KimlikTuruAdi, dbo.tblMusteri.KimlikBelgesiTuru, dbo.tblMusteri.SeriNo, dbo.tbliller.ilAdi, dbo.tblilceler.ilceAdi, 
                      dbo.tblMusteri.Mahalle, dbo.tblMusteri.CiltNo, dbo.tblMusteri.AileNo, dbo.tblMusteri.SiraNo, dbo.tblCinsiyet.CinsiyetAdi, dbo.tblMusteri.MedeniHali, 
                      dbo.tblMusteri.Gorevi, dbo.tblMusteri.Adres, convert(varchar, dbo.tblYatakDetay.GirisTarihi, 101) +' '+convert(varchar, dbo.tblYatakDetay.GirisTarihi, 24)  as GirisTarihi, dbo.tblOda.OdaAdi, convert(varchar, dbo.tblYatakDetay.CikisTarihi, 101) +' '+convert(varchar, dbo.tblYatakDetay.CikisTarihi, 24)  as CikisTarihi
                       FROM dbo.tblilceler RIGHT JOIN
                      dbo.tblMusteri ON dbo.tblilceler.ilceID = dbo.tblMusteri.ilceID LEFT JOIN
                      dbo.tbliller ON dbo.tblMusteri.ilID = dbo.tbliller.ilID LEFT JOIN
                      dbo.tblKimlikTuru ON dbo.tblMusteri.KimlikTuruID = dbo.tblKimlikTuru.KimlikTuruID INNER JOIN
                      dbo.tblCinsiyet ON dbo.tblMusteri.CinsiyetID = dbo.tblCinsiyet.CinsiyetID INNER JOIN
                      dbo.tblYatak INNER JOIN
                      dbo.tblOda ON dbo.tblYatak.OdaID = dbo.tblOda.OdaID INNER JOIN
                      dbo.tblYatakDetay ON dbo.tblYatak.YatakID = dbo.tblYatakDetay.YatakID ON 
                      dbo.tblMusteri.MusteriID = dbo.tblYatakDetay.MusteriID  where tblYatakDetay.FirmaID=" + Sessions.FirmaID;
               
                return dbManager.GetDataTable(sqlCommand);
            }
        }

        /// <summary>
        /// Lists each stay of the logged-in firm with its room, guest, dates and the amount still
        /// owed on that stay.
        /// </summary>
        internal static DataTable GetOdaYatakRaporuSorgula()
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                // Bakiye is Fiyat minus OdenenFiyat, with a NULL OdenenFiyat counted as 0. For
                // example, Fiyat 300 with OdenenFiyat NULL gives 300, and with OdenenFiyat 120
                // gives 180.
                string sqlCommand = @"SELECT dbo.tblOda.OdaAdi, dbo.tblMusteri.MusteriAdi, dbo.tblMusteri.MusteriSoyadi, dbo.tblYatakDetay.Fiyat, ISNULL(dbo.tblYatakDetay.OdenenFiyat,0) as OdenenFiyat, (tblYatakDetay.Fiyat - ISNULL(dbo.tblYatakDetay.OdenenFiyat,0)) as Bakiye,  dbo.tblMusteri.Telefon, dbo.tblMusteri.BabaAdi,dbo.tblYatakDetay.GirisTarihi,dbo.tblYatakDetay.CikisTarihi FROM dbo.tblYatak INNER JOIN dbo.tblOda ON dbo.tblYatak.OdaID = dbo.tblOda.OdaID INNER JOIN dbo.tblYatakDetay ON dbo.tblYatak.YatakID = dbo.tblYatakDetay.YatakID AND dbo.tblYatak.YatakID = dbo.tblYatakDetay.YatakID 
                               INNER JOIN tblMusteri ON tblYatakDetay.MusteriID=tblMusteri.MusteriID where tblYatakDetay.FirmaID=" + Sessions.FirmaID;

                return dbManager.GetDataTable(sqlCommand);
            }
        }

        /// <summary>
        /// Lists the logged-in firm's guests with their KimlikCesidi name and a balance summed over
        /// all their stays. The LEFT JOIN keeps guests that have no tblKimlikCesidi match.
        /// </summary>
        public static DataTable GetMusteriRaporu()
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                // The subquery subtracts the summed OdenenFiyat, with NULLs treated as 0, from the
                // summed Fiyat. For example, stays of 300/100 and 200/NULL give 500 - 100 = 400. A
                // guest with no stays gets NULL, because SUM over no rows is NULL.
                string sqlCommand = @"SELECT tblMusteri.TcNo, tblMusteri.MusteriAdi, tblMusteri.MusteriSoyadi, tblMusteri.Gorevi, tblMusteri.Telefon, tblMusteri.Adres, tblMusteri.GirisTarihi, tblMusteri.CikisTarihi, tblKimlikCesidi.KimlikCesidi,
                               (Select(Sum( tblYatakDetay.Fiyat) - Sum(ISNULL(dbo.tblYatakDetay.OdenenFiyat, 0))) From tblYatakDetay Where tblYatakDetay.MusteriID = tblMusteri.MusteriID) as Bakiye
                               FROM tblMusteri
                               LEFT JOIN tblKimlikCesidi ON tblKimlikCesidi.KimlikCesidiID = tblMusteri.KimlikCesidiID  where tblMusteri.FirmaID=" + Sessions.FirmaID;

                return dbManager.GetDataTable(sqlCommand);
            }
        }
        /// <summary>
        /// Returns the FiyatSivil column of room OdaID in the logged-in firm, converted by
        /// Utility.ToInt32. The three methods below do the same for FiyatUye, FiyatKamu and
        /// FiyatBakanlik.
        /// </summary>
        internal static int GetYatakUcretisivil(int OdaID)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"SELECT FiyatSivil FROM tblOda where OdaID=" + OdaID + " and tblOda.FirmaID = " + Sessions.FirmaID; 
                return Utility.ToInt32(dbManager.GetExecuteScalar(sqlCommand));
            }
        }
        internal static int GetYatakUcretUye(int OdaID)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"select FiyatUye from tblOda where OdaID=" + OdaID + " and tblOda.FirmaID = " + Sessions.FirmaID; 
                return Utility.ToInt32(dbManager.GetExecuteScalar(sqlCommand));
            }
        }
        internal static int GetYatakUcretKamu(int OdaID)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"select FiyatKamu from tblOda where OdaID=" + OdaID + " and tblOda.FirmaID = " + Sessions.FirmaID; 
                return Utility.ToInt32(dbManager.GetExecuteScalar(sqlCommand));
            }
        }
        internal static int GetYatakUcretBakanlik(int OdaID)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"select FiyatBakanlik from tblOda where OdaID=" + OdaID + " and tblOda.FirmaID = " + Sessions.FirmaID; 
                return Utility.ToInt32(dbManager.GetExecuteScalar(sqlCommand));
            }
        }

        /// <summary>
        /// Runs the OdaDurumlari_Sp stored procedure with the FirmaID argument and returns its
        /// result set. It takes the ID from the caller rather than from Sessions.
        /// </summary>
        internal static DataTable GetOdaDurumlari(int FirmaID)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = "execute [OdaDurumlari_Sp] @FirmaID=" + FirmaID; 
                return dbManager.GetDataTable(sqlCommand);
            }
        }

        /// <summary>
        /// Returns a guest's fields joined to each of their stays, with bed and room names, one row
        /// per stay. A guest with no stays yields no rows because every join is INNER. The stay
        /// dates come back under the aliases Expr1 and Expr2.
        /// </summary>
        internal static DataTable GetMusteri(int musteriID)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = @"SELECT     tblMusteri.MusteriID, tblMusteri.TcNo, tblMusteri.KimlikCesidiID, tblMusteri.SicilNo, tblMusteri.MusteriAdi, tblMusteri.MusteriSoyadi, tblMusteri.Gorevi, 
                      tblMusteri.GorevYeri, tblMusteri.Adres, tblMusteri.Telefon, tblMusteri.KimlikTuruID, tblMusteri.KimlikBelgesiTuru, tblMusteri.PersonelID, tblMusteri.SeriNo, 
                      tblMusteri.BabaAdi, tblMusteri.AnneAdi, tblMusteri.DogumYeri, tblMusteri.DogumTarihi, tblMusteri.MedeniHali, tblMusteri.ilID, tblMusteri.ilceID, tblMusteri.Mahalle, 
                      tblMusteri.CiltNo, tblMusteri.AileNo, tblMusteri.SiraNo, tblMusteri.CinsiyetID, tblMusteri.Aciklama,
                      tblMusteri.KayitTarihi, tblYatakDetay.OdenenFiyat, tblYatakDetay.GirisTarihi AS Expr1, tblYatakDetay.CikisTarihi AS Expr2, tblYatakDetay.Fiyat, tblOda.OdaAdi, 
                      tblYatak.YatakAdi
                      FROM         tblMusteri INNER JOIN
                      tblYatakDetay ON tblMusteri.MusteriID = tblYatakDetay.MusteriID INNER JOIN
                      tblYatak ON tblYatakDetay.YatakID = tblYatak.YatakID AND tblYatakDetay.YatakID = tblYatak.YatakID INNER JOIN
                      tblOda ON tblYatak.OdaID = tblOda.OdaID
                      Where tblMusteri.MusteriID=" + musteriID + " and tblMusteri.FirmaID=" + Sessions.FirmaID; 
				return dbManager.GetDataTable(sqlCommand);
			}
		}
		
		/// <summary>
		/// Returns the MusteriID of the current stay on yatakID, or -1 when the bed has no stay
		/// whose window contains the present client time.
		/// </summary>
		internal static int GetMusteriIDFromYatakID(int yatakID)
        {
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
                string sqlCommand = "select * from tblYatakDetay where GirisTarihi<=@Date and CikisTarihi >= @Date and yatakID=@YatakID and tblYatakDetay.FirmaID=" + Sessions.FirmaID; 
				dbManager.DataCommand.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now;
				dbManager.DataCommand.Parameters.Add("@YatakID", SqlDbType.Int).Value = yatakID; 
				DataTable tblYatakDetay = dbManager.GetDataTable(sqlCommand);

				// -1 is the no-occupant marker; callers have to test for it rather than for 0.
				if (tblYatakDetay.Rows.Count == 0)
					return -1;

				int MusteriID = Utility.ToInt32(tblYatakDetay.Rows[0]["MusteriID"]);

				return MusteriID;
			}
		}

		/// <summary>
		/// Returns the yatakDetayID of the current stay on yatakID, or -1 when none matches.
		/// YatakDetayCikis relies on this -1.
		/// </summary>
		public static int GetYatakDetayID(int yatakID)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
                string sqlCommand = "select yatakDetayID from tblYatakDetay where GirisTarihi<=@Date and CikisTarihi >= @Date and yatakID=@YatakID and tblYatakDetay.FirmaID=" + Sessions.FirmaID;
                dbManager.DataCommand.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now; 
				dbManager.DataCommand.Parameters.Add("@YatakID", SqlDbType.Int).Value = yatakID; 
				DataTable tblYatakDetay = dbManager.GetDataTable(sqlCommand);
				// When overlapping stays both match, only the first returned row's ID is used.
				return tblYatakDetay.Rows.Count>0 ? Utility.ToInt32(tblYatakDetay.Rows[0][0]) : -1; 
			}
		}

		/// <summary>
		/// Like GetYatakDetayID, but the current stay must also belong to musteriID. Returns -1
		/// when no such stay exists, and both MusteriEkle and GuncelleMusteriveYatakDetay branch on
		/// that value.
		/// </summary>
		public static int GetYatakDetayIDFromYatakIDAndMusteriID(int yatakID, int musteriID)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select yatakDetayID from tblYatakDetay where GirisTarihi<=@Date and CikisTarihi >= @Date and yatakID=@YatakID and MusteriID=@MusteriID and tblYatakDetay.FirmaID=" + Sessions.FirmaID; 
				dbManager.DataCommand.Parameters.Add("@Date", SqlDbType.DateTime).Value = DateTime.Now;
				dbManager.DataCommand.Parameters.Add("@YatakID", SqlDbType.Int).Value = yatakID; 
				dbManager.DataCommand.Parameters.Add("@MusteriID", SqlDbType.Int).Value = musteriID;

				DataTable tblYatakDetay = dbManager.GetDataTable(sqlCommand);
				return tblYatakDetay.Rows.Count>0 ? Utility.ToInt32(tblYatakDetay.Rows[0][0]) : -1; 
			}
		}

		/// <summary>
		/// Returns the logged-in firm's non-flagged tblMusteri rows whose TCNo equals text.
		/// MusteriEkle treats any row here as an existing guest.
		/// </summary>
		internal static DataTable GetMusteriFromTC(string text)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = @"Select * From tblMusteri Where TCNo=@TCNo and Silindimi=0 and tblMusteri.FirmaID=" + Sessions.FirmaID; 
				dbManager.DataCommand.Parameters.Add("@TCNo", SqlDbType.VarChar).Value = text;

				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns all tblFirmaKullanicilari rows of the logged-in firm whose Silindimi flag is 0.
		/// </summary>
		internal static DataTable GetKullanici()
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
                string sqlCommand = "select * from tblFirmaKullanicilari where Silindimi=0 and FirmaID=" + Sessions.FirmaID; 
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Lists the logged-in firm's staff with their tblPozisyon name. The INNER JOIN drops staff
		/// whose PozisyonID matches no tblPozisyon row, and rows are not filtered on Silindimi.
		/// </summary>
		public static DataTable GetPersonelListesi()
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = @"SELECT     tblPersonel.TcNo, tblPersonel.PersonelAdi, tblPersonel.PersonelSoyadi, tblPersonel.Telefon, tblPersonel.Adres, tblPozisyon.PozisyonAdi
                                FROM tblPersonel INNER JOIN
                                tblPozisyon ON tblPersonel.PozisyonID = tblPozisyon.PozisyonID where tblPersonel.FirmaID= " + Sessions.FirmaID; 
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns all columns of the logged-in firm's tblPersonel rows whose Silindimi flag is 0.
		/// </summary>
		public static DataTable GetPersonel()
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = @"SELECT * from tblPersonel where Silindimi=0 and tblPersonel.FirmaID=" + Sessions.FirmaID; 
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Runs a join of guest, tblMusteriDetay and stay for yatakID in the logged-in firm and
		/// returns the scalar result passed through Utility.ToInt32. The join requires a
		/// tblMusteriDetay row, and the first selected column is TcNo.
		/// </summary>
		public static int GetMusteriYatakBilgisi(int yatakID)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = @"SELECT tblMusteri.TcNo, tblMusteri.KimlikCesidiID, tblMusteri.SicilNo, tblMusteri.MusteriAdi, tblMusteri.MusteriSoyadi, tblMusteri.Gorevi, tblMusteri.GorevYeri, 
                               tblMusteri.Adres, tblMusteri.Telefon, tblMusteri.KimlikTuruID, tblMusteri.PersonelID, tblMusteri.SeriNo, tblMusteri.BabaAdi, tblMusteri.AnneAdi, tblMusteri.DogumYeri, 
                               tblMusteri.DogumTarihi, tblMusteri.MedeniHali, tblMusteri.ilID, tblMusteri.ilceID, tblMusteri.Mahalle, tblMusteri.CiltNo, tblMusteri.AileNo, tblMusteri.SiraNo, 
                               tblMusteri.CinsiyetID, tblMusteri.GirisTarihi, tblMusteri.CikisTarihi, tblMusteri.Aciklama, tblMusteriDetay.OdenenDepozit, tblYatakDetay.YatakID, 
                               tblYatakDetay.MusteriID, tblYatakDetay.GirisTarihi AS Expr1, tblYatakDetay.CikisTarihi AS Expr2, tblYatakDetay.Fiyat
                               FROM tblMusteri INNER JOIN
                               tblMusteriDetay ON tblMusteri.MusteriID = tblMusteriDetay.MusteriID INNER JOIN
                               tblYatakDetay ON tblMusteri.MusteriID = tblYatakDetay.MusteriID where YatakID=@YatakID and tblYatakDetay.FirmaID=" + Sessions.FirmaID;
				dbManager.DataCommand.Parameters.Add("@YatakID", SqlDbType.Int).Value = yatakID;

				return Utility.ToInt32(dbManager.GetExecuteScalar(sqlCommand));
			}
		}

		/// <summary>
		/// Returns the OdaAdi of the room that holds bed v, found through the tblYatak subquery and
		/// limited to the logged-in firm.
		/// </summary>
		internal static string GetOdaAdiFromYatakID(int v)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = @"Select OdaAdi From tblOda where OdaID in
                               (select OdaID from tblYatak Where YatakID =@YatakID) and tblOda.FirmaID=" + Sessions.FirmaID; 
				dbManager.DataCommand.Parameters.Add("@YatakID", SqlDbType.Int).Value = v; 
				return dbManager.GetExecuteScalar(sqlCommand).ToString();
			}
		}

		/// <summary>
		/// Returns the non-flagged tblOda rows on floor v for the logged-in firm, using the same
		/// query text as GetKataGoreOdaGetir.
		/// </summary>
		internal static DataTable GetOda(int v)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tblOda where Silindimi=0 and KatID=" + v + " and tblOda.FirmaID=" + Sessions.FirmaID; 
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns the non-flagged tblOda rows whose KatID is v in the logged-in firm.
		/// </summary>
		public static DataTable GetKataGoreOdaGetir(int v)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tblOda where Silindimi=0 and KatID=" + v + " and tblOda.FirmaID=" + Sessions.FirmaID;
				return dbManager.GetDataTable(sqlCommand);
			}
		}

        /// <summary>
        /// Lists the logged-in firm's rooms with their tblKat name, bed data and the four price
        /// columns. Rooms whose KatID has no tblKat row are dropped by the INNER JOIN.
        /// </summary>
        public static DataTable GetOdaListesiGetir()
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"SELECT     dbo.tblKat.KatAdi, dbo.tblOda.OdaAdi, dbo.tblOda.YatakTuru, dbo.tblOda.YatakSayisi, dbo.tblOda.FiyatSivil, dbo.tblOda.FiyatKamu, 
                            dbo.tblOda.FiyatUye, dbo.tblOda.FiyatBakanlik, dbo.tblOda.EkYatak
                            FROM dbo.tblKat INNER JOIN
                            dbo.tblOda ON dbo.tblKat.KatID = dbo.tblOda.KatID where tblOda.FirmaID=" + Sessions.FirmaID;

                return dbManager.GetDataTable(sqlCommand);
            }
        }

		/// <summary>
		/// Returns the non-flagged tblYatak rows belonging to room v in the logged-in firm.
		/// </summary>
		internal static DataTable GetYatakOdaID(int v)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tblYatak where Silindimi=0 and OdaID=" + v + " and tblYatak.FirmaID=" + Sessions.FirmaID; 
				return dbManager.GetDataTable(sqlCommand);
			}
		}

        /// <summary>
        /// Returns the tblYatak row with YatakID v if it is not flagged and belongs to the
        /// logged-in firm, otherwise an empty table.
        /// </summary>
        internal static DataTable GetYatak(int v)
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = "select * from tblYatak where Silindimi=0 and YatakID=" + v + " and tblYatak.FirmaID=" + Sessions.FirmaID;
                return dbManager.GetDataTable(sqlCommand);
            }
        }

        /// <summary>
        /// Lists each bed's YatakAdi with its room's OdaAdi for the logged-in firm, with no
        /// Silindimi filter.
        /// </summary>
        internal static DataTable GetYatakListesiGetir()
        {
            using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
            {
                string sqlCommand = @"select tblYatak.YatakAdi,tblOda.OdaAdi from tblYatak INNER JOIN tblOda ON tblYatak.OdaID=tblOda.OdaID where tblYatak.FirmaID= " + Sessions.FirmaID;
                return dbManager.GetDataTable(sqlCommand);
            }
        }

        /// <summary>
        /// Returns all of tbliller with no firm filter, so every firm sees the same list.
        /// </summary>
        public static DataTable GetBolge()
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tbliller";
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns the tblilceler rows for ilID, with no firm filter.
		/// </summary>
		public static DataTable GetIlce(int ilID)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tblilceler where ilID=" + ilID; 
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns the tblKimlikCesidi row with ID v in the logged-in firm. This overload and the
		/// parameterless one below share a name and differ only in the ID filter.
		/// </summary>
		public static DataTable GetKimlikCesidi(int v)
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
                string sqlCommand = @"select * from tblKimlikCesidi where KimlikCesidiID=" + v + " and FirmaID=" + Sessions.FirmaID;
								
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns every tblKimlikCesidi row of the logged-in firm.
		/// </summary>
		public static DataTable GetKimlikCesidi()
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tblKimlikCesidi where FirmaID=" + Sessions.FirmaID;
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns all of tblKimlikTuru, shared across firms.
		/// </summary>
		public static DataTable GetKimlikTuru()
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tblKimlikTuru ";
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns every tblKat row of the logged-in firm, with no Silindimi filter.
		/// </summary>
		public static DataTable GetKatGetir()
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tblKat where FirmaID=" + Sessions.FirmaID; 
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns all of tblCinsiyet, shared across firms. YatakBayMi compares CinsiyetID values
		/// from tblMusteri against 1.
		/// </summary>
		public static DataTable GetCinsiyet()
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tblCinsiyet";
				return dbManager.GetDataTable(sqlCommand);
			}
		}

		/// <summary>
		/// Returns every tblPozisyon row of the logged-in firm. GetPersonelListesi joins on these
		/// rows to name each staff member's PozisyonID.
		/// </summary>
		public static DataTable GetPozisyon()
		{
			using (DbManager dbManager = new DbManager(Sessions.ConnectionString))
			{
				string sqlCommand = "select * from tblPozisyon where FirmaID=" + Sessions.FirmaID; 
				return dbManager.GetDataTable(sqlCommand);
			}
		}
	}
}
