/*
 * Fills a PDF shipping-order template with the order data passed to the constructor, saves it to
 * disk, and then either stops there or mails it. The constructor only copies its strings into
 * fields. Load reads the orders path from the config file and sets the texts. The continue button
 * calls ListAndFillForm, which stamps the template with iTextSharp, closes the file and then picks
 * a sending way by asModule.emailLauncher: "0" sends through SmtpClient, while "1" and "2" go
 * through SendFileTo.MAPI. State is shared through static asModule fields: readyToSendAs picks the
 * wording for standard, new or changed orders and is reset to 0 whenever the form closes, and
 * newOrChangeM drives the title and is set to 0 on the exit paths taken when readyToSendAs is 1 or
 * 2.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Media;

namespace TalmeTor
{
    public partial class frmSenden : Form
    {
        /// <summary>
        /// Either "Export" or "Import". It chooses the template file and how the address groups are
        /// mapped onto the PDF fields. Any other value, including the null left by the
        /// parameterless constructor, matches neither test, so no template path is set and the
        /// switch fills no address fields.
        /// </summary>
        string _lblExpOrImp;
        /// <summary>
        /// The order number is used in the form title, the output name auft-&lt;nr&gt;.pdf, the
        /// auftNr field and every mail subject.
        /// </summary>
        string _lblAuftragNr;
        /// <summary>
        /// The Abs group. In Export it fills the AB fields, and in Import it fills the EM fields.
        /// Its email also becomes the sender address for the SMTP launcher.
        /// </summary>
        string _lblAbsFirma;
        string _lblAbsName;
        string _lblAbsTele;
        string _lblAbsStrasse;
        string _lblAbsPLZ;
        string _lblAbsOrt;
        string _lblAbsLand;
        string _lblAbsFax;
        string _lblAbsEmail;

        /// <summary>
        /// The Emp group is read only in the Export branch, where it fills the EM fields. Import
        /// does not use it.
        /// </summary>
        string _lblEmpFirma;
        string _lblEmpName;
        string _lblEmpTele;
        string _lblEmpStrasse;
        string _lblEmpPLZ;
        string _lblEmpOrt;
        string _lblEmpLand;
        string _lblEmpFax;
        string _lblEmpEmail;

        /// <summary>
        /// The Abh group fills the ABh fields in Export and the AB fields in Import.
        /// </summary>
        string _lblAbhFirma;
        string _lblAbhName;
        string _lblAbhTele;
        string _lblAbhstrasse;
        string _lblAbhPLZ;
        string _lblAbhOrt;
        string _lblAbhLand;
        string _lblAbhEmail;

        /// <summary>
        /// The Lie group is read only in the Import branch, where it fills the ABh name, address
        /// and phone fields.
        /// </summary>
        string _lblLieFirma;
        string _lblLieName;
        string _lblLieTele;
        string _lblLiestrasse;
        string _lblLiePLZ;
        string _lblLieOrt;
        string _lblLieLand;
        string _lblLieEmail;

        /// <summary>
        /// These are five item rows. The numeric suffix maps straight onto the PDF field suffix:
        /// for example, _lblBez_2 goes to bez2, _lblUnitGew_2 to gewein2 and _lblTotalGew_2 to
        /// gewtot2. Every value is text and no arithmetic is done here, so totals are written
        /// exactly as the caller computed them.
        /// </summary>
        string _lblPos_0;
        string _lblAnz_0;
        string _lblArt_0;
        string _lblBez_0;
        string _lblLcm_0;
        string _lblBcm_0;
        string _lblHcm_0;
        string _lblUnitGew_0;
        string _lblTotalGew_0;

        string _lblPos_1;
        string _lblAnz_1;
        string _lblArt_1;
        string _lblBez_1;
        string _lblLcm_1;
        string _lblBcm_1;
        string _lblHcm_1;
        string _lblUnitGew_1;
        string _lblTotalGew_1;

        string _lblPos_2;
        string _lblAnz_2;
        string _lblArt_2;
        string _lblBez_2;
        string _lblLcm_2;
        string _lblBcm_2;
        string _lblHcm_2;
        string _lblUnitGew_2;
        string _lblTotalGew_2;

        string _lblPos_3;
        string _lblAnz_3;
        string _lblArt_3;
        string _lblBez_3;
        string _lblLcm_3;
        string _lblBcm_3;
        string _lblHcm_3;
        string _lblUnitGew_3;
        string _lblTotalGew_3;

        string _lblPos_4;
        string _lblAnz_4;
        string _lblArt_4;
        string _lblBez_4;
        string _lblLcm_4;
        string _lblBcm_4;
        string _lblHcm_4;
        string _lblUnitGew_4;
        string _lblTotalGew_4;

        /// <summary>
        /// The pickup and delivery values. Von and Bis are joined into the single abhoAb field, and
        /// the other values each go to one field.
        /// </summary>
        string _lblInstr;
        string _lblAbhoDate;
        string _lblAbhoVon;
        string _lblAbhoBis;
        string _lblAbhoBeim;
        string _lblZustelDate;
        string _lblZustelTime;

        /// <summary>
        /// Written unchanged to rechWert and versichWert.
        /// </summary>
        string _lblRechValue;
        string _lblPoliceValue;

        string _lblChkBoxFreight;

        string _lblAbsAuftNr;
        string _lblAbstrNr;

        /// <summary>
        /// The freight, caution and police texts go to the frank, gefahrgut and versich fields.
        /// </summary>
        string _lblFreight;
        string _lblCaution;
        string _lblPolice;

        /// <summary>
        /// Built from mainPath\mainSetting.cfg in Load and built again in ListAndFillForm, so a
        /// setting changed between opening the form and pressing continue is seen by the send code.
        /// </summary>
        garlevikConfigFile.ConfigXml mCfg;
        /// <summary>
        /// Only displayed in lblPath.
        /// </summary>
        string ordersPath;

        DialogResult theMessage;

        /// <summary>
        /// Creates the form without order data. Every string field stays null, so neither template
        /// test in ListAndFillForm matches.
        /// </summary>
        public frmSenden()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameters are positional strings, so two swapped arguments still compile. Take care
        /// with the order: item parameters are grouped by column across rows (Pos_0..Pos_4, then
        /// Anz_0..Anz_4 and so on), while the fields are grouped per row. lblTrackingNr is stored
        /// in _lblAbstrNr, and chkBoxFreight in _lblChkBoxFreight.
        /// </summary>
        public frmSenden(
            string lblExpOrImp,
            string lblAuftragNr,
            string lblAbsFirma,
            string lblAbsName,
            string lblAbsTele,
            string lblAbsStrasse,
            string lblAbsPLZ,
            string lblAbsOrt,
            string lblAbsLand,
            string lblAbsFax,
            string lblAbsEmail,

            string txtEmpFirma,
            string txtEmpName,
            string txtEmpTele,
            string txtEmpStrasse,
            string txtEmpPLZ,
            string txtEmpOrt,
            string txtEmpLand,
            string txtEmpFax,
            string txtEmpEmail,

            string txtAbhFirma,
            string txtAbhName,
            string txtAbhTele,
            string txtAbhStrasse,
            string txtAbhPLZ,
            string txtAbhOrt,
            string txtAbhLand,
            string txtAbhEmail,

            string txtLieFirma,
            string txtLieName,
            string txtLieTele,
            string txtLieStrasse,
            string txtLiePLZ,
            string txtLieOrt,
            string txtLieLand,
            string txtLieEmail,

            string txtPos_0,
            string txtPos_1,
            string txtPos_2,
            string txtPos_3,
            string txtPos_4,

            string txtAnz_0,
            string txtAnz_1,
            string txtAnz_2,
            string txtAnz_3,
            string txtAnz_4,

            string txtArt_0,
            string txtArt_1,
            string txtArt_2,
            string txtArt_3,
            string txtArt_4,

            string txtBez_0,
            string txtBez_1,
            string txtBez_2,
            string txtBez_3,
            string txtBez_4,

            string txtLcm_0,
            string txtLcm_1,
            string txtLcm_2,
            string txtLcm_3,
            string txtLcm_4,

            string txtBcm_0,
            string txtBcm_1,
            string txtBcm_2,
            string txtBcm_3,
            string txtBcm_4,

            string txtHcm_0,
            string txtHcm_1,
            string txtHcm_2,
            string txtHcm_3,
            string txtHcm_4,

            string txtUnitGew_0,
            string txtUnitGew_1,
            string txtUnitGew_2,
            string txtUnitGew_3,
            string txtUnitGew_4,

            string txtTotalGew_0,
            string txtTotalGew_1,
            string txtTotalGew_2,
            string txtTotalGew_3,
            string txtTotalGew_4,

            string txtInstr,
            string txtAbhoDate,
            string txtAbhoVon,
            string txtAbhoBis,
            string txtAbhoBeim,
            string txtZustelDate,
            string txtZustelTime,

            string lblFreight,
            string lblCaution,
            string lblPolice,
            string txtRechValue,
            string txtPoliceValue,

            string txtAbsAuftNr,
            string lblTrackingNr,

            string chkBoxFreight
            )

        {
            // The copies below touch no control, so texts built from these fields are assigned
            // later, in Load.
            InitializeComponent();

            _lblExpOrImp = lblExpOrImp;
            _lblAuftragNr = lblAuftragNr;
            _lblAbsFirma = lblAbsFirma;
            _lblAbsName = lblAbsName;
            _lblAbsTele = lblAbsTele;
            _lblAbsStrasse = lblAbsStrasse;
            _lblAbsPLZ = lblAbsPLZ;
            _lblAbsOrt = lblAbsOrt;
            _lblAbsLand = lblAbsLand;
            _lblAbsFax = lblAbsFax;
            _lblAbsEmail = lblAbsEmail;
            _lblEmpFirma = txtEmpFirma;
            _lblEmpName = txtEmpName;
            _lblEmpTele = txtEmpTele;
            _lblEmpStrasse = txtEmpStrasse;
            _lblEmpPLZ = txtEmpPLZ;
            _lblEmpOrt = txtEmpOrt;
            _lblEmpLand = txtEmpLand;
            _lblEmpFax = txtEmpFax;
            _lblEmpEmail = txtEmpEmail;
            _lblAbhFirma = txtAbhFirma;
            _lblAbhName = txtAbhName;
            _lblAbhTele = txtAbhTele;
            _lblAbhstrasse = txtAbhStrasse;
            _lblAbhPLZ = txtAbhPLZ;
            _lblAbhOrt = txtAbhOrt;
            _lblAbhLand = txtAbhLand;
            _lblAbhEmail = txtAbhEmail;
            _lblLieFirma = txtLieFirma;
            _lblLieName = txtLieName;
            _lblLieTele = txtLieTele;
            _lblLiestrasse = txtLieStrasse;
            _lblLiePLZ = txtLiePLZ;
            _lblLieOrt = txtLieOrt;
            _lblLieLand = txtLieLand;
            _lblLieEmail = txtLieEmail;
            _lblPos_0 = txtPos_0;
            _lblAnz_0 = txtAnz_0;
            _lblArt_0 = txtArt_0;
            _lblBez_0 = txtBez_0;
            _lblLcm_0 = txtLcm_0;
            _lblBcm_0 = txtBcm_0;
            _lblHcm_0 = txtHcm_0;
            _lblUnitGew_0 = txtUnitGew_0;
            _lblTotalGew_0 = txtTotalGew_0;
            _lblPos_1 = txtPos_1;
            _lblAnz_1 = txtAnz_1;
            _lblArt_1 = txtArt_1;
            _lblBez_1 = txtBez_1;
            _lblLcm_1 = txtLcm_1;
            _lblBcm_1 = txtBcm_1;
            _lblHcm_1 = txtHcm_1;
            _lblUnitGew_1 = txtUnitGew_1;
            _lblTotalGew_1 = txtTotalGew_1;
            _lblPos_2 = txtPos_2;
            _lblAnz_2 = txtAnz_2;
            _lblArt_2 = txtArt_2;
            _lblBez_2 = txtBez_2;
            _lblLcm_2 = txtLcm_2;
            _lblBcm_2 = txtBcm_2;
            _lblHcm_2 = txtHcm_2;
            _lblUnitGew_2 = txtUnitGew_2;
            _lblTotalGew_2 = txtTotalGew_2;
            _lblPos_3 = txtPos_3;
            _lblAnz_3 = txtAnz_3;
            _lblArt_3 = txtArt_3;
            _lblBez_3 = txtBez_3;
            _lblLcm_3 = txtLcm_3;
            _lblBcm_3 = txtBcm_3;
            _lblHcm_3 = txtHcm_3;
            _lblUnitGew_3 = txtUnitGew_3;
            _lblTotalGew_3 = txtTotalGew_3;
            _lblPos_4 = txtPos_4;
            _lblAnz_4 = txtAnz_4;
            _lblArt_4 = txtArt_4;
            _lblBez_4 = txtBez_4;
            _lblLcm_4 = txtLcm_4;
            _lblBcm_4 = txtBcm_4;
            _lblHcm_4 = txtHcm_4;
            _lblUnitGew_4 = txtUnitGew_4;
            _lblTotalGew_4 = txtTotalGew_4;
            _lblInstr = txtInstr;
            _lblAbhoDate = txtAbhoDate;
            _lblAbhoVon = txtAbhoVon;
            _lblAbhoBis = txtAbhoBis;
            _lblAbhoBeim = txtAbhoBeim;
            _lblZustelDate = txtZustelDate;
            _lblZustelTime = txtZustelTime;
            _lblRechValue = txtRechValue;
            _lblPoliceValue = txtPoliceValue;
            _lblChkBoxFreight = chkBoxFreight;

            _lblAbsAuftNr = txtAbsAuftNr;
            _lblAbstrNr = lblTrackingNr;

            _lblFreight = lblFreight;
            _lblCaution = lblCaution;
            _lblPolice = lblPolice;
        }
        
        /// <summary>
        /// Runs once when the form is shown. asModule.configFile is a shared field, so reassigning
        /// it here also changes the path that other code reading it will see.
        /// </summary>
        private void frmSenden_Load(object sender, EventArgs e)
        {
            asModule.configFile = asModule.mainPath + @"\mainSetting.cfg";
            mCfg = new garlevikConfigFile.ConfigXml(asModule.configFile, true);
            ordersPath = mCfg.GetValue("Orders", "path", "");

            //Showing the title of form
            if (asModule.newOrChangeM == 1) lblTitle.Text = "Der neuer Auftrag " + _lblAuftragNr + " ist bereitgestellt, bitte fahren Sie fort.";
            // newOrChangeM picks the title: 1 gives the new-order text, 2 the changed-order text
            // and 0 a blank title. Any other value leaves lblTitle as the designer created it,
            // which has no text. The exit paths in ListAndFillForm set it back to 0 after a new or
            // changed order.
            if (asModule.newOrChangeM == 2) lblTitle.Text = "Der Auftrag " + _lblAuftragNr + " wurde geändert, fahren Sie bitte fort.";
            if (asModule.newOrChangeM == 0) lblTitle.Text = "";

            // The designer checks rbtnEmail before it attaches its CheckedChanged handler, and
            // setting Checked to its current value raises no event. So the handler has not run
            // yet, and the lines below set the same info text directly.
            rbtnEmail.Checked = true;

            string infoText = "Der Versandauftrag wird automatisch zu\n";
            infoText += "ALTADEX EXPRESS GmbH gesendet.\n\n";
            infoText += "Voraussetzung ist, dass der Computer eine\n";
            infoText += "Internetverbindung zur Verfügung hat und der\n";
            infoText += "SMTP-Server sollte bereits konfiguriert sein.";

            lblInfoMain.Text = infoText;
            // For example, order 1234 produces "…gespeichert als [AUFT-1234.PDF] gespeichert
            // unter...".
            lblInfo.Text = "Der Auftrag wird generiert und als [AUFT-" + _lblAuftragNr + ".PDF] gespeichert unter...";
            lblPath.Text = ordersPath;
        }

        /// <summary>
        /// Shows the automatic-sending explanation. The text matches the one in Load, so an edit
        /// must be made in both places to keep them identical.
        /// </summary>
        private void rbtnEmail_CheckedChanged(object sender, EventArgs e)
        {
            string infoText = "Der Versandauftrag wird automatisch zu\n";
            infoText += "ALTADEX EXPRESS GmbH gesendet.\n\n";
            infoText += "Voraussetzung ist, dass der Computer eine\n";
            infoText += "Internetverbindung zur Verfügung hat und der\n";
            infoText += "SMTP-Server sollte bereits konfiguriert sein.";

            lblInfoMain.Text = infoText;
        }

        /// <summary>
        /// Shows the save-only explanation, which points the user to the path shown in lblPath.
        /// </summary>
        private void rbtnOnlySave_CheckedChanged(object sender, EventArgs e)
        {
            string infoText = "Der Versandauftrag wird NUR gespeichert.\n";
            infoText += "Später können Sie es manuell per E-Mail oder Fax\n";
            infoText += "zu ALTADEX EXPRESS GmbH senden.\n\n";
            infoText += "Achten Sie bitte auf die Dateiname und das\n";
            infoText += "Verzeichnis, wo die Aufträge gespeichert\n";
            infoText += "werden (siehe unten).";

            lblInfoMain.Text = infoText;
        }

        /// <summary>
        /// ListAndFillForm runs synchronously on the UI thread, so no paint messages are processed
        /// until it returns. The Refresh calls force the hidden button and the wait label to
        /// repaint at once, so they are on screen before the PDF work and the sending start.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            btnContinue.Visible = false;
            btnContinue.Refresh();
            // The "please wait" label is shown only when mailing, because the save-only path
            // finishes without any network step.
            if (rbtnEmail.Checked) lblImage.Visible = true;
            lblImage.Refresh();
            ListAndFillForm(); 
        }

        /// <summary>
        /// Builds the PDF and then branches. Save-only closes the form at once. Otherwise it checks
        /// the configuration, checks the connection when the SMTP launcher is used, and sends by
        /// the launcher chosen in asModule.emailLauncher. Every exit path runs the same reset of
        /// justNowEntered, empFoundM and newOrChangeM when readyToSendAs is 1 or 2.
        /// </summary>
        private void ListAndFillForm()
        {
            string fieldsFile = "";

            // Export uses ShippingOrder.pdf and Import uses ShippingOrderIm.pdf, both under
            // mainPath\Templates.
            if (_lblExpOrImp == "Export") fieldsFile = asModule.mainPath + @"\Templates\ShippingOrder.pdf";
            if (_lblExpOrImp == "Import") fieldsFile = asModule.mainPath + @"\Templates\ShippingOrderIm.pdf";

            //naming the output pdf file 
            asModule.outOrderFileName = asModule.mainPath + @"\Orders\auft-" + _lblAuftragNr + ".pdf";

            // The output path is built just above. For example, mainPath D:\App and order 1234
            // give D:\App\Orders\auft-1234.pdf. FileMode.Create overwrites an existing file, so
            // sending the same order number again replaces the earlier PDF.
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(fieldsFile);
            FileStream outPdf = new FileStream(asModule.outOrderFileName, FileMode.Create);
            iTextSharp.text.pdf.PdfStamper stamper = new iTextSharp.text.pdf.PdfStamper(reader, outPdf);
            iTextSharp.text.pdf.AcroFields fields = stamper.AcroFields;

            // The date uses "dd MMMM yyyy" in the current culture: a two-digit day, the full month
            // name and a four-digit year, followed by "    [Auftrag-Nr.: 1234]" for order 1234.
            fields.SetField("auftNr", DateTime.Now.ToString("dd MMMM yyyy") + "    [Auftrag-Nr.: " + _lblAuftragNr + "]");

            // Only the address blocks depend on direction. Item rows, instructions, values and
            // times are written the same way for both cases below the switch.
            switch (_lblExpOrImp)
            {
                case "Export":
                        fields.SetField("firmaAB", _lblAbsFirma);
                        fields.SetField("nameAB", _lblAbsName);
                        fields.SetField("teleAB", _lblAbsTele);
                        fields.SetField("strasseAB", _lblAbsStrasse);
                        fields.SetField("plzAB", _lblAbsPLZ);
                        fields.SetField("ortAB", _lblAbsOrt);
                        fields.SetField("landAB", _lblAbsLand);
                        fields.SetField("faxAB", _lblAbsFax);
                        fields.SetField("emailAB", _lblAbsEmail);

                        fields.SetField("firmaEM", _lblEmpFirma);
                        fields.SetField("nameEM", _lblEmpName);
                        fields.SetField("teleEM", _lblEmpTele);
                        fields.SetField("strasseEM", _lblEmpStrasse);
                        fields.SetField("plzEM", _lblEmpPLZ);
                        fields.SetField("ortEM", _lblEmpOrt);
                        fields.SetField("landEM",_lblEmpLand);
                        fields.SetField("faxEM", _lblEmpFax);
                        fields.SetField("emailEM", _lblEmpEmail);

                        fields.SetField("firmaABh", _lblAbhFirma);
                        fields.SetField("nameABh", _lblAbhName);
                        fields.SetField("teleABh", _lblAbhTele);
                        fields.SetField("strasseABh", _lblAbhstrasse);
                        fields.SetField("plzABh", _lblAbhPLZ);
                        fields.SetField("ortABh", _lblAbhOrt);
                        fields.SetField("landABh", _lblAbhLand);
                        fields.SetField("emailABh", _lblAbhEmail);
                    break;
                // Import rotates the groups: Abh goes to AB, Abs to EM and Lie to ABh. This branch
                // sets no faxAB and no emailABh, so those two fields get no value from this code.
                case "Import":
                        //Here the Absender and Empfänger changed their informations
                        fields.SetField("firmaAB", _lblAbhFirma);
                        fields.SetField("nameAB", _lblAbhName);
                        fields.SetField("teleAB", _lblAbhTele);
                        fields.SetField("strasseAB", _lblAbhstrasse);
                        fields.SetField("plzAB", _lblAbhPLZ);
                        fields.SetField("ortAB", _lblAbhOrt);
                        fields.SetField("landAB", _lblAbhLand);
                        fields.SetField("emailAB", _lblAbhEmail);

                        fields.SetField("firmaEM", _lblAbsFirma);
                        fields.SetField("nameEM", _lblAbsName);
                        fields.SetField("teleEM", _lblAbsTele);
                        fields.SetField("strasseEM", _lblAbsStrasse);
                        fields.SetField("plzEM", _lblAbsPLZ);
                        fields.SetField("ortEM", _lblAbsOrt);
                        fields.SetField("landEM", _lblAbsLand);
                        fields.SetField("faxEM", _lblAbsFax);
                        fields.SetField("emailEM", _lblAbsEmail);

                        fields.SetField("firmaABh", _lblLieFirma);
                        fields.SetField("nameABh", _lblLieName);
                        fields.SetField("teleABh", _lblLieTele);
                        fields.SetField("strasseABh", _lblLiestrasse);
                        fields.SetField("plzABh", _lblLiePLZ);
                        fields.SetField("ortABh", _lblLieOrt);
                        fields.SetField("landABh", _lblLieLand);

                    break;
            }

            // Row 0. Each row writes nine fields with the row index as the suffix.
            fields.SetField("pos0", _lblPos_0);
            fields.SetField("anz0", _lblAnz_0);
            fields.SetField("art0", _lblArt_0);
            fields.SetField("bez0", _lblBez_0);
            fields.SetField("lcm0", _lblLcm_0);
            fields.SetField("bcm0", _lblBcm_0);
            fields.SetField("hcm0", _lblHcm_0);
            fields.SetField("gewein0", _lblUnitGew_0);
            fields.SetField("gewtot0", _lblTotalGew_0);

            fields.SetField("pos1", _lblPos_1);
            fields.SetField("anz1", _lblAnz_1);
            fields.SetField("art1", _lblArt_1);
            fields.SetField("bez1", _lblBez_1);
            fields.SetField("lcm1", _lblLcm_1);
            fields.SetField("bcm1", _lblBcm_1);
            fields.SetField("hcm1", _lblHcm_1);
            fields.SetField("gewein1", _lblUnitGew_1);
            fields.SetField("gewtot1", _lblTotalGew_1);

            fields.SetField("pos2", _lblPos_2);
            fields.SetField("anz2", _lblAnz_2);
            fields.SetField("art2", _lblArt_2);
            fields.SetField("bez2", _lblBez_2);
            fields.SetField("lcm2", _lblLcm_2);
            fields.SetField("bcm2", _lblBcm_2);
            fields.SetField("hcm2", _lblHcm_2);
            fields.SetField("gewein2", _lblUnitGew_2);
            fields.SetField("gewtot2", _lblTotalGew_2);

            fields.SetField("pos3", _lblPos_3);
            fields.SetField("anz3", _lblAnz_3);
            fields.SetField("art3", _lblArt_3);
            fields.SetField("bez3", _lblBez_3);
            fields.SetField("lcm3", _lblLcm_3);
            fields.SetField("bcm3", _lblBcm_3);
            fields.SetField("hcm3", _lblHcm_3);
            fields.SetField("gewein3", _lblUnitGew_3);
            fields.SetField("gewtot3", _lblTotalGew_3);

            fields.SetField("pos4", _lblPos_4);
            fields.SetField("anz4", _lblAnz_4);
            fields.SetField("art4", _lblArt_4);
            fields.SetField("bez4", _lblBez_4);
            fields.SetField("lcm4", _lblLcm_4);
            fields.SetField("bcm4", _lblBcm_4);
            fields.SetField("hcm4", _lblHcm_4);
            fields.SetField("gewein4", _lblUnitGew_4);
            fields.SetField("gewtot4", _lblTotalGew_4);

            fields.SetField("specIns", _lblInstr);
            fields.SetField("frank", _lblFreight);
            fields.SetField("rechWert", _lblRechValue);
            fields.SetField("versich", _lblPolice);
            fields.SetField("versichWert", _lblPoliceValue);

            fields.SetField("abhoDate", _lblAbhoDate);
            // The two times are joined with a fixed connector. For example, "08:00" and "12:00"
            // become "08:00   bis   12:00". If both are empty, the field still receives the
            // connector text.
            fields.SetField("abhoAb", _lblAbhoVon + "   bis   " + _lblAbhoBis);
            fields.SetField("abhoBei", _lblAbhoBeim);
            fields.SetField("zustellDate", _lblZustelDate);
            fields.SetField("zustellBis", _lblZustelTime);

            fields.SetField("ABauftNr", _lblAbsAuftNr);

            fields.SetField("gefahrgut", _lblCaution);
            // Application.ProductVersion is the version of the running application. The finish
            // time uses the "t" short-time pattern of the current culture.
            fields.SetField("versi", "Ver. " + Application.ProductVersion);
            fields.SetField("finishtime","Zeit  "  + DateTime.Now.ToString("t"));

            // Flattening turns the filled fields into plain page content, so the saved order can
            // no longer be edited as a form. It has to be set before Close, because the output is
            // written at Close.
            stamper.FormFlattening = true;
            // Close writes the output; the stamper leaves the stream and the template open, so they
            // are closed here. It has to finish before the file is attached or passed to the mail
            // client, or they would get an incomplete or locked file.
            stamper.Close();
            outPdf.Close();
            reader.Close();

            // Save-only: the PDF is already on disk. Closing the form raises FormClosing, which
            // also sets readyToSendAs back to 0.
            if (rbtnOnlySave.Checked)
            {
                // On bool operands, | evaluates both sides but gives the same result as || here.
                // The block runs only for new (1) or changed (2) orders.
                if (asModule.readyToSendAs == 1 | asModule.readyToSendAs == 2)
                {
                    asModule.justNowEntered = true;

                    asModule.empFoundM = 0;
                    asModule.newOrChangeM = 0;
                }
                this.Close();
            }
            else
            {

                // The settings file is reloaded here, so an internet setting edited after Load
                // still counts for this send.
                asModule.configFile = asModule.mainPath + @"\mainSetting.cfg";
                mCfg = new garlevikConfigFile.ConfigXml(asModule.configFile, true);

                // This test runs for every launcher, not only SMTP. When direct is "0" and
                // interSetupAlready is exactly "no", sending stops here; the PDF is already on
                // disk, which is why the message says it was only saved.
                if (mCfg.GetValue("InternetSettings", "direct") == "0")
                {
                   if( asModule.interSetupAlready == "no")
                   {
                       theMessage = theMessageBox.Show(380, 220, "Es wurde festgestellt,dass der SMTP-Server Zugriff\n" +
                                                  "noch nicht konfiguriert ist.\n" +
                                                  "Der Versandauftrag wurde NUR gespeichert.\n\n"+
                                                  "Bitte, konfigurieren Sie der SMTP-Server Zugriff unter:\n" +
                                                  "(Menüleiste: Extras--> E-Mail & Internet Einstellung)\n" +
                                                  "Dann versuchen Sie den Versandautrag noch einmal zu senden.", "Fehler beim senden...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                    
                       if (asModule.readyToSendAs == 1 | asModule.readyToSendAs == 2)
                       {
                           asModule.justNowEntered = true;

                           asModule.empFoundM = 0;
                           asModule.newOrChangeM = 0;
                       }
                
                       this.Close();
                       return;      // exit if not configured      
                    }
                }
       

                //----------To find out, if internet connection exists.
                if (asModule.emailLauncher == "0")
                {
                    // Only the SMTP launcher tests the connection, and it stores the result in the
                    // shared asModule.internetConnect. Launchers "1" and "2" hand the mail to the
                    // MAPI class without this test.
                    asModule.internetConnect = InternetCS.IsConnectedToInternet();

                    if (!asModule.internetConnect)
                    {
                        theMessage = theMessageBox.Show(383, 160, "Es konnte keine Internetverbindung gefunden werden.\n\n" +
                                                  "Bitte stellen Sie es fest, ob eine Internetverbindung voliegt.", "Fehler beim senden...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);                        
                        
                        if (asModule.readyToSendAs == 1 | asModule.readyToSendAs == 2)
                        {
                            asModule.justNowEntered = true;

                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }

                        this.Close();
                        return;
                    }
                }

                // The HTML body is chosen by readyToSendAs: 0, 1 or 2 picks the heading. Any other
                // value leaves it "". Only the SMTP launcher uses it.
                string _frmBodyt = "";
                if (asModule.readyToSendAs == 0) _frmBodyt = TackingOrder.EmailBody.TheBody("Versandauftrag!!!", "Auftragsnummer", _lblAuftragNr, "Firma", _lblAbsFirma);      // it means "Standart" order
                if (asModule.readyToSendAs == 1) _frmBodyt = TackingOrder.EmailBody.TheBody("Neuer Versandauftrag!!!", "Auftragsnummer", _lblAuftragNr, "Firma", _lblAbsFirma);// it means "New" order
                if (asModule.readyToSendAs == 2) _frmBodyt = TackingOrder.EmailBody.TheBody("Versandauftrags-Änderung!!!", "Auftragsnummer", _lblAuftragNr, "Firma", _lblAbsFirma);// it means "Changed" order

                // read into memory, so that no open file keeps the order from being written again
                Attachment _postBox = new Attachment(new MemoryStream(File.ReadAllBytes(asModule.outOrderFileName)), Path.GetFileName(asModule.outOrderFileName), "application/pdf");
                // The on-disk path is used by the MAPI launchers, which attach by file name rather
                // than using the in-memory copy above.
                string _CCFilename = asModule.outOrderFileName;
                // Date and time for the plain-text MAPI bodies. "HH:mm" is the 24-hour clock, for
                // example 14:05.
                string _ersatzDate = DateTime.Now.ToString("dd MMMM yyyy");
                string _ersatzTime = DateTime.Now.ToString("HH:mm");

                #region To send email by application managed code

                // Launcher "0" sends directly through System.Net.Mail with the SMTP host, port,
                // user, password and SSL setting held in asModule.
                if (asModule.emailLauncher == "0")
                {
                    string _CCMaster;
                    // When the Abs email is empty, a fixed fallback sender is used. A null value
                    // is not caught by this test, and the MailMessage constructor then throws; the
                    // catch below turns that into the failure message.
                    if (_lblAbsEmail != "") _CCMaster = _lblAbsEmail; else _CCMaster = "kundeohneemail@carrier.example";

                    // Works as a success flag. It becomes 1 only after Send returns, and the catch
                    // resets it to 0, so the failure branch below runs after any exception in the
                    // try block.
                    int _iCounter = 0;
                    try
                    {
                        // From is the customer address or the fallback. To and CC are fixed, and
                        // the subject carries the order number and the Abs firm.
                        System.Net.Mail.MailMessage _mail = new System.Net.Mail.MailMessage(_CCMaster, "info@carrier.example");
                        _mail.CC.Add("info@carrier-office.example");
                        _mail.Subject = "Versandauftrag-Nr. " + _lblAuftragNr + " von " + _lblAbsFirma;
                        _mail.Body = _frmBodyt;
                        _mail.IsBodyHtml = true;

                        // The attachment wraps the in-memory copy made above, so the PDF file is
                        // not held open by the mail.
                        _mail.Attachments.Add(_postBox);

                        //creating the SmtpClient instance 
                        System.Net.Mail.SmtpClient _smtpmail = new System.Net.Mail.SmtpClient(asModule.mySmtp, Convert.ToInt32(asModule.mySmtpPort));
                        // The port on the line above is converted with Convert.ToInt32. A
                        // non-numeric setting throws FormatException and ends up in the failure
                        // message. Default credentials are switched off so that the user and
                        // password from asModule are sent.
                        _smtpmail.UseDefaultCredentials = false;

                        //creating the NetworkCredential instance by supplying the username and password 
                        System.Net.NetworkCredential _Credentials = new System.Net.NetworkCredential(asModule.mySmtpUser, asModule.mySmtpPass);

                        //assigning the credential to the SmtpClient instance 
                        _smtpmail.Credentials = _Credentials;
                        // The certificate callback assigned below is set on the static
                        // ServicePointManager. It applies to the whole process and stays in place
                        // after this method returns.
                        _smtpmail.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;

                        //Sets a value that indicates whether the Secure Sockets Layer (SSL) protocol is required to access the email account.
                        if (asModule.mySSL == "yes") _smtpmail.EnableSsl = true;

                        //This RemoteCertificateValidationCallback accepts the server certificate only if it validates without errors
                        System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate(object s, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
                        { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };

                        //increasing the timeout to 8 secs
                        _smtpmail.Timeout = 8000;

                        //finally sending the Email 
                        _smtpmail.Send(_mail);

                        // Reached only when Send returned without throwing.
                        _iCounter++;

                        // The wait label is hidden before the result box appears, because the box
                        // blocks until the user confirms it.
                        lblImage.Visible = false;
                        lblImage.Refresh();

                        theMessage = theMessageBox.Show(370, 160, "Der Auftrag wurde erfolgreich gesendet...\n\n" +
                                                  "Wenn Sie innerhalb 30 Minuten keine Bestätigung von uns erhalten, rufen Sie uns bitte an.", "Auftrag gesendet...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);

                        // Same reset as the other exit paths, done before Close so that
                        // FormClosing runs after it.
                        if (asModule.readyToSendAs == 1 | asModule.readyToSendAs == 2)
                        {
                            asModule.justNowEntered = true;

                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }

                        // After Close, execution continues past the catch. _iCounter is 1, so the
                        // failure branch is skipped. The subject and body code below still runs,
                        // but the launcher tests for "1" and "2" do not match "0", so nothing more
                        // is sent.
                        this.Close();
                    }
                    //catching the exception and giving the message to the user. 
                    catch
                    {
                        // Every error lands here: a bad port, a null sender, an SMTP refusal or a
                        // timeout. The exception itself is discarded.
                        _iCounter = 0;
                    }
                    if (_iCounter < 1)
                    {

                        theMessage = theMessageBox.Show(380, 180, "Der Auftrag konnte nicht automatisch an ALTADEX gesendet werden.\n\n" +
                                                   "Versuchen Sie es später noch einmal ODER rufen Sie uns bitte an.", "Fehler beim senden...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);

                        if (asModule.readyToSendAs == 1 | asModule.readyToSendAs == 2)
                        {
                            asModule.justNowEntered = true;

                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }

                        // This path returns without closing the form, so FormClosing does not run
                        // and the reset is done by hand. It comes after the 1/2 test above, which
                        // has to read the old value first.
                        asModule.readyToSendAs = 0; // back to the "Standart", check then new email like"Standart"
                        return;
                    }
                }
               
              #endregion To send email by application managed code


              #region To send email by outlook/thunderbird

                // The subject is chosen by readyToSendAs. Any value other than 0, 1 or 2 leaves it
                // "".
                string aMailSubject = "";
                if (asModule.readyToSendAs == 0) aMailSubject = "Versandauftrag (Nr.: " + _lblAuftragNr + ") von " + _lblAbsFirma;
                if (asModule.readyToSendAs == 1) aMailSubject = "Neuer Versandauftrag (Nr.: " + _lblAuftragNr + ") von " + _lblAbsFirma;
                if (asModule.readyToSendAs == 2) aMailSubject = "Geänderter Versandauftrag (Nr.: " + _lblAuftragNr + ") von " + _lblAbsFirma;

                string aMailBody = "";
                // For example, readyToSendAs 1 and order 1234 give "Neuer Versandauftrag!!!", a
                // blank line, "bereitgestellt am <date> um 14:05", a blank line, "Auftragsnummer:
                // 1234" and "Firma: <Abs firm>".
                if (asModule.readyToSendAs == 0) aMailBody = "Versandauftrag!!!\n\nbereitgestellt am " + _ersatzDate + " um " + _ersatzTime + "\n\nAuftragsnummer: " + _lblAuftragNr + "\nFirma: " + _lblAbsFirma;      // it means "Standart" order
                if (asModule.readyToSendAs == 1) aMailBody = "Neuer Versandauftrag!!!\n\nbereitgestellt am " + _ersatzDate + " um " + _ersatzTime + "\n\nAuftragsnummer: " + _lblAuftragNr + "\nFirma: " + _lblAbsFirma;// it means "New" order
                if (asModule.readyToSendAs == 2) aMailBody = "Versandauftrags-Änderung!!!\n\nbereitgestellt am " + _ersatzDate + " um " + _ersatzTime + "\n\nAuftragsnummer: " + _lblAuftragNr + "\nFirma: " + _lblAbsFirma;// it means "Changed" order

                #region first way to send email by outlook/thunderbird

                // Launcher "1" uses SendMailDirect with the subject and plain-text body built
                // above.
                if (asModule.emailLauncher == "1")
                {
                    try
                    {
                        SendFileTo.MAPI aMail = new SendFileTo.MAPI();

                        // Attaches by path, which is why the stamper, the stream and the reader
                        // are all closed before any sending starts.
                        aMail.AddAttachment(_CCFilename);
                        aMail.AddRecipientTo("info@carrier.example");
                        aMail.AddRecipientCC("info@carrier-office.example");

                        aMail.SendMailDirect(aMailSubject, aMailBody);

                        lblImage.Visible = false;
                        lblImage.Refresh();

                        // When this shared flag is set after the call, the cancelled message is
                        // shown instead of the success message.
                        if (asModule.isMessageErr26)
                        {
                            asModule.messageScreenCenter = true;                    // this allows to appear at the form center
                            theMessage = theMessageBox.Show(380, 180, "Der Auftrag konnte nicht gesendet werden.\n\n" +
                                                       "Der Vorgang wurde durch Benutzer abgebrochen.", "Versandauftrag NICHT gesendet...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            // The flag is cleared so that the next send starts with it unset.
                            asModule.isMessageErr26 = false;
                            asModule.messageScreenCenter = false;
                        }
                        else
                        {
                            asModule.messageScreenCenter = true;
                            theMessage = theMessageBox.Show(370, 160, "Der Auftrag wurde erfolgreich gesendet...\n\n" +
                                                  "Wenn Sie innerhalb 30 Minuten keine Bestätigung von uns erhalten, rufen Sie uns bitte an.", "Auftrag gesendet...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            asModule.messageScreenCenter = false;      
                        }

                      
                        // Same reset as on every other exit path, whether the user cancelled or
                        // the mail was sent.
                        if (asModule.readyToSendAs == 1 | asModule.readyToSendAs == 2)
                        {
                            asModule.justNowEntered = true;

                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }

                        // Close raises FormClosing, which resets readyToSendAs to 0.
                        this.Close();

                    }
                    catch (Exception _ex)
                    {
                        // The full exception text is shown first in a plain MessageBox, followed
                        // by the user-facing failure message.
                        MessageBox.Show("Error  :" + _ex.ToString());

                        theMessage = theMessageBox.Show(380, 180, "Der Auftrag konnte nicht automatisch an ALTADEX gesendet werden.\n\n" +
                                                   "Versuchen Sie es später noch einmal ODER rufen Sie uns bitte an.", "Fehler beim senden...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);

                        
                        if (asModule.readyToSendAs == 1 | asModule.readyToSendAs == 2)
                        {
                            asModule.justNowEntered = true;

                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }
                        
                        // Reset by hand for the same reason as in the SMTP failure branch: this
                        // path returns without closing the form.
                        asModule.readyToSendAs = 0; // back to the "Standart", check then new email like"Standart"   
                        return;
                    }
                }

                #endregion first way to send email by outlook/thunderbird

                #region second way to send email by outlook/thunderbird

                // Launcher "2" is the same as launcher "1" except that it calls SendMailPopup
                // instead of SendMailDirect.
                if (asModule.emailLauncher == "2")
                {
                    try
                    {
                        SendFileTo.MAPI aMail = new SendFileTo.MAPI();

                        aMail.AddAttachment(_CCFilename);
                        aMail.AddRecipientTo("info@carrier.example");
                        aMail.AddRecipientCC("info@carrier-office.example");

                        aMail.SendMailPopup(aMailSubject, aMailBody);

                        lblImage.Visible = false;
                        lblImage.Refresh();

                        if (asModule.isMessageErr26)
                        {
                            asModule.messageScreenCenter = true;                    // this allows to appear at the form center
                            theMessage = theMessageBox.Show(380, 180, "Der Auftrag konnte nicht gesendet werden.\n\n" +
                                                       "Der Vorgang wurde durch Benutzer abgebrochen.", "Versandauftrag NICHT gesendet...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            asModule.isMessageErr26 = false;
                            asModule.messageScreenCenter = false;
                        }
                        else
                        {
                            asModule.messageScreenCenter = true;
                            theMessage = theMessageBox.Show(370, 160, "Der Auftrag wurde erfolgreich gesendet...\n\n" +
                                                  "Wenn Sie innerhalb 30 Minuten keine Bestätigung von uns erhalten, rufen Sie uns bitte an.", "Auftrag gesendet...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            asModule.messageScreenCenter = false;
                        }

                        if (asModule.readyToSendAs == 1 | asModule.readyToSendAs == 2)
                        {
                            asModule.justNowEntered = true;

                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }

                        // Close raises FormClosing, which resets readyToSendAs to 0.
                        this.Close();

                    }
                    catch (Exception _ex)
                    {
                        MessageBox.Show("Error  :" + _ex.ToString());

                        theMessage = theMessageBox.Show(380, 180, "Der Auftrag konnte nicht automatisch an ALTADEX gesendet werden.\n\n" +
                                                   "Versuchen Sie es später noch einmal ODER rufen Sie uns bitte an.", "Fehler beim senden...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);


                        if (asModule.readyToSendAs == 1 | asModule.readyToSendAs == 2)
                        {
                            asModule.justNowEntered = true;

                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }

                        // No return is needed here, because nothing in the method follows this
                        // branch.
                        asModule.readyToSendAs = 0; // back to the "Standart", check then new email like"Standart"   
                    }
                }
                #endregion second way to send email by outlook/thunderbird


              #endregion To send email by outlook/thunderbird

            }
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so F1 reaches this handler even when a child control
        /// has focus. It opens the help file under mainPath\Help at a fixed topic id.
        /// </summary>
        private void frmSenden_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) System.Windows.Forms.Help.ShowHelp(this, asModule.mainPath + @"\Help\ALTADEX-help.chm", HelpNavigator.TopicId, "108");
        }

        /// <summary>
        /// Runs on every close, including the title-bar close button, so the next send starts with
        /// readyToSendAs 0 unless other code sets it again.
        /// </summary>
        private void frmSenden_FormClosing(object sender, FormClosingEventArgs e)
        {
            asModule.readyToSendAs = 0; // back to the "Standart", check then new email like"Standart"      
        }

        private static System.Net.Security.RemoteCertificateValidationCallback d;
    }
}
