namespace OgretmenEvi {
    partial class FrmOdaTanimla {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlOdaLitesi = new DevExpress.XtraGrid.GridControl();
            this.gridViewOdaListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKatAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdaAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnYatakTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnYatakSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFiyatSivil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFiyatKamu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFiyatUye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFiyatBakanlik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEkYatak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.radioButtonYok = new System.Windows.Forms.RadioButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtFiyatBakanlik = new DevExpress.XtraEditors.TextEdit();
            this.txtFiyatSivil = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtFiyatKamu = new DevExpress.XtraEditors.TextEdit();
            this.txtFiyatUye = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.radioButtonVar = new System.Windows.Forms.RadioButton();
            this.cmbYatakTuru = new System.Windows.Forms.ComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditYatakSayisi = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnDeletedFocusedRow = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKatAdi = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.txtOdaAdi = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemLookUpFloor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOdaLitesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOdaListesi)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatBakanlik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatSivil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatKamu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatUye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYatakSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdaAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpFloor)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(847, 623);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.gridControlOdaLitesi);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 103);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(843, 518);
            this.panelControl2.TabIndex = 7;
            // 
            // gridControlOdaLitesi
            // 
            this.gridControlOdaLitesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOdaLitesi.Location = new System.Drawing.Point(2, 2);
            this.gridControlOdaLitesi.MainView = this.gridViewOdaListesi;
            this.gridControlOdaLitesi.Name = "gridControlOdaLitesi";
            this.gridControlOdaLitesi.Size = new System.Drawing.Size(839, 514);
            this.gridControlOdaLitesi.TabIndex = 0;
            this.gridControlOdaLitesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOdaListesi});
            // 
            // gridViewOdaListesi
            // 
            this.gridViewOdaListesi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKatAdi,
            this.gridColumnOdaAdi,
            this.gridColumnYatakTuru,
            this.gridColumnYatakSayisi,
            this.gridColumnOdaID,
            this.gridColumnFiyatSivil,
            this.gridColumnFiyatKamu,
            this.gridColumnFiyatUye,
            this.gridColumnFiyatBakanlik,
            this.gridColumnEkYatak});
            this.gridViewOdaListesi.GridControl = this.gridControlOdaLitesi;
            this.gridViewOdaListesi.Name = "gridViewOdaListesi";
            // 
            // gridColumnKatAdi
            // 
            this.gridColumnKatAdi.Caption = "KAT ADI";
            this.gridColumnKatAdi.FieldName = "KatAdi";
            this.gridColumnKatAdi.Name = "gridColumnKatAdi";
            this.gridColumnKatAdi.Visible = true;
            this.gridColumnKatAdi.VisibleIndex = 0;
            // 
            // gridColumnOdaAdi
            // 
            this.gridColumnOdaAdi.Caption = "ODA";
            this.gridColumnOdaAdi.FieldName = "OdaAdi";
            this.gridColumnOdaAdi.Name = "gridColumnOdaAdi";
            this.gridColumnOdaAdi.Visible = true;
            this.gridColumnOdaAdi.VisibleIndex = 1;
            // 
            // gridColumnYatakTuru
            // 
            this.gridColumnYatakTuru.Caption = "YATAK TÜRÜ";
            this.gridColumnYatakTuru.FieldName = "YatakTuru";
            this.gridColumnYatakTuru.Name = "gridColumnYatakTuru";
            this.gridColumnYatakTuru.Visible = true;
            this.gridColumnYatakTuru.VisibleIndex = 2;
            // 
            // gridColumnYatakSayisi
            // 
            this.gridColumnYatakSayisi.Caption = "YATAK SAYISI";
            this.gridColumnYatakSayisi.FieldName = "YatakSayisi";
            this.gridColumnYatakSayisi.Name = "gridColumnYatakSayisi";
            this.gridColumnYatakSayisi.Visible = true;
            this.gridColumnYatakSayisi.VisibleIndex = 3;
            // 
            // gridColumnOdaID
            // 
            this.gridColumnOdaID.Caption = "gridColumnOdaID";
            this.gridColumnOdaID.FieldName = "OdaID";
            this.gridColumnOdaID.Name = "gridColumnOdaID";
            // 
            // gridColumnFiyatSivil
            // 
            this.gridColumnFiyatSivil.Caption = "F.SİVİL";
            this.gridColumnFiyatSivil.FieldName = "FiyatSivil";
            this.gridColumnFiyatSivil.Name = "gridColumnFiyatSivil";
            this.gridColumnFiyatSivil.Visible = true;
            this.gridColumnFiyatSivil.VisibleIndex = 4;
            // 
            // gridColumnFiyatKamu
            // 
            this.gridColumnFiyatKamu.Caption = "F.KAMU";
            this.gridColumnFiyatKamu.FieldName = "FiyatKamu";
            this.gridColumnFiyatKamu.Name = "gridColumnFiyatKamu";
            this.gridColumnFiyatKamu.Visible = true;
            this.gridColumnFiyatKamu.VisibleIndex = 5;
            // 
            // gridColumnFiyatUye
            // 
            this.gridColumnFiyatUye.Caption = "F.ÜYE";
            this.gridColumnFiyatUye.FieldName = "FiyatUye";
            this.gridColumnFiyatUye.Name = "gridColumnFiyatUye";
            this.gridColumnFiyatUye.Visible = true;
            this.gridColumnFiyatUye.VisibleIndex = 6;
            // 
            // gridColumnFiyatBakanlik
            // 
            this.gridColumnFiyatBakanlik.Caption = "F.BAKANLIK";
            this.gridColumnFiyatBakanlik.FieldName = "FiyatBakanlik";
            this.gridColumnFiyatBakanlik.Name = "gridColumnFiyatBakanlik";
            this.gridColumnFiyatBakanlik.Visible = true;
            this.gridColumnFiyatBakanlik.VisibleIndex = 7;
            // 
            // gridColumnEkYatak
            // 
            this.gridColumnEkYatak.Caption = "EK YATAK";
            this.gridColumnEkYatak.FieldName = "EkYatak";
            this.gridColumnEkYatak.Name = "gridColumnEkYatak";
            this.gridColumnEkYatak.Visible = true;
            this.gridColumnEkYatak.VisibleIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.radioButtonYok);
            this.panel1.Controls.Add(this.groupControl1);
            this.panel1.Controls.Add(this.radioButtonVar);
            this.panel1.Controls.Add(this.cmbYatakTuru);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.spinEditYatakSayisi);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.btnDeletedFocusedRow);
            this.panel1.Controls.Add(this.cmbKatAdi);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.txtOdaAdi);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnEkle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(843, 101);
            this.panel1.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(190, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Ek Yatak";
            // 
            // radioButtonYok
            // 
            this.radioButtonYok.AutoSize = true;
            this.radioButtonYok.Checked = true;
            this.radioButtonYok.Location = new System.Drawing.Point(319, 70);
            this.radioButtonYok.Name = "radioButtonYok";
            this.radioButtonYok.Size = new System.Drawing.Size(42, 17);
            this.radioButtonYok.TabIndex = 20;
            this.radioButtonYok.TabStop = true;
            this.radioButtonYok.Text = "Yok";
            this.radioButtonYok.UseVisualStyleBackColor = true;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtFiyatBakanlik);
            this.groupControl1.Controls.Add(this.txtFiyatSivil);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtFiyatKamu);
            this.groupControl1.Controls.Add(this.txtFiyatUye);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Location = new System.Drawing.Point(379, 13);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(230, 79);
            this.groupControl1.TabIndex = 24;
            this.groupControl1.Text = "FİYAT BİLGİLERİ";
            // 
            // txtFiyatBakanlik
            // 
            this.txtFiyatBakanlik.Location = new System.Drawing.Point(162, 49);
            this.txtFiyatBakanlik.Name = "txtFiyatBakanlik";
            this.txtFiyatBakanlik.Properties.MaxLength = 25;
            this.txtFiyatBakanlik.Size = new System.Drawing.Size(53, 20);
            this.txtFiyatBakanlik.TabIndex = 23;
            // 
            // txtFiyatSivil
            // 
            this.txtFiyatSivil.Location = new System.Drawing.Point(42, 23);
            this.txtFiyatSivil.Name = "txtFiyatSivil";
            this.txtFiyatSivil.Properties.MaxLength = 25;
            this.txtFiyatSivil.Size = new System.Drawing.Size(55, 20);
            this.txtFiyatSivil.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(104, 52);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "Bakanlık G.";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(18, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Sivil";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Kamu";
            // 
            // txtFiyatKamu
            // 
            this.txtFiyatKamu.Location = new System.Drawing.Point(42, 49);
            this.txtFiyatKamu.Name = "txtFiyatKamu";
            this.txtFiyatKamu.Properties.MaxLength = 25;
            this.txtFiyatKamu.Size = new System.Drawing.Size(55, 20);
            this.txtFiyatKamu.TabIndex = 19;
            // 
            // txtFiyatUye
            // 
            this.txtFiyatUye.Location = new System.Drawing.Point(162, 23);
            this.txtFiyatUye.Name = "txtFiyatUye";
            this.txtFiyatUye.Properties.MaxLength = 25;
            this.txtFiyatUye.Size = new System.Drawing.Size(53, 20);
            this.txtFiyatUye.TabIndex = 21;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(104, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(19, 13);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Üye";
            // 
            // radioButtonVar
            // 
            this.radioButtonVar.AutoSize = true;
            this.radioButtonVar.Location = new System.Drawing.Point(259, 68);
            this.radioButtonVar.Name = "radioButtonVar";
            this.radioButtonVar.Size = new System.Drawing.Size(41, 17);
            this.radioButtonVar.TabIndex = 19;
            this.radioButtonVar.TabStop = true;
            this.radioButtonVar.Text = "Var";
            this.radioButtonVar.UseVisualStyleBackColor = true;
            // 
            // cmbYatakTuru
            // 
            this.cmbYatakTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYatakTuru.FormattingEnabled = true;
            this.cmbYatakTuru.Items.AddRange(new object[] {
            "DUBLE",
            "ÖZEL SUİT",
            "TEKLİ"});
            this.cmbYatakTuru.Location = new System.Drawing.Point(259, 16);
            this.cmbYatakTuru.Name = "cmbYatakTuru";
            this.cmbYatakTuru.Size = new System.Drawing.Size(102, 21);
            this.cmbYatakTuru.TabIndex = 22;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(190, 19);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Yatak Türü";
            // 
            // spinEditYatakSayisi
            // 
            this.spinEditYatakSayisi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditYatakSayisi.Location = new System.Drawing.Point(80, 68);
            this.spinEditYatakSayisi.Name = "spinEditYatakSayisi";
            this.spinEditYatakSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditYatakSayisi.Properties.IsFloatValue = false;
            this.spinEditYatakSayisi.Properties.Mask.EditMask = "N00";
            this.spinEditYatakSayisi.Size = new System.Drawing.Size(96, 20);
            this.spinEditYatakSayisi.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Yatak Sayısı";
            // 
            // btnDeletedFocusedRow
            // 
            this.btnDeletedFocusedRow.Image = global::OgretmenEvi.Properties.Resources.Sil24x24;
            this.btnDeletedFocusedRow.Location = new System.Drawing.Point(728, 16);
            this.btnDeletedFocusedRow.Name = "btnDeletedFocusedRow";
            this.btnDeletedFocusedRow.Size = new System.Drawing.Size(85, 34);
            this.btnDeletedFocusedRow.TabIndex = 5;
            this.btnDeletedFocusedRow.Text = "Sil";
            // 
            // cmbKatAdi
            // 
            this.cmbKatAdi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKatAdi.FormattingEnabled = true;
            this.cmbKatAdi.Location = new System.Drawing.Point(80, 13);
            this.cmbKatAdi.Name = "cmbKatAdi";
            this.cmbKatAdi.Size = new System.Drawing.Size(96, 21);
            this.cmbKatAdi.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Oda Adı";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::OgretmenEvi.Properties.Resources.guncelle;
            this.btnUpdate.Location = new System.Drawing.Point(729, 57);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85, 34);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "Güncelle";
            // 
            // txtOdaAdi
            // 
            this.txtOdaAdi.Location = new System.Drawing.Point(80, 41);
            this.txtOdaAdi.Name = "txtOdaAdi";
            this.txtOdaAdi.Properties.MaxLength = 25;
            this.txtOdaAdi.Size = new System.Drawing.Size(96, 20);
            this.txtOdaAdi.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Kat/Blok";
            // 
            // btnEkle
            // 
            this.btnEkle.Image = global::OgretmenEvi.Properties.Resources.Kaydet24x242;
            this.btnEkle.Location = new System.Drawing.Point(615, 57);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(85, 34);
            this.btnEkle.TabIndex = 3;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // repositoryItemLookUpFloor
            // 
            this.repositoryItemLookUpFloor.AutoHeight = false;
            this.repositoryItemLookUpFloor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpFloor.Name = "repositoryItemLookUpFloor";
            this.repositoryItemLookUpFloor.NullText = "";
            // 
            // FrmOdaTanimla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(856, 623);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmOdaTanimla";
            this.Text = "ODA TANIMLAMA";
            this.Load += new System.EventHandler(this.FrmOdaTanimla_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOdaLitesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOdaListesi)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatBakanlik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatSivil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatKamu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyatUye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYatakSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdaAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpFloor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtOdaAdi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpFloor;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnDeletedFocusedRow;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControlOdaLitesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOdaListesi;
        private System.Windows.Forms.ComboBox cmbKatAdi;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEditYatakSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKatAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYatakTuru;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYatakSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdaID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEkYatak;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.RadioButton radioButtonYok;
        private System.Windows.Forms.RadioButton radioButtonVar;
        private System.Windows.Forms.ComboBox cmbYatakTuru;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtFiyatBakanlik;
        private DevExpress.XtraEditors.TextEdit txtFiyatSivil;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtFiyatKamu;
        private DevExpress.XtraEditors.TextEdit txtFiyatUye;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFiyatSivil;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFiyatKamu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFiyatUye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFiyatBakanlik;
    }
}
