-- The guest house database (SQL Server). A fresh install: run this script on an empty database.
create table tblFirmaBilgileri (
    FirmaID int identity(1,1) primary key,
    FirmaAdi varchar(100),
    FirmaSoyadi varchar(100),
    Telefon varchar(20),
    Email varchar(100),
    Bolge varchar(50),
    TesisKodu varchar(20)
);
create table tblFirmaKullanicilari (
    KullaniciID int identity(1,1) primary key,
    KullaniciAdi varchar(50) not null,
    Sifre varchar(50) not null,
    KullaniciAdSoyad varchar(100),
    FirmaID int not null references tblFirmaBilgileri(FirmaID),
    Silindimi bit not null default 0
);
create table tblGuncelleme (
    GuncellemeID int identity(1,1) primary key,
    Versiyon varchar(20)
);
create table tblKat (
    KatID int identity(1,1) primary key,
    KatAdi varchar(50),
    FirmaID int not null
);
create table tblOda (
    OdaID int identity(1,1) primary key,
    OdaAdi varchar(50),
    YatakSayisi int,
    KatID int not null references tblKat(KatID),
    FiyatSivil money,
    FiyatBakanlik money,
    FiyatUye money,
    FiyatKamu money,
    YatakTuru varchar(20),
    EkYatak bit,
    FirmaID int not null,
    Silindimi bit not null default 0
);
create table tblYatak (
    YatakID int identity(1,1) primary key,
    YatakAdi varchar(50),
    OdaID int not null references tblOda(OdaID),
    FirmaID int not null,
    Silindimi bit not null default 0
);
create table tbliller (
    ilID int primary key,
    ilAdi varchar(50)
);
create table tblilceler (
    ilceID int identity(1,1) primary key,
    ilID int not null references tbliller(ilID),
    ilceAdi varchar(50)
);
create table tblCinsiyet (
    CinsiyetID int primary key,
    CinsiyetAdi varchar(10)
);
create table tblKimlikTuru (
    KimlikTuruID int primary key,
    KimlikTuruAdi varchar(50)
);
create table tblKimlikCesidi (
    KimlikCesidiID int identity(1,1) primary key,
    KimlikCesidi varchar(50),
    FirmaID int not null
);
create table tblPozisyon (
    PozisyonID int identity(1,1) primary key,
    PozisyonAdi varchar(50),
    FirmaID int not null
);
create table tblPersonel (
    PersonelID int identity(1,1) primary key,
    TcNo varchar(11),
    PersonelAdi varchar(50),
    PersonelSoyadi varchar(50),
    PersonelKodu varchar(20),
    PozisyonID int,
    VergiDairesi varchar(50),
    VergiNo varchar(20),
    Aciklama varchar(250),
    AdresAdi varchar(50),
    Eposta varchar(100),
    Telefon varchar(20),
    Gsm varchar(20),
    Fax varchar(20),
    ilID int,
    Adres varchar(250),
    PostaKodu varchar(10),
    FirmaID int not null,
    Silindimi bit not null default 0
);
create table tblMusteri (
    MusteriID int identity(1,1) primary key,
    TcNo varchar(11),
    KimlikCesidiID int,
    SicilNo varchar(20),
    MusteriAdi varchar(50),
    MusteriSoyadi varchar(50),
    Gorevi varchar(50),
    GorevYeri varchar(100),
    Adres varchar(250),
    Telefon varchar(20),
    KimlikTuruID int,
    KimlikBelgesiTuru varchar(50),
    PersonelID int,
    SeriNo varchar(20),
    BabaAdi varchar(50),
    AnneAdi varchar(50),
    DogumYeri varchar(50),
    DogumTarihi date,
    MedeniHali varchar(10),
    ilID int,
    ilceID int,
    Mahalle varchar(50),
    CiltNo int,
    AileNo int,
    SiraNo int,
    CinsiyetID int,
    GirisTarihi datetime,
    CikisTarihi datetime,
    Aciklama varchar(250),
    KullaniciID int,
    FirmaID int not null,
    KayitTarihi datetime default getdate(),
    Silindimi bit not null default 0
);
create table tblMusteriDetay (
    MusteriDetayID int identity(1,1) primary key,
    MusteriID int not null references tblMusteri(MusteriID),
    OdenenDepozit money
);
create table tblYatakDetay (
    YatakDetayID int identity(1,1) primary key,
    YatakID int not null references tblYatak(YatakID),
    MusteriID int not null references tblMusteri(MusteriID),
    GirisTarihi datetime,
    CikisTarihi datetime,
    Fiyat money,
    OdenenFiyat money,
    FirmaID int not null
);
GO
-- Empty and occupied rooms of a firm today, and the occupied share in percent: always one row.
create procedure OdaDurumlari_Sp @FirmaID int
as
select Toplam - Dolu as Bos, Dolu, case when Toplam = 0 then 0 else Dolu * 100 / Toplam end as DolulukOrani
from (select count(*) as Toplam,
             count(case when exists (select 1 from tblYatak inner join tblYatakDetay on tblYatakDetay.YatakID = tblYatak.YatakID
                                     where tblYatak.OdaID = tblOda.OdaID and tblYatakDetay.GirisTarihi <= getdate()
                                       and tblYatakDetay.CikisTarihi >= getdate()) then 1 end) as Dolu
      from tblOda where tblOda.FirmaID = @FirmaID and tblOda.Silindimi = 0) as Odalar
