/*
 * Lists room and bed report rows in a DevExpress grid, filters them by check-in and check-out
 * dates, and shows the room charge, paid and balance totals in labels. It can also print a
 * landscape preview with header and footer text, and export guest records as an XML file carrying
 * an MD5 hash. The grid's DataTable is shared state: the constructor and the query button set it
 * first, and VeriGetir then reads it. The labels VeriGetir fills are read again by the report
 * footer handler, so totals are printed as last computed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;


namespace OgretmenEvi.Otel
{
    public partial class FrmYatakRaporlari : Form
    {
        /// <summary>
        /// The grid's DataSource must be set before VeriGetir runs, because VeriGetir reads both
        /// that DataTable and the view's row count.
        /// </summary>
        public FrmYatakRaporlari()
        {
            InitializeComponent();
            DataTable dt = gridControlYatakRaporlari.DataSource as DataTable;
            cmbTesisKodu.DataSource = Depo.GetFirmaBilgileri();
            cmbTesisKodu.DisplayMember = "TesisKodu";
            gridControlYatakRaporlari.DataSource = Depo.GetOdaYatakRaporuSorgula();
            VeriGetir();
            // The occupancy labels take their values from the first row of the hidden room-status
            // grid, which is bound only here.
            gridControlOdaOrani.DataSource = Depo.GetOdaDurumlari(Sessions.FirmaID);
            lblDoluOda.Text = this.gridViewOdaOrani.GetRowCellValue(0, "Dolu").ToString();
            lblBosOda.Text = this.gridViewOdaOrani.GetRowCellValue(0, "Bos").ToString();
            lblDolulukOrani.Text = this.gridViewOdaOrani.GetRowCellValue(0, "DolulukOrani").ToString();

        }

        /// <summary>
        /// Reloads the full report and keeps only stays that start on or after the start date and
        /// end on or before the end date. With a range from 1 March to 10 March, a stay from 2
        /// March to 12 March is dropped because its check-out falls after the end.
        /// </summary>
        private void btnSorgula_Click(object sender, EventArgs e)
        {
            DataTable dt = Depo.GetOdaYatakRaporuSorgula();
            try
            {
                // The filter compares values as text, building each date with the current
                // culture's DateTime.ToString and parsing it back with Convert.ToDateTime.
                dt =
                    dt.Select("GirisTarihi >= '" + Convert.ToDateTime(dtpBaslangic.Text) + "' and CikisTarihi <= '" +
                              Convert.ToDateTime(dtpBitis.Text) + "'").CopyToDataTable();
            }
            catch (InvalidOperationException)
            {
                // CopyToDataTable throws InvalidOperationException when no row matches; clearing
                // the table keeps its columns, so the grid shows an empty list instead of failing.
                dt.Clear();
            }

            gridControlYatakRaporlari.DataSource = dt;
            // These labels are read again from the hidden grid, which is not queried again, so the
            // date range does not change them.
            lblDoluOda.Text = this.gridViewOdaOrani.GetRowCellValue(0, "Dolu").ToString();
            lblBosOda.Text = this.gridViewOdaOrani.GetRowCellValue(0, "Bos").ToString();
            lblDolulukOrani.Text = this.gridViewOdaOrani.GetRowCellValue(0, "DolulukOrani").ToString();
            VeriGetir();
        }

        /// <summary>
        /// The record count comes from the view's RowCount, which follows any auto-filter row,
        /// while the money totals add up every row of the bound DataTable.
        /// </summary>
        private void VeriGetir()
        {
            DataTable dt = gridControlYatakRaporlari.DataSource as DataTable;
            int kKayitsayisi = gridViewYatakRaporlari.RowCount;
            lblKayitSayisi.Text = kKayitsayisi.ToString();
            int dizi = 0;
            int dizi1 = 0;
            int dizi2 = 0;
            int dizi3 = 0;
            int diz222 = 0;
            int dizi4 = 0;
            // For each row, the charge, the paid amount and their difference go into three running
            // sums. With two rows of 100/60 and 50/50, the totals are 150, 110 and 40.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dizi = Utility.ToInt32(dt.Rows[i]["Fiyat"]);
                dizi1 = dizi1 + dizi;
              


                dizi2 = Utility.ToInt32(dt.Rows[i]["OdenenFiyat"]);
                dizi3 = dizi3 + dizi2;

                dizi4 = Utility.ToInt32(dt.Rows[i]["Fiyat"]) - Utility.ToInt32(dt.Rows[i]["OdenenFiyat"]);
                diz222 = diz222 + dizi4;

            }
            // The total label gets one space before TL, while the balance and paid labels get two.
            lblToplamTutar.Text = dizi1.ToString()+" TL"; 
            txtBakiye.Text = diz222.ToString() + "  TL";
            txtOdenen.Text = dizi3.ToString() + "  TL";
        }

        /// <summary>
        /// The three area handlers must be attached before ShowPreview, because the document is
        /// built when the preview opens and the handlers draw their content then.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());

            link.CreateMarginalHeaderArea += link_CreateMarginalHeaderArea;
            link.CreateMarginalFooterArea += link_CreateMarginalFooterArea;
            link.CreateReportFooterArea += link_CreateReportFooterArea;

            // The grid's own footer is turned off so that the only summary printed is the one
            // drawn in the report footer.
            gridViewYatakRaporlari.OptionsPrint.PrintFooter = false;
            link.Component = gridControlYatakRaporlari;
            link.Landscape = true;
            link.ShowPreview();
        }

        /// <summary>
        /// Draws the page header in bold dark red, centred over an 800-unit wide area.
        /// </summary>
        void link_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            PageInfoBrick brick = new PageInfoBrick();
            brick.Rect = new RectangleF(0, 0, 800, 30);
            brick.BorderWidth = 0;

            brick.Font = new Font(FontFamily.GenericSansSerif, 13, FontStyle.Bold);
            brick.BackColor = Color.Transparent;
            brick.BorderColor = Color.Transparent;
            brick.ForeColor = Color.DarkRed;
            brick.Alignment = BrickAlignment.Center;

            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The second Format assignment replaces the first, so the header shows only the title
            // text.
            brick.Format = DateTime.Now.ToString();
            brick.Format = "ÖĞRETMEN EVİ RESEPSİYON RAPORU ";
            e.Graph.DrawBrick(brick);
        }

        /// <summary>
        /// Builds the closing summary line from the label texts, not from the data, so it matches
        /// what VeriGetir last wrote to the labels.
        /// </summary>
        void link_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            PageInfoBrick brick = new PageInfoBrick();
            DataTable dt = gridControlYatakRaporlari.DataSource as DataTable;
            brick.PageInfo = PageInfo.NumberOfTotal;
            brick.Rect = new RectangleF(0, 0, 800, 30);
            brick.BorderWidth = 0;
            brick.BorderColor = Color.Transparent;
            brick.BackColor = Color.Transparent;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            brick.Format = "Toplam Kayıt Sayısı: " + lblKayitSayisi.Text + "                                                                   Oda Ücreti:  " + lblToplamTutar.Text + "       Ödenen:   " + txtOdenen.Text + "          Bakiye:   " + txtBakiye.Text;
            e.Graph.DrawBrick(brick);
        }

        /// <summary>
        /// Draws the page footer in a 300×20 area.
        /// </summary>
        void link_CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            PageInfoBrick brick = new PageInfoBrick();
            brick.PageInfo = PageInfo.NumberOfTotal;
            brick.Rect = new RectangleF(0, 0, 300, 20);
            brick.BorderWidth = 0;

            brick.BackColor = Color.Transparent;
            brick.BorderColor = Color.Transparent;
            brick.Format = "Sayfa {0} - {1}";
            // This assignment replaces the page-number pattern, so each footer shows the current
            // date and time.
            brick.Format = DateTime.Now.ToString();
            e.Graph.DrawBrick(brick);
        }

        private void btnXmlOlustur_Click(object sender, EventArgs e)
        {
            XmlOlustur();
        }

        /// <summary>
        /// Turns bytes into lowercase hex with no separators; for example, bytes 0xAB and 0x01 give
        /// "ab01".
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            return BitConverter.ToString(ba).Replace("-", "").ToLower();
        }

        /// <summary>
        /// Exports every row of the full report as a Kisi element under a Konaklama root, whatever
        /// date filter the grid shows. Missing nullable numbers become empty attributes, and the
        /// marital-status and gender attributes keep only their first character.
        /// </summary>
        private void XmlOlustur()
        {
            // iso-8859-9 is the Latin-5 Turkish encoding; the serialized text and the saved file
            // both use it.
            string sEncoding = "iso-8859-9";
            DataTable NufusBilgileri = Depo.GetOdaYatakRaporu();
            
            // Each row becomes one Kisi element, and SiraNo counts from 1. An empty or null field
            // is written as an empty attribute, so a guest with blank fields is exported too.
            IEnumerable<XElement> nufusKayitlari =
                NufusBilgileri.AsEnumerable().Select((k, i) => new XElement("Kisi",
                      new XAttribute("AyrilisTarihi", Utility.ToDateTime(k.Field<string>("CikisTarihi")).ToString("yyyy-MM-dd HH:mm:ss")),
                      new XAttribute("VerilenOdaNo", k.Field<string>("OdaAdi") ?? ""),
                      new XAttribute("GelisTarihi", Utility.ToDateTime(k.Field<string>("GirisTarihi")).ToString("yyyy-MM-dd HH:mm:ss")),
                      new XAttribute("IkametAdresi", k.Field<string>("Adres") ?? ""),
                      new XAttribute("Isi", k.Field<string>("Gorevi") ?? ""),
                     new XAttribute("MedeniHali", string.Concat((k.Field<string>("MedeniHali") ?? "").Take(1))),
                      new XAttribute("Cinsiyet", string.Concat((k.Field<string>("CinsiyetAdi") ?? "").Take(1))),
                       new XAttribute("NufusSiraNo", k.Field<int?>("SiraNo").ToString()),
                        new XAttribute("NufusAileNo", k.Field<int?>("AileNo").ToString()),
                         new XAttribute("NufusCilt", k.Field<int?>("CiltNo").ToString()),
                      new XAttribute("NufusaKayitliOlduguMahalle", k.Field<string>("Mahalle") ?? ""),
                       new XAttribute("NufusaKayitliOlduguIlce", k.Field<string>("ilceAdi") ?? ""),
                        new XAttribute("NufusaKayitliOlduguIl", k.Field<string>("ilAdi") ?? ""),
                      new XAttribute("KimlikSeriNo", k.Field<string>("SeriNo") ?? ""),
                     new XAttribute("KimlikBelgesiTuru", k.Field<string>("KimlikBelgesiTuru") ?? ""),
                      new XAttribute("Uyrugu", k.Field<string>("KimlikTuruAdi") ?? ""),
                       new XAttribute("DogumTarihi", Utility.ToDateTime(k.Field<string>("DogumTarihi")).ToString("yyyy-MM-dd")),
                       new XAttribute("DogumYeri", k.Field<string>("DogumYeri") ?? ""),
                       new XAttribute("AnaAdi", k.Field<string>("AnneAdi") ?? ""),
                        new XAttribute("BabaAdi", k.Field<string>("BabaAdi") ?? ""),
                         new XAttribute("Soyadi", k.Field<string>("MusteriSoyadi") ?? ""),
                          new XAttribute("Adi", k.Field<string>("MusteriAdi") ?? ""),
                            new XAttribute("TcKimlikNo", k.Field<string>("TcNo") ?? ""),
                      new XAttribute("SiraNo", i + 1)));

            // The root records the sending program, the export time and the facility code, taken
            // from the combo box's displayed text.
            XElement top = new XElement("Konaklama",
                new XAttribute("GonderenProgramVersiyon", "1.1.0"),
                new XAttribute("GonderenProgram", "NORVIDEX ÖĞRETMEN EVİ OTOMASYONU"),
                new XAttribute("Tarih", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                new XAttribute("TesisKodu", cmbTesisKodu.Text),
                nufusKayitlari
                );
            // Each attribute goes on its own tab-indented line. The body is serialized first
            // without a declaration, so the hash covers only the root element's text.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            settings.Indent = true;
            settings.NewLineOnAttributes = true;
            settings.IndentChars = "\t";
            settings.Encoding = Encoding.GetEncoding(sEncoding);

            string xmlbodystr = CreateXml<XElement>(top, Encoding.GetEncoding(sEncoding), settings);


            // The MD5 is computed over the UTF-8 bytes of the body string, even though the file is
            // written as iso-8859-9.
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(xmlbodystr);
            byte[] hash = md5.ComputeHash(inputBytes);

            // The hash goes into a processing instruction named Hash, placed between the
            // declaration and the root element.
            XDocument doc = new XDocument(
                new XDeclaration("1.0", sEncoding, ""),
                new XProcessingInstruction("Hash", ByteArrayToString(hash)),
                top
                );

            // The same settings object is reused with the declaration turned on, so the root is
            // formatted exactly as it was when hashed.
            settings.OmitXmlDeclaration = false;

            string xmlstr = CreateXml<XDocument>(doc, Encoding.GetEncoding(sEncoding), settings);

            // Offers a file name from today's date in a fixed starting folder; if the dialog is
            // cancelled, nothing is written.
            SaveFileDialog kaydet = new SaveFileDialog();
            kaydet.Filter = "XML-File | *.xml";
            kaydet.FileName = DateTime.Now.ToString("yyyy-MM-dd");
            kaydet.InitialDirectory = @"D:\EMNIYET";
            if (kaydet.ShowDialog() == DialogResult.OK)
            {
              
                File.WriteAllText(kaydet.FileName, xmlstr, Encoding.GetEncoding("iso-8859-9"));
                MessageBox.Show("KONAKLAMA KAYITLARI AŞAĞIDAKİ DOSYAYA OLUŞTURULDU... \n\r"+kaydet.FileName, ".:: UYARI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Serializes a node into memory with the writer settings, then decodes the bytes with the
        /// given encoding; callers pass the same encoding in both places so the text round-trips.
        /// </summary>
        private string CreateXml<T>(T xdoc, Encoding e, XmlWriterSettings xws)
            where T : System.Xml.Linq.XNode
        {
            using (MemoryStream memStr = new MemoryStream())
            {
                using (XmlWriter xw = XmlWriter.Create(memStr, xws))
                {
                    xdoc.WriteTo(xw);
                    xw.Flush();
                    // Closing the writer flushes all output into the stream before it is read.
                    xw.Close();

                    // Without rewinding, the reader would start at the end of the stream and
                    // return an empty string.
                    memStr.Position = 0;

                    using (StreamReader sr = new StreamReader(memStr, e))
                    {
                        return sr.ReadToEnd();
                    }
                }
            }
        }
        /// <summary>
        /// Same serialization as CreateXml, but returns the raw bytes in the writer's encoding
        /// instead of decoding them to text.
        /// </summary>
        private byte[] GetXmlBytes<T>(T xdoc, Encoding e, XmlWriterSettings xws)
            where T : System.Xml.Linq.XNode
        {
            using (MemoryStream memStr = new MemoryStream())
            {
                using (XmlWriter xw = XmlWriter.Create(memStr, xws))
                {
                    xdoc.WriteTo(xw);
                    xw.Flush();
                    xw.Close();

                    return memStr.ToArray();
                }
            }
        }
    }
}
