namespace OgretmenEvi.Otel
{
    partial class FrmYatakRaporlari
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYatakRaporlari));
            this.gridControlYatakRaporlari = new DevExpress.XtraGrid.GridControl();
            this.gridViewYatakRaporlari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnYatakDetayiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMusteriAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMusteriSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdenenDepozit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBabaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGirisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCikisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbTesisKodu = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBakiye = new System.Windows.Forms.Label();
            this.txtOdenen = new System.Windows.Forms.Label();
            this.lblBakiye = new System.Windows.Forms.Label();
            this.lblOdenen = new System.Windows.Forms.Label();
            this.lblToplamTutar = new System.Windows.Forms.Label();
            this.lblKayitSayisi = new System.Windows.Forms.Label();
            this.lblTutar = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDolulukOrani = new System.Windows.Forms.Label();
            this.lblDololukOrani1 = new System.Windows.Forms.Label();
            this.lblDoluOda = new System.Windows.Forms.Label();
            this.lblBosOda = new System.Windows.Forms.Label();
            this.lblDoluOda1 = new System.Windows.Forms.Label();
            this.lblBosOda1 = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlOdaOrani = new DevExpress.XtraGrid.GridControl();
            this.gridViewOdaOrani = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDolu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDolulukOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnXmlOlustur = new DevExpress.XtraEditors.SimpleButton();
            this.btnRaporla = new DevExpress.XtraEditors.SimpleButton();
            this.btnSorgula = new DevExpress.XtraEditors.SimpleButton();
            this.dtpBitis = new System.Windows.Forms.DateTimePicker();
            this.dtpBaslangic = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYatakRaporlari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYatakRaporlari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOdaOrani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOdaOrani)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlYatakRaporlari
            // 
            this.gridControlYatakRaporlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYatakRaporlari.Location = new System.Drawing.Point(0, 91);
            this.gridControlYatakRaporlari.MainView = this.gridViewYatakRaporlari;
            this.gridControlYatakRaporlari.Name = "gridControlYatakRaporlari";
            this.gridControlYatakRaporlari.Size = new System.Drawing.Size(1389, 567);
            this.gridControlYatakRaporlari.TabIndex = 0;
            this.gridControlYatakRaporlari.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYatakRaporlari});
            // 
            // gridViewYatakRaporlari
            // 
            this.gridViewYatakRaporlari.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnYatakDetayiID,
            this.gridColumnOdaAdi,
            this.gridColumnMusteriAdi,
            this.gridColumnMusteriSoyadi,
            this.gridColumnFiyat,
            this.gridColumnOdenenDepozit,
            this.gridColumnBorc,
            this.gridColumnBabaAdi,
            this.gridColumnTelefon,
            this.gridColumnGirisTarihi,
            this.gridColumnCikisTarihi});
            this.gridViewYatakRaporlari.GridControl = this.gridControlYatakRaporlari;
            this.gridViewYatakRaporlari.Name = "gridViewYatakRaporlari";
            this.gridViewYatakRaporlari.OptionsBehavior.Editable = false;
            this.gridViewYatakRaporlari.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridViewYatakRaporlari.OptionsView.ShowAutoFilterRow = true;
            // 
            // gridColumnYatakDetayiID
            // 
            this.gridColumnYatakDetayiID.Caption = "Yatak DetayiID";
            this.gridColumnYatakDetayiID.FieldName = "YatakDetayiID";
            this.gridColumnYatakDetayiID.Name = "gridColumnYatakDetayiID";
            this.gridColumnYatakDetayiID.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnOdaAdi
            // 
            this.gridColumnOdaAdi.Caption = "ODA ADI";
            this.gridColumnOdaAdi.FieldName = "OdaAdi";
            this.gridColumnOdaAdi.Name = "gridColumnOdaAdi";
            this.gridColumnOdaAdi.Visible = true;
            this.gridColumnOdaAdi.VisibleIndex = 0;
            // 
            // gridColumnMusteriAdi
            // 
            this.gridColumnMusteriAdi.Caption = "ADI";
            this.gridColumnMusteriAdi.FieldName = "MusteriAdi";
            this.gridColumnMusteriAdi.Name = "gridColumnMusteriAdi";
            this.gridColumnMusteriAdi.Visible = true;
            this.gridColumnMusteriAdi.VisibleIndex = 1;
            // 
            // gridColumnMusteriSoyadi
            // 
            this.gridColumnMusteriSoyadi.Caption = "SOYADI";
            this.gridColumnMusteriSoyadi.FieldName = "MusteriSoyadi";
            this.gridColumnMusteriSoyadi.Name = "gridColumnMusteriSoyadi";
            this.gridColumnMusteriSoyadi.Visible = true;
            this.gridColumnMusteriSoyadi.VisibleIndex = 2;
            // 
            // gridColumnFiyat
            // 
            this.gridColumnFiyat.Caption = "ODA ÜCRETİ";
            this.gridColumnFiyat.FieldName = "Fiyat";
            this.gridColumnFiyat.Name = "gridColumnFiyat";
            this.gridColumnFiyat.Visible = true;
            this.gridColumnFiyat.VisibleIndex = 3;
            // 
            // gridColumnOdenenDepozit
            // 
            this.gridColumnOdenenDepozit.Caption = "ÖDENEN";
            this.gridColumnOdenenDepozit.FieldName = "OdenenFiyat";
            this.gridColumnOdenenDepozit.Name = "gridColumnOdenenDepozit";
            this.gridColumnOdenenDepozit.Visible = true;
            this.gridColumnOdenenDepozit.VisibleIndex = 4;
            // 
            // gridColumnBorc
            // 
            this.gridColumnBorc.Caption = "BAKİYE";
            this.gridColumnBorc.FieldName = "Bakiye";
            this.gridColumnBorc.Name = "gridColumnBorc";
            this.gridColumnBorc.Visible = true;
            this.gridColumnBorc.VisibleIndex = 5;
            // 
            // gridColumnBabaAdi
            // 
            this.gridColumnBabaAdi.Caption = "BABA ADI";
            this.gridColumnBabaAdi.FieldName = "BabaAdi";
            this.gridColumnBabaAdi.Name = "gridColumnBabaAdi";
            this.gridColumnBabaAdi.Visible = true;
            this.gridColumnBabaAdi.VisibleIndex = 6;
            // 
            // gridColumnTelefon
            // 
            this.gridColumnTelefon.Caption = "TELEFON";
            this.gridColumnTelefon.FieldName = "Telefon";
            this.gridColumnTelefon.Name = "gridColumnTelefon";
            this.gridColumnTelefon.Visible = true;
            this.gridColumnTelefon.VisibleIndex = 7;
            // 
            // gridColumnGirisTarihi
            // 
            this.gridColumnGirisTarihi.Caption = "GİRİŞ TARİHİ";
            this.gridColumnGirisTarihi.FieldName = "GirisTarihi";
            this.gridColumnGirisTarihi.Name = "gridColumnGirisTarihi";
            this.gridColumnGirisTarihi.Visible = true;
            this.gridColumnGirisTarihi.VisibleIndex = 8;
            // 
            // gridColumnCikisTarihi
            // 
            this.gridColumnCikisTarihi.Caption = "ÇIKIŞ TARİHİ";
            this.gridColumnCikisTarihi.FieldName = "CikisTarihi";
            this.gridColumnCikisTarihi.Name = "gridColumnCikisTarihi";
            this.gridColumnCikisTarihi.Visible = true;
            this.gridColumnCikisTarihi.VisibleIndex = 9;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panel1);
            this.panelControl2.Controls.Add(this.txtBakiye);
            this.panelControl2.Controls.Add(this.txtOdenen);
            this.panelControl2.Controls.Add(this.lblBakiye);
            this.panelControl2.Controls.Add(this.lblOdenen);
            this.panelControl2.Controls.Add(this.lblToplamTutar);
            this.panelControl2.Controls.Add(this.lblKayitSayisi);
            this.panelControl2.Controls.Add(this.lblTutar);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 658);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1389, 60);
            this.panelControl2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.cmbTesisKodu);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(16, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(157, 25);
            this.panel1.TabIndex = 18;
            // 
            // cmbTesisKodu
            // 
            this.cmbTesisKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTesisKodu.FormattingEnabled = true;
            this.cmbTesisKodu.Location = new System.Drawing.Point(75, 2);
            this.cmbTesisKodu.Name = "cmbTesisKodu";
            this.cmbTesisKodu.Size = new System.Drawing.Size(75, 21);
            this.cmbTesisKodu.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(2, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Tesis Kodu:";
            // 
            // txtBakiye
            // 
            this.txtBakiye.AutoSize = true;
            this.txtBakiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.txtBakiye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtBakiye.Location = new System.Drawing.Point(762, 11);
            this.txtBakiye.Name = "txtBakiye";
            this.txtBakiye.Size = new System.Drawing.Size(44, 20);
            this.txtBakiye.TabIndex = 17;
            this.txtBakiye.Text = "0 TL";
            // 
            // txtOdenen
            // 
            this.txtOdenen.AutoSize = true;
            this.txtOdenen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtOdenen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtOdenen.Location = new System.Drawing.Point(617, 12);
            this.txtOdenen.Name = "txtOdenen";
            this.txtOdenen.Size = new System.Drawing.Size(44, 20);
            this.txtOdenen.TabIndex = 16;
            this.txtOdenen.Text = "0 TL";
            // 
            // lblBakiye
            // 
            this.lblBakiye.AutoSize = true;
            this.lblBakiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBakiye.Location = new System.Drawing.Point(699, 14);
            this.lblBakiye.Name = "lblBakiye";
            this.lblBakiye.Size = new System.Drawing.Size(65, 16);
            this.lblBakiye.TabIndex = 15;
            this.lblBakiye.Text = "BAKİYE:";
            // 
            // lblOdenen
            // 
            this.lblOdenen.AutoSize = true;
            this.lblOdenen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblOdenen.Location = new System.Drawing.Point(535, 14);
            this.lblOdenen.Name = "lblOdenen";
            this.lblOdenen.Size = new System.Drawing.Size(76, 16);
            this.lblOdenen.TabIndex = 14;
            this.lblOdenen.Text = "ÖDENEN:";
            // 
            // lblToplamTutar
            // 
            this.lblToplamTutar.AutoSize = true;
            this.lblToplamTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamTutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblToplamTutar.Location = new System.Drawing.Point(353, 13);
            this.lblToplamTutar.Name = "lblToplamTutar";
            this.lblToplamTutar.Size = new System.Drawing.Size(44, 20);
            this.lblToplamTutar.TabIndex = 9;
            this.lblToplamTutar.Text = "0 TL";
            // 
            // lblKayitSayisi
            // 
            this.lblKayitSayisi.AutoSize = true;
            this.lblKayitSayisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKayitSayisi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblKayitSayisi.Location = new System.Drawing.Point(181, 13);
            this.lblKayitSayisi.Name = "lblKayitSayisi";
            this.lblKayitSayisi.Size = new System.Drawing.Size(19, 20);
            this.lblKayitSayisi.TabIndex = 8;
            this.lblKayitSayisi.Text = "0";
            // 
            // lblTutar
            // 
            this.lblTutar.AutoSize = true;
            this.lblTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTutar.Location = new System.Drawing.Point(250, 15);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Size = new System.Drawing.Size(104, 16);
            this.lblTutar.TabIndex = 5;
            this.lblTutar.Text = "ODA ÜCRETİ:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(12, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "TOPLAM KAYIT SAYISI:";
            // 
            // lblDolulukOrani
            // 
            this.lblDolulukOrani.AutoSize = true;
            this.lblDolulukOrani.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDolulukOrani.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDolulukOrani.Location = new System.Drawing.Point(182, 50);
            this.lblDolulukOrani.Name = "lblDolulukOrani";
            this.lblDolulukOrani.Size = new System.Drawing.Size(19, 20);
            this.lblDolulukOrani.TabIndex = 13;
            this.lblDolulukOrani.Text = "0";
            // 
            // lblDololukOrani1
            // 
            this.lblDololukOrani1.AutoSize = true;
            this.lblDololukOrani1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDololukOrani1.Location = new System.Drawing.Point(7, 50);
            this.lblDololukOrani1.Name = "lblDololukOrani1";
            this.lblDololukOrani1.Size = new System.Drawing.Size(158, 20);
            this.lblDololukOrani1.TabIndex = 12;
            this.lblDololukOrani1.Text = "DOLULUK ORANI:";
            // 
            // lblDoluOda
            // 
            this.lblDoluOda.AutoSize = true;
            this.lblDoluOda.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDoluOda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDoluOda.Location = new System.Drawing.Point(182, 29);
            this.lblDoluOda.Name = "lblDoluOda";
            this.lblDoluOda.Size = new System.Drawing.Size(19, 20);
            this.lblDoluOda.TabIndex = 11;
            this.lblDoluOda.Text = "0";
            // 
            // lblBosOda
            // 
            this.lblBosOda.AutoSize = true;
            this.lblBosOda.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBosOda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblBosOda.Location = new System.Drawing.Point(182, 10);
            this.lblBosOda.Name = "lblBosOda";
            this.lblBosOda.Size = new System.Drawing.Size(19, 20);
            this.lblBosOda.TabIndex = 10;
            this.lblBosOda.Text = "0";
            // 
            // lblDoluOda1
            // 
            this.lblDoluOda1.AutoSize = true;
            this.lblDoluOda1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDoluOda1.Location = new System.Drawing.Point(59, 29);
            this.lblDoluOda1.Name = "lblDoluOda1";
            this.lblDoluOda1.Size = new System.Drawing.Size(106, 20);
            this.lblDoluOda1.TabIndex = 7;
            this.lblDoluOda1.Text = "DOLU ODA:";
            // 
            // lblBosOda1
            // 
            this.lblBosOda1.AutoSize = true;
            this.lblBosOda1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBosOda1.Location = new System.Drawing.Point(71, 9);
            this.lblBosOda1.Name = "lblBosOda1";
            this.lblBosOda1.Size = new System.Drawing.Size(94, 20);
            this.lblBosOda1.TabIndex = 6;
            this.lblBosOda1.Text = "BOŞ ODA:";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.gridControlOdaOrani);
            this.panelControl3.Controls.Add(this.btnXmlOlustur);
            this.panelControl3.Controls.Add(this.btnRaporla);
            this.panelControl3.Controls.Add(this.btnSorgula);
            this.panelControl3.Controls.Add(this.dtpBitis);
            this.panelControl3.Controls.Add(this.dtpBaslangic);
            this.panelControl3.Controls.Add(this.label2);
            this.panelControl3.Controls.Add(this.label1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1389, 91);
            this.panelControl3.TabIndex = 2;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.lblDololukOrani1);
            this.panelControl1.Controls.Add(this.lblBosOda1);
            this.panelControl1.Controls.Add(this.lblDoluOda1);
            this.panelControl1.Controls.Add(this.lblBosOda);
            this.panelControl1.Controls.Add(this.lblDoluOda);
            this.panelControl1.Controls.Add(this.lblDolulukOrani);
            this.panelControl1.Location = new System.Drawing.Point(708, 6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(252, 79);
            this.panelControl1.TabIndex = 14;
            // 
            // gridControlOdaOrani
            // 
            this.gridControlOdaOrani.Location = new System.Drawing.Point(1237, 15);
            this.gridControlOdaOrani.MainView = this.gridViewOdaOrani;
            this.gridControlOdaOrani.Name = "gridControlOdaOrani";
            this.gridControlOdaOrani.Size = new System.Drawing.Size(55, 58);
            this.gridControlOdaOrani.TabIndex = 11;
            this.gridControlOdaOrani.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOdaOrani});
            this.gridControlOdaOrani.Visible = false;
            // 
            // gridViewOdaOrani
            // 
            this.gridViewOdaOrani.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBos,
            this.gridColumnDolu,
            this.gridColumnDolulukOrani});
            this.gridViewOdaOrani.GridControl = this.gridControlOdaOrani;
            this.gridViewOdaOrani.Name = "gridViewOdaOrani";
            // 
            // gridColumnBos
            // 
            this.gridColumnBos.Caption = "BOŞ";
            this.gridColumnBos.FieldName = "Dolu";
            this.gridColumnBos.Name = "gridColumnBos";
            this.gridColumnBos.Visible = true;
            this.gridColumnBos.VisibleIndex = 0;
            // 
            // gridColumnDolu
            // 
            this.gridColumnDolu.Caption = "DOLU";
            this.gridColumnDolu.FieldName = "Dolu";
            this.gridColumnDolu.Name = "gridColumnDolu";
            this.gridColumnDolu.Visible = true;
            this.gridColumnDolu.VisibleIndex = 1;
            // 
            // gridColumnDolulukOrani
            // 
            this.gridColumnDolulukOrani.Caption = "gridColumn3";
            this.gridColumnDolulukOrani.FieldName = "DolulukOrani";
            this.gridColumnDolulukOrani.Name = "gridColumnDolulukOrani";
            this.gridColumnDolulukOrani.Visible = true;
            this.gridColumnDolulukOrani.VisibleIndex = 2;
            // 
            // btnXmlOlustur
            // 
            this.btnXmlOlustur.Image = ((System.Drawing.Image)(resources.GetObject("btnXmlOlustur.Image")));
            this.btnXmlOlustur.Location = new System.Drawing.Point(586, 21);
            this.btnXmlOlustur.Name = "btnXmlOlustur";
            this.btnXmlOlustur.Size = new System.Drawing.Size(116, 51);
            this.btnXmlOlustur.TabIndex = 9;
            this.btnXmlOlustur.Text = "XML OLUŞTUR";
            this.btnXmlOlustur.Click += new System.EventHandler(this.btnXmlOlustur_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Image = ((System.Drawing.Image)(resources.GetObject("btnRaporla.Image")));
            this.btnRaporla.Location = new System.Drawing.Point(463, 20);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(107, 51);
            this.btnRaporla.TabIndex = 7;
            this.btnRaporla.Text = "RAPORLA";
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // btnSorgula
            // 
            this.btnSorgula.Image = ((System.Drawing.Image)(resources.GetObject("btnSorgula.Image")));
            this.btnSorgula.Location = new System.Drawing.Point(357, 20);
            this.btnSorgula.Name = "btnSorgula";
            this.btnSorgula.Size = new System.Drawing.Size(94, 51);
            this.btnSorgula.TabIndex = 6;
            this.btnSorgula.Text = "SORGULA";
            this.btnSorgula.Click += new System.EventHandler(this.btnSorgula_Click);
            // 
            // dtpBitis
            // 
            this.dtpBitis.Location = new System.Drawing.Point(132, 50);
            this.dtpBitis.Name = "dtpBitis";
            this.dtpBitis.Size = new System.Drawing.Size(200, 21);
            this.dtpBitis.TabIndex = 5;
            // 
            // dtpBaslangic
            // 
            this.dtpBaslangic.Location = new System.Drawing.Point(132, 20);
            this.dtpBaslangic.Name = "dtpBaslangic";
            this.dtpBaslangic.Size = new System.Drawing.Size(200, 21);
            this.dtpBaslangic.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "BİTİŞ TARİHİ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "BAŞLANGIÇ TARİHİ";
            // 
            // FrmYatakRaporlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1389, 718);
            this.Controls.Add(this.gridControlYatakRaporlari);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmYatakRaporlari";
            this.Text = "YATAK RAPORLARI";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYatakRaporlari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYatakRaporlari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOdaOrani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOdaOrani)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlYatakRaporlari;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYatakRaporlari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYatakDetayiID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMusteriAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMusteriSoyadi;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label lblDoluOda;
        private System.Windows.Forms.Label lblBosOda;
        private System.Windows.Forms.Label lblToplamTutar;
        private System.Windows.Forms.Label lblKayitSayisi;
        private System.Windows.Forms.Label lblDoluOda1;
        private System.Windows.Forms.Label lblBosOda1;
        private System.Windows.Forms.Label lblTutar;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnRaporla;
        private DevExpress.XtraEditors.SimpleButton btnSorgula;
        private System.Windows.Forms.DateTimePicker dtpBitis;
        private System.Windows.Forms.DateTimePicker dtpBaslangic;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnXmlOlustur;
        private System.Windows.Forms.Label lblDolulukOrani;
        private System.Windows.Forms.Label lblDololukOrani1;
        private DevExpress.XtraGrid.GridControl gridControlOdaOrani;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOdaOrani;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDolu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDolulukOrani;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdenenDepozit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBorc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBabaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGirisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCikisTarihi;
        private System.Windows.Forms.Label txtBakiye;
        private System.Windows.Forms.Label txtOdenen;
        private System.Windows.Forms.Label lblBakiye;
        private System.Windows.Forms.Label lblOdenen;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbTesisKodu;
    }
}
