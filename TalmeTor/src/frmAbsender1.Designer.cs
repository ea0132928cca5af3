namespace TalmeTor
{
  partial class frmAbsender1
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
      this.btnNew = new System.Windows.Forms.Button();
      this.btnChange = new System.Windows.Forms.Button();
      this.btnSearch = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnDelete = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.grpSuchen = new System.Windows.Forms.GroupBox();
      this.rBtnFirma = new System.Windows.Forms.RadioButton();
      this.rBtnOrt = new System.Windows.Forms.RadioButton();
      this.rBtnLand = new System.Windows.Forms.RadioButton();
      this.btnStart = new System.Windows.Forms.Button();
      this.txtSuchen = new System.Windows.Forms.TextBox();
      this.btnClose = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btnFirst = new System.Windows.Forms.Button();
      this.btnPrev = new System.Windows.Forms.Button();
      this.btnNext = new System.Windows.Forms.Button();
      this.btnLast = new System.Windows.Forms.Button();
      this.txtAbsFirma = new System.Windows.Forms.TextBox();
      this.txtAbsName = new System.Windows.Forms.TextBox();
      this.txtAbsTele = new System.Windows.Forms.TextBox();
      this.txtAbsStrasse = new System.Windows.Forms.TextBox();
      this.txtAbsPLZ = new System.Windows.Forms.TextBox();
      this.txtAbsOrt = new System.Windows.Forms.TextBox();
      this.txtAbsLand = new System.Windows.Forms.TextBox();
      this.txtAbsFax = new System.Windows.Forms.TextBox();
      this.txtAbsEmail = new System.Windows.Forms.TextBox();
      this.lblTAbsFirma = new System.Windows.Forms.Label();
      this.lblTAbsName = new System.Windows.Forms.Label();
      this.lblTAbsTele = new System.Windows.Forms.Label();
      this.lblTAbsStrasse = new System.Windows.Forms.Label();
      this.lblTAbsPLZ = new System.Windows.Forms.Label();
      this.lblTAbsOrt = new System.Windows.Forms.Label();
      this.lblTAbsLand = new System.Windows.Forms.Label();
      this.lblTAbsFax = new System.Windows.Forms.Label();
      this.lblTAbsEmail = new System.Windows.Forms.Label();
      this.grpSuchen.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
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
      // btnChange
      // 
      this.btnChange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
      // btnSearch
      // 
      this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnSearch.Location = new System.Drawing.Point(147, 328);
      this.btnSearch.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new System.Drawing.Size(74, 22);
      this.btnSearch.TabIndex = 55;
      this.btnSearch.Text = "Suchen";
      this.btnSearch.UseVisualStyleBackColor = true;
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      // 
      // btnSave
      // 
      this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnSave.Location = new System.Drawing.Point(220, 328);
      this.btnSave.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(74, 22);
      this.btnSave.TabIndex = 56;
      this.btnSave.Text = "Speichern";
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnDelete.Location = new System.Drawing.Point(293, 328);
      this.btnDelete.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(74, 22);
      this.btnDelete.TabIndex = 57;
      this.btnDelete.Text = "Löschen";
      this.btnDelete.UseVisualStyleBackColor = true;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnCancel.Location = new System.Drawing.Point(367, 328);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(77, 22);
      this.btnCancel.TabIndex = 58;
      this.btnCancel.Text = "Abbrechen";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // grpSuchen
      // 
      this.grpSuchen.BackColor = System.Drawing.SystemColors.Control;
      this.grpSuchen.Controls.Add(this.rBtnFirma);
      this.grpSuchen.Controls.Add(this.rBtnOrt);
      this.grpSuchen.Controls.Add(this.rBtnLand);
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
      // rBtnFirma
      // 
      this.rBtnFirma.AutoSize = true;
      this.rBtnFirma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnFirma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnFirma.Location = new System.Drawing.Point(6, 21);
      this.rBtnFirma.Name = "rBtnFirma";
      this.rBtnFirma.Size = new System.Drawing.Size(51, 17);
      this.rBtnFirma.TabIndex = 55;
      this.rBtnFirma.TabStop = true;
      this.rBtnFirma.Text = "Firma";
      this.rBtnFirma.UseVisualStyleBackColor = true;
      // 
      // rBtnOrt
      // 
      this.rBtnOrt.AutoSize = true;
      this.rBtnOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnOrt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnOrt.Location = new System.Drawing.Point(66, 21);
      this.rBtnOrt.Name = "rBtnOrt";
      this.rBtnOrt.Size = new System.Drawing.Size(41, 17);
      this.rBtnOrt.TabIndex = 56;
      this.rBtnOrt.TabStop = true;
      this.rBtnOrt.Text = "Ort";
      this.rBtnOrt.UseVisualStyleBackColor = true;
      // 
      // rBtnLand
      // 
      this.rBtnLand.AutoSize = true;
      this.rBtnLand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnLand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnLand.Location = new System.Drawing.Point(115, 21);
      this.rBtnLand.Name = "rBtnLand";
      this.rBtnLand.Size = new System.Drawing.Size(48, 17);
      this.rBtnLand.TabIndex = 57;
      this.rBtnLand.TabStop = true;
      this.rBtnLand.Text = "Land";
      this.rBtnLand.UseVisualStyleBackColor = true;
      // 
      // btnStart
      // 
      this.btnStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnStart.Location = new System.Drawing.Point(357, 19);
      this.btnStart.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnStart.Name = "btnStart";
      this.btnStart.Size = new System.Drawing.Size(50, 22);
      this.btnStart.TabIndex = 58;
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
      this.txtSuchen.TabIndex = 54;
      // 
      // btnClose
      // 
      this.btnClose.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
      this.btnClose.Location = new System.Drawing.Point(405, 8);
      this.btnClose.Margin = new System.Windows.Forms.Padding(2);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(22, 22);
      this.btnClose.TabIndex = 0;
      this.btnClose.Text = "x";
      this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.txtAbsFirma);
      this.groupBox1.Controls.Add(this.txtAbsName);
      this.groupBox1.Controls.Add(this.txtAbsTele);
      this.groupBox1.Controls.Add(this.txtAbsStrasse);
      this.groupBox1.Controls.Add(this.txtAbsPLZ);
      this.groupBox1.Controls.Add(this.txtAbsOrt);
      this.groupBox1.Controls.Add(this.txtAbsLand);
      this.groupBox1.Controls.Add(this.txtAbsFax);
      this.groupBox1.Controls.Add(this.txtAbsEmail);
      this.groupBox1.Controls.Add(this.lblTAbsFirma);
      this.groupBox1.Controls.Add(this.lblTAbsName);
      this.groupBox1.Controls.Add(this.lblTAbsTele);
      this.groupBox1.Controls.Add(this.lblTAbsStrasse);
      this.groupBox1.Controls.Add(this.lblTAbsPLZ);
      this.groupBox1.Controls.Add(this.lblTAbsOrt);
      this.groupBox1.Controls.Add(this.lblTAbsLand);
      this.groupBox1.Controls.Add(this.lblTAbsFax);
      this.groupBox1.Controls.Add(this.lblTAbsEmail);
      this.groupBox1.Controls.Add(this.btnFirst);
      this.groupBox1.Controls.Add(this.btnPrev);
      this.groupBox1.Controls.Add(this.btnNext);
      this.groupBox1.Controls.Add(this.btnLast);
      this.groupBox1.Location = new System.Drawing.Point(9, -1);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(429, 270);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      // 
      // txtAbsFirma
      // 
      this.txtAbsFirma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtAbsFirma.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtAbsFirma.Location = new System.Drawing.Point(136, 11);
      this.txtAbsFirma.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtAbsFirma.MaxLength = 40;
      this.txtAbsFirma.Name = "txtAbsFirma";
      this.txtAbsFirma.Size = new System.Drawing.Size(240, 20);
      this.txtAbsFirma.TabIndex = 0;
      this.txtAbsFirma.Tag = "firma";
      this.txtAbsFirma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbs_KeyDown);
      this.txtAbsFirma.Enter += new System.EventHandler(this.txtAbs_Enter);
      // 
      // txtAbsName
      // 
      this.txtAbsName.BackColor = System.Drawing.Color.White;
      this.txtAbsName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtAbsName.Location = new System.Drawing.Point(136, 32);
      this.txtAbsName.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtAbsName.MaxLength = 40;
      this.txtAbsName.Name = "txtAbsName";
      this.txtAbsName.Size = new System.Drawing.Size(240, 20);
      this.txtAbsName.TabIndex = 1;
      this.txtAbsName.Tag = "kontakname";
      this.txtAbsName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbs_KeyDown);
      this.txtAbsName.Enter += new System.EventHandler(this.txtAbs_Enter);
      // 
      // txtAbsTele
      // 
      this.txtAbsTele.BackColor = System.Drawing.Color.White;
      this.txtAbsTele.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtAbsTele.Location = new System.Drawing.Point(136, 53);
      this.txtAbsTele.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtAbsTele.MaxLength = 20;
      this.txtAbsTele.Name = "txtAbsTele";
      this.txtAbsTele.Size = new System.Drawing.Size(167, 20);
      this.txtAbsTele.TabIndex = 2;
      this.txtAbsTele.Tag = "telefon";
      this.txtAbsTele.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbs_KeyDown);
      this.txtAbsTele.Enter += new System.EventHandler(this.txtAbs_Enter);
      // 
      // txtAbsStrasse
      // 
      this.txtAbsStrasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtAbsStrasse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtAbsStrasse.Location = new System.Drawing.Point(136, 74);
      this.txtAbsStrasse.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtAbsStrasse.MaxLength = 90;
      this.txtAbsStrasse.Multiline = true;
      this.txtAbsStrasse.Name = "txtAbsStrasse";
      this.txtAbsStrasse.Size = new System.Drawing.Size(240, 57);
      this.txtAbsStrasse.TabIndex = 3;
      this.txtAbsStrasse.Tag = "strasse";
      this.txtAbsStrasse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbs_KeyDown);
      this.txtAbsStrasse.Enter += new System.EventHandler(this.txtAbs_Enter);
      // 
      // txtAbsPLZ
      // 
      this.txtAbsPLZ.BackColor = System.Drawing.Color.White;
      this.txtAbsPLZ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtAbsPLZ.Location = new System.Drawing.Point(136, 132);
      this.txtAbsPLZ.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtAbsPLZ.MaxLength = 10;
      this.txtAbsPLZ.Name = "txtAbsPLZ";
      this.txtAbsPLZ.Size = new System.Drawing.Size(84, 20);
      this.txtAbsPLZ.TabIndex = 4;
      this.txtAbsPLZ.Tag = "plz";
      this.txtAbsPLZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbs_KeyDown);
      this.txtAbsPLZ.Enter += new System.EventHandler(this.txtAbs_Enter);
      // 
      // txtAbsOrt
      // 
      this.txtAbsOrt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtAbsOrt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtAbsOrt.Location = new System.Drawing.Point(136, 153);
      this.txtAbsOrt.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtAbsOrt.MaxLength = 30;
      this.txtAbsOrt.Name = "txtAbsOrt";
      this.txtAbsOrt.Size = new System.Drawing.Size(212, 20);
      this.txtAbsOrt.TabIndex = 5;
      this.txtAbsOrt.Tag = "ort";
      this.txtAbsOrt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbs_KeyDown);
      this.txtAbsOrt.Enter += new System.EventHandler(this.txtAbs_Enter);
      // 
      // txtAbsLand
      // 
      this.txtAbsLand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtAbsLand.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtAbsLand.Location = new System.Drawing.Point(136, 174);
      this.txtAbsLand.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtAbsLand.MaxLength = 30;
      this.txtAbsLand.Name = "txtAbsLand";
      this.txtAbsLand.Size = new System.Drawing.Size(212, 20);
      this.txtAbsLand.TabIndex = 6;
      this.txtAbsLand.Tag = "land";
      this.txtAbsLand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbs_KeyDown);
      this.txtAbsLand.Enter += new System.EventHandler(this.txtAbs_Enter);
      // 
      // txtAbsFax
      // 
      this.txtAbsFax.BackColor = System.Drawing.Color.White;
      this.txtAbsFax.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtAbsFax.Location = new System.Drawing.Point(136, 195);
      this.txtAbsFax.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtAbsFax.MaxLength = 20;
      this.txtAbsFax.Name = "txtAbsFax";
      this.txtAbsFax.Size = new System.Drawing.Size(167, 20);
      this.txtAbsFax.TabIndex = 7;
      this.txtAbsFax.Tag = "fax";
      this.txtAbsFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbs_KeyDown);
      this.txtAbsFax.Enter += new System.EventHandler(this.txtAbs_Enter);
      // 
      // txtAbsEmail
      // 
      this.txtAbsEmail.BackColor = System.Drawing.Color.White;
      this.txtAbsEmail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtAbsEmail.Location = new System.Drawing.Point(136, 216);
      this.txtAbsEmail.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtAbsEmail.MaxLength = 45;
      this.txtAbsEmail.Name = "txtAbsEmail";
      this.txtAbsEmail.Size = new System.Drawing.Size(240, 20);
      this.txtAbsEmail.TabIndex = 8;
      this.txtAbsEmail.Tag = "email";
      this.txtAbsEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbs_KeyDown);
      this.txtAbsEmail.Enter += new System.EventHandler(this.txtAbs_Enter);
      this.txtAbsEmail.Leave += new System.EventHandler(this.txtAbsEmail_Leave);
      // 
      // lblTAbsFirma
      // 
      this.lblTAbsFirma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsFirma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsFirma.Location = new System.Drawing.Point(40, 12);
      this.lblTAbsFirma.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsFirma.Name = "lblTAbsFirma";
      this.lblTAbsFirma.Size = new System.Drawing.Size(95, 16);
      this.lblTAbsFirma.TabIndex = 20;
      this.lblTAbsFirma.Text = "Firma:";
      this.lblTAbsFirma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsName
      // 
      this.lblTAbsName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsName.Location = new System.Drawing.Point(40, 33);
      this.lblTAbsName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsName.Name = "lblTAbsName";
      this.lblTAbsName.Size = new System.Drawing.Size(95, 16);
      this.lblTAbsName.TabIndex = 21;
      this.lblTAbsName.Text = "Kontaktname:";
      this.lblTAbsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsTele
      // 
      this.lblTAbsTele.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsTele.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsTele.Location = new System.Drawing.Point(40, 54);
      this.lblTAbsTele.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsTele.Name = "lblTAbsTele";
      this.lblTAbsTele.Size = new System.Drawing.Size(95, 16);
      this.lblTAbsTele.TabIndex = 22;
      this.lblTAbsTele.Text = "Telefon:";
      this.lblTAbsTele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsStrasse
      // 
      this.lblTAbsStrasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsStrasse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsStrasse.Location = new System.Drawing.Point(40, 75);
      this.lblTAbsStrasse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsStrasse.Name = "lblTAbsStrasse";
      this.lblTAbsStrasse.Size = new System.Drawing.Size(95, 16);
      this.lblTAbsStrasse.TabIndex = 23;
      this.lblTAbsStrasse.Text = "Strasse:";
      this.lblTAbsStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsPLZ
      // 
      this.lblTAbsPLZ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsPLZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsPLZ.Location = new System.Drawing.Point(40, 133);
      this.lblTAbsPLZ.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsPLZ.Name = "lblTAbsPLZ";
      this.lblTAbsPLZ.Size = new System.Drawing.Size(95, 16);
      this.lblTAbsPLZ.TabIndex = 24;
      this.lblTAbsPLZ.Text = "PLZ:";
      this.lblTAbsPLZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsOrt
      // 
      this.lblTAbsOrt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsOrt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsOrt.Location = new System.Drawing.Point(40, 154);
      this.lblTAbsOrt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsOrt.Name = "lblTAbsOrt";
      this.lblTAbsOrt.Size = new System.Drawing.Size(95, 16);
      this.lblTAbsOrt.TabIndex = 25;
      this.lblTAbsOrt.Text = "Ort:";
      this.lblTAbsOrt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsLand
      // 
      this.lblTAbsLand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsLand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsLand.Location = new System.Drawing.Point(40, 175);
      this.lblTAbsLand.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsLand.Name = "lblTAbsLand";
      this.lblTAbsLand.Size = new System.Drawing.Size(95, 16);
      this.lblTAbsLand.TabIndex = 26;
      this.lblTAbsLand.Text = "Land:";
      this.lblTAbsLand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsFax
      // 
      this.lblTAbsFax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsFax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsFax.Location = new System.Drawing.Point(40, 196);
      this.lblTAbsFax.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsFax.Name = "lblTAbsFax";
      this.lblTAbsFax.Size = new System.Drawing.Size(95, 16);
      this.lblTAbsFax.TabIndex = 27;
      this.lblTAbsFax.Text = "Fax:";
      this.lblTAbsFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTAbsEmail
      // 
      this.lblTAbsEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTAbsEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTAbsEmail.Location = new System.Drawing.Point(40, 217);
      this.lblTAbsEmail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTAbsEmail.Name = "lblTAbsEmail";
      this.lblTAbsEmail.Size = new System.Drawing.Size(95, 16);
      this.lblTAbsEmail.TabIndex = 28;
      this.lblTAbsEmail.Text = "E-Mail:";
      this.lblTAbsEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
      this.btnFirst.TabIndex = 30;
      this.btnFirst.UseVisualStyleBackColor = true;
      this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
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
      this.btnPrev.TabIndex = 31;
      this.btnPrev.UseVisualStyleBackColor = true;
      this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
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
      this.btnNext.TabIndex = 32;
      this.btnNext.UseVisualStyleBackColor = true;
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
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
      this.btnLast.TabIndex = 33;
      this.btnLast.UseVisualStyleBackColor = true;
      this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
      // 
      // frmAbsender1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(446, 357);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.grpSuchen);
      this.Controls.Add(this.btnNew);
      this.Controls.Add(this.btnChange);
      this.Controls.Add(this.btnSearch);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.btnDelete);
      this.Controls.Add(this.btnCancel);
      this.KeyPreview = true;
      this.Name = "frmAbsender1";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Absender bearbeiten...";
      this.Load += new System.EventHandler(this.frmAbsender1_Load);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAbsender1_KeyPress);
      this.grpSuchen.ResumeLayout(false);
      this.grpSuchen.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button btnNew;
    private System.Windows.Forms.Button btnChange;
    private System.Windows.Forms.Button btnSearch;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.GroupBox grpSuchen;
    private System.Windows.Forms.RadioButton rBtnFirma;
    private System.Windows.Forms.RadioButton rBtnOrt;
    private System.Windows.Forms.RadioButton rBtnLand;
    private System.Windows.Forms.Button btnStart;
    private System.Windows.Forms.TextBox txtSuchen;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button btnFirst;
    private System.Windows.Forms.Button btnPrev;
    private System.Windows.Forms.Button btnNext;
    private System.Windows.Forms.Button btnLast;
    private System.Windows.Forms.TextBox txtAbsFirma;
    private System.Windows.Forms.TextBox txtAbsName;
    private System.Windows.Forms.TextBox txtAbsTele;
    private System.Windows.Forms.TextBox txtAbsStrasse;
    private System.Windows.Forms.TextBox txtAbsPLZ;
    private System.Windows.Forms.TextBox txtAbsOrt;
    private System.Windows.Forms.TextBox txtAbsLand;
    protected System.Windows.Forms.TextBox txtAbsFax;
    protected System.Windows.Forms.TextBox txtAbsEmail;
    private System.Windows.Forms.Label lblTAbsFirma;
    private System.Windows.Forms.Label lblTAbsName;
    private System.Windows.Forms.Label lblTAbsTele;
    private System.Windows.Forms.Label lblTAbsStrasse;
    private System.Windows.Forms.Label lblTAbsPLZ;
    private System.Windows.Forms.Label lblTAbsOrt;
    private System.Windows.Forms.Label lblTAbsLand;
    protected System.Windows.Forms.Label lblTAbsFax;
    protected System.Windows.Forms.Label lblTAbsEmail;
  }
}