GO
insert into tblCinsiyet (CinsiyetID, CinsiyetAdi) values (1, 'ERKEK'), (2, 'KADIN');
insert into tblKimlikTuru (KimlikTuruID, KimlikTuruAdi) values (1, 'TC'), (2, 'YABANCI');
insert into tbliller (ilID, ilAdi) values
(1, 'ADANA'),
(2, 'ADIYAMAN'),
(3, 'AFYONKARAHİSAR'),
(4, 'AĞRI'),
(5, 'AMASYA'),
(6, 'ANKARA'),
(7, 'ANTALYA'),
(8, 'ARTVİN'),
(9, 'AYDIN'),
(10, 'BALIKESİR'),
(11, 'BİLECİK'),
(12, 'BİNGÖL'),
(13, 'BİTLİS'),
(14, 'BOLU'),
(15, 'BURDUR'),
(16, 'BURSA'),
(17, 'ÇANAKKALE'),
(18, 'ÇANKIRI'),
(19, 'ÇORUM'),
(20, 'DENİZLİ'),
(21, 'DİYARBAKIR'),
(22, 'EDİRNE'),
(23, 'ELAZIĞ'),
(24, 'ERZİNCAN'),
(25, 'ERZURUM'),
(26, 'ESKİŞEHİR'),
(27, 'GAZİANTEP'),
(28, 'GİRESUN'),
(29, 'GÜMÜŞHANE'),
(30, 'HAKKARİ'),
(31, 'HATAY'),
(32, 'ISPARTA'),
(33, 'MERSİN'),
(34, 'İSTANBUL'),
(35, 'İZMİR'),
(36, 'KARS'),
(37, 'KASTAMONU'),
(38, 'KAYSERİ'),
(39, 'KIRKLARELİ'),
(40, 'KIRŞEHİR'),
(41, 'KOCAELİ'),
(42, 'KONYA'),
(43, 'KÜTAHYA'),
(44, 'MALATYA'),
(45, 'MANİSA'),
(46, 'KAHRAMANMARAŞ'),
(47, 'MARDİN'),
(48, 'MUĞLA'),
(49, 'MUŞ'),
(50, 'NEVŞEHİR'),
(51, 'NİĞDE'),
(52, 'ORDU'),
(53, 'RİZE'),
(54, 'SAKARYA'),
(55, 'SAMSUN'),
(56, 'SİİRT'),
(57, 'SİNOP'),
(58, 'SİVAS'),
(59, 'TEKİRDAĞ'),
(60, 'TOKAT'),
(61, 'TRABZON'),
(62, 'TUNCELİ'),
(63, 'ŞANLIURFA'),
(64, 'UŞAK'),
(65, 'VAN'),
(66, 'YOZGAT'),
(67, 'ZONGULDAK'),
(68, 'AKSARAY'),
(69, 'BAYBURT'),
(70, 'KARAMAN'),
(71, 'KIRIKKALE'),
(72, 'BATMAN'),
(73, 'ŞIRNAK'),
(74, 'BARTIN'),
(75, 'ARDAHAN'),
(76, 'IĞDIR'),
(77, 'YALOVA'),
(78, 'KARABÜK'),
(79, 'KİLİS'),
(80, 'OSMANİYE'),
(81, 'DÜZCE');
insert into tblilceler (ilID, ilceAdi) select ilID, 'MERKEZ' from tbliller;
insert into tblGuncelleme (Versiyon) values ('1.1.0');
-- The first firm and its first user, for the first login.
insert into tblFirmaBilgileri (FirmaAdi, TesisKodu) values ('ÖĞRETMEN EVİ', '1001');
insert into tblFirmaKullanicilari (KullaniciAdi, Sifre, KullaniciAdSoyad, FirmaID) values ('admin', 'admin', 'YÖNETİCİ', 1);
insert into tblPozisyon (PozisyonAdi, FirmaID) values ('RESEPSİYON', 1);
insert into tblKimlikCesidi (KimlikCesidi, FirmaID) values ('NÜFUS CÜZDANI', 1), ('PASAPORT', 1);
