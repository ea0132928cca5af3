namespace TalmeTor
{
  partial class frmProforma
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.grpEmp = new System.Windows.Forms.GroupBox();
      this.lblTFirma = new System.Windows.Forms.Label();
      this.txtFirma = new System.Windows.Forms.TextBox();
      this.lblTName = new System.Windows.Forms.Label();
      this.txtName = new System.Windows.Forms.TextBox();
      this.lblTStrasse = new System.Windows.Forms.Label();
      this.txtStrasse = new System.Windows.Forms.TextBox();
      this.lblTPLZ = new System.Windows.Forms.Label();
      this.txtPLZ = new System.Windows.Forms.TextBox();
      this.txtOrt = new System.Windows.Forms.TextBox();
      this.lblTLand = new System.Windows.Forms.Label();
      this.txtLand = new System.Windows.Forms.TextBox();
      this.lblTTele = new System.Windows.Forms.Label();
      this.txtTele = new System.Windows.Forms.TextBox();
      this.lblTEmail = new System.Windows.Forms.Label();
      this.txtEmail = new System.Windows.Forms.TextBox();
      this.lblTAuftNr = new System.Windows.Forms.Label();
      this.txtAuftNr = new System.Windows.Forms.TextBox();
      this.grpArt = new System.Windows.Forms.GroupBox();
      this.rBtnHandel = new System.Windows.Forms.RadioButton();
      this.rBtnProforma = new System.Windows.Forms.RadioButton();
      this.dgvWaren = new System.Windows.Forms.DataGridView();
      this.colBeschreibung = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colMenge = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colWert = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lblSumme = new System.Windows.Forms.Label();
      this.btnCreate = new System.Windows.Forms.Button();
      this.btnClose = new System.Windows.Forms.Button();
      this.grpEmp.SuspendLayout();
      this.grpArt.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvWaren)).BeginInit();
      this.SuspendLayout();
      // 
      // grpEmp
      // 
      this.grpEmp.Controls.Add(this.lblTFirma);
      this.grpEmp.Controls.Add(this.txtFirma);
      this.grpEmp.Controls.Add(this.lblTName);
      this.grpEmp.Controls.Add(this.txtName);
      this.grpEmp.Controls.Add(this.lblTStrasse);
      this.grpEmp.Controls.Add(this.txtStrasse);
      this.grpEmp.Controls.Add(this.lblTPLZ);
      this.grpEmp.Controls.Add(this.txtPLZ);
      this.grpEmp.Controls.Add(this.txtOrt);
      this.grpEmp.Controls.Add(this.lblTLand);
      this.grpEmp.Controls.Add(this.txtLand);
      this.grpEmp.Controls.Add(this.lblTTele);
      this.grpEmp.Controls.Add(this.txtTele);
      this.grpEmp.Controls.Add(this.lblTEmail);
      this.grpEmp.Controls.Add(this.txtEmail);
      this.grpEmp.Controls.Add(this.lblTAuftNr);
      this.grpEmp.Controls.Add(this.txtAuftNr);
      this.grpEmp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpEmp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.grpEmp.Location = new System.Drawing.Point(8, 6);
      this.grpEmp.Name = "grpEmp";
      this.grpEmp.Size = new System.Drawing.Size(544, 126);
      this.grpEmp.TabIndex = 0;
      this.grpEmp.TabStop = false;
      this.grpEmp.Text = "Empfänger";
      // 
      // lblTFirma
      // 
      this.lblTFirma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTFirma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTFirma.Location = new System.Drawing.Point(6, 23);
      this.lblTFirma.Name = "lblTFirma";
      this.lblTFirma.Size = new System.Drawing.Size(80, 16);
      this.lblTFirma.TabIndex = 0;
      this.lblTFirma.Text = "Firma:";
      this.lblTFirma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtFirma
      // 
      this.txtFirma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtFirma.Location = new System.Drawing.Point(90, 20);
      this.txtFirma.Name = "txtFirma";
      this.txtFirma.Size = new System.Drawing.Size(176, 21);
      this.txtFirma.TabIndex = 1;
      // 
      // lblTName
      // 
      this.lblTName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTName.Location = new System.Drawing.Point(6, 49);
      this.lblTName.Name = "lblTName";
      this.lblTName.Size = new System.Drawing.Size(80, 16);
      this.lblTName.TabIndex = 2;
      this.lblTName.Text = "Kontaktname:";
      this.lblTName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtName
      // 
      this.txtName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtName.Location = new System.Drawing.Point(90, 46);
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size(176, 21);
      this.txtName.TabIndex = 3;
      // 
      // lblTStrasse
      // 
      this.lblTStrasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTStrasse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTStrasse.Location = new System.Drawing.Point(6, 75);
      this.lblTStrasse.Name = "lblTStrasse";
      this.lblTStrasse.Size = new System.Drawing.Size(80, 16);
      this.lblTStrasse.TabIndex = 4;
      this.lblTStrasse.Text = "Straße:";
      this.lblTStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtStrasse
      // 
      this.txtStrasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtStrasse.Location = new System.Drawing.Point(90, 72);
      this.txtStrasse.Name = "txtStrasse";
      this.txtStrasse.Size = new System.Drawing.Size(176, 21);
      this.txtStrasse.TabIndex = 5;
      // 
      // lblTPLZ
      // 
      this.lblTPLZ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTPLZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTPLZ.Location = new System.Drawing.Point(6, 101);
      this.lblTPLZ.Name = "lblTPLZ";
      this.lblTPLZ.Size = new System.Drawing.Size(80, 16);
      this.lblTPLZ.TabIndex = 6;
      this.lblTPLZ.Text = "PLZ / Ort:";
      this.lblTPLZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtPLZ
      // 
      this.txtPLZ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtPLZ.Location = new System.Drawing.Point(90, 98);
      this.txtPLZ.Name = "txtPLZ";
      this.txtPLZ.Size = new System.Drawing.Size(50, 21);
      this.txtPLZ.TabIndex = 7;
      // 
      // txtOrt
      // 
      this.txtOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtOrt.Location = new System.Drawing.Point(144, 98);
      this.txtOrt.Name = "txtOrt";
      this.txtOrt.Size = new System.Drawing.Size(122, 21);
      this.txtOrt.TabIndex = 8;
      // 
      // lblTLand
      // 
      this.lblTLand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTLand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTLand.Location = new System.Drawing.Point(274, 23);
      this.lblTLand.Name = "lblTLand";
      this.lblTLand.Size = new System.Drawing.Size(80, 16);
      this.lblTLand.TabIndex = 9;
      this.lblTLand.Text = "Land:";
      this.lblTLand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLand
      // 
      this.txtLand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtLand.Location = new System.Drawing.Point(358, 20);
      this.txtLand.Name = "txtLand";
      this.txtLand.Size = new System.Drawing.Size(176, 21);
      this.txtLand.TabIndex = 10;
      // 
      // lblTTele
      // 
      this.lblTTele.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTTele.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTTele.Location = new System.Drawing.Point(274, 49);
      this.lblTTele.Name = "lblTTele";
      this.lblTTele.Size = new System.Drawing.Size(80, 16);
      this.lblTTele.TabIndex = 11;
      this.lblTTele.Text = "Telefon:";
      this.lblTTele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtTele
      // 
      this.txtTele.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtTele.Location = new System.Drawing.Point(358, 46);
      this.txtTele.Name = "txtTele";
      this.txtTele.Size = new System.Drawing.Size(176, 21);
      this.txtTele.TabIndex = 12;
      // 
      // lblTEmail
      // 
      this.lblTEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTEmail.Location = new System.Drawing.Point(274, 75);
      this.lblTEmail.Name = "lblTEmail";
      this.lblTEmail.Size = new System.Drawing.Size(80, 16);
      this.lblTEmail.TabIndex = 13;
      this.lblTEmail.Text = "E-Mail:";
      this.lblTEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmail
      // 
      this.txtEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtEmail.Location = new System.Drawing.Point(358, 72);
      this.txtEmail.Name = "txtEmail";
      this.txtEmail.Size = new System.Drawing.Size(176, 21);
      this.txtEmail.TabIndex = 14;
      // 
      // lblTAuftNr
      // 
      this.lblTAuftNr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAuftNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAuftNr.Location = new System.Drawing.Point(274, 101);
      this.lblTAuftNr.Name = "lblTAuftNr";
      this.lblTAuftNr.Size = new System.Drawing.Size(80, 16);
      this.lblTAuftNr.TabIndex = 15;
      this.lblTAuftNr.Text = "Auftrag-Nr.:";
      this.lblTAuftNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAuftNr
      // 
      this.txtAuftNr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtAuftNr.Location = new System.Drawing.Point(358, 98);
      this.txtAuftNr.Name = "txtAuftNr";
      this.txtAuftNr.ReadOnly = true;
      this.txtAuftNr.Size = new System.Drawing.Size(176, 21);
      this.txtAuftNr.TabIndex = 16;
      // 
      // grpArt
      // 
      this.grpArt.Controls.Add(this.rBtnHandel);
      this.grpArt.Controls.Add(this.rBtnProforma);
      this.grpArt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpArt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.grpArt.Location = new System.Drawing.Point(8, 136);
      this.grpArt.Name = "grpArt";
      this.grpArt.Size = new System.Drawing.Size(544, 42);
      this.grpArt.TabIndex = 20;
      this.grpArt.TabStop = false;
      this.grpArt.Text = "Rechnungsart";
      // 
      // rBtnHandel
      // 
      this.rBtnHandel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnHandel.Location = new System.Drawing.Point(16, 16);
      this.rBtnHandel.Name = "rBtnHandel";
      this.rBtnHandel.Size = new System.Drawing.Size(150, 20);
      this.rBtnHandel.TabIndex = 21;
      this.rBtnHandel.Text = "Handelsrechnung";
      this.rBtnHandel.UseVisualStyleBackColor = true;
      // 
      // rBtnProforma
      // 
      this.rBtnProforma.Checked = true;
      this.rBtnProforma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnProforma.Location = new System.Drawing.Point(190, 16);
      this.rBtnProforma.Name = "rBtnProforma";
      this.rBtnProforma.Size = new System.Drawing.Size(150, 20);
      this.rBtnProforma.TabIndex = 22;
      this.rBtnProforma.TabStop = true;
      this.rBtnProforma.Text = "Proformarechnung";
      this.rBtnProforma.UseVisualStyleBackColor = true;
      // 
      // dgvWaren
      // 
      this.dgvWaren.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvWaren.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvWaren.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBeschreibung,
            this.colMenge,
            this.colWert});
      this.dgvWaren.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvWaren.Location = new System.Drawing.Point(8, 186);
      this.dgvWaren.Name = "dgvWaren";
      this.dgvWaren.RowHeadersWidth = 24;
      this.dgvWaren.Size = new System.Drawing.Size(544, 190);
      this.dgvWaren.TabIndex = 23;
      this.dgvWaren.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWaren_CellValueChanged);
      // 
      // colBeschreibung
      // 
      this.colBeschreibung.HeaderText = "Warenbeschreibung";
      this.colBeschreibung.Name = "colBeschreibung";
      this.colBeschreibung.Width = 330;
      // 
      // colMenge
      // 
      this.colMenge.HeaderText = "Menge";
      this.colMenge.Name = "colMenge";
      this.colMenge.Width = 70;
      // 
      // colWert
      // 
      this.colWert.HeaderText = "Wert (EUR)";
      this.colWert.Name = "colWert";
      this.colWert.Width = 100;
      // 
      // lblSumme
      // 
      this.lblSumme.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSumme.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblSumme.Location = new System.Drawing.Point(252, 382);
      this.lblSumme.Name = "lblSumme";
      this.lblSumme.Size = new System.Drawing.Size(300, 16);
      this.lblSumme.TabIndex = 24;
      this.lblSumme.Text = "Gesamtwert: 0,00 EUR";
      this.lblSumme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnCreate
      // 
      this.btnCreate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCreate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnCreate.Location = new System.Drawing.Point(8, 408);
      this.btnCreate.Name = "btnCreate";
      this.btnCreate.Size = new System.Drawing.Size(130, 22);
      this.btnCreate.TabIndex = 25;
      this.btnCreate.Text = "Rechnung erstellen";
      this.btnCreate.UseVisualStyleBackColor = true;
      this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
      // 
      // btnClose
      // 
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnClose.Location = new System.Drawing.Point(478, 408);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(74, 22);
      this.btnClose.TabIndex = 26;
      this.btnClose.Text = "Schließen";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // frmProforma
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(560, 438);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnCreate);
      this.Controls.Add(this.lblSumme);
      this.Controls.Add(this.dgvWaren);
      this.Controls.Add(this.grpArt);
      this.Controls.Add(this.grpEmp);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmProforma";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Handels/Proforma Rechnung";
      this.Load += new System.EventHandler(this.frmProforma_Load);
      this.grpEmp.ResumeLayout(false);
      this.grpEmp.PerformLayout();
      this.grpArt.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvWaren)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox grpEmp;
    private System.Windows.Forms.Label lblTFirma;
    private System.Windows.Forms.TextBox txtFirma;
    private System.Windows.Forms.Label lblTName;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.Label lblTStrasse;
    private System.Windows.Forms.TextBox txtStrasse;
    private System.Windows.Forms.Label lblTPLZ;
    private System.Windows.Forms.TextBox txtPLZ;
    private System.Windows.Forms.TextBox txtOrt;
    private System.Windows.Forms.Label lblTLand;
    private System.Windows.Forms.TextBox txtLand;
    private System.Windows.Forms.Label lblTTele;
    private System.Windows.Forms.TextBox txtTele;
    private System.Windows.Forms.Label lblTEmail;
    private System.Windows.Forms.TextBox txtEmail;
    private System.Windows.Forms.Label lblTAuftNr;
    private System.Windows.Forms.TextBox txtAuftNr;
    private System.Windows.Forms.GroupBox grpArt;
    private System.Windows.Forms.RadioButton rBtnHandel;
    private System.Windows.Forms.RadioButton rBtnProforma;
    internal System.Windows.Forms.DataGridView dgvWaren;
    private System.Windows.Forms.DataGridViewTextBoxColumn colBeschreibung;
    private System.Windows.Forms.DataGridViewTextBoxColumn colMenge;
    private System.Windows.Forms.DataGridViewTextBoxColumn colWert;
    private System.Windows.Forms.Label lblSumme;
    private System.Windows.Forms.Button btnCreate;
    private System.Windows.Forms.Button btnClose;
  }
}
