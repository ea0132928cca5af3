/*
 * Partial class of the form frmWorking, holding its read-only value properties, keyboard handlers,
 * color reset, the documents/goods switch and an as-you-type search on txtAbhFirma. The search
 * runs in two steps: txtAbhFirma_KeyPress loads the whole abhol table into dtMAbh, then
 * txtAbhFirma_TextChanged filters that table by the typed prefix and fills listViewEmpFound with
 * the matches. The two steps share state through asModule (startSearchAbh, abhFoundM,
 * initializing, newOrChangeM) and the form fields daMAbh, dtMAbh and elementToSearch. Several
 * handlers only act in certain newOrChangeM modes, and mode 0 turns off the search.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using garlevikStringHandling;
using System.Data.OleDb;



namespace TalmeTor
{
    public partial class frmWorking : Form
    {

        /// <summary>
        /// Each ...V property returns the Text of the control it names, read at the moment of the
        /// call, so code outside the form sees the current screen value. None has a setter.
        /// </summary>
        public string lblAbsFaxV
        {
            get { return lblAbsFax.Text; }
        }

        public string lblAbsEmailV
        {
            get { return lblAbsEmail.Text; }
        }

  

        public string txtEmpFirmaV
        {
            get { return txtEmpFirma.Text; }
        }

        public string txtEmpNameV
        {
            get { return txtEmpName.Text; }
        }

        public string txtEmpTeleV
        {
            get { return txtEmpTele.Text; }
        }

        public string txtEmpStrasseV
        {
            get { return txtEmpStrasse.Text; }
        }

        public string txtEmpPLZV
        {
            get { return txtEmpPLZ.Text; }
        }

        public string txtEmpOrtV
        {
            get { return txtEmpOrt.Text; }
        }

        public string txtEmpLandV
        {
            get { return txtEmpLand.Text; }
        }

        public string txtEmpFaxV
        {
            get { return txtEmpFax.Text; }
        }

        public string txtEmpEmailV
        {
            get { return txtEmpEmail.Text; }
        }

        public string txtAbhFirmaV
        {
            get { return txtAbhFirma.Text; }
        }

        public string txtAbhNameV
        {
            get { return txtAbhName.Text; }
        }

        public string txtAbhTeleV
        {
            get { return txtAbhTele.Text; }
        }

        public string txtAbhStrasseV
        {
            get { return txtAbhStrasse.Text; }
        }

        public string txtAbhPLZV
        {
            get { return txtAbhPLZ.Text; }
        }

        public string txtAbhOrtV
        {
            get { return txtAbhOrt.Text; }
        }

        public string txtAbhLandV
        {
            get { return txtAbhLand.Text; }
        }

        public string txtAbhEmailV
        {
            get { return txtAbhEmail.Text; }
        }

        public string txtLieFirmaV
        {
            get { return txtLieFirma.Text; }
        }

        public string txtLieNameV
        {
            get { return txtLieName.Text; }
        }

        public string txtLieTeleV
        {
            get { return txtLieTele.Text; }
        }

        public string txtLieStrasseV
        {
            get { return txtLieStrasse.Text; }
        }

        public string txtLiePLZV
        {
            get { return txtLiePLZ.Text; }
        }

        public string txtLieOrtV
        {
            get { return txtLieOrt.Text; }
        }

        public string txtLieLandV
        {
            get { return txtLieLand.Text; }
        }

        public string txtLieEmailV
        {
            get { return txtLieEmail.Text; }
        }

        /// <summary>
        /// The _0 to _4 suffixes give five rows of the same columns (Pos, Anz, Art, Bez, Lcm, Bcm,
        /// Hcm, UnitGew, TotalGew). Each property reads one cell on its own.
        /// </summary>
        public string txtPos_0V
        {
            get { return txtPos_0.Text; }
        }

        public string txtPos_1V
        {
            get { return txtPos_1.Text; }
        }

        public string txtPos_2V
        {
            get { return txtPos_2.Text; }
        }

        public string txtPos_3V
        {
            get { return txtPos_3.Text; }
        }

        public string txtPos_4V
        {
            get { return txtPos_4.Text; }
        }

        public string txtAnz_0V
        {
            get { return txtAnz_0.Text; }
        }

        public string txtAnz_1V
        {
            get { return txtAnz_1.Text; }
        }

        public string txtAnz_2V
        {
            get { return txtAnz_2.Text; }
        }

        public string txtAnz_3V
        {
            get { return txtAnz_3.Text; }
        }

        public string txtAnz_4V
        {
            get { return txtAnz_4.Text; }
        }

        public string txtArt_0V
        {
            get { return txtArt_0.Text; }
        }

        public string txtArt_1V
        {
            get { return txtArt_1.Text; }
        }

        public string txtArt_2V
        {
            get { return txtArt_2.Text; }
        }

        public string txtArt_3V
        {
            get { return txtArt_3.Text; }
        }

        public string txtArt_4V
        {
            get { return txtArt_4.Text; }
        }

        public string txtBez_0V
        {
            get { return txtBez_0.Text; }
        }

        public string txtBez_1V
        {
            get { return txtBez_1.Text; }
        }

        public string txtBez_2V
        {
            get { return txtBez_2.Text; }
        }

        public string txtBez_3V
        {
            get { return txtBez_3.Text; }
        }

        public string txtBez_4V
        {
            get { return txtBez_4.Text; }
        }

        public string txtLcm_0V
        {
            get { return txtLcm_0.Text; }
        }

        public string txtLcm_1V
        {
            get { return txtLcm_1.Text; }
        }

        public string txtLcm_2V
        {
            get { return txtLcm_2.Text; }
        }

        public string txtLcm_3V
        {
            get { return txtLcm_3.Text; }
        }

        public string txtLcm_4V
        {
            get { return txtLcm_4.Text; }
        }

        public string txtBcm_0V
        {
            get { return txtBcm_0.Text; }
        }

        public string txtBcm_1V
        {
            get { return txtBcm_1.Text; }
        }

        public string txtBcm_2V
        {
            get { return txtBcm_2.Text; }
        }

        public string txtBcm_3V
        {
            get { return txtBcm_3.Text; }
        }

        public string txtBcm_4V
        {
            get { return txtBcm_4.Text; }
        }

        public string txtHcm_0V
        {
            get { return txtHcm_0.Text; }
        }

        public string txtHcm_1V
        {
            get { return txtHcm_1.Text; }
        }

        public string txtHcm_2V
        {
            get { return txtHcm_2.Text; }
        }

        public string txtHcm_3V
        {
            get { return txtHcm_3.Text; }
        }

        public string txtHcm_4V
        {
            get { return txtHcm_4.Text; }
        }

        public string txtUnitGew_0V
        {
            get { return txtUnitGew_0.Text; }
        }

        public string txtUnitGew_1V
        {
            get { return txtUnitGew_1.Text; }
        }

        public string txtUnitGew_2V
        {
            get { return txtUnitGew_2.Text; }
        }

        public string txtUnitGew_3V
        {
            get { return txtUnitGew_3.Text; }
        }

        public string txtUnitGew_4V
        {
            get { return txtUnitGew_4.Text; }
        }

        public string txtTotalGew_0V
        {
            get { return txtTotalGew_0.Text; }
        }

        public string txtTotalGew_1V
        {
            get { return txtTotalGew_1.Text; }
        }

        public string txtTotalGew_2V
        {
            get { return txtTotalGew_2.Text; }
        }

        public string txtTotalGew_3V
        {
            get { return txtTotalGew_3.Text; }
        }

        public string txtTotalGew_4V
        {
            get { return txtTotalGew_4.Text; }
        }

        public string txtInstrV
        {
            get { return txtInstr.Text; }
        }

        public string txtAbhoDateV
        {
            get { return txtAbhoDate.Text; }
        }

        public string txtAbhoVonV
        {
            get { return txtAbhoVon.Text; }
        }

        public string txtAbhoBisV
        {
            get { return txtAbhoBis.Text; }
        }

        public string txtAbhoBeimV
        {
            get { return txtAbhoBeim.Text; }
        }

        public string txtZustelDateV
        {
            get { return txtZustelDate.Text; }
        }

        public string txtZustelTimeV
        {
            get { return txtZustelTime.Text; }
        }

        public string lblFreightV
        {
            get { return lblFreight.Text; }
        }

        public string lblCautionV
        {
            get { return lblCaution.Text; }
        }

        public string lblPoliceV
        {
            get { return lblPolice.Text; }
        }

        public string txtRechValueV
        {
            get { return txtRechValue.Text; }
        }

        public string txtPoliceValueV
        {
            get { return txtPoliceValue.Text; }
        }

        public string txtAbsAuftNrV
        {
            get { return txtAbsAuftNr.Text; }
        }

        public string lblTrackingNrV
        {
            get { return lblTrackingNr.Text; }
        }

        /// <summary>
        /// Unlike the others this reads a check box, so bool.ToString gives the text "True" or
        /// "False" rather than typed input.
        /// </summary>
        public string chkBoxFreightV
        {
            get { return chkBoxFreight.Checked.ToString(); }
        }

        /// <summary>
        /// Copies the txtEmp fields and lblAuftragNr into asModule's to* fields. The values are
        /// taken as they stand at the call, so edits made afterwards do not reach asModule until
        /// this runs again.
        /// </summary>
        internal void DataToTransfer()
        {
            asModule.toCompany = txtEmpFirma.Text;
            asModule.toName = txtEmpName.Text;
            asModule.toStreet = txtEmpStrasse.Text;
            asModule.toPCode = txtEmpPLZ.Text;
            asModule.toCity = txtEmpOrt.Text;
            asModule.toCountry = txtEmpLand.Text;
            asModule.toFon = txtEmpTele.Text;
            asModule.toEmail = txtEmpEmail.Text;
            // The order number comes from the label lblAuftragNr, not from an editable text box.
            asModule.toAuftNr = lblAuftragNr.Text;

        }

        /// <summary>
        /// Sets each listed control back to a fixed background, replacing any color other code gave
        /// it. Most get RGB 255,255,192, a light yellow, while the labels and chkAGB get
        /// Transparent.
        /// </summary>
        internal void restoreBackColor()
        {
            txtEmpFirma.BackColor = Color.FromArgb(255, 255, 192);
            txtEmpStrasse.BackColor = Color.FromArgb(255, 255, 192);
            txtEmpOrt.BackColor = Color.FromArgb(255, 255, 192);
            txtEmpLand.BackColor = Color.FromArgb(255, 255, 192);
            // The txtAbh fields go to the system window color instead of the yellow used for the
            // txtEmp fields around them.
            txtAbhFirma.BackColor = SystemColors.Window;
            txtAbhName.BackColor = SystemColors.Window;
            txtAbhStrasse.BackColor = SystemColors.Window;
            txtAbhOrt.BackColor = SystemColors.Window;
            txtAbhLand.BackColor = SystemColors.Window;
            txtAnz_0.BackColor = Color.FromArgb(255, 255, 192);
            txtArt_0.BackColor = Color.FromArgb(255,255, 192);
            txtBez_0.BackColor = Color.FromArgb(255, 255, 192);
            txtUnitGew_0.BackColor = Color.FromArgb(255, 255, 192);
            txtTotalGew_0.BackColor = Color.FromArgb(255, 255, 192);
            txtAbhoDate.BackColor = Color.FromArgb(255, 255, 192);
            txtAbhoVon.BackColor = Color.FromArgb(255, 255, 192);
            txtAbhoBis.BackColor = Color.FromArgb(255, 255, 192);
            txtPoliceValue.BackColor = Color.FromArgb(255, 255, 192);
            lblTrackingNr.BackColor = Color.Transparent;
            txtRechValue.BackColor = Color.FromArgb(255, 255, 192);
            chkAGB.BackColor = Color.Transparent;

        }

   


        private void SkipToNextTextBox(KeyPressEventArgs e1)
        {
            // If Return or Enter key is pressed
            // the Handled property is set to true, to stop 
            // the event from being passed on to Windows.
            // The Send method then sends the Tab key
            // to move to the next control.

            if (e1.KeyChar == (char)13)
            {
                e1.Handled = true;
                // SendKeys.Send puts a TAB keystroke into the input queue, so focus moves to
                // whichever control comes next in tab order.
                SendKeys.Send("{TAB}");
            }
        }


        /// <summary>
        /// Return in txtPoliceValue sends focus straight to txtAbsAuftNr instead of following the
        /// tab order.
        /// </summary>
        private void txtPoliceValue_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
                txtAbsAuftNr.Focus();

        }

 

        /// <summary>
        /// F1 opens the help file under asModule.mainPath at a topic chosen by newOrChangeM: 1
        /// gives "104", 2 gives "105", 0 gives "100". Only one test can match because the mode has
        /// one value, and any other mode value opens no help.
        /// </summary>
        private void frmWorking_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 & asModule.newOrChangeM == 1)
                Help.ShowHelp(this, asModule.mainPath + "\\Help\\ALTADEX-help.chm", HelpNavigator.TopicId, "104");

            if (e.KeyCode == Keys.F1 & asModule.newOrChangeM == 2)
                Help.ShowHelp(this, asModule.mainPath + "\\Help\\ALTADEX-help.chm", HelpNavigator.TopicId, "105");

            if (e.KeyCode == Keys.F1 & asModule.newOrChangeM == 0)
                Help.ShowHelp(this, asModule.mainPath + "\\Help\\ALTADEX-help.chm", HelpNavigator.TopicId, "100");
        }

  

        /// <summary>
        /// Backslash, single quote, double quote and asterisk are marked Handled, which drops the
        /// character. Every other key is explicitly passed on.
        /// </summary>
        private void frmWorking_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\\') || e.KeyChar=='\'' || e.KeyChar=='\"' || e.KeyChar=='*')
            {
                e.Handled = true;
            }
            else
                e.Handled = false;
        }

        /// <summary>
        /// The sender is cast to TextBox so one handler can serve several boxes, and a non-TextBox
        /// sender would throw InvalidCastException. Enabled boxes get red text, disabled ones
        /// green.
        /// </summary>
        private void txtAbhFirma_EnabledChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Enabled)
            {
                txt.ForeColor = Color.FromKnownColor(KnownColor.Red);
                
            }
            else
                txt.ForeColor = Color.Green;
        }

        /// <summary>
        /// Entering txtAbhFirma prepares a new search. startSearchAbh 1 makes the next TextChanged
        /// build the list view again, and elementToSearch marks the abh search as the active one.
        /// In mode 2 it also sets controlAbhBeforeSave.
        /// </summary>
        private void txtAbhFirma_Enter(object sender, EventArgs e)
        {

            if (asModule.newOrChangeM == 2)
            {
                asModule.controlAbhBeforeSave = true;
            }

            forFunctions.SelAllTextBox(txtAbhFirma);

            asModule.startSearchAbh = 1;

            elementToSearch = "abh";
            // A value of 2, set when the last search found nothing, is kept. Any other value
            // becomes 1, so 0 becomes 1 and 2 stays 2.
            if (!(asModule.abhFoundM == 2)) asModule.abhFoundM = 1;




    }

        /// <summary>
        /// KeyPress is raised before the box takes the character, so this reload is done before the
        /// TextChanged that follows. Each key press builds a new adapter and DataTable holding
        /// every abhol row ordered by firma, and the filter then runs on memory only. Nothing loads
        /// while firstReceiverReady is "no".
        /// </summary>
        private void txtAbhFirma_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (asModule.firstReceiverReady == "no") return;

            string txt = "SELECT nrabhol, firma, kontakname, ort, land, telefon,strasse, plz, email FROM abhol ORDER BY firma";

            daMAbh = new OleDbDataAdapter(txt, asModule.sCnn);
            dtMAbh = new DataTable();
            daMAbh.Fill(dtMAbh);

            // Clearing initializing here lets the filter in txtAbhFirma_TextChanged run. Among the
            // handlers in this file, only this one clears it.
            asModule.initializing = false;

        }


        /// <summary>
        /// Filters the rows loaded by txtAbhFirma_KeyPress against the current text and shows the
        /// matches in grpEmpFound. It does nothing before firstReceiverReady is set or in mode 0.
        /// </summary>
        private void txtAbhFirma_TextChanged(object sender, EventArgs e)
        {
            if (asModule.firstReceiverReady == "no") return;
            if (asModule.newOrChangeM == 0) return;
       

            // "s.o." counts as empty text, so the match list is hidden rather than searched.
            if ((txtAbhFirma.Text == "" || txtAbhFirma.Text == "s.o."))
            {
                grpEmpFound.Visible = false;
            }
            else
            {
                // With auto search switched off the method returns at once, leaving the list and
                // its visibility as they were.
                if (asModule.activateAbhAutoSearch == true)
                    return;
            


                // The list view is set up only on the first pass of a search: when the box has
                // been entered or the last search came up empty (startSearchAbh 1). Moving
                // startSearchAbh to 2 stops it being set up again on later keystrokes.
                if (asModule.startSearchAbh == 1)
                {
                    InitializeListViewAbh();

                    asModule.startSearchAbh = 2;
                }

                // While initializing is true the list may be set up but no filter runs. For
                // example, after txtAbhLand is left on an Import form, matches stay hidden until a
                // key is pressed in txtAbhFirma.
                if (asModule.initializing == true)
                {
                    return;
                }

                // The typed text goes into a DataTable.Select filter as a prefix LIKE pattern.
                // Single quotes are doubled so a name such as O'Neil keeps the filter string
                // valid, and % * [ ] are bracketed so they match as typed.
                DataRow[] foundMA = dtMAbh.Select("firma LIKE '" + System.Text.RegularExpressions.Regex.Replace(txtAbhFirma.Text.Replace("'", "''"), @"[\[\]%*]", "[$0]") + "%'");

                // Old rows are cleared so only matches for the current text remain. As a worked
                // case, typing 50% gives the filter firma LIKE '50[%]%', which matches names
                // starting with the literal text 50%.
                listViewEmpFound.Items.Clear();


                // The group box is moved by isExportImport: "E" puts it at 6,6 and "I" at 6,240.
                // Any other value leaves it where it is.
                switch (asModule.isExportImport)
                {
                    case "E":
                        grpEmpFound.Location = new System.Drawing.Point(6, 6);
                        break;
                    case "I":
                        grpEmpFound.Location = new System.Drawing.Point(6, 240);
                        break;
                    default:
                        break;
                }


                // Each matching row becomes one list item with firma as its text. The column order
                // sets each value's subitem index: kontakname is 1, email is 7 and nrabhol is 8.
                if (foundMA.Length > 0)
                {

                    grpEmpFound.Visible = true;
                    asModule.abhFoundM = 1;

                    foreach (var item in foundMA)
                    {
                        System.Windows.Forms.ListViewItem lViewItem = new ListViewItem(item["firma"].ToString());
                        lViewItem.SubItems.Add(item["kontakname"].ToString());
                        lViewItem.SubItems.Add(item["ort"].ToString());
                        lViewItem.SubItems.Add(item["land"].ToString());
                        lViewItem.SubItems.Add(item["telefon"].ToString());
                        lViewItem.SubItems.Add(item["strasse"].ToString());
                        lViewItem.SubItems.Add(item["plz"].ToString());
                        lViewItem.SubItems.Add(item["email"].ToString());
                        lViewItem.SubItems.Add(item["nrabhol"].ToString());

                        listViewEmpFound.Items.Add(lViewItem);
                    }



                }
                else
                {

                    // No match ends this search. The table is released, abhFoundM 2 marks that
                    // nothing was found, and startSearchAbh 1 sets the list up again on a later
                    // match.
                    daMAbh.Dispose();
                    dtMAbh.Dispose();

                    asModule.abhFoundM = 2;

                    // ListView.Clear removes the columns as well as the items. This is why
                    // startSearchAbh goes back to 1, so InitializeListViewAbh rebuilds the columns
                    // before the next match is shown.
                    listViewEmpFound.Clear();
                    grpEmpFound.Visible = false;
                    asModule.startSearchAbh = 1;
                }
            }

        }



        /// <summary>
        /// The other txtAbh Enter handlers repeat the first part of txtAbhFirma_Enter: set
        /// controlAbhBeforeSave in mode 2 and select all text. They do not reset the search state.
        /// </summary>
        private void txtAbhName_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2)
                asModule.controlAbhBeforeSave = true;

            forFunctions.SelAllTextBox(txtAbhName);
        }

        private void txtAbhTele_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2)
                asModule.controlAbhBeforeSave = true;

            forFunctions.SelAllTextBox(txtAbhTele);
        }

        private void txtAbhStrasse_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2)
                asModule.controlAbhBeforeSave = true;

            forFunctions.SelAllTextBox(txtAbhStrasse);
        }

        private void txtAbhPLZ_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2)
                asModule.controlAbhBeforeSave = true;

            forFunctions.SelAllTextBox(txtAbhPLZ);
        }

        private void txtAbhOrt_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2)
                asModule.controlAbhBeforeSave = true;

            forFunctions.SelAllTextBox(txtAbhOrt);
        }

        private void txtAbhLand_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2)
                asModule.controlAbhBeforeSave = true;

            forFunctions.SelAllTextBox(txtAbhLand);
        }

        private void txtAbhEmail_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2)
                asModule.controlAbhBeforeSave = true;

            forFunctions.SelAllTextBox(txtAbhEmail);
        }

        /// <summary>
        /// Leaving txtAbhLand while lblExpOrImp shows "Import" sets initializing. This holds back
        /// the txtAbhFirma filter until the next key press in that box.
        /// </summary>
        private void txtAbhLand_Leave(object sender, EventArgs e)
        {
            if (lblExpOrImp.Text == "Import") asModule.initializing = true;
        }

        /// <summary>
        /// Switches the form to documents in modes 1 and 2. It empties and disables the value field
        /// and its labels, presets row 0 to "Envelope" and "Dokumente", locks all five Bez boxes,
        /// enables grpSendingInf and puts focus on txtAnz_0. In mode 0 it changes nothing.
        /// </summary>
        private void rbtnDocs_CheckedChanged(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 1 | asModule.newOrChangeM == 2)
            {
                txtRechValue.Text = "";
                txtRechValue.Enabled = false;


                lblRechValue.Enabled = false;
                lblEur.Enabled = false;
                lblMessageWare.Enabled = false;
                lblArrow1.Enabled = false;
                lblArrow2.Enabled = false;

                txtArt_0.Text = "Envelope";
                txtBez_0.Text = "Dokumente";

                txtBez_0.Enabled = false;
                txtBez_1.Enabled = false;
                txtBez_2.Enabled = false;
                txtBez_3.Enabled = false;
                txtBez_4.Enabled = false;
                grpSendingInf.Enabled = true;


                txtAnz_0.Select();

            }

        }

        /// <summary>
        /// Undoes the documents setup in modes 1 and 2. It enables the value field and its labels,
        /// clears the row 0 Art and Bez presets, unlocks the Bez boxes and focuses txtRechValue.
        /// txtRechValue keeps whatever text it already had.
        /// </summary>
        private void rbtnWare_CheckedChanged(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 1 | asModule.newOrChangeM == 2)
            {

                txtRechValue.Enabled = true;


                lblRechValue.Enabled = true;
                lblEur.Enabled = true;
                lblMessageWare.Enabled = true;
                lblArrow1.Enabled = true;
                lblArrow2.Enabled = true;
                txtArt_0.Text = "";
                txtBez_0.Text = "";
                txtBez_0.Enabled = true;
                txtBez_1.Enabled = true;
                txtBez_2.Enabled = true;
                txtBez_3.Enabled = true;
                txtBez_4.Enabled = true;

                txtRechValue.Select();
                grpSendingInf.Enabled = true;
            }
        }




        /// <summary>
        /// Designer components are released when disposing is true. The base Form cleanup runs only
        /// while asModule.thereisNewVer is false, so when it is true this path does not release the
        /// form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (!asModule.thereisNewVer)
            base.Dispose(disposing);
        }

    }
}
