namespace TalmeTor
{
  partial class frmWorking
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.garlevikTransPanel1 = new garlevikTransPanel.garlevikTransPanel();
      this.lblTAufNr = new System.Windows.Forms.Label();
      this.lblAuftragNr = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lblShowDate = new System.Windows.Forms.Label();
      this.lblFecha = new System.Windows.Forms.Label();
      this.lblCanceled = new System.Windows.Forms.Label();
      this.lblExpOrImp = new System.Windows.Forms.Label();
      this.lblVersion = new System.Windows.Forms.Label();
      this.tabMain = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.btnFirst = new System.Windows.Forms.Button();
      this.btnPrev = new System.Windows.Forms.Button();
      this.btnNext = new System.Windows.Forms.Button();
      this.btnLast = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.btnSpeichern = new System.Windows.Forms.Button();
      this.chkAGB = new System.Windows.Forms.CheckBox();
      this.lblAGB = new System.Windows.Forms.Label();
      this.grpEmpFound = new System.Windows.Forms.GroupBox();
      this.listViewEmpFound = new System.Windows.Forms.ListView();
      this.grpBoxAbsender = new System.Windows.Forms.GroupBox();
      this.grpBoxEmpfanger = new System.Windows.Forms.GroupBox();
      this.grpBoxAbh = new System.Windows.Forms.GroupBox();
      this.grpBoxLiefe = new System.Windows.Forms.GroupBox();
      this.lblAbsFirma = new System.Windows.Forms.Label();
      this.cmbAbsFirma = new System.Windows.Forms.ComboBox();
      this.lblTAbsName = new System.Windows.Forms.Label();
      this.lblAbsName = new System.Windows.Forms.Label();
      this.lblTAbsTele = new System.Windows.Forms.Label();
      this.lblAbsTele = new System.Windows.Forms.Label();
      this.lblTAbsStrasse = new System.Windows.Forms.Label();
      this.lblAbsStrasse = new System.Windows.Forms.Label();
      this.lblTAbsPLZ = new System.Windows.Forms.Label();
      this.lblAbsPLZ = new System.Windows.Forms.Label();
      this.lblTAbsOrt = new System.Windows.Forms.Label();
      this.lblAbsOrt = new System.Windows.Forms.Label();
      this.lblTAbsLand = new System.Windows.Forms.Label();
      this.lblAbsLand = new System.Windows.Forms.Label();
      this.lblTAbsFax = new System.Windows.Forms.Label();
      this.lblAbsFax = new System.Windows.Forms.Label();
      this.lblTAbsEmail = new System.Windows.Forms.Label();
      this.lblAbsEmail = new System.Windows.Forms.Label();
      this.lblNrAbsender = new System.Windows.Forms.Label();
      this.lblSenderNr = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.txtEmpFirma = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.txtEmpName = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.txtEmpTele = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.txtEmpStrasse = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.txtEmpPLZ = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.txtEmpOrt = new System.Windows.Forms.TextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.txtEmpLand = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.txtEmpFax = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.txtEmpEmail = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.lblNrEmpfanger = new System.Windows.Forms.Label();
      this.label23 = new System.Windows.Forms.Label();
      this.txtAbhFirma = new System.Windows.Forms.TextBox();
      this.label24 = new System.Windows.Forms.Label();
      this.txtAbhName = new System.Windows.Forms.TextBox();
      this.label25 = new System.Windows.Forms.Label();
      this.txtAbhTele = new System.Windows.Forms.TextBox();
      this.label26 = new System.Windows.Forms.Label();
      this.txtAbhStrasse = new System.Windows.Forms.TextBox();
      this.label27 = new System.Windows.Forms.Label();
      this.txtAbhPLZ = new System.Windows.Forms.TextBox();
      this.label31 = new System.Windows.Forms.Label();
      this.txtAbhOrt = new System.Windows.Forms.TextBox();
      this.label32 = new System.Windows.Forms.Label();
      this.txtAbhLand = new System.Windows.Forms.TextBox();
      this.label34 = new System.Windows.Forms.Label();
      this.txtAbhEmail = new System.Windows.Forms.TextBox();
      this.label39 = new System.Windows.Forms.Label();
      this.txtLieFirma = new System.Windows.Forms.TextBox();
      this.label40 = new System.Windows.Forms.Label();
      this.txtLieName = new System.Windows.Forms.TextBox();
      this.label41 = new System.Windows.Forms.Label();
      this.txtLieTele = new System.Windows.Forms.TextBox();
      this.label42 = new System.Windows.Forms.Label();
      this.txtLieStrasse = new System.Windows.Forms.TextBox();
      this.label43 = new System.Windows.Forms.Label();
      this.txtLiePLZ = new System.Windows.Forms.TextBox();
      this.label47 = new System.Windows.Forms.Label();
      this.txtLieOrt = new System.Windows.Forms.TextBox();
      this.label48 = new System.Windows.Forms.Label();
      this.txtLieLand = new System.Windows.Forms.TextBox();
      this.label49 = new System.Windows.Forms.Label();
      this.txtLieEmail = new System.Windows.Forms.TextBox();
      this.rbtnDocs = new System.Windows.Forms.RadioButton();
      this.rbtnWare = new System.Windows.Forms.RadioButton();
      this.grpSendingInf = new System.Windows.Forms.GroupBox();
      this.lblMessageWare = new System.Windows.Forms.Label();
      this.lblArrow1 = new System.Windows.Forms.Label();
      this.lblArrow2 = new System.Windows.Forms.Label();
      this.lblRechValue = new System.Windows.Forms.Label();
      this.txtRechValue = new System.Windows.Forms.TextBox();
      this.lblEur = new System.Windows.Forms.Label();
      this.label60 = new System.Windows.Forms.Label();
      this.label61 = new System.Windows.Forms.Label();
      this.label62 = new System.Windows.Forms.Label();
      this.label63 = new System.Windows.Forms.Label();
      this.label64 = new System.Windows.Forms.Label();
      this.label65 = new System.Windows.Forms.Label();
      this.label66 = new System.Windows.Forms.Label();
      this.label67 = new System.Windows.Forms.Label();
      this.label68 = new System.Windows.Forms.Label();
      this.txtPos_0 = new System.Windows.Forms.Label();
      this.txtAnz_0 = new System.Windows.Forms.TextBox();
      this.txtArt_0 = new System.Windows.Forms.TextBox();
      this.txtBez_0 = new System.Windows.Forms.TextBox();
      this.txtLcm_0 = new System.Windows.Forms.TextBox();
      this.txtBcm_0 = new System.Windows.Forms.TextBox();
      this.txtHcm_0 = new System.Windows.Forms.TextBox();
      this.txtUnitGew_0 = new System.Windows.Forms.TextBox();
      this.txtTotalGew_0 = new System.Windows.Forms.TextBox();
      this.txtPos_1 = new System.Windows.Forms.Label();
      this.txtAnz_1 = new System.Windows.Forms.TextBox();
      this.txtArt_1 = new System.Windows.Forms.TextBox();
      this.txtBez_1 = new System.Windows.Forms.TextBox();
      this.txtLcm_1 = new System.Windows.Forms.TextBox();
      this.txtBcm_1 = new System.Windows.Forms.TextBox();
      this.txtHcm_1 = new System.Windows.Forms.TextBox();
      this.txtUnitGew_1 = new System.Windows.Forms.TextBox();
      this.txtTotalGew_1 = new System.Windows.Forms.TextBox();
      this.txtPos_2 = new System.Windows.Forms.Label();
      this.txtAnz_2 = new System.Windows.Forms.TextBox();
      this.txtArt_2 = new System.Windows.Forms.TextBox();
      this.txtBez_2 = new System.Windows.Forms.TextBox();
      this.txtLcm_2 = new System.Windows.Forms.TextBox();
      this.txtBcm_2 = new System.Windows.Forms.TextBox();
      this.txtHcm_2 = new System.Windows.Forms.TextBox();
      this.txtUnitGew_2 = new System.Windows.Forms.TextBox();
      this.txtTotalGew_2 = new System.Windows.Forms.TextBox();
      this.txtPos_3 = new System.Windows.Forms.Label();
      this.txtAnz_3 = new System.Windows.Forms.TextBox();
      this.txtArt_3 = new System.Windows.Forms.TextBox();
      this.txtBez_3 = new System.Windows.Forms.TextBox();
      this.txtLcm_3 = new System.Windows.Forms.TextBox();
      this.txtBcm_3 = new System.Windows.Forms.TextBox();
      this.txtHcm_3 = new System.Windows.Forms.TextBox();
      this.txtUnitGew_3 = new System.Windows.Forms.TextBox();
      this.txtTotalGew_3 = new System.Windows.Forms.TextBox();
      this.txtPos_4 = new System.Windows.Forms.Label();
      this.txtAnz_4 = new System.Windows.Forms.TextBox();
      this.txtArt_4 = new System.Windows.Forms.TextBox();
      this.txtBez_4 = new System.Windows.Forms.TextBox();
      this.txtLcm_4 = new System.Windows.Forms.TextBox();
      this.txtBcm_4 = new System.Windows.Forms.TextBox();
      this.txtHcm_4 = new System.Windows.Forms.TextBox();
      this.txtUnitGew_4 = new System.Windows.Forms.TextBox();
      this.txtTotalGew_4 = new System.Windows.Forms.TextBox();
      this.label56 = new System.Windows.Forms.Label();
      this.txtInstr = new System.Windows.Forms.TextBox();
      this.grpAbh = new System.Windows.Forms.GroupBox();
      this.label50 = new System.Windows.Forms.Label();
      this.txtAbhoDate = new System.Windows.Forms.TextBox();
      this.label51 = new System.Windows.Forms.Label();
      this.txtAbhoVon = new System.Windows.Forms.TextBox();
      this.label52 = new System.Windows.Forms.Label();
      this.txtAbhoBis = new System.Windows.Forms.TextBox();
      this.label53 = new System.Windows.Forms.Label();
      this.txtAbhoBeim = new System.Windows.Forms.TextBox();
      this.grpZustell = new System.Windows.Forms.GroupBox();
      this.label54 = new System.Windows.Forms.Label();
      this.txtZustelDate = new System.Windows.Forms.TextBox();
      this.label55 = new System.Windows.Forms.Label();
      this.txtZustelTime = new System.Windows.Forms.TextBox();
      this.grpCaution = new System.Windows.Forms.GroupBox();
      this.rBtnCautionYes = new System.Windows.Forms.RadioButton();
      this.rBtnCautionNo = new System.Windows.Forms.RadioButton();
      this.grpPolice = new System.Windows.Forms.GroupBox();
      this.rBtnPoliceYes = new System.Windows.Forms.RadioButton();
      this.rBtnPoliceNo = new System.Windows.Forms.RadioButton();
      this.label57 = new System.Windows.Forms.Label();
      this.txtPoliceValue = new System.Windows.Forms.TextBox();
      this.chkBoxFreight = new System.Windows.Forms.CheckBox();
      this.label69 = new System.Windows.Forms.Label();
      this.txtAbsAuftNr = new System.Windows.Forms.TextBox();
      this.label70 = new System.Windows.Forms.Label();
      this.lblTrackingNr = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.lblTheCourier = new System.Windows.Forms.Label();
      this.lblFreight = new System.Windows.Forms.Label();
      this.lblCaution = new System.Windows.Forms.Label();
      this.lblPolice = new System.Windows.Forms.Label();
      this.tabMain.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.grpEmpFound.SuspendLayout();
      this.grpBoxAbsender.SuspendLayout();
      this.grpBoxEmpfanger.SuspendLayout();
      this.grpBoxAbh.SuspendLayout();
      this.grpBoxLiefe.SuspendLayout();
      this.grpSendingInf.SuspendLayout();
      this.grpAbh.SuspendLayout();
      this.grpZustell.SuspendLayout();
      this.grpCaution.SuspendLayout();
      this.grpPolice.SuspendLayout();
      this.SuspendLayout();
      // 
      // garlevikTransPanel1
      // 
      this.garlevikTransPanel1.Location = new System.Drawing.Point(6, 28);
      this.garlevikTransPanel1.Name = "garlevikTransPanel1";
      this.garlevikTransPanel1.Size = new System.Drawing.Size(705, 461);
      this.garlevikTransPanel1.TabIndex = 0;
      // 
      // lblTAufNr
      // 
      this.lblTAufNr.Location = new System.Drawing.Point(6, 8);
      this.lblTAufNr.Name = "lblTAufNr";
      this.lblTAufNr.Size = new System.Drawing.Size(72, 15);
      this.lblTAufNr.Text = "Auftrag-Nr.:";
      this.lblTAufNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAuftragNr
      // 
      this.lblAuftragNr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblAuftragNr.Location = new System.Drawing.Point(80, 8);
      this.lblAuftragNr.Name = "lblAuftragNr";
      this.lblAuftragNr.Size = new System.Drawing.Size(70, 15);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(152, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(50, 15);
      this.label1.Text = "Datum:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblShowDate
      // 
      this.lblShowDate.Location = new System.Drawing.Point(204, 8);
      this.lblShowDate.Name = "lblShowDate";
      this.lblShowDate.Size = new System.Drawing.Size(130, 15);
      // 
      // lblFecha
      // 
      this.lblFecha.Location = new System.Drawing.Point(336, 8);
      this.lblFecha.Name = "lblFecha";
      this.lblFecha.Size = new System.Drawing.Size(70, 15);
      this.lblFecha.Visible = false;
      // 
      // lblCanceled
      // 
      this.lblCanceled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblCanceled.ForeColor = System.Drawing.Color.Red;
      this.lblCanceled.Location = new System.Drawing.Point(336, 8);
      this.lblCanceled.Name = "lblCanceled";
      this.lblCanceled.Size = new System.Drawing.Size(90, 15);
      // 
      // lblExpOrImp
      // 
      this.lblExpOrImp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblExpOrImp.Location = new System.Drawing.Point(430, 8);
      this.lblExpOrImp.Name = "lblExpOrImp";
      this.lblExpOrImp.Size = new System.Drawing.Size(90, 15);
      // 
      // lblVersion
      // 
      this.lblVersion.Location = new System.Drawing.Point(560, 8);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(158, 15);
      this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tabMain
      // 
      this.tabMain.Controls.Add(this.tabPage1);
      this.tabMain.Controls.Add(this.tabPage2);
      this.tabMain.Location = new System.Drawing.Point(6, 28);
      this.tabMain.Name = "tabMain";
      this.tabMain.Size = new System.Drawing.Size(716, 474);
      this.tabMain.TabIndex = 0;
      this.tabMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabMain_Selecting);
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.grpEmpFound);
      this.tabPage1.Controls.Add(this.grpBoxAbsender);
      this.tabPage1.Controls.Add(this.grpBoxEmpfanger);
      this.tabPage1.Controls.Add(this.grpBoxAbh);
      this.tabPage1.Controls.Add(this.grpBoxLiefe);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Size = new System.Drawing.Size(708, 448);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Absender/Empfänger";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // grpEmpFound
      // 
      this.grpEmpFound.Controls.Add(this.listViewEmpFound);
      this.grpEmpFound.Location = new System.Drawing.Point(6, 240);
      this.grpEmpFound.Name = "grpEmpFound";
      this.grpEmpFound.Size = new System.Drawing.Size(700, 205);
      this.grpEmpFound.TabIndex = 0;
      this.grpEmpFound.TabStop = false;
      this.grpEmpFound.Text = "Gefundene Adressen";
      this.grpEmpFound.Visible = false;
      // 
      // listViewEmpFound
      // 
      this.listViewEmpFound.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listViewEmpFound.FullRowSelect = true;
      this.listViewEmpFound.HideSelection = false;
      this.listViewEmpFound.Location = new System.Drawing.Point(3, 16);
      this.listViewEmpFound.MultiSelect = false;
      this.listViewEmpFound.Name = "listViewEmpFound";
      this.listViewEmpFound.Size = new System.Drawing.Size(694, 186);
      this.listViewEmpFound.TabIndex = 0;
      this.listViewEmpFound.View = System.Windows.Forms.View.Details;
      this.listViewEmpFound.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewEmpFound_MouseClick);
      this.listViewEmpFound.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewEmpFound_MouseDoubleClick);
      this.listViewEmpFound.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewEmpFound_KeyDown);
      this.listViewEmpFound.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listViewEmpFound_KeyUp);
      this.listViewEmpFound.Enter += new System.EventHandler(this.listViewEmpFound_Enter);
      this.listViewEmpFound.Leave += new System.EventHandler(this.listViewEmpFound_Leave);
      // 
      // grpBoxAbsender
      // 
      this.grpBoxAbsender.Controls.Add(this.lblAbsFirma);
      this.grpBoxAbsender.Controls.Add(this.cmbAbsFirma);
      this.grpBoxAbsender.Controls.Add(this.lblTAbsName);
      this.grpBoxAbsender.Controls.Add(this.lblAbsName);
      this.grpBoxAbsender.Controls.Add(this.lblTAbsTele);
      this.grpBoxAbsender.Controls.Add(this.lblAbsTele);
      this.grpBoxAbsender.Controls.Add(this.lblTAbsStrasse);
      this.grpBoxAbsender.Controls.Add(this.lblAbsStrasse);
      this.grpBoxAbsender.Controls.Add(this.lblTAbsPLZ);
      this.grpBoxAbsender.Controls.Add(this.lblAbsPLZ);
      this.grpBoxAbsender.Controls.Add(this.lblTAbsOrt);
      this.grpBoxAbsender.Controls.Add(this.lblAbsOrt);
      this.grpBoxAbsender.Controls.Add(this.lblTAbsLand);
      this.grpBoxAbsender.Controls.Add(this.lblAbsLand);
      this.grpBoxAbsender.Controls.Add(this.lblTAbsFax);
      this.grpBoxAbsender.Controls.Add(this.lblAbsFax);
      this.grpBoxAbsender.Controls.Add(this.lblTAbsEmail);
      this.grpBoxAbsender.Controls.Add(this.lblAbsEmail);
      this.grpBoxAbsender.Controls.Add(this.lblNrAbsender);
      this.grpBoxAbsender.Controls.Add(this.lblSenderNr);
      this.grpBoxAbsender.Location = new System.Drawing.Point(9, 2);
      this.grpBoxAbsender.Name = "grpBoxAbsender";
      this.grpBoxAbsender.Size = new System.Drawing.Size(345, 250);
      this.grpBoxAbsender.TabIndex = 0;
      this.grpBoxAbsender.TabStop = false;
      this.grpBoxAbsender.Text = "Absender";
      // 
      // lblAbsFirma
      // 
      this.lblAbsFirma.Location = new System.Drawing.Point(4, 20);
      this.lblAbsFirma.Name = "lblAbsFirma";
      this.lblAbsFirma.Size = new System.Drawing.Size(80, 15);
      this.lblAbsFirma.Text = "Firma:";
      this.lblAbsFirma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cmbAbsFirma
      // 
      this.cmbAbsFirma.Location = new System.Drawing.Point(86, 17);
      this.cmbAbsFirma.Name = "cmbAbsFirma";
      this.cmbAbsFirma.Size = new System.Drawing.Size(250, 21);
      this.cmbAbsFirma.TabIndex = 0;
      this.cmbAbsFirma.SelectedIndexChanged += new System.EventHandler(this.cmbAbsFirma_SelectedIndexChanged);
      // 
      // lblTAbsName
      // 
      this.lblTAbsName.Location = new System.Drawing.Point(4, 45);
      this.lblTAbsName.Name = "lblTAbsName";
      this.lblTAbsName.Size = new System.Drawing.Size(80, 15);
      this.lblTAbsName.Text = "Kontaktname:";
      this.lblTAbsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAbsName
      // 
      this.lblAbsName.Location = new System.Drawing.Point(86, 45);
      this.lblAbsName.Name = "lblAbsName";
      this.lblAbsName.Size = new System.Drawing.Size(250, 15);
      // 
      // lblTAbsTele
      // 
      this.lblTAbsTele.Location = new System.Drawing.Point(4, 66);
      this.lblTAbsTele.Name = "lblTAbsTele";
      this.lblTAbsTele.Size = new System.Drawing.Size(80, 15);
      this.lblTAbsTele.Text = "Telefon:";
      this.lblTAbsTele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAbsTele
      // 
      this.lblAbsTele.Location = new System.Drawing.Point(86, 66);
      this.lblAbsTele.Name = "lblAbsTele";
      this.lblAbsTele.Size = new System.Drawing.Size(250, 15);
      // 
      // lblTAbsStrasse
      // 
      this.lblTAbsStrasse.Location = new System.Drawing.Point(4, 87);
      this.lblTAbsStrasse.Name = "lblTAbsStrasse";
      this.lblTAbsStrasse.Size = new System.Drawing.Size(80, 15);
      this.lblTAbsStrasse.Text = "Strasse:";
      this.lblTAbsStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAbsStrasse
      // 
      this.lblAbsStrasse.Location = new System.Drawing.Point(86, 87);
      this.lblAbsStrasse.Name = "lblAbsStrasse";
      this.lblAbsStrasse.Size = new System.Drawing.Size(250, 15);
      // 
      // lblTAbsPLZ
      // 
      this.lblTAbsPLZ.Location = new System.Drawing.Point(4, 108);
      this.lblTAbsPLZ.Name = "lblTAbsPLZ";
      this.lblTAbsPLZ.Size = new System.Drawing.Size(80, 15);
      this.lblTAbsPLZ.Text = "PLZ:";
      this.lblTAbsPLZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAbsPLZ
      // 
      this.lblAbsPLZ.Location = new System.Drawing.Point(86, 108);
      this.lblAbsPLZ.Name = "lblAbsPLZ";
      this.lblAbsPLZ.Size = new System.Drawing.Size(250, 15);
      // 
      // lblTAbsOrt
      // 
      this.lblTAbsOrt.Location = new System.Drawing.Point(4, 129);
      this.lblTAbsOrt.Name = "lblTAbsOrt";
      this.lblTAbsOrt.Size = new System.Drawing.Size(80, 15);
      this.lblTAbsOrt.Text = "Ort:";
      this.lblTAbsOrt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAbsOrt
      // 
      this.lblAbsOrt.Location = new System.Drawing.Point(86, 129);
      this.lblAbsOrt.Name = "lblAbsOrt";
      this.lblAbsOrt.Size = new System.Drawing.Size(250, 15);
      // 
      // lblTAbsLand
      // 
      this.lblTAbsLand.Location = new System.Drawing.Point(4, 150);
      this.lblTAbsLand.Name = "lblTAbsLand";
      this.lblTAbsLand.Size = new System.Drawing.Size(80, 15);
      this.lblTAbsLand.Text = "Land:";
      this.lblTAbsLand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAbsLand
      // 
      this.lblAbsLand.Location = new System.Drawing.Point(86, 150);
      this.lblAbsLand.Name = "lblAbsLand";
      this.lblAbsLand.Size = new System.Drawing.Size(250, 15);
      // 
      // lblTAbsFax
      // 
      this.lblTAbsFax.Location = new System.Drawing.Point(4, 171);
      this.lblTAbsFax.Name = "lblTAbsFax";
      this.lblTAbsFax.Size = new System.Drawing.Size(80, 15);
      this.lblTAbsFax.Text = "Fax:";
      this.lblTAbsFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAbsFax
      // 
      this.lblAbsFax.Location = new System.Drawing.Point(86, 171);
      this.lblAbsFax.Name = "lblAbsFax";
      this.lblAbsFax.Size = new System.Drawing.Size(250, 15);
      // 
      // lblTAbsEmail
      // 
      this.lblTAbsEmail.Location = new System.Drawing.Point(4, 192);
      this.lblTAbsEmail.Name = "lblTAbsEmail";
      this.lblTAbsEmail.Size = new System.Drawing.Size(80, 15);
      this.lblTAbsEmail.Text = "E-Mail:";
      this.lblTAbsEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblAbsEmail
      // 
      this.lblAbsEmail.Location = new System.Drawing.Point(86, 192);
      this.lblAbsEmail.Name = "lblAbsEmail";
      this.lblAbsEmail.Size = new System.Drawing.Size(250, 15);
      // 
      // lblNrAbsender
      // 
      this.lblNrAbsender.Location = new System.Drawing.Point(4, 213);
      this.lblNrAbsender.Name = "lblNrAbsender";
      this.lblNrAbsender.Size = new System.Drawing.Size(80, 15);
      this.lblNrAbsender.Text = "Nr.:";
      this.lblNrAbsender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblSenderNr
      // 
      this.lblSenderNr.Location = new System.Drawing.Point(86, 213);
      this.lblSenderNr.Name = "lblSenderNr";
      this.lblSenderNr.Size = new System.Drawing.Size(250, 15);
      // 
      // grpBoxEmpfanger
      // 
      this.grpBoxEmpfanger.Controls.Add(this.label6);
      this.grpBoxEmpfanger.Controls.Add(this.txtEmpFirma);
      this.grpBoxEmpfanger.Controls.Add(this.label7);
      this.grpBoxEmpfanger.Controls.Add(this.txtEmpName);
      this.grpBoxEmpfanger.Controls.Add(this.label8);
      this.grpBoxEmpfanger.Controls.Add(this.txtEmpTele);
      this.grpBoxEmpfanger.Controls.Add(this.label9);
      this.grpBoxEmpfanger.Controls.Add(this.txtEmpStrasse);
      this.grpBoxEmpfanger.Controls.Add(this.label10);
      this.grpBoxEmpfanger.Controls.Add(this.txtEmpPLZ);
      this.grpBoxEmpfanger.Controls.Add(this.label14);
      this.grpBoxEmpfanger.Controls.Add(this.txtEmpOrt);
      this.grpBoxEmpfanger.Controls.Add(this.label15);
      this.grpBoxEmpfanger.Controls.Add(this.txtEmpLand);
      this.grpBoxEmpfanger.Controls.Add(this.label17);
      this.grpBoxEmpfanger.Controls.Add(this.txtEmpFax);
      this.grpBoxEmpfanger.Controls.Add(this.label12);
      this.grpBoxEmpfanger.Controls.Add(this.txtEmpEmail);
      this.grpBoxEmpfanger.Controls.Add(this.label13);
      this.grpBoxEmpfanger.Controls.Add(this.lblNrEmpfanger);
      this.grpBoxEmpfanger.Location = new System.Drawing.Point(365, 2);
      this.grpBoxEmpfanger.Name = "grpBoxEmpfanger";
      this.grpBoxEmpfanger.Size = new System.Drawing.Size(345, 250);
      this.grpBoxEmpfanger.TabIndex = 0;
      this.grpBoxEmpfanger.TabStop = false;
      this.grpBoxEmpfanger.Text = "Empfänger";
      // 
      // label6
      // 
      this.label6.Location = new System.Drawing.Point(4, 20);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(80, 15);
      this.label6.Text = "Firma:";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmpFirma
      // 
      this.txtEmpFirma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtEmpFirma.Location = new System.Drawing.Point(86, 17);
      this.txtEmpFirma.MaxLength = 40;
      this.txtEmpFirma.Name = "txtEmpFirma";
      this.txtEmpFirma.Size = new System.Drawing.Size(250, 21);
      this.txtEmpFirma.TabIndex = 0;
      this.txtEmpFirma.EnabledChanged += new System.EventHandler(this.txtEmpFirma_EnabledChanged);
      this.txtEmpFirma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpFirma_KeyDown);
      this.txtEmpFirma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmpFirma_KeyPress);
      this.txtEmpFirma.TextChanged += new System.EventHandler(this.txtEmpFirma_TextChanged);
      this.txtEmpFirma.Enter += new System.EventHandler(this.txtEmpFirma_Enter);
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(4, 41);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(80, 15);
      this.label7.Text = "Kontaktname:";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmpName
      // 
      this.txtEmpName.Location = new System.Drawing.Point(86, 38);
      this.txtEmpName.MaxLength = 40;
      this.txtEmpName.Name = "txtEmpName";
      this.txtEmpName.Size = new System.Drawing.Size(250, 21);
      this.txtEmpName.TabIndex = 1;
      this.txtEmpName.Enter += new System.EventHandler(this.txtEmpName_Enter);
      this.txtEmpName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpName_KeyDown);
      // 
      // label8
      // 
      this.label8.Location = new System.Drawing.Point(4, 62);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(80, 15);
      this.label8.Text = "Telefon:";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmpTele
      // 
      this.txtEmpTele.Location = new System.Drawing.Point(86, 59);
      this.txtEmpTele.MaxLength = 20;
      this.txtEmpTele.Name = "txtEmpTele";
      this.txtEmpTele.Size = new System.Drawing.Size(250, 21);
      this.txtEmpTele.TabIndex = 2;
      this.txtEmpTele.Enter += new System.EventHandler(this.txtEmpTele_Enter);
      this.txtEmpTele.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpTele_KeyDown);
      // 
      // label9
      // 
      this.label9.Location = new System.Drawing.Point(4, 83);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(80, 15);
      this.label9.Text = "Strasse:";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmpStrasse
      // 
      this.txtEmpStrasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtEmpStrasse.Location = new System.Drawing.Point(86, 80);
      this.txtEmpStrasse.MaxLength = 90;
      this.txtEmpStrasse.Name = "txtEmpStrasse";
      this.txtEmpStrasse.Size = new System.Drawing.Size(250, 21);
      this.txtEmpStrasse.TabIndex = 3;
      this.txtEmpStrasse.Enter += new System.EventHandler(this.txtEmpStrasse_Enter);
      this.txtEmpStrasse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpStrasse_KeyDown);
      // 
      // label10
      // 
      this.label10.Location = new System.Drawing.Point(4, 104);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(80, 15);
      this.label10.Text = "PLZ:";
      this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmpPLZ
      // 
      this.txtEmpPLZ.Location = new System.Drawing.Point(86, 101);
      this.txtEmpPLZ.MaxLength = 10;
      this.txtEmpPLZ.Name = "txtEmpPLZ";
      this.txtEmpPLZ.Size = new System.Drawing.Size(250, 21);
      this.txtEmpPLZ.TabIndex = 4;
      this.txtEmpPLZ.Enter += new System.EventHandler(this.txtEmpPLZ_Enter);
      this.txtEmpPLZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpPLZ_KeyDown);
      // 
      // label14
      // 
      this.label14.Location = new System.Drawing.Point(4, 125);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(80, 15);
      this.label14.Text = "Ort:";
      this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmpOrt
      // 
      this.txtEmpOrt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtEmpOrt.Location = new System.Drawing.Point(86, 122);
      this.txtEmpOrt.MaxLength = 30;
      this.txtEmpOrt.Name = "txtEmpOrt";
      this.txtEmpOrt.Size = new System.Drawing.Size(250, 21);
      this.txtEmpOrt.TabIndex = 5;
      this.txtEmpOrt.Enter += new System.EventHandler(this.txtEmpOrt_Enter);
      this.txtEmpOrt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpOrt_KeyDown);
      // 
      // label15
      // 
      this.label15.Location = new System.Drawing.Point(4, 146);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(80, 15);
      this.label15.Text = "Land:";
      this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmpLand
      // 
      this.txtEmpLand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtEmpLand.Location = new System.Drawing.Point(86, 143);
      this.txtEmpLand.MaxLength = 30;
      this.txtEmpLand.Name = "txtEmpLand";
      this.txtEmpLand.Size = new System.Drawing.Size(250, 21);
      this.txtEmpLand.TabIndex = 6;
      this.txtEmpLand.Enter += new System.EventHandler(this.txtEmpLand_Enter);
      this.txtEmpLand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpLand_KeyDown);
      // 
      // label17
      // 
      this.label17.Location = new System.Drawing.Point(4, 167);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(80, 15);
      this.label17.Text = "Fax:";
      this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmpFax
      // 
      this.txtEmpFax.Location = new System.Drawing.Point(86, 164);
      this.txtEmpFax.MaxLength = 20;
      this.txtEmpFax.Name = "txtEmpFax";
      this.txtEmpFax.Size = new System.Drawing.Size(250, 21);
      this.txtEmpFax.TabIndex = 7;
      this.txtEmpFax.Enter += new System.EventHandler(this.txtEmpFax_Enter);
      this.txtEmpFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmpFax_KeyDown);
      // 
      // label12
      // 
      this.label12.Location = new System.Drawing.Point(4, 188);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(80, 15);
      this.label12.Text = "E-Mail:";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtEmpEmail
      // 
      this.txtEmpEmail.Location = new System.Drawing.Point(86, 185);
      this.txtEmpEmail.MaxLength = 45;
      this.txtEmpEmail.Name = "txtEmpEmail";
      this.txtEmpEmail.Size = new System.Drawing.Size(250, 21);
      this.txtEmpEmail.TabIndex = 8;
      this.txtEmpEmail.Enter += new System.EventHandler(this.txtEmpEmail_Enter);
      // 
      // label13
      // 
      this.label13.Location = new System.Drawing.Point(4, 212);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(80, 15);
      this.label13.Text = "Nr.:";
      this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblNrEmpfanger
      // 
      this.lblNrEmpfanger.Location = new System.Drawing.Point(86, 212);
      this.lblNrEmpfanger.Name = "lblNrEmpfanger";
      this.lblNrEmpfanger.Size = new System.Drawing.Size(100, 15);
      // 
      // grpBoxAbh
      // 
      this.grpBoxAbh.Controls.Add(this.label23);
      this.grpBoxAbh.Controls.Add(this.txtAbhFirma);
      this.grpBoxAbh.Controls.Add(this.label24);
      this.grpBoxAbh.Controls.Add(this.txtAbhName);
      this.grpBoxAbh.Controls.Add(this.label25);
      this.grpBoxAbh.Controls.Add(this.txtAbhTele);
      this.grpBoxAbh.Controls.Add(this.label26);
      this.grpBoxAbh.Controls.Add(this.txtAbhStrasse);
      this.grpBoxAbh.Controls.Add(this.label27);
      this.grpBoxAbh.Controls.Add(this.txtAbhPLZ);
      this.grpBoxAbh.Controls.Add(this.label31);
      this.grpBoxAbh.Controls.Add(this.txtAbhOrt);
      this.grpBoxAbh.Controls.Add(this.label32);
      this.grpBoxAbh.Controls.Add(this.txtAbhLand);
      this.grpBoxAbh.Controls.Add(this.label34);
      this.grpBoxAbh.Controls.Add(this.txtAbhEmail);
      this.grpBoxAbh.Location = new System.Drawing.Point(9, 257);
      this.grpBoxAbh.Name = "grpBoxAbh";
      this.grpBoxAbh.Size = new System.Drawing.Size(345, 188);
      this.grpBoxAbh.TabIndex = 0;
      this.grpBoxAbh.TabStop = false;
      this.grpBoxAbh.Text = "Abholadresse [falls abweichend]";
      // 
      // label23
      // 
      this.label23.Location = new System.Drawing.Point(4, 20);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(80, 15);
      this.label23.Text = "Firma:";
      this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhFirma
      // 
      this.txtAbhFirma.Location = new System.Drawing.Point(86, 17);
      this.txtAbhFirma.MaxLength = 40;
      this.txtAbhFirma.Name = "txtAbhFirma";
      this.txtAbhFirma.Size = new System.Drawing.Size(250, 21);
      this.txtAbhFirma.TabIndex = 0;
      this.txtAbhFirma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhFirma_KeyDown);
      this.txtAbhFirma.EnabledChanged += new System.EventHandler(this.txtAbhFirma_EnabledChanged);
      this.txtAbhFirma.Enter += new System.EventHandler(this.txtAbhFirma_Enter);
      this.txtAbhFirma.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAbhFirma_KeyPress);
      this.txtAbhFirma.TextChanged += new System.EventHandler(this.txtAbhFirma_TextChanged);
      // 
      // label24
      // 
      this.label24.Location = new System.Drawing.Point(4, 41);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(80, 15);
      this.label24.Text = "Kontaktname:";
      this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhName
      // 
      this.txtAbhName.Location = new System.Drawing.Point(86, 38);
      this.txtAbhName.MaxLength = 40;
      this.txtAbhName.Name = "txtAbhName";
      this.txtAbhName.Size = new System.Drawing.Size(250, 21);
      this.txtAbhName.TabIndex = 1;
      this.txtAbhName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhName_KeyDown);
      this.txtAbhName.Enter += new System.EventHandler(this.txtAbhName_Enter);
      // 
      // label25
      // 
      this.label25.Location = new System.Drawing.Point(4, 62);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(80, 15);
      this.label25.Text = "Telefon:";
      this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhTele
      // 
      this.txtAbhTele.Location = new System.Drawing.Point(86, 59);
      this.txtAbhTele.MaxLength = 20;
      this.txtAbhTele.Name = "txtAbhTele";
      this.txtAbhTele.Size = new System.Drawing.Size(250, 21);
      this.txtAbhTele.TabIndex = 2;
      this.txtAbhTele.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhTele_KeyDown);
      this.txtAbhTele.Enter += new System.EventHandler(this.txtAbhTele_Enter);
      // 
      // label26
      // 
      this.label26.Location = new System.Drawing.Point(4, 83);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(80, 15);
      this.label26.Text = "Strasse:";
      this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhStrasse
      // 
      this.txtAbhStrasse.Location = new System.Drawing.Point(86, 80);
      this.txtAbhStrasse.MaxLength = 90;
      this.txtAbhStrasse.Name = "txtAbhStrasse";
      this.txtAbhStrasse.Size = new System.Drawing.Size(250, 21);
      this.txtAbhStrasse.TabIndex = 3;
      this.txtAbhStrasse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhStrasse_KeyDown);
      this.txtAbhStrasse.Enter += new System.EventHandler(this.txtAbhStrasse_Enter);
      // 
      // label27
      // 
      this.label27.Location = new System.Drawing.Point(4, 104);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(80, 15);
      this.label27.Text = "PLZ:";
      this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhPLZ
      // 
      this.txtAbhPLZ.Location = new System.Drawing.Point(86, 101);
      this.txtAbhPLZ.MaxLength = 10;
      this.txtAbhPLZ.Name = "txtAbhPLZ";
      this.txtAbhPLZ.Size = new System.Drawing.Size(250, 21);
      this.txtAbhPLZ.TabIndex = 4;
      this.txtAbhPLZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhPLZ_KeyDown);
      this.txtAbhPLZ.Enter += new System.EventHandler(this.txtAbhPLZ_Enter);
      // 
      // label31
      // 
      this.label31.Location = new System.Drawing.Point(4, 125);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(80, 15);
      this.label31.Text = "Ort:";
      this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhOrt
      // 
      this.txtAbhOrt.Location = new System.Drawing.Point(86, 122);
      this.txtAbhOrt.MaxLength = 30;
      this.txtAbhOrt.Name = "txtAbhOrt";
      this.txtAbhOrt.Size = new System.Drawing.Size(250, 21);
      this.txtAbhOrt.TabIndex = 5;
      this.txtAbhOrt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhOrt_KeyDown);
      this.txtAbhOrt.Enter += new System.EventHandler(this.txtAbhOrt_Enter);
      // 
      // label32
      // 
      this.label32.Location = new System.Drawing.Point(4, 146);
      this.label32.Name = "label32";
      this.label32.Size = new System.Drawing.Size(80, 15);
      this.label32.Text = "Land:";
      this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhLand
      // 
      this.txtAbhLand.Location = new System.Drawing.Point(86, 143);
      this.txtAbhLand.MaxLength = 30;
      this.txtAbhLand.Name = "txtAbhLand";
      this.txtAbhLand.Size = new System.Drawing.Size(250, 21);
      this.txtAbhLand.TabIndex = 6;
      this.txtAbhLand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhLand_KeyDown);
      this.txtAbhLand.Enter += new System.EventHandler(this.txtAbhLand_Enter);
      this.txtAbhLand.Leave += new System.EventHandler(this.txtAbhLand_Leave);
      // 
      // label34
      // 
      this.label34.Location = new System.Drawing.Point(4, 167);
      this.label34.Name = "label34";
      this.label34.Size = new System.Drawing.Size(80, 15);
      this.label34.Text = "E-Mail:";
      this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhEmail
      // 
      this.txtAbhEmail.Location = new System.Drawing.Point(86, 164);
      this.txtAbhEmail.MaxLength = 45;
      this.txtAbhEmail.Name = "txtAbhEmail";
      this.txtAbhEmail.Size = new System.Drawing.Size(250, 21);
      this.txtAbhEmail.TabIndex = 7;
      this.txtAbhEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhEmail_KeyDown);
      this.txtAbhEmail.Enter += new System.EventHandler(this.txtAbhEmail_Enter);
      // 
      // grpBoxLiefe
      // 
      this.grpBoxLiefe.Controls.Add(this.label39);
      this.grpBoxLiefe.Controls.Add(this.txtLieFirma);
      this.grpBoxLiefe.Controls.Add(this.label40);
      this.grpBoxLiefe.Controls.Add(this.txtLieName);
      this.grpBoxLiefe.Controls.Add(this.label41);
      this.grpBoxLiefe.Controls.Add(this.txtLieTele);
      this.grpBoxLiefe.Controls.Add(this.label42);
      this.grpBoxLiefe.Controls.Add(this.txtLieStrasse);
      this.grpBoxLiefe.Controls.Add(this.label43);
      this.grpBoxLiefe.Controls.Add(this.txtLiePLZ);
      this.grpBoxLiefe.Controls.Add(this.label47);
      this.grpBoxLiefe.Controls.Add(this.txtLieOrt);
      this.grpBoxLiefe.Controls.Add(this.label48);
      this.grpBoxLiefe.Controls.Add(this.txtLieLand);
      this.grpBoxLiefe.Controls.Add(this.label49);
      this.grpBoxLiefe.Controls.Add(this.txtLieEmail);
      this.grpBoxLiefe.Location = new System.Drawing.Point(365, 257);
      this.grpBoxLiefe.Name = "grpBoxLiefe";
      this.grpBoxLiefe.Size = new System.Drawing.Size(345, 188);
      this.grpBoxLiefe.TabIndex = 0;
      this.grpBoxLiefe.TabStop = false;
      this.grpBoxLiefe.Text = "Lieferadresse";
      // 
      // label39
      // 
      this.label39.Location = new System.Drawing.Point(4, 20);
      this.label39.Name = "label39";
      this.label39.Size = new System.Drawing.Size(80, 15);
      this.label39.Text = "Firma:";
      this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLieFirma
      // 
      this.txtLieFirma.Location = new System.Drawing.Point(86, 17);
      this.txtLieFirma.MaxLength = 40;
      this.txtLieFirma.Name = "txtLieFirma";
      this.txtLieFirma.Size = new System.Drawing.Size(250, 21);
      this.txtLieFirma.TabIndex = 0;
      this.txtLieFirma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLieFirma_KeyDown);
      // 
      // label40
      // 
      this.label40.Location = new System.Drawing.Point(4, 41);
      this.label40.Name = "label40";
      this.label40.Size = new System.Drawing.Size(80, 15);
      this.label40.Text = "Kontaktname:";
      this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLieName
      // 
      this.txtLieName.Location = new System.Drawing.Point(86, 38);
      this.txtLieName.MaxLength = 40;
      this.txtLieName.Name = "txtLieName";
      this.txtLieName.Size = new System.Drawing.Size(250, 21);
      this.txtLieName.TabIndex = 1;
      this.txtLieName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLieName_KeyDown);
      // 
      // label41
      // 
      this.label41.Location = new System.Drawing.Point(4, 62);
      this.label41.Name = "label41";
      this.label41.Size = new System.Drawing.Size(80, 15);
      this.label41.Text = "Telefon:";
      this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLieTele
      // 
      this.txtLieTele.Location = new System.Drawing.Point(86, 59);
      this.txtLieTele.MaxLength = 20;
      this.txtLieTele.Name = "txtLieTele";
      this.txtLieTele.Size = new System.Drawing.Size(250, 21);
      this.txtLieTele.TabIndex = 2;
      this.txtLieTele.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLieTele_KeyDown);
      // 
      // label42
      // 
      this.label42.Location = new System.Drawing.Point(4, 83);
      this.label42.Name = "label42";
      this.label42.Size = new System.Drawing.Size(80, 15);
      this.label42.Text = "Strasse:";
      this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLieStrasse
      // 
      this.txtLieStrasse.Location = new System.Drawing.Point(86, 80);
      this.txtLieStrasse.MaxLength = 90;
      this.txtLieStrasse.Name = "txtLieStrasse";
      this.txtLieStrasse.Size = new System.Drawing.Size(250, 21);
      this.txtLieStrasse.TabIndex = 3;
      this.txtLieStrasse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLieStrasse_KeyDown);
      // 
      // label43
      // 
      this.label43.Location = new System.Drawing.Point(4, 104);
      this.label43.Name = "label43";
      this.label43.Size = new System.Drawing.Size(80, 15);
      this.label43.Text = "PLZ:";
      this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLiePLZ
      // 
      this.txtLiePLZ.Location = new System.Drawing.Point(86, 101);
      this.txtLiePLZ.MaxLength = 10;
      this.txtLiePLZ.Name = "txtLiePLZ";
      this.txtLiePLZ.Size = new System.Drawing.Size(250, 21);
      this.txtLiePLZ.TabIndex = 4;
      this.txtLiePLZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLiePLZ_KeyDown);
      // 
      // label47
      // 
      this.label47.Location = new System.Drawing.Point(4, 125);
      this.label47.Name = "label47";
      this.label47.Size = new System.Drawing.Size(80, 15);
      this.label47.Text = "Ort:";
      this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLieOrt
      // 
      this.txtLieOrt.Location = new System.Drawing.Point(86, 122);
      this.txtLieOrt.MaxLength = 30;
      this.txtLieOrt.Name = "txtLieOrt";
      this.txtLieOrt.Size = new System.Drawing.Size(250, 21);
      this.txtLieOrt.TabIndex = 5;
      this.txtLieOrt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLieOrt_KeyDown);
      // 
      // label48
      // 
      this.label48.Location = new System.Drawing.Point(4, 146);
      this.label48.Name = "label48";
      this.label48.Size = new System.Drawing.Size(80, 15);
      this.label48.Text = "Land:";
      this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLieLand
      // 
      this.txtLieLand.Location = new System.Drawing.Point(86, 143);
      this.txtLieLand.MaxLength = 30;
      this.txtLieLand.Name = "txtLieLand";
      this.txtLieLand.Size = new System.Drawing.Size(250, 21);
      this.txtLieLand.TabIndex = 6;
      this.txtLieLand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLieLand_KeyDown);
      // 
      // label49
      // 
      this.label49.Location = new System.Drawing.Point(4, 167);
      this.label49.Name = "label49";
      this.label49.Size = new System.Drawing.Size(80, 15);
      this.label49.Text = "E-Mail:";
      this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtLieEmail
      // 
      this.txtLieEmail.Location = new System.Drawing.Point(86, 164);
      this.txtLieEmail.MaxLength = 45;
      this.txtLieEmail.Name = "txtLieEmail";
      this.txtLieEmail.Size = new System.Drawing.Size(250, 21);
      this.txtLieEmail.TabIndex = 7;
      this.txtLieEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLieEmail_KeyDown);
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.rbtnDocs);
      this.tabPage2.Controls.Add(this.rbtnWare);
      this.tabPage2.Controls.Add(this.grpSendingInf);
      this.tabPage2.Controls.Add(this.label56);
      this.tabPage2.Controls.Add(this.txtInstr);
      this.tabPage2.Controls.Add(this.grpAbh);
      this.tabPage2.Controls.Add(this.grpZustell);
      this.tabPage2.Controls.Add(this.grpCaution);
      this.tabPage2.Controls.Add(this.grpPolice);
      this.tabPage2.Controls.Add(this.chkBoxFreight);
      this.tabPage2.Controls.Add(this.label69);
      this.tabPage2.Controls.Add(this.txtAbsAuftNr);
      this.tabPage2.Controls.Add(this.label70);
      this.tabPage2.Controls.Add(this.lblTrackingNr);
      this.tabPage2.Controls.Add(this.label11);
      this.tabPage2.Controls.Add(this.lblTheCourier);
      this.tabPage2.Controls.Add(this.lblFreight);
      this.tabPage2.Controls.Add(this.lblCaution);
      this.tabPage2.Controls.Add(this.lblPolice);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(708, 448);
      this.tabPage2.TabIndex = 0;
      this.tabPage2.Text = "Sendung";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // rbtnDocs
      // 
      this.rbtnDocs.Location = new System.Drawing.Point(10, 16);
      this.rbtnDocs.Name = "rbtnDocs";
      this.rbtnDocs.Size = new System.Drawing.Size(88, 17);
      this.rbtnDocs.TabIndex = 0;
      this.rbtnDocs.Text = "Dokumente";
      this.rbtnDocs.UseVisualStyleBackColor = true;
      this.rbtnDocs.CheckedChanged += new System.EventHandler(this.rbtnDocs_CheckedChanged);
      // 
      // rbtnWare
      // 
      this.rbtnWare.Location = new System.Drawing.Point(10, 34);
      this.rbtnWare.Name = "rbtnWare";
      this.rbtnWare.Size = new System.Drawing.Size(88, 17);
      this.rbtnWare.TabIndex = 1;
      this.rbtnWare.Text = "Ware";
      this.rbtnWare.UseVisualStyleBackColor = true;
      this.rbtnWare.CheckedChanged += new System.EventHandler(this.rbtnWare_CheckedChanged);
      // 
      // grpSendingInf
      // 
      this.grpSendingInf.Controls.Add(this.lblMessageWare);
      this.grpSendingInf.Controls.Add(this.lblArrow1);
      this.grpSendingInf.Controls.Add(this.lblArrow2);
      this.grpSendingInf.Controls.Add(this.lblRechValue);
      this.grpSendingInf.Controls.Add(this.txtRechValue);
      this.grpSendingInf.Controls.Add(this.lblEur);
      this.grpSendingInf.Controls.Add(this.label60);
      this.grpSendingInf.Controls.Add(this.label61);
      this.grpSendingInf.Controls.Add(this.label62);
      this.grpSendingInf.Controls.Add(this.label63);
      this.grpSendingInf.Controls.Add(this.label64);
      this.grpSendingInf.Controls.Add(this.label65);
      this.grpSendingInf.Controls.Add(this.label66);
      this.grpSendingInf.Controls.Add(this.label67);
      this.grpSendingInf.Controls.Add(this.label68);
      this.grpSendingInf.Controls.Add(this.txtPos_0);
      this.grpSendingInf.Controls.Add(this.txtAnz_0);
      this.grpSendingInf.Controls.Add(this.txtArt_0);
      this.grpSendingInf.Controls.Add(this.txtBez_0);
      this.grpSendingInf.Controls.Add(this.txtLcm_0);
      this.grpSendingInf.Controls.Add(this.txtBcm_0);
      this.grpSendingInf.Controls.Add(this.txtHcm_0);
      this.grpSendingInf.Controls.Add(this.txtUnitGew_0);
      this.grpSendingInf.Controls.Add(this.txtTotalGew_0);
      this.grpSendingInf.Controls.Add(this.txtPos_1);
      this.grpSendingInf.Controls.Add(this.txtAnz_1);
      this.grpSendingInf.Controls.Add(this.txtArt_1);
      this.grpSendingInf.Controls.Add(this.txtBez_1);
      this.grpSendingInf.Controls.Add(this.txtLcm_1);
      this.grpSendingInf.Controls.Add(this.txtBcm_1);
      this.grpSendingInf.Controls.Add(this.txtHcm_1);
      this.grpSendingInf.Controls.Add(this.txtUnitGew_1);
      this.grpSendingInf.Controls.Add(this.txtTotalGew_1);
      this.grpSendingInf.Controls.Add(this.txtPos_2);
      this.grpSendingInf.Controls.Add(this.txtAnz_2);
      this.grpSendingInf.Controls.Add(this.txtArt_2);
      this.grpSendingInf.Controls.Add(this.txtBez_2);
      this.grpSendingInf.Controls.Add(this.txtLcm_2);
      this.grpSendingInf.Controls.Add(this.txtBcm_2);
      this.grpSendingInf.Controls.Add(this.txtHcm_2);
      this.grpSendingInf.Controls.Add(this.txtUnitGew_2);
      this.grpSendingInf.Controls.Add(this.txtTotalGew_2);
      this.grpSendingInf.Controls.Add(this.txtPos_3);
      this.grpSendingInf.Controls.Add(this.txtAnz_3);
      this.grpSendingInf.Controls.Add(this.txtArt_3);
      this.grpSendingInf.Controls.Add(this.txtBez_3);
      this.grpSendingInf.Controls.Add(this.txtLcm_3);
      this.grpSendingInf.Controls.Add(this.txtBcm_3);
      this.grpSendingInf.Controls.Add(this.txtHcm_3);
      this.grpSendingInf.Controls.Add(this.txtUnitGew_3);
      this.grpSendingInf.Controls.Add(this.txtTotalGew_3);
      this.grpSendingInf.Controls.Add(this.txtPos_4);
      this.grpSendingInf.Controls.Add(this.txtAnz_4);
      this.grpSendingInf.Controls.Add(this.txtArt_4);
      this.grpSendingInf.Controls.Add(this.txtBez_4);
      this.grpSendingInf.Controls.Add(this.txtLcm_4);
      this.grpSendingInf.Controls.Add(this.txtBcm_4);
      this.grpSendingInf.Controls.Add(this.txtHcm_4);
      this.grpSendingInf.Controls.Add(this.txtUnitGew_4);
      this.grpSendingInf.Controls.Add(this.txtTotalGew_4);
      this.grpSendingInf.Location = new System.Drawing.Point(3, 0);
      this.grpSendingInf.Name = "grpSendingInf";
      this.grpSendingInf.Size = new System.Drawing.Size(702, 188);
      this.grpSendingInf.TabIndex = 2;
      this.grpSendingInf.TabStop = false;
      this.grpSendingInf.Text = "Sendungsinformation";
      // 
      // lblMessageWare
      // 
      this.lblMessageWare.Location = new System.Drawing.Point(105, 16);
      this.lblMessageWare.Name = "lblMessageWare";
      this.lblMessageWare.Size = new System.Drawing.Size(250, 30);
      this.lblMessageWare.Text = "Bei Warensendungen bitte den Rechnungswert angeben";
      // 
      // lblArrow1
      // 
      this.lblArrow1.Location = new System.Drawing.Point(357, 22);
      this.lblArrow1.Name = "lblArrow1";
      this.lblArrow1.Size = new System.Drawing.Size(14, 15);
      this.lblArrow1.Text = ">";
      // 
      // lblArrow2
      // 
      this.lblArrow2.Location = new System.Drawing.Point(371, 22);
      this.lblArrow2.Name = "lblArrow2";
      this.lblArrow2.Size = new System.Drawing.Size(14, 15);
      this.lblArrow2.Text = ">";
      // 
      // lblRechValue
      // 
      this.lblRechValue.Location = new System.Drawing.Point(387, 22);
      this.lblRechValue.Name = "lblRechValue";
      this.lblRechValue.Size = new System.Drawing.Size(100, 15);
      this.lblRechValue.Text = "Rechnungswert:";
      this.lblRechValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtRechValue
      // 
      this.txtRechValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtRechValue.Location = new System.Drawing.Point(489, 19);
      this.txtRechValue.Name = "txtRechValue";
      this.txtRechValue.Size = new System.Drawing.Size(90, 21);
      this.txtRechValue.TabIndex = 0;
      this.txtRechValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRechValue_KeyPress);
      this.txtRechValue.Leave += new System.EventHandler(this.txtRechValue_Leave);
      this.txtRechValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRechValue_KeyDown);
      // 
      // lblEur
      // 
      this.lblEur.Location = new System.Drawing.Point(583, 22);
      this.lblEur.Name = "lblEur";
      this.lblEur.Size = new System.Drawing.Size(30, 15);
      this.lblEur.Text = "EUR";
      // 
      // label60
      // 
      this.label60.Location = new System.Drawing.Point(7, 58);
      this.label60.Name = "label60";
      this.label60.Size = new System.Drawing.Size(28, 15);
      this.label60.Text = "Pos.";
      // 
      // label61
      // 
      this.label61.Location = new System.Drawing.Point(37, 58);
      this.label61.Name = "label61";
      this.label61.Size = new System.Drawing.Size(45, 15);
      this.label61.Text = "Anzahl";
      // 
      // label62
      // 
      this.label62.Location = new System.Drawing.Point(85, 58);
      this.label62.Name = "label62";
      this.label62.Size = new System.Drawing.Size(85, 15);
      this.label62.Text = "Art der Verp.";
      // 
      // label63
      // 
      this.label63.Location = new System.Drawing.Point(173, 58);
      this.label63.Name = "label63";
      this.label63.Size = new System.Drawing.Size(200, 15);
      this.label63.Text = "Warenbezeichnung";
      // 
      // label64
      // 
      this.label64.Location = new System.Drawing.Point(376, 58);
      this.label64.Name = "label64";
      this.label64.Size = new System.Drawing.Size(55, 15);
      this.label64.Text = "L (cm)";
      // 
      // label65
      // 
      this.label65.Location = new System.Drawing.Point(434, 58);
      this.label65.Name = "label65";
      this.label65.Size = new System.Drawing.Size(55, 15);
      this.label65.Text = "B (cm)";
      // 
      // label66
      // 
      this.label66.Location = new System.Drawing.Point(492, 58);
      this.label66.Name = "label66";
      this.label66.Size = new System.Drawing.Size(55, 15);
      this.label66.Text = "H (cm)";
      // 
      // label67
      // 
      this.label67.Location = new System.Drawing.Point(550, 58);
      this.label67.Name = "label67";
      this.label67.Size = new System.Drawing.Size(70, 15);
      this.label67.Text = "Gewicht/Stk. kg";
      // 
      // label68
      // 
      this.label68.Location = new System.Drawing.Point(623, 58);
      this.label68.Name = "label68";
      this.label68.Size = new System.Drawing.Size(75, 15);
      this.label68.Text = "Gesamt kg";
      // 
      // txtPos_0
      // 
      this.txtPos_0.Location = new System.Drawing.Point(7, 79);
      this.txtPos_0.Name = "txtPos_0";
      this.txtPos_0.Size = new System.Drawing.Size(28, 15);
      this.txtPos_0.Text = "1";
      this.txtPos_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtAnz_0
      // 
      this.txtAnz_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtAnz_0.Location = new System.Drawing.Point(37, 76);
      this.txtAnz_0.Name = "txtAnz_0";
      this.txtAnz_0.Size = new System.Drawing.Size(45, 21);
      this.txtAnz_0.TabIndex = 3;
      this.txtAnz_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnz_0_KeyPress);
      // 
      // txtArt_0
      // 
      this.txtArt_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtArt_0.Location = new System.Drawing.Point(85, 76);
      this.txtArt_0.Name = "txtArt_0";
      this.txtArt_0.Size = new System.Drawing.Size(85, 21);
      this.txtArt_0.TabIndex = 4;
      this.txtArt_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArt_0_KeyPress);
      // 
      // txtBez_0
      // 
      this.txtBez_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtBez_0.Location = new System.Drawing.Point(173, 76);
      this.txtBez_0.Name = "txtBez_0";
      this.txtBez_0.Size = new System.Drawing.Size(200, 21);
      this.txtBez_0.TabIndex = 5;
      this.txtBez_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBez_0_KeyPress);
      // 
      // txtLcm_0
      // 
      this.txtLcm_0.Location = new System.Drawing.Point(376, 76);
      this.txtLcm_0.Name = "txtLcm_0";
      this.txtLcm_0.Size = new System.Drawing.Size(55, 21);
      this.txtLcm_0.TabIndex = 6;
      this.txtLcm_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLcm_0_KeyPress);
      this.txtLcm_0.Leave += new System.EventHandler(this.txtLcm_0_Leave);
      // 
      // txtBcm_0
      // 
      this.txtBcm_0.Location = new System.Drawing.Point(434, 76);
      this.txtBcm_0.Name = "txtBcm_0";
      this.txtBcm_0.Size = new System.Drawing.Size(55, 21);
      this.txtBcm_0.TabIndex = 7;
      this.txtBcm_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBcm_0_KeyPress);
      this.txtBcm_0.Leave += new System.EventHandler(this.txtBcm_0_Leave);
      // 
      // txtHcm_0
      // 
      this.txtHcm_0.Location = new System.Drawing.Point(492, 76);
      this.txtHcm_0.Name = "txtHcm_0";
      this.txtHcm_0.Size = new System.Drawing.Size(55, 21);
      this.txtHcm_0.TabIndex = 8;
      this.txtHcm_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHcm_0_KeyPress);
      this.txtHcm_0.Leave += new System.EventHandler(this.txtHcm_0_Leave);
      // 
      // txtUnitGew_0
      // 
      this.txtUnitGew_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtUnitGew_0.Location = new System.Drawing.Point(550, 76);
      this.txtUnitGew_0.Name = "txtUnitGew_0";
      this.txtUnitGew_0.Size = new System.Drawing.Size(70, 21);
      this.txtUnitGew_0.TabIndex = 9;
      this.txtUnitGew_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitGew_0_KeyPress);
      this.txtUnitGew_0.Leave += new System.EventHandler(this.txtUnitGew_0_Leave);
      // 
      // txtTotalGew_0
      // 
      this.txtTotalGew_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtTotalGew_0.Location = new System.Drawing.Point(623, 76);
      this.txtTotalGew_0.Name = "txtTotalGew_0";
      this.txtTotalGew_0.Size = new System.Drawing.Size(75, 21);
      this.txtTotalGew_0.TabIndex = 10;
      this.txtTotalGew_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalGew_0_KeyPress);
      this.txtTotalGew_0.Leave += new System.EventHandler(this.txtTotalGew_0_Leave);
      // 
      // txtPos_1
      // 
      this.txtPos_1.Location = new System.Drawing.Point(7, 101);
      this.txtPos_1.Name = "txtPos_1";
      this.txtPos_1.Size = new System.Drawing.Size(28, 15);
      this.txtPos_1.Text = "2";
      this.txtPos_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtAnz_1
      // 
      this.txtAnz_1.Location = new System.Drawing.Point(37, 98);
      this.txtAnz_1.Name = "txtAnz_1";
      this.txtAnz_1.Size = new System.Drawing.Size(45, 21);
      this.txtAnz_1.TabIndex = 11;
      this.txtAnz_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnz_1_KeyPress);
      // 
      // txtArt_1
      // 
      this.txtArt_1.Location = new System.Drawing.Point(85, 98);
      this.txtArt_1.Name = "txtArt_1";
      this.txtArt_1.Size = new System.Drawing.Size(85, 21);
      this.txtArt_1.TabIndex = 12;
      this.txtArt_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArt_1_KeyPress);
      // 
      // txtBez_1
      // 
      this.txtBez_1.Location = new System.Drawing.Point(173, 98);
      this.txtBez_1.Name = "txtBez_1";
      this.txtBez_1.Size = new System.Drawing.Size(200, 21);
      this.txtBez_1.TabIndex = 13;
      this.txtBez_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBez_1_KeyPress);
      // 
      // txtLcm_1
      // 
      this.txtLcm_1.Location = new System.Drawing.Point(376, 98);
      this.txtLcm_1.Name = "txtLcm_1";
      this.txtLcm_1.Size = new System.Drawing.Size(55, 21);
      this.txtLcm_1.TabIndex = 14;
      this.txtLcm_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLcm_1_KeyPress);
      this.txtLcm_1.Leave += new System.EventHandler(this.txtLcm_1_Leave);
      // 
      // txtBcm_1
      // 
      this.txtBcm_1.Location = new System.Drawing.Point(434, 98);
      this.txtBcm_1.Name = "txtBcm_1";
      this.txtBcm_1.Size = new System.Drawing.Size(55, 21);
      this.txtBcm_1.TabIndex = 15;
      this.txtBcm_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBcm_1_KeyPress);
      this.txtBcm_1.Leave += new System.EventHandler(this.txtBcm_1_Leave);
      // 
      // txtHcm_1
      // 
      this.txtHcm_1.Location = new System.Drawing.Point(492, 98);
      this.txtHcm_1.Name = "txtHcm_1";
      this.txtHcm_1.Size = new System.Drawing.Size(55, 21);
      this.txtHcm_1.TabIndex = 16;
      this.txtHcm_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHcm_1_KeyPress);
      this.txtHcm_1.Leave += new System.EventHandler(this.txtHcm_1_Leave);
      // 
      // txtUnitGew_1
      // 
      this.txtUnitGew_1.Location = new System.Drawing.Point(550, 98);
      this.txtUnitGew_1.Name = "txtUnitGew_1";
      this.txtUnitGew_1.Size = new System.Drawing.Size(70, 21);
      this.txtUnitGew_1.TabIndex = 17;
      this.txtUnitGew_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitGew_1_KeyPress);
      this.txtUnitGew_1.Leave += new System.EventHandler(this.txtUnitGew_1_Leave);
      // 
      // txtTotalGew_1
      // 
      this.txtTotalGew_1.Location = new System.Drawing.Point(623, 98);
      this.txtTotalGew_1.Name = "txtTotalGew_1";
      this.txtTotalGew_1.Size = new System.Drawing.Size(75, 21);
      this.txtTotalGew_1.TabIndex = 18;
      this.txtTotalGew_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalGew_1_KeyPress);
      this.txtTotalGew_1.Leave += new System.EventHandler(this.txtTotalGew_1_Leave);
      // 
      // txtPos_2
      // 
      this.txtPos_2.Location = new System.Drawing.Point(7, 123);
      this.txtPos_2.Name = "txtPos_2";
      this.txtPos_2.Size = new System.Drawing.Size(28, 15);
      this.txtPos_2.Text = "3";
      this.txtPos_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtAnz_2
      // 
      this.txtAnz_2.Location = new System.Drawing.Point(37, 120);
      this.txtAnz_2.Name = "txtAnz_2";
      this.txtAnz_2.Size = new System.Drawing.Size(45, 21);
      this.txtAnz_2.TabIndex = 19;
      this.txtAnz_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnz_2_KeyPress);
      // 
      // txtArt_2
      // 
      this.txtArt_2.Location = new System.Drawing.Point(85, 120);
      this.txtArt_2.Name = "txtArt_2";
      this.txtArt_2.Size = new System.Drawing.Size(85, 21);
      this.txtArt_2.TabIndex = 20;
      this.txtArt_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArt_2_KeyPress);
      // 
      // txtBez_2
      // 
      this.txtBez_2.Location = new System.Drawing.Point(173, 120);
      this.txtBez_2.Name = "txtBez_2";
      this.txtBez_2.Size = new System.Drawing.Size(200, 21);
      this.txtBez_2.TabIndex = 21;
      this.txtBez_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBez_2_KeyPress);
      // 
      // txtLcm_2
      // 
      this.txtLcm_2.Location = new System.Drawing.Point(376, 120);
      this.txtLcm_2.Name = "txtLcm_2";
      this.txtLcm_2.Size = new System.Drawing.Size(55, 21);
      this.txtLcm_2.TabIndex = 22;
      this.txtLcm_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLcm_2_KeyPress);
      this.txtLcm_2.Leave += new System.EventHandler(this.txtLcm_2_Leave);
      // 
      // txtBcm_2
      // 
      this.txtBcm_2.Location = new System.Drawing.Point(434, 120);
      this.txtBcm_2.Name = "txtBcm_2";
      this.txtBcm_2.Size = new System.Drawing.Size(55, 21);
      this.txtBcm_2.TabIndex = 23;
      this.txtBcm_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBcm_2_KeyPress);
      this.txtBcm_2.Leave += new System.EventHandler(this.txtBcm_2_Leave);
      // 
      // txtHcm_2
      // 
      this.txtHcm_2.Location = new System.Drawing.Point(492, 120);
      this.txtHcm_2.Name = "txtHcm_2";
      this.txtHcm_2.Size = new System.Drawing.Size(55, 21);
      this.txtHcm_2.TabIndex = 24;
      this.txtHcm_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHcm_2_KeyPress);
      this.txtHcm_2.Leave += new System.EventHandler(this.txtHcm_2_Leave);
      // 
      // txtUnitGew_2
      // 
      this.txtUnitGew_2.Location = new System.Drawing.Point(550, 120);
      this.txtUnitGew_2.Name = "txtUnitGew_2";
      this.txtUnitGew_2.Size = new System.Drawing.Size(70, 21);
      this.txtUnitGew_2.TabIndex = 25;
      this.txtUnitGew_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitGew_2_KeyPress);
      this.txtUnitGew_2.Leave += new System.EventHandler(this.txtUnitGew_2_Leave);
      // 
      // txtTotalGew_2
      // 
      this.txtTotalGew_2.Location = new System.Drawing.Point(623, 120);
      this.txtTotalGew_2.Name = "txtTotalGew_2";
      this.txtTotalGew_2.Size = new System.Drawing.Size(75, 21);
      this.txtTotalGew_2.TabIndex = 26;
      this.txtTotalGew_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalGew_2_KeyPress);
      this.txtTotalGew_2.Leave += new System.EventHandler(this.txtTotalGew_2_Leave);
      // 
      // txtPos_3
      // 
      this.txtPos_3.Location = new System.Drawing.Point(7, 145);
      this.txtPos_3.Name = "txtPos_3";
      this.txtPos_3.Size = new System.Drawing.Size(28, 15);
      this.txtPos_3.Text = "4";
      this.txtPos_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtAnz_3
      // 
      this.txtAnz_3.Location = new System.Drawing.Point(37, 142);
      this.txtAnz_3.Name = "txtAnz_3";
      this.txtAnz_3.Size = new System.Drawing.Size(45, 21);
      this.txtAnz_3.TabIndex = 27;
      this.txtAnz_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnz_3_KeyPress);
      // 
      // txtArt_3
      // 
      this.txtArt_3.Location = new System.Drawing.Point(85, 142);
      this.txtArt_3.Name = "txtArt_3";
      this.txtArt_3.Size = new System.Drawing.Size(85, 21);
      this.txtArt_3.TabIndex = 28;
      this.txtArt_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArt_3_KeyPress);
      // 
      // txtBez_3
      // 
      this.txtBez_3.Location = new System.Drawing.Point(173, 142);
      this.txtBez_3.Name = "txtBez_3";
      this.txtBez_3.Size = new System.Drawing.Size(200, 21);
      this.txtBez_3.TabIndex = 29;
      this.txtBez_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBez_3_KeyPress);
      // 
      // txtLcm_3
      // 
      this.txtLcm_3.Location = new System.Drawing.Point(376, 142);
      this.txtLcm_3.Name = "txtLcm_3";
      this.txtLcm_3.Size = new System.Drawing.Size(55, 21);
      this.txtLcm_3.TabIndex = 30;
      this.txtLcm_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLcm_3_KeyPress);
      this.txtLcm_3.Leave += new System.EventHandler(this.txtLcm_3_Leave);
      // 
      // txtBcm_3
      // 
      this.txtBcm_3.Location = new System.Drawing.Point(434, 142);
      this.txtBcm_3.Name = "txtBcm_3";
      this.txtBcm_3.Size = new System.Drawing.Size(55, 21);
      this.txtBcm_3.TabIndex = 31;
      this.txtBcm_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBcm_3_KeyPress);
      this.txtBcm_3.Leave += new System.EventHandler(this.txtBcm_3_Leave);
      // 
      // txtHcm_3
      // 
      this.txtHcm_3.Location = new System.Drawing.Point(492, 142);
      this.txtHcm_3.Name = "txtHcm_3";
      this.txtHcm_3.Size = new System.Drawing.Size(55, 21);
      this.txtHcm_3.TabIndex = 32;
      this.txtHcm_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHcm_3_KeyPress);
      this.txtHcm_3.Leave += new System.EventHandler(this.txtHcm_3_Leave);
      // 
      // txtUnitGew_3
      // 
      this.txtUnitGew_3.Location = new System.Drawing.Point(550, 142);
      this.txtUnitGew_3.Name = "txtUnitGew_3";
      this.txtUnitGew_3.Size = new System.Drawing.Size(70, 21);
      this.txtUnitGew_3.TabIndex = 33;
      this.txtUnitGew_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitGew_3_KeyPress);
      this.txtUnitGew_3.Leave += new System.EventHandler(this.txtUnitGew_3_Leave);
      // 
      // txtTotalGew_3
      // 
      this.txtTotalGew_3.Location = new System.Drawing.Point(623, 142);
      this.txtTotalGew_3.Name = "txtTotalGew_3";
      this.txtTotalGew_3.Size = new System.Drawing.Size(75, 21);
      this.txtTotalGew_3.TabIndex = 34;
      this.txtTotalGew_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalGew_3_KeyPress);
      this.txtTotalGew_3.Leave += new System.EventHandler(this.txtTotalGew_3_Leave);
      // 
      // txtPos_4
      // 
      this.txtPos_4.Location = new System.Drawing.Point(7, 167);
      this.txtPos_4.Name = "txtPos_4";
      this.txtPos_4.Size = new System.Drawing.Size(28, 15);
      this.txtPos_4.Text = "5";
      this.txtPos_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtAnz_4
      // 
      this.txtAnz_4.Location = new System.Drawing.Point(37, 164);
      this.txtAnz_4.Name = "txtAnz_4";
      this.txtAnz_4.Size = new System.Drawing.Size(45, 21);
      this.txtAnz_4.TabIndex = 35;
      this.txtAnz_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnz_4_KeyPress);
      // 
      // txtArt_4
      // 
      this.txtArt_4.Location = new System.Drawing.Point(85, 164);
      this.txtArt_4.Name = "txtArt_4";
      this.txtArt_4.Size = new System.Drawing.Size(85, 21);
      this.txtArt_4.TabIndex = 36;
      this.txtArt_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArt_4_KeyPress);
      // 
      // txtBez_4
      // 
      this.txtBez_4.Location = new System.Drawing.Point(173, 164);
      this.txtBez_4.Name = "txtBez_4";
      this.txtBez_4.Size = new System.Drawing.Size(200, 21);
      this.txtBez_4.TabIndex = 37;
      this.txtBez_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBez_4_KeyPress);
      // 
      // txtLcm_4
      // 
      this.txtLcm_4.Location = new System.Drawing.Point(376, 164);
      this.txtLcm_4.Name = "txtLcm_4";
      this.txtLcm_4.Size = new System.Drawing.Size(55, 21);
      this.txtLcm_4.TabIndex = 38;
      this.txtLcm_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLcm_4_KeyPress);
      this.txtLcm_4.Leave += new System.EventHandler(this.txtLcm_4_Leave);
      // 
      // txtBcm_4
      // 
      this.txtBcm_4.Location = new System.Drawing.Point(434, 164);
      this.txtBcm_4.Name = "txtBcm_4";
      this.txtBcm_4.Size = new System.Drawing.Size(55, 21);
      this.txtBcm_4.TabIndex = 39;
      this.txtBcm_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBcm_4_KeyPress);
      this.txtBcm_4.Leave += new System.EventHandler(this.txtBcm_4_Leave);
      // 
      // txtHcm_4
      // 
      this.txtHcm_4.Location = new System.Drawing.Point(492, 164);
      this.txtHcm_4.Name = "txtHcm_4";
      this.txtHcm_4.Size = new System.Drawing.Size(55, 21);
      this.txtHcm_4.TabIndex = 40;
      this.txtHcm_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHcm_4_KeyPress);
      this.txtHcm_4.Leave += new System.EventHandler(this.txtHcm_4_Leave);
      // 
      // txtUnitGew_4
      // 
      this.txtUnitGew_4.Location = new System.Drawing.Point(550, 164);
      this.txtUnitGew_4.Name = "txtUnitGew_4";
      this.txtUnitGew_4.Size = new System.Drawing.Size(70, 21);
      this.txtUnitGew_4.TabIndex = 41;
      this.txtUnitGew_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitGew_4_KeyPress);
      this.txtUnitGew_4.Leave += new System.EventHandler(this.txtUnitGew_4_Leave);
      // 
      // txtTotalGew_4
      // 
      this.txtTotalGew_4.Location = new System.Drawing.Point(623, 164);
      this.txtTotalGew_4.Name = "txtTotalGew_4";
      this.txtTotalGew_4.Size = new System.Drawing.Size(75, 21);
      this.txtTotalGew_4.TabIndex = 42;
      this.txtTotalGew_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalGew_4_KeyPress);
      this.txtTotalGew_4.Leave += new System.EventHandler(this.txtTotalGew_4_Leave);
      // 
      // label56
      // 
      this.label56.Location = new System.Drawing.Point(6, 198);
      this.label56.Name = "label56";
      this.label56.Size = new System.Drawing.Size(86, 15);
      this.label56.Text = "Anweisungen:";
      this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtInstr
      // 
      this.txtInstr.Location = new System.Drawing.Point(95, 195);
      this.txtInstr.Name = "txtInstr";
      this.txtInstr.Size = new System.Drawing.Size(280, 21);
      this.txtInstr.TabIndex = 43;
      this.txtInstr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInstr_KeyDown);
      // 
      // grpAbh
      // 
      this.grpAbh.Controls.Add(this.label50);
      this.grpAbh.Controls.Add(this.txtAbhoDate);
      this.grpAbh.Controls.Add(this.label51);
      this.grpAbh.Controls.Add(this.txtAbhoVon);
      this.grpAbh.Controls.Add(this.label52);
      this.grpAbh.Controls.Add(this.txtAbhoBis);
      this.grpAbh.Controls.Add(this.label53);
      this.grpAbh.Controls.Add(this.txtAbhoBeim);
      this.grpAbh.Location = new System.Drawing.Point(379, 190);
      this.grpAbh.Name = "grpAbh";
      this.grpAbh.Size = new System.Drawing.Size(322, 92);
      this.grpAbh.TabIndex = 44;
      this.grpAbh.TabStop = false;
      this.grpAbh.Text = "Abholung";
      // 
      // label50
      // 
      this.label50.Location = new System.Drawing.Point(6, 20);
      this.label50.Name = "label50";
      this.label50.Size = new System.Drawing.Size(60, 15);
      this.label50.Text = "Datum:";
      this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhoDate
      // 
      this.txtAbhoDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtAbhoDate.Location = new System.Drawing.Point(70, 17);
      this.txtAbhoDate.Name = "txtAbhoDate";
      this.txtAbhoDate.Size = new System.Drawing.Size(140, 21);
      this.txtAbhoDate.TabIndex = 0;
      this.txtAbhoDate.Leave += new System.EventHandler(this.txtAbhoDate_Leave);
      this.txtAbhoDate.Enter += new System.EventHandler(this.txtAbhoDate_Enter);
      this.txtAbhoDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhoDate_KeyDown);
      // 
      // label51
      // 
      this.label51.Location = new System.Drawing.Point(6, 43);
      this.label51.Name = "label51";
      this.label51.Size = new System.Drawing.Size(60, 15);
      this.label51.Text = "von:";
      this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhoVon
      // 
      this.txtAbhoVon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtAbhoVon.Location = new System.Drawing.Point(70, 40);
      this.txtAbhoVon.Name = "txtAbhoVon";
      this.txtAbhoVon.MaxLength = 5;
      this.txtAbhoVon.Size = new System.Drawing.Size(50, 21);
      this.txtAbhoVon.TabIndex = 1;
      this.txtAbhoVon.Leave += new System.EventHandler(this.txtAbhoVon_Leave);
      this.txtAbhoVon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhoVon_KeyDown);
      // 
      // label52
      // 
      this.label52.Location = new System.Drawing.Point(124, 43);
      this.label52.Name = "label52";
      this.label52.Size = new System.Drawing.Size(32, 15);
      this.label52.Text = "bis:";
      this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhoBis
      // 
      this.txtAbhoBis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtAbhoBis.Location = new System.Drawing.Point(160, 40);
      this.txtAbhoBis.Name = "txtAbhoBis";
      this.txtAbhoBis.MaxLength = 5;
      this.txtAbhoBis.Size = new System.Drawing.Size(50, 21);
      this.txtAbhoBis.TabIndex = 2;
      this.txtAbhoBis.Leave += new System.EventHandler(this.txtAbhoBis_Leave);
      this.txtAbhoBis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhoBis_KeyDown);
      // 
      // label53
      // 
      this.label53.Location = new System.Drawing.Point(6, 66);
      this.label53.Name = "label53";
      this.label53.Size = new System.Drawing.Size(60, 15);
      this.label53.Text = "bei:";
      this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbhoBeim
      // 
      this.txtAbhoBeim.Location = new System.Drawing.Point(70, 63);
      this.txtAbhoBeim.Name = "txtAbhoBeim";
      this.txtAbhoBeim.Size = new System.Drawing.Size(245, 21);
      this.txtAbhoBeim.TabIndex = 3;
      this.txtAbhoBeim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbhoBeim_KeyDown);
      // 
      // grpZustell
      // 
      this.grpZustell.Controls.Add(this.label54);
      this.grpZustell.Controls.Add(this.txtZustelDate);
      this.grpZustell.Controls.Add(this.label55);
      this.grpZustell.Controls.Add(this.txtZustelTime);
      this.grpZustell.Location = new System.Drawing.Point(379, 286);
      this.grpZustell.Name = "grpZustell";
      this.grpZustell.Size = new System.Drawing.Size(322, 46);
      this.grpZustell.TabIndex = 45;
      this.grpZustell.TabStop = false;
      this.grpZustell.Text = "Zustellung bis";
      // 
      // label54
      // 
      this.label54.Location = new System.Drawing.Point(6, 20);
      this.label54.Name = "label54";
      this.label54.Size = new System.Drawing.Size(60, 15);
      this.label54.Text = "Datum:";
      this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtZustelDate
      // 
      this.txtZustelDate.Location = new System.Drawing.Point(70, 17);
      this.txtZustelDate.Name = "txtZustelDate";
      this.txtZustelDate.Size = new System.Drawing.Size(140, 21);
      this.txtZustelDate.TabIndex = 0;
      this.txtZustelDate.Leave += new System.EventHandler(this.txtZustelDate_Leave);
      this.txtZustelDate.Enter += new System.EventHandler(this.txtZustelDate_Enter);
      this.txtZustelDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZustelDate_KeyDown);
      // 
      // label55
      // 
      this.label55.Location = new System.Drawing.Point(214, 20);
      this.label55.Name = "label55";
      this.label55.Size = new System.Drawing.Size(50, 15);
      this.label55.Text = "Uhrzeit:";
      this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtZustelTime
      // 
      this.txtZustelTime.Location = new System.Drawing.Point(268, 17);
      this.txtZustelTime.Name = "txtZustelTime";
      this.txtZustelTime.MaxLength = 5;
      this.txtZustelTime.Size = new System.Drawing.Size(48, 21);
      this.txtZustelTime.TabIndex = 1;
      this.txtZustelTime.Leave += new System.EventHandler(this.txtZustelTime_Leave);
      this.txtZustelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZustelTime_KeyDown);
      // 
      // grpCaution
      // 
      this.grpCaution.Controls.Add(this.rBtnCautionYes);
      this.grpCaution.Controls.Add(this.rBtnCautionNo);
      this.grpCaution.Location = new System.Drawing.Point(10, 226);
      this.grpCaution.Name = "grpCaution";
      this.grpCaution.Size = new System.Drawing.Size(180, 46);
      this.grpCaution.TabIndex = 46;
      this.grpCaution.TabStop = false;
      this.grpCaution.Text = "Gefahrgut";
      // 
      // rBtnCautionYes
      // 
      this.rBtnCautionYes.Location = new System.Drawing.Point(10, 20);
      this.rBtnCautionYes.Name = "rBtnCautionYes";
      this.rBtnCautionYes.Size = new System.Drawing.Size(45, 17);
      this.rBtnCautionYes.TabIndex = 0;
      this.rBtnCautionYes.Text = "Ja";
      this.rBtnCautionYes.UseVisualStyleBackColor = true;
      // 
      // rBtnCautionNo
      // 
      this.rBtnCautionNo.Location = new System.Drawing.Point(60, 20);
      this.rBtnCautionNo.Name = "rBtnCautionNo";
      this.rBtnCautionNo.Size = new System.Drawing.Size(55, 17);
      this.rBtnCautionNo.TabIndex = 1;
      this.rBtnCautionNo.Text = "Nein";
      this.rBtnCautionNo.UseVisualStyleBackColor = true;
      // 
      // grpPolice
      // 
      this.grpPolice.Controls.Add(this.rBtnPoliceYes);
      this.grpPolice.Controls.Add(this.rBtnPoliceNo);
      this.grpPolice.Controls.Add(this.label57);
      this.grpPolice.Controls.Add(this.txtPoliceValue);
      this.grpPolice.Location = new System.Drawing.Point(196, 226);
      this.grpPolice.Name = "grpPolice";
      this.grpPolice.Size = new System.Drawing.Size(180, 70);
      this.grpPolice.TabIndex = 47;
      this.grpPolice.TabStop = false;
      this.grpPolice.Text = "Transportversicherung";
      // 
      // rBtnPoliceYes
      // 
      this.rBtnPoliceYes.Location = new System.Drawing.Point(10, 20);
      this.rBtnPoliceYes.Name = "rBtnPoliceYes";
      this.rBtnPoliceYes.Size = new System.Drawing.Size(45, 17);
      this.rBtnPoliceYes.TabIndex = 0;
      this.rBtnPoliceYes.Text = "Ja";
      this.rBtnPoliceYes.UseVisualStyleBackColor = true;
      this.rBtnPoliceYes.CheckedChanged += new System.EventHandler(this.rBtnPoliceYes_CheckedChanged);
      // 
      // rBtnPoliceNo
      // 
      this.rBtnPoliceNo.Location = new System.Drawing.Point(60, 20);
      this.rBtnPoliceNo.Name = "rBtnPoliceNo";
      this.rBtnPoliceNo.Size = new System.Drawing.Size(55, 17);
      this.rBtnPoliceNo.TabIndex = 1;
      this.rBtnPoliceNo.Text = "Nein";
      this.rBtnPoliceNo.UseVisualStyleBackColor = true;
      this.rBtnPoliceNo.CheckedChanged += new System.EventHandler(this.rBtnPoliceNo_CheckedChanged);
      // 
      // label57
      // 
      this.label57.Location = new System.Drawing.Point(4, 45);
      this.label57.Name = "label57";
      this.label57.Size = new System.Drawing.Size(62, 15);
      this.label57.Text = "Wert EUR:";
      this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtPoliceValue
      // 
      this.txtPoliceValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtPoliceValue.Location = new System.Drawing.Point(70, 42);
      this.txtPoliceValue.Name = "txtPoliceValue";
      this.txtPoliceValue.Size = new System.Drawing.Size(100, 21);
      this.txtPoliceValue.TabIndex = 2;
      this.txtPoliceValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPoliceValue_KeyPress);
      this.txtPoliceValue.Leave += new System.EventHandler(this.txtPoliceValue_Leave);
      this.txtPoliceValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPoliceValue_KeyDown);
      // 
      // chkBoxFreight
      // 
      this.chkBoxFreight.Location = new System.Drawing.Point(10, 280);
      this.chkBoxFreight.Name = "chkBoxFreight";
      this.chkBoxFreight.Size = new System.Drawing.Size(180, 17);
      this.chkBoxFreight.TabIndex = 48;
      this.chkBoxFreight.Text = "Frankatur frei Haus";
      this.chkBoxFreight.UseVisualStyleBackColor = true;
      // 
      // label69
      // 
      this.label69.Location = new System.Drawing.Point(6, 306);
      this.label69.Name = "label69";
      this.label69.Size = new System.Drawing.Size(104, 15);
      this.label69.Text = "Ihre Auftrags-Nr.:";
      this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtAbsAuftNr
      // 
      this.txtAbsAuftNr.Location = new System.Drawing.Point(114, 303);
      this.txtAbsAuftNr.Name = "txtAbsAuftNr";
      this.txtAbsAuftNr.Size = new System.Drawing.Size(150, 21);
      this.txtAbsAuftNr.TabIndex = 49;
      // 
      // label70
      // 
      this.label70.Location = new System.Drawing.Point(379, 345);
      this.label70.Name = "label70";
      this.label70.Size = new System.Drawing.Size(100, 15);
      this.label70.Text = "Frachtbrief-Nr.:";
      this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTrackingNr
      // 
      this.lblTrackingNr.Location = new System.Drawing.Point(482, 345);
      this.lblTrackingNr.Name = "lblTrackingNr";
      this.lblTrackingNr.Size = new System.Drawing.Size(200, 15);
      // 
      // label11
      // 
      this.label11.Location = new System.Drawing.Point(379, 366);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(100, 15);
      this.label11.Text = "Kurier:";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTheCourier
      // 
      this.lblTheCourier.Location = new System.Drawing.Point(482, 366);
      this.lblTheCourier.Name = "lblTheCourier";
      this.lblTheCourier.Size = new System.Drawing.Size(200, 15);
      // 
      // lblFreight
      // 
      this.lblFreight.Location = new System.Drawing.Point(10, 340);
      this.lblFreight.Name = "lblFreight";
      this.lblFreight.Size = new System.Drawing.Size(60, 15);
      this.lblFreight.Text = "frei Haus";
      this.lblFreight.Visible = false;
      // 
      // lblCaution
      // 
      this.lblCaution.Location = new System.Drawing.Point(80, 340);
      this.lblCaution.Name = "lblCaution";
      this.lblCaution.Size = new System.Drawing.Size(40, 15);
      this.lblCaution.Visible = false;
      // 
      // lblPolice
      // 
      this.lblPolice.Location = new System.Drawing.Point(130, 340);
      this.lblPolice.Name = "lblPolice";
      this.lblPolice.Size = new System.Drawing.Size(40, 15);
      this.lblPolice.Visible = false;
      // 
      // btnFirst
      // 
      this.btnFirst.Location = new System.Drawing.Point(8, 508);
      this.btnFirst.Name = "btnFirst";
      this.btnFirst.Size = new System.Drawing.Size(30, 24);
      this.btnFirst.TabIndex = 0;
      this.btnFirst.Text = "|<";
      this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
      // 
      // btnPrev
      // 
      this.btnPrev.Location = new System.Drawing.Point(40, 508);
      this.btnPrev.Name = "btnPrev";
      this.btnPrev.Size = new System.Drawing.Size(30, 24);
      this.btnPrev.TabIndex = 0;
      this.btnPrev.Text = "<";
      this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
      // 
      // btnNext
      // 
      this.btnNext.Location = new System.Drawing.Point(72, 508);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(30, 24);
      this.btnNext.TabIndex = 0;
      this.btnNext.Text = ">";
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // btnLast
      // 
      this.btnLast.Location = new System.Drawing.Point(104, 508);
      this.btnLast.Name = "btnLast";
      this.btnLast.Size = new System.Drawing.Size(30, 24);
      this.btnLast.TabIndex = 0;
      this.btnLast.Text = ">|";
      this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(140, 513);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(60, 15);
      this.label2.Text = "F1=Hilfe";
      // 
      // btnSpeichern
      // 
      this.btnSpeichern.Enabled = false;
      this.btnSpeichern.Location = new System.Drawing.Point(220, 508);
      this.btnSpeichern.Name = "btnSpeichern";
      this.btnSpeichern.Size = new System.Drawing.Size(100, 24);
      this.btnSpeichern.TabIndex = 0;
      this.btnSpeichern.Text = "Speichern";
      this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
      // 
      // chkAGB
      // 
      this.chkAGB.Location = new System.Drawing.Point(330, 511);
      this.chkAGB.Name = "chkAGB";
      this.chkAGB.Size = new System.Drawing.Size(380, 17);
      this.chkAGB.TabIndex = 0;
      this.chkAGB.Text = "Ich habe die AGB gelesen und akzeptiere sie";
      this.chkAGB.Visible = false;
      // 
      // lblAGB
      // 
      this.lblAGB.Location = new System.Drawing.Point(330, 513);
      this.lblAGB.Name = "lblAGB";
      this.lblAGB.Size = new System.Drawing.Size(380, 15);
      this.lblAGB.Text = "Es gelten unsere Allgemeinen Geschäftsbedingungen (AGB)";
      // 
      // frmWorking
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(728, 540);
      this.Controls.Add(this.garlevikTransPanel1);
      this.Controls.Add(this.lblTAufNr);
      this.Controls.Add(this.lblAuftragNr);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lblShowDate);
      this.Controls.Add(this.lblFecha);
      this.Controls.Add(this.lblCanceled);
      this.Controls.Add(this.lblExpOrImp);
      this.Controls.Add(this.lblVersion);
      this.Controls.Add(this.tabMain);
      this.Controls.Add(this.btnFirst);
      this.Controls.Add(this.btnPrev);
      this.Controls.Add(this.btnNext);
      this.Controls.Add(this.btnLast);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.btnSpeichern);
      this.Controls.Add(this.chkAGB);
      this.Controls.Add(this.lblAGB);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.KeyPreview = true;
      this.Name = "frmWorking";
      this.Text = "Versandauftrag";
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmWorking_KeyUp);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmWorking_KeyPress);
      this.Load += new System.EventHandler(this.frmWorking_Load);
      this.grpPolice.ResumeLayout(false);
      this.grpPolice.PerformLayout();
      this.grpCaution.ResumeLayout(false);
      this.grpCaution.PerformLayout();
      this.grpZustell.ResumeLayout(false);
      this.grpZustell.PerformLayout();
      this.grpAbh.ResumeLayout(false);
      this.grpAbh.PerformLayout();
      this.grpSendingInf.ResumeLayout(false);
      this.grpSendingInf.PerformLayout();
      this.grpBoxLiefe.ResumeLayout(false);
      this.grpBoxLiefe.PerformLayout();
      this.grpBoxAbh.ResumeLayout(false);
      this.grpBoxAbh.PerformLayout();
      this.grpBoxEmpfanger.ResumeLayout(false);
      this.grpBoxEmpfanger.PerformLayout();
      this.grpBoxAbsender.ResumeLayout(false);
      this.grpBoxAbsender.PerformLayout();
      this.grpEmpFound.ResumeLayout(false);
      this.grpEmpFound.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.tabMain.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
