namespace TalmeTor
{
  partial class frmEmpfanger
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpfanger));
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnDelete = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnChange = new System.Windows.Forms.Button();
      this.btnNew = new System.Windows.Forms.Button();
      this.btnSearch = new System.Windows.Forms.Button();
      this.grpSuchen = new System.Windows.Forms.GroupBox();
      this.rBtnEmpOrt = new System.Windows.Forms.RadioButton();
      this.rBtnEmpLand = new System.Windows.Forms.RadioButton();
      this.rBtnEmpFirma = new System.Windows.Forms.RadioButton();
      this.btnStart = new System.Windows.Forms.Button();
      this.txtSuchen = new System.Windows.Forms.TextBox();
      this.btnClose = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label2 = new System.Windows.Forms.Label();
      this.btnLast = new System.Windows.Forms.Button();
      this.btnNext = new System.Windows.Forms.Button();
      this.btnPrev = new System.Windows.Forms.Button();
      this.btnFirst = new System.Windows.Forms.Button();
      this.txtEmpEmail = new System.Windows.Forms.TextBox();
      this.txtEmpFax = new System.Windows.Forms.TextBox();
      this.txtEmpLand = new System.Windows.Forms.TextBox();
      this.txtEmpOrt = new System.Windows.Forms.TextBox();
      this.txtEmpPLZ = new System.Windows.Forms.TextBox();
      this.txtEmpStrasse = new System.Windows.Forms.TextBox();
      this.txtEmpTele = new System.Windows.Forms.TextBox();
      this.txtEmpName = new System.Windows.Forms.TextBox();
      this.txtEmpFirma = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.lblTAbsEmail = new System.Windows.Forms.Label();
      this.lblTAbsFax = new System.Windows.Forms.Label();
      this.lblTAbsLand = new System.Windows.Forms.Label();
      this.lblTAbsOrt = new System.Windows.Forms.Label();
      this.lblTAbsPLZ = new System.Windows.Forms.Label();
      this.lblTAbsStrasse = new System.Windows.Forms.Label();
      this.lblTAbsTele = new System.Windows.Forms.Label();
      this.lblTAbsName = new System.Windows.Forms.Label();
      this.grpSuchen.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnCancel.Location = new System.Drawing.Point(367, 328);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(77, 22);
      this.btnCancel.TabIndex = 57;
      this.btnCancel.Text = "Abbrechen";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnDelete.Location = new System.Drawing.Point(293, 328);
      this.btnDelete.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(74, 22);
      this.btnDelete.TabIndex = 56;
      this.btnDelete.Text = "Löschen";
      this.btnDelete.UseVisualStyleBackColor = true;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnSave
      // 
      this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnSave.Location = new System.Drawing.Point(220, 328);
      this.btnSave.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(74, 22);
      this.btnSave.TabIndex = 55;
      this.btnSave.Text = "Speichern";
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnChange
      // 
      this.btnChange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnChange.Location = new System.Drawing.Point(74, 328);
      this.btnChange.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnChange.Name = "btnChange";
      this.btnChange.Size = new System.Drawing.Size(74, 22);
      this.btnChange.TabIndex = 54;
      this.btnChange.Text = "Ändern";
      this.btnChange.UseVisualStyleBackColor = true;
      this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
      // 
      // btnNew
      // 
      this.btnNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnNew.Location = new System.Drawing.Point(1, 328);
      this.btnNew.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnNew.Name = "btnNew";
      this.btnNew.Size = new System.Drawing.Size(74, 22);
      this.btnNew.TabIndex = 53;
      this.btnNew.Text = "Neu";
      this.btnNew.UseVisualStyleBackColor = true;
      this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
      // 
      // btnSearch
      // 
      this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnSearch.Location = new System.Drawing.Point(147, 328);
      this.btnSearch.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new System.Drawing.Size(74, 22);
      this.btnSearch.TabIndex = 58;
      this.btnSearch.Text = "Suchen";
      this.btnSearch.UseVisualStyleBackColor = true;
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      // 
      // grpSuchen
      // 
      this.grpSuchen.BackColor = System.Drawing.SystemColors.Control;
      this.grpSuchen.Controls.Add(this.rBtnEmpOrt);
      this.grpSuchen.Controls.Add(this.rBtnEmpLand);
      this.grpSuchen.Controls.Add(this.rBtnEmpFirma);
      this.grpSuchen.Controls.Add(this.btnStart);
      this.grpSuchen.Controls.Add(this.txtSuchen);
      this.grpSuchen.Controls.Add(this.btnClose);
      this.grpSuchen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpSuchen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.grpSuchen.Location = new System.Drawing.Point(9, 276);
      this.grpSuchen.Name = "grpSuchen";
      this.grpSuchen.Size = new System.Drawing.Size(429, 48);
      this.grpSuchen.TabIndex = 59;
      this.grpSuchen.TabStop = false;
      this.grpSuchen.Text = "Bitte wählen Sie zuerst ein Suchkriterium aus";
      this.grpSuchen.Visible = false;
      // 
      // rBtnEmpOrt
      // 
      this.rBtnEmpOrt.AutoSize = true;
      this.rBtnEmpOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnEmpOrt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnEmpOrt.Location = new System.Drawing.Point(66, 21);
      this.rBtnEmpOrt.Name = "rBtnEmpOrt";
      this.rBtnEmpOrt.Size = new System.Drawing.Size(41, 17);
      this.rBtnEmpOrt.TabIndex = 57;
      this.rBtnEmpOrt.TabStop = true;
      this.rBtnEmpOrt.Text = "Ort";
      this.rBtnEmpOrt.UseVisualStyleBackColor = true;
      this.rBtnEmpOrt.CheckedChanged += new System.EventHandler(this.rBtnEmpOrt_CheckedChanged);
      // 
      // rBtnEmpLand
      // 
      this.rBtnEmpLand.AutoSize = true;
      this.rBtnEmpLand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnEmpLand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnEmpLand.Location = new System.Drawing.Point(115, 21);
      this.rBtnEmpLand.Name = "rBtnEmpLand";
      this.rBtnEmpLand.Size = new System.Drawing.Size(48, 17);
      this.rBtnEmpLand.TabIndex = 56;
      this.rBtnEmpLand.TabStop = true;
      this.rBtnEmpLand.Text = "Land";
      this.rBtnEmpLand.UseVisualStyleBackColor = true;
      this.rBtnEmpLand.CheckedChanged += new System.EventHandler(this.rBtnEmpLand_CheckedChanged);
      // 
      // rBtnEmpFirma
      // 
      this.rBtnEmpFirma.AutoSize = true;
      this.rBtnEmpFirma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnEmpFirma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnEmpFirma.Location = new System.Drawing.Point(6, 21);
      this.rBtnEmpFirma.Name = "rBtnEmpFirma";
      this.rBtnEmpFirma.Size = new System.Drawing.Size(51, 17);
      this.rBtnEmpFirma.TabIndex = 55;
      this.rBtnEmpFirma.TabStop = true;
      this.rBtnEmpFirma.Text = "Firma";
      this.rBtnEmpFirma.UseVisualStyleBackColor = true;
      this.rBtnEmpFirma.CheckedChanged += new System.EventHandler(this.rBtnEmpFirma_CheckedChanged);
      // 
      // btnStart
      // 
      this.btnStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnStart.Location = new System.Drawing.Point(357, 19);
      this.btnStart.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnStart.Name = "btnStart";
      this.btnStart.Size = new System.Drawing.Size(50, 22);
      this.btnStart.TabIndex = 54;
      this.btnStart.Text = "Start";
      this.btnStart.UseVisualStyleBackColor = true;
      this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
      // 
      // txtSuchen
      // 
      this.txtSuchen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtSuchen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtSuchen.Location = new System.Drawing.Point(187, 20);
      this.txtSuchen.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtSuchen.Name = "txtSuchen";
      this.txtSuchen.Size = new System.Drawing.Size(167, 20);
      this.txtSuchen.TabIndex = 34;
      // 
      // btnClose
      // 
      this.btnClose.BackColor = System.Drawing.SystemColors.Control;
      this.btnClose.ForeColor = System.Drawing.Color.White;
      this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
      this.btnClose.Location = new System.Drawing.Point(413, 9);
      this.btnClose.Margin = new System.Windows.Forms.Padding(2);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(15, 17);
      this.btnClose.TabIndex = 0;
      this.btnClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnClose.UseVisualStyleBackColor = false;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.btnLast);
      this.groupBox1.Controls.Add(this.btnNext);
      this.groupBox1.Controls.Add(this.btnPrev);
      this.groupBox1.Controls.Add(this.btnFirst);
      this.groupBox1.Controls.Add(this.txtEmpEmail);
      this.groupBox1.Controls.Add(this.txtEmpFax);
      this.groupBox1.Controls.Add(this.txtEmpLand);
      this.groupBox1.Controls.Add(this.txtEmpOrt);
      this.groupBox1.Controls.Add(this.txtEmpPLZ);
      this.groupBox1.Controls.Add(this.txtEmpStrasse);
      this.groupBox1.Controls.Add(this.txtEmpTele);
      this.groupBox1.Controls.Add(this.txtEmpName);
      this.groupBox1.Controls.Add(this.txtEmpFirma);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.lblTAbsEmail);
      this.groupBox1.Controls.Add(this.lblTAbsFax);
      this.groupBox1.Controls.Add(this.lblTAbsLand);
      this.groupBox1.Controls.Add(this.lblTAbsOrt);
      this.groupBox1.Controls.Add(this.lblTAbsPLZ);
      this.groupBox1.Controls.Add(this.lblTAbsStrasse);
      this.groupBox1.Controls.Add(this.lblTAbsTele);
      this.groupBox1.Controls.Add(this.lblTAbsName);
      this.groupBox1.Location = new System.Drawing.Point(9, -1);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(429, 270);
      this.groupBox1.TabIndex = 60;
      this.groupBox1.TabStop = false;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.label2.Location = new System.Drawing.Point(22, 246);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(48, 13);
      this.label2.TabIndex = 89;
      this.label2.Text = "F1=Hilfe";
      // 
      // btnLast
      // 
      this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnLast.FlatAppearance.BorderSize = 0;
      this.btnLast.Image = global::TalmeTor.Properties.Resources._17732L;
      this.btnLast.Location = new System.Drawing.Point(242, 239);
      this.btnLast.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnLast.Name = "btnLast";
      this.btnLast.Size = new System.Drawing.Size(27, 27);
      this.btnLast.TabIndex = 88;
      this.btnLast.UseVisualStyleBackColor = true;
      this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
      // 
      // btnNext
      // 
      this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnNext.FlatAppearance.BorderSize = 0;
      this.btnNext.Image = global::TalmeTor.Properties.Resources._17732;
      this.btnNext.Location = new System.Drawing.Point(216, 239);
      this.btnNext.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(27, 27);
      this.btnNext.TabIndex = 87;
      this.btnNext.UseVisualStyleBackColor = true;
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // btnPrev
      // 
      this.btnPrev.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnPrev.FlatAppearance.BorderSize = 0;
      this.btnPrev.Image = global::TalmeTor.Properties.Resources._177a32;
      this.btnPrev.Location = new System.Drawing.Point(186, 239);
      this.btnPrev.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnPrev.Name = "btnPrev";
      this.btnPrev.Size = new System.Drawing.Size(27, 27);
      this.btnPrev.TabIndex = 86;
      this.btnPrev.UseVisualStyleBackColor = true;
      this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
      // 
      // btnFirst
      // 
      this.btnFirst.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnFirst.FlatAppearance.BorderSize = 0;
      this.btnFirst.Image = global::TalmeTor.Properties.Resources._17732F;
      this.btnFirst.Location = new System.Drawing.Point(160, 239);
      this.btnFirst.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnFirst.Name = "btnFirst";
      this.btnFirst.Size = new System.Drawing.Size(27, 27);
      this.btnFirst.TabIndex = 85;
      this.btnFirst.UseVisualStyleBackColor = true;
      this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
      // 
      // txtEmpEmail
      // 
      this.txtEmpEmail.BackColor = System.Drawing.Color.White;
      this.txtEmpEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtEmpEmail.Location = new System.Drawing.Point(136, 216);
      this.txtEmpEmail.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtEmpEmail.MaxLength = 45;
      this.txtEmpEmail.Name = "txtEmpEmail";
      this.txtEmpEmail.Size = new System.Drawing.Size(240, 20);
      this.txtEmpEmail.TabIndex = 75;
      this.txtEmpEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpEmail_KeyDown);
      this.txtEmpEmail.Enter += new System.EventHandler(this.txtEmpEmail_Enter);
      this.txtEmpEmail.Leave += new System.EventHandler(this.txtEmpEmail_Leave);
      // 
      // txtEmpFax
      // 
      this.txtEmpFax.BackColor = System.Drawing.Color.White;
      this.txtEmpFax.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtEmpFax.Location = new System.Drawing.Point(136, 195);
      this.txtEmpFax.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtEmpFax.MaxLength = 20;
      this.txtEmpFax.Name = "txtEmpFax";
      this.txtEmpFax.Size = new System.Drawing.Size(167, 20);
      this.txtEmpFax.TabIndex = 74;
      this.txtEmpFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpFax_KeyDown);
      this.txtEmpFax.Enter += new System.EventHandler(this.txtEmpFax_Enter);
      // 
      // txtEmpLand
      // 
      this.txtEmpLand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtEmpLand.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtEmpLand.Location = new System.Drawing.Point(136, 174);
      this.txtEmpLand.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtEmpLand.MaxLength = 30;
      this.txtEmpLand.Name = "txtEmpLand";
      this.txtEmpLand.Size = new System.Drawing.Size(212, 20);
      this.txtEmpLand.TabIndex = 73;
      this.txtEmpLand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpLand_KeyDown);
      this.txtEmpLand.Enter += new System.EventHandler(this.txtEmpLand_Enter);
      // 
      // txtEmpOrt
      // 
      this.txtEmpOrt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtEmpOrt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtEmpOrt.Location = new System.Drawing.Point(136, 153);
      this.txtEmpOrt.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtEmpOrt.MaxLength = 30;
      this.txtEmpOrt.Name = "txtEmpOrt";
      this.txtEmpOrt.Size = new System.Drawing.Size(212, 20);
      this.txtEmpOrt.TabIndex = 72;
      this.txtEmpOrt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpOrt_KeyDown);
      this.txtEmpOrt.Enter += new System.EventHandler(this.txtEmpOrt_Enter);
      // 
      // txtEmpPLZ
      // 
      this.txtEmpPLZ.BackColor = System.Drawing.Color.White;
      this.txtEmpPLZ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtEmpPLZ.Location = new System.Drawing.Point(136, 132);
      this.txtEmpPLZ.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtEmpPLZ.MaxLength = 10;
      this.txtEmpPLZ.Name = "txtEmpPLZ";
      this.txtEmpPLZ.Size = new System.Drawing.Size(84, 20);
      this.txtEmpPLZ.TabIndex = 71;
      this.txtEmpPLZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpPLZ_KeyDown);
      this.txtEmpPLZ.Enter += new System.EventHandler(this.txtEmpPLZ_Enter);
      // 
      // txtEmpStrasse
      // 
      this.txtEmpStrasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtEmpStrasse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtEmpStrasse.Location = new System.Drawing.Point(136, 74);
      this.txtEmpStrasse.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtEmpStrasse.MaxLength = 90;
      this.txtEmpStrasse.Multiline = true;
      this.txtEmpStrasse.Name = "txtEmpStrasse";
      this.txtEmpStrasse.Size = new System.Drawing.Size(240, 57);
      this.txtEmpStrasse.TabIndex = 70;
      this.txtEmpStrasse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpStrasse_KeyDown);
      this.txtEmpStrasse.Enter += new System.EventHandler(this.txtEmpStrasse_Enter);
      // 
      // txtEmpTele
      // 
      this.txtEmpTele.BackColor = System.Drawing.Color.White;
      this.txtEmpTele.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtEmpTele.Location = new System.Drawing.Point(136, 53);
      this.txtEmpTele.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtEmpTele.MaxLength = 20;
      this.txtEmpTele.Name = "txtEmpTele";
      this.txtEmpTele.Size = new System.Drawing.Size(167, 20);
      this.txtEmpTele.TabIndex = 69;
      this.txtEmpTele.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpTele_KeyDown);
      this.txtEmpTele.Enter += new System.EventHandler(this.txtEmpTele_Enter);
      // 
      // txtEmpName
      // 
      this.txtEmpName.BackColor = System.Drawing.Color.White;
      this.txtEmpName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtEmpName.Location = new System.Drawing.Point(136, 32);
      this.txtEmpName.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtEmpName.MaxLength = 40;
      this.txtEmpName.Name = "txtEmpName";
      this.txtEmpName.Size = new System.Drawing.Size(240, 20);
      this.txtEmpName.TabIndex = 68;
      this.txtEmpName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpName_KeyDown);
      this.txtEmpName.Enter += new System.EventHandler(this.txtEmpName_Enter);
      // 
      // txtEmpFirma
      // 
      this.txtEmpFirma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtEmpFirma.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtEmpFirma.Location = new System.Drawing.Point(136, 11);
      this.txtEmpFirma.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtEmpFirma.MaxLength = 40;
      this.txtEmpFirma.Name = "txtEmpFirma";
      this.txtEmpFirma.Size = new System.Drawing.Size(240, 20);
      this.txtEmpFirma.TabIndex = 67;
      this.txtEmpFirma.Text = "Musterfirma Beispielhafen";
      this.txtEmpFirma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpFirma_KeyDown);
      this.txtEmpFirma.Enter += new System.EventHandler(this.txtEmpFirma_Enter);
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.label1.Location = new System.Drawing.Point(60, 14);
      this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(77, 13);
      this.label1.TabIndex = 84;
      this.label1.Text = "Firma:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsEmail
      // 
      this.lblTAbsEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsEmail.Location = new System.Drawing.Point(62, 216);
      this.lblTAbsEmail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsEmail.Name = "lblTAbsEmail";
      this.lblTAbsEmail.Size = new System.Drawing.Size(77, 13);
      this.lblTAbsEmail.TabIndex = 83;
      this.lblTAbsEmail.Text = "E-Mail:";
      this.lblTAbsEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsFax
      // 
      this.lblTAbsFax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsFax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsFax.Location = new System.Drawing.Point(62, 195);
      this.lblTAbsFax.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsFax.Name = "lblTAbsFax";
      this.lblTAbsFax.Size = new System.Drawing.Size(77, 13);
      this.lblTAbsFax.TabIndex = 82;
      this.lblTAbsFax.Text = "Fax:";
      this.lblTAbsFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsLand
      // 
      this.lblTAbsLand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsLand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsLand.Location = new System.Drawing.Point(62, 175);
      this.lblTAbsLand.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsLand.Name = "lblTAbsLand";
      this.lblTAbsLand.Size = new System.Drawing.Size(77, 13);
      this.lblTAbsLand.TabIndex = 81;
      this.lblTAbsLand.Text = "Land:";
      this.lblTAbsLand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsOrt
      // 
      this.lblTAbsOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsOrt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsOrt.Location = new System.Drawing.Point(62, 154);
      this.lblTAbsOrt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsOrt.Name = "lblTAbsOrt";
      this.lblTAbsOrt.Size = new System.Drawing.Size(77, 13);
      this.lblTAbsOrt.TabIndex = 80;
      this.lblTAbsOrt.Text = "Ort:";
      this.lblTAbsOrt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsPLZ
      // 
      this.lblTAbsPLZ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsPLZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsPLZ.Location = new System.Drawing.Point(62, 133);
      this.lblTAbsPLZ.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsPLZ.Name = "lblTAbsPLZ";
      this.lblTAbsPLZ.Size = new System.Drawing.Size(77, 13);
      this.lblTAbsPLZ.TabIndex = 79;
      this.lblTAbsPLZ.Text = "PLZ:";
      this.lblTAbsPLZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsStrasse
      // 
      this.lblTAbsStrasse.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.lblTAbsStrasse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsStrasse.Location = new System.Drawing.Point(72, 76);
      this.lblTAbsStrasse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsStrasse.Name = "lblTAbsStrasse";
      this.lblTAbsStrasse.Size = new System.Drawing.Size(66, 13);
      this.lblTAbsStrasse.TabIndex = 78;
      this.lblTAbsStrasse.Text = "Strasse:";
      this.lblTAbsStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsTele
      // 
      this.lblTAbsTele.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.lblTAbsTele.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsTele.Location = new System.Drawing.Point(72, 55);
      this.lblTAbsTele.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsTele.Name = "lblTAbsTele";
      this.lblTAbsTele.Size = new System.Drawing.Size(66, 13);
      this.lblTAbsTele.TabIndex = 77;
      this.lblTAbsTele.Text = "Telefon:";
      this.lblTAbsTele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsName
      // 
      this.lblTAbsName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsName.Location = new System.Drawing.Point(60, 33);
      this.lblTAbsName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsName.Name = "lblTAbsName";
      this.lblTAbsName.Size = new System.Drawing.Size(77, 13);
      this.lblTAbsName.TabIndex = 76;
      this.lblTAbsName.Text = "Kontaktname:";
      this.lblTAbsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // frmEmpfanger
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(446, 357);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.grpSuchen);
      this.Controls.Add(this.btnSearch);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnDelete);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.btnChange);
      this.Controls.Add(this.btnNew);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "frmEmpfanger";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Empfänger bearbeiten...";
      this.Load += new System.EventHandler(this.frmEmpfanger_Load);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEmpfanger_KeyPress);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEmpfanger_KeyUp);
      this.grpSuchen.ResumeLayout(false);
      this.grpSuchen.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnChange;
    private System.Windows.Forms.Button btnNew;
    private System.Windows.Forms.Button btnSearch;
    private System.Windows.Forms.GroupBox grpSuchen;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Button btnStart;
    private System.Windows.Forms.TextBox txtSuchen;
    private System.Windows.Forms.RadioButton rBtnEmpFirma;
    private System.Windows.Forms.RadioButton rBtnEmpOrt;
    private System.Windows.Forms.RadioButton rBtnEmpLand;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox txtEmpEmail;
    private System.Windows.Forms.TextBox txtEmpFax;
    private System.Windows.Forms.TextBox txtEmpLand;
    private System.Windows.Forms.TextBox txtEmpOrt;
    private System.Windows.Forms.TextBox txtEmpPLZ;
    private System.Windows.Forms.TextBox txtEmpStrasse;
    private System.Windows.Forms.TextBox txtEmpTele;
    private System.Windows.Forms.TextBox txtEmpName;
    private System.Windows.Forms.TextBox txtEmpFirma;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblTAbsEmail;
    private System.Windows.Forms.Label lblTAbsFax;
    private System.Windows.Forms.Label lblTAbsLand;
    private System.Windows.Forms.Label lblTAbsOrt;
    private System.Windows.Forms.Label lblTAbsPLZ;
    private System.Windows.Forms.Label lblTAbsStrasse;
    private System.Windows.Forms.Label lblTAbsTele;
    private System.Windows.Forms.Label lblTAbsName;
    private System.Windows.Forms.Button btnLast;
    private System.Windows.Forms.Button btnNext;
    private System.Windows.Forms.Button btnPrev;
    private System.Windows.Forms.Button btnFirst;
    private System.Windows.Forms.Label label2;
  }
}
