/*
 * Handles the save button for an order form: it first checks the required fields, marks each
 * missing one with an orange background and lists all of them in one message box. If every check
 * passes and the receiver fields differ from the infoEmpfanger snapshot, it can insert a new
 * receiver row, update the receiver counters in mainSetting.cfg and reload the fields from the
 * stored row. It then sets the caution and police labels and calls ControlPaket so the package
 * fields hold numbers. After that it calls OrderSave and rebuilds the record selection. On
 * asModule.savedSuccessful it raises the order counter in the config, resets the form and starts
 * the send-email handler. Shared state such as the mode, flags and counters lives in static
 * asModule fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using garlevikConfigFile;
using garlevikStringHandling;
using rCalrirex.info.Utilidades;

namespace TalmeTor
{
	public partial class frmWorking: Form
	{
		#region " database procedure "
		
		/// <summary>
		/// Validation, the receiver dialog and the order save run in this order. Every early return
		/// skips OrderSave, so nothing of the order is written unless all checks and receiver steps
		/// pass.
		/// </summary>
		private void btnSpeichern_Click(System.Object sender, System.EventArgs e)
		{
			// Base height of the error box. Firma and Strasse lines add nothing, while every other
			// listed line adds 20. For example, an Export order missing Ort, Land and ANZAHL gives
			// 180 + 60 = 240.
			int theTallOfForm = 180;
			string theMess = "";
			
			//'#####################################################
			//'#     validate-control of entry data fields
			//'#####################################################
			if ((lblExpOrImp.Text == "Export")) {
				// Starts the list with plain assignment. The Export and Import branches test
				// different texts of the same label, so at most one of the two starting
				// assignments runs.
				if ((txtEmpFirma.Text == "")) {
					theMess = " * EMPFÄNGER - Firma\n";
					txtEmpFirma.BackColor = Color.FromArgb(255, 224, 192);
				}
				if ((txtEmpStrasse.Text == "")) {
					theMess += " * EMPFÄNGER - Strasse\n";
					txtEmpStrasse.BackColor = Color.FromArgb(255, 224, 192);
				}
				if ((txtEmpOrt.Text == "")) {
					theMess += " * EMPFÄNGER - Ort\n";
					txtEmpOrt.BackColor = Color.FromArgb(255, 224, 192);
					theTallOfForm += 20;
				}
				if ((txtEmpLand.Text == "")) {
					theMess += " * EMPFÄNGER - Land\n";
					txtEmpLand.BackColor = Color.FromArgb(255, 224, 192);
					theTallOfForm += 20;
				}
			}
			if ((lblExpOrImp.Text == "Import")) {
				// For the pickup company, the text "s.o." counts as missing, just like an empty
				// field.
				if ((txtAbhFirma.Text == "" | txtAbhFirma.Text == "s.o.")) {
					theMess = " * ABHOLADRESSE - Firma\n";
					txtAbhFirma.BackColor = Color.FromArgb(255, 224, 192);
				}
				if ((txtAbhStrasse.Text == "")) {
					theMess += " * ABHOLADRESSE - Strasse\n";
					txtAbhStrasse.BackColor = Color.FromArgb(255, 224, 192);
				}
				if ((txtAbhOrt.Text == "")) {
					theMess += " * ABHOLADRESSE - Ort\n";
					txtAbhOrt.BackColor = Color.FromArgb(255, 224, 192);
					theTallOfForm += 20;
				}
				if ((txtAbhLand.Text == "")) {
					theMess += " * ABHOLADRESSE - Land\n";
					txtAbhLand.BackColor = Color.FromArgb(255, 224, 192);
					theTallOfForm += 20;
				}
			}
			// A text that is no number (such as ",,") is marked like an empty one.
			if ((rbtnWare.Checked && (!StringHandling.IsNumber(txtRechValue.Text) || System.Convert.ToDouble(txtRechValue.Text) == 0))) {
				// The invoice value is required only when rbtnWare is checked.
				theMess += " * Rechnungswert soll NICHT leer oder null sein\n";
				txtRechValue.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			if ((txtAnz_0.Text == "")) {
				theMess += " * ANZAHL\n";
				txtAnz_0.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			if ((txtArt_0.Text == "")) {
				theMess += " * ART\n";
				txtArt_0.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			if ((txtBez_0.Text == "")) {
				theMess += " * BEZEICHNUNG\n";
				txtBez_0.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			if ((txtUnitGew_0.Text == "")) {
				theMess += " * EINZEL Gewicht\n";
				txtUnitGew_0.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			} else if ((!StringHandling.IsNumber(txtUnitGew_0.Text) || System.Convert.ToDouble(txtUnitGew_0.Text) == 0)) {
				theMess += " * EINZEL Gewicht soll NICHT null sein\n";
				txtUnitGew_0.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			if ((txtTotalGew_0.Text == "")) {
				theMess += " * TOTAL Gewicht\n";
				txtTotalGew_0.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			} else if ((!StringHandling.IsNumber(txtTotalGew_0.Text) || System.Convert.ToDouble(txtTotalGew_0.Text) == 0)) {
				theMess += " * TOTAL Gewicht soll NICHT null sein\n";
				txtTotalGew_0.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			if ((txtAbhoDate.Text == "")) {
				theMess += " * ABHOLUNG - Datum\n";
				txtAbhoDate.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			if ((txtAbhoVon.Text == "")) {
				theMess += " * ABHOLUNG - Von\n";
				txtAbhoVon.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			if ((txtAbhoBis.Text == "")) {
				theMess += " * ABHOLUNG - Bis\n";
				txtAbhoBis.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			// The insurance value is required only when the police option is Yes.
			if ((rBtnPoliceYes.Checked & txtPoliceValue.Text == "")) {
				theMess += " * VERSICHERUNG\n";
				txtPoliceValue.BackColor = Color.FromArgb(255, 224, 192);
				theTallOfForm += 20;
			}
			// The terms checkbox is checked only in mode newOrChangeM == 1.
			if (asModule.newOrChangeM == 1)
			{
				if (!chkAGB.Checked)
				{
					theMess += " * AGB Erklärung - bestätigen\n";
					chkAGB.BackColor = Color.FromArgb(255, 224, 192);
					theTallOfForm += 20;
				}
			}
			if ((theMess != ""))
			{
				// The box is 490 wide and as tall as the computed height. The marked fields keep
				// their colour, the first tab is shown, and the handler ends without saving.
				theMessage = theMessageBox.Show((short)490, (short)(System.Convert.ToInt16(theTallOfForm)), "Die folgenden markierten Pflichtfelder enthalten keine oder falsche Information." + "\n\n" + theMess + "\nBitte überprüfen Sie den Auftrag und versuchen Sie es noch einmal.", "Fehlende Informationen", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
				tabMain.SelectTab(0);
			}
			else
			{
				//'#####################################################
				//'#     for new empfanger or changing one empfager
				//'#####################################################
				if (asModule.empFoundM == 2 | (asModule.newOrChangeM == 1 && asModule.controlEmpBeforeSave) | (asModule.newOrChangeM == 2 && asModule.controlEmpBeforeSave)) {
					// Fields 1 to 9 of infoEmpfanger are compared in order with the nine receiver
					// text boxes. Field 0 holds the receiver id, which is restored in the No
					// branch. When firstReceiverReady is "no", the receiver always counts as
					// changed.
					bool empNotEqual = false;
					if ((asModule.firstReceiverReady == "no")) {
						empNotEqual = true;
					}
					if ((txtEmpFirma.Text != infoEmpfanger[1])) {
						empNotEqual = true;
					}
					if ((txtEmpName.Text != infoEmpfanger[2])) {
						empNotEqual = true;
					}
					if ((txtEmpTele.Text != infoEmpfanger[3])) {
						empNotEqual = true;
					}
					if ((txtEmpStrasse.Text != infoEmpfanger[4])) {
						empNotEqual = true;
					}
					if ((txtEmpPLZ.Text != infoEmpfanger[5])) {
						empNotEqual = true;
					}
					if ((txtEmpOrt.Text != infoEmpfanger[6])) {
						empNotEqual = true;
					}
					if ((txtEmpLand.Text != infoEmpfanger[7])) {
						empNotEqual = true;
					}
					if ((txtEmpFax.Text != infoEmpfanger[8])) {
						empNotEqual = true;
					}
					if ((txtEmpEmail.Text != infoEmpfanger[9])) {
						empNotEqual = true;
					}
					if ((empNotEqual)) {
						// For a receiver that is new (empFoundM == 2), a different text is shown
						// than for a changed receiver. A changed receiver is switched to mode 2 as
						// well, so the counter step below treats it as a new receiver.
						if ((asModule.empFoundM == 2)) {
							theMessage = theMessageBox.Show((short)400, (short)190, "Eine neue Empfänger-Information wurde eingegeben." + "\nMöchten Sie diese Empfänger-Information speichern?\n\n" + "Ja: damit wird ein neuer Empfänger erstellt.\n" + "Nein: damit wird die eingegebene Information gelöscht.", "Empfänger-Bearbeitung", theMessageBox.CYButtons.YesNo, theMessageBox.CYIcon.Question);
						}
						else
						{
							theMessage = theMessageBox.Show((short)400, (short)190, "Die ausgewählte Empfänger Information wurde geändert." + "\nMöchten Sie diese Empfänger-Information speichern?\n\n" + "Ja: damit wird ein neuer Empfänger erstellt.\n" + "Nein: damit wird die ursprüngliche Information\nwiederherstellt.", "Empfänger-Bearbeitung", theMessageBox.CYButtons.YesNo, theMessageBox.CYIcon.Question);
							asModule.empFoundM = 2;
						}
						if ((theMessage == DialogResult.Yes))
						{
							
							//'   Save or Add one new empfanger to database
							string theMessEmp = "";
							// Height of the second box: 180, plus 20 each for a missing Ort or
							// Land.
							short theLongMess = 180;
							
							if ((txtEmpFirma.Text == ""))
								theMessEmp = "EMP.FIRMA\n";
							if ((txtEmpStrasse.Text == ""))
								theMessEmp += "EMP.STRASSE\n";
							if ((txtEmpOrt.Text == "")) {
								theMessEmp += "EMP.ORT\n";
								theLongMess += 20;
							}
							if ((txtEmpLand.Text == "")) {
								theMessEmp += "EMP.LAND\n";
								theLongMess += 20;
							}
							
							// If the receiver is incomplete, the mode stays 2, focus moves to the
							// contact name, and the order is not saved.
							if (theMessEmp != "") {
								theMessage = theMessageBox.Show((short)400, (short)(System.Convert.ToInt16(theLongMess)), "Es fehlt Information über:\n\n" + theMessEmp + "\nOhne diese Information kann nicht gespeichert werden", "Fehlende Information", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
								asModule.empFoundM = 2;
								txtEmpName.Select();
								return;
							}
							// Every value passes through replaceSeveralChars before the insert.
							// OleDb binds `?` markers by position, not by name, so the
							// AddWithValue calls must stay in the same order as the column list.
							string theTextEmpfang = forFunctions.replaceSeveralChars(txtEmpFirma.Text);
							string sqlInsert = "INSERT INTO empfanger (firma, kontakname," + "telefon, strasse, plz, ort, land, fax, email) " + "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)";
							OleDbConnection cnnDB_Altadex = new OleDbConnection(asModule.sCnn);
							OleDbCommand cmd = new OleDbCommand(sqlInsert, cnnDB_Altadex);
							cmd.Parameters.AddWithValue("@firma", theTextEmpfang);
							cmd.Parameters.AddWithValue("@kontakname", forFunctions.replaceSeveralChars(txtEmpName.Text));
							cmd.Parameters.AddWithValue("@telefon", forFunctions.replaceSeveralChars(txtEmpTele.Text));
							cmd.Parameters.AddWithValue("@strasse", forFunctions.replaceSeveralChars(txtEmpStrasse.Text));
							cmd.Parameters.AddWithValue("@plz", forFunctions.replaceSeveralChars(txtEmpPLZ.Text));
							cmd.Parameters.AddWithValue("@ort", forFunctions.replaceSeveralChars(txtEmpOrt.Text));
							cmd.Parameters.AddWithValue("@land", forFunctions.replaceSeveralChars(txtEmpLand.Text));
							cmd.Parameters.AddWithValue("@fax", forFunctions.replaceSeveralChars(txtEmpFax.Text));
							cmd.Parameters.AddWithValue("@email", forFunctions.replaceSeveralChars(txtEmpEmail.Text));
							
							cnnDB_Altadex.Open();
							cmd.ExecuteNonQuery();
							cnnDB_Altadex.Close();
							// For the very first receiver, the flag is set to "yes", read back
							// into asModule, and countReceiver starts at "1". The config is opened
							// again before the second change.
							if ((asModule.firstReceiverReady == "no"))
							{
								mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
								mCfg.SetValue("main", "firstReceiverAlready", "yes");
								mCfg.Save();
								asModule.firstReceiverReady = mCfg.GetValue("main", "firstReceiverAlready");
								
								mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
								mCfg.SetValue("receiver", "countReceiver", "1");
								mCfg.Save();
							}
							else
							{
								// For a new receiver after the first one, the stored count goes up
								// by one, for example "4" becomes 5. Resetting empFoundM and
								// controlEmpBeforeSave stops the next save from asking about the
								// receiver again.
								if ((asModule.empFoundM == 2))
								{
									int theReceivers = 0;
									
									mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
									theReceivers = System.Convert.ToInt32(mCfg.GetValue("receiver", "countReceiver", ""));
									
									mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
									theReceivers += 1;
									mCfg.SetValue("receiver", "countReceiver", theReceivers);
									mCfg.Save();
									
									asModule.empFoundM = 1;
									asModule.controlEmpBeforeSave = false;
								}
							}
							
							//'   Get new number for empfanger database 
							cnnDB_Altadex.Open();
							// The highest nrempfanger is taken as the id of the row just inserted.
							// MAX returns a single row, so the loop assigns once.
							cmd = new OleDbCommand("SELECT MAX(nrempfanger) AS maxIdEmp FROM empfanger", cnnDB_Altadex);
							OleDbDataReader dbEmp1 = cmd.ExecuteReader();
							while (dbEmp1.Read())
							{
								idOfEmpFirma = System.Convert.ToInt32(dbEmp1["maxIdEmp"]);
							}
							dbEmp1.Close();
							cnnDB_Altadex.Close();
							
							cnnDB_Altadex.Open();
							// Reads that row back by id and fills the receiver fields with the
							// values as stored, after replaceSeveralChars.
							cmd = new OleDbCommand("SELECT nrempfanger, firma, kontakname, telefon, strasse, plz, ort, land, fax, email " + "FROM empfanger WHERE nrempfanger=" + idOfEmpFirma + " ORDER BY nrempfanger", cnnDB_Altadex);
							
							//'   Get last entry by Empfanger-Firma
							OleDbDataReader dbEmp = cmd.ExecuteReader();
							//'   Fresh EMPFANG* info controls
							while (dbEmp.Read())
							{
								idOfEmpFirma = System.Convert.ToInt32(dbEmp["nrempfanger"]);
								lblNrEmpfanger.Refresh();
								
								txtEmpFirma.Text = dbEmp["firma"].ToString();
								txtEmpFirma.Refresh();
								txtEmpName.Text = dbEmp["kontakname"].ToString();
								txtEmpName.Refresh();
								txtEmpTele.Text = dbEmp["telefon"].ToString();
								txtEmpTele.Refresh();
								txtEmpStrasse.Text = dbEmp["strasse"].ToString();
								txtEmpStrasse.Refresh();
								txtEmpPLZ.Text = dbEmp["plz"].ToString();
								txtEmpPLZ.Refresh();
								txtEmpOrt.Text = dbEmp["ort"].ToString();
								txtEmpOrt.Refresh();
								txtEmpLand.Text = dbEmp["land"].ToString();
								txtEmpLand.Refresh();
								txtEmpFax.Text = dbEmp["fax"].ToString();
								txtEmpFax.Refresh();
								txtEmpEmail.Text = dbEmp["email"].ToString();
								txtEmpEmail.Refresh();
							}
							// Lets the form repaint the refreshed controls before the connection
							// is closed.
							System.Windows.Forms.Application.DoEvents();
							
							dbEmp.Close();
							cnnDB_Altadex.Close();
						}
						// On No, the snapshot is restored only when firstOrderReady is "yes". In
						// both cases the user goes back to the first tab and the order is not
						// saved.
						if ((theMessage == DialogResult.No))
						{
							if (asModule.firstOrderReady == "yes")
							{
								idOfEmpFirma = System.Convert.ToInt32(infoEmpfanger[0]);
								
								txtEmpFirma.Text = infoEmpfanger[1];
								txtEmpName.Text = infoEmpfanger[2];
								txtEmpTele.Text = infoEmpfanger[3];
								txtEmpStrasse.Text = infoEmpfanger[4];
								txtEmpPLZ.Text = infoEmpfanger[5];
								txtEmpOrt.Text = infoEmpfanger[6];
								txtEmpLand.Text = infoEmpfanger[7];
								txtEmpFax.Text = infoEmpfanger[8];
								txtEmpEmail.Text = infoEmpfanger[9];
							}
							
							tabMain.SelectTab(0);
							txtEmpFirma.Focus();
							
							return;
						}
					}
				}
				//'#####################################################
				//'#     for new empfanger and changing one order
				//'#####################################################
				if ((rBtnCautionYes.Checked))
					lblCaution.Text = "Ja";
				// The labels take their text from the radio buttons. If neither button of a pair
				// is checked, the label keeps its earlier text.
				if ((rBtnCautionNo.Checked))
					lblCaution.Text = "Nein";
				if ((rBtnPoliceYes.Checked))
					lblPolice.Text = "Ja";
				if ((rBtnPoliceNo.Checked))
					lblPolice.Text = "Nein";
				
				//'   controlling pacet before save
				ControlPaket();
				
				//'   saving  process in echange to save for new or only empfanger
				OrderSave();
				
				// Runs after ControlPaket and OrderSave. commonSQLPart1 builds asModule.sSqlMain,
				// which is sorted by order number here and passed on to
				// complementSelectionRecords.
				commonSQLPart1();
				asModule.sSqlMain += "ORDER BY versandauftrag.numero";
				complementSelectionRecords(asModule.sSqlMain);
				//'#####################################################
				//'#     complete save session
				//'#####################################################
				if (!asModule.savedSuccessful) {
					//'   if found error therefore process is finish on codition
					theMessage = theMessageBox.Show((short)250, (short)170, "Es ist ein Fehler aufgetreten und einige Information" + "\nwurde nicht gespeichert." + "\n\nBitte versuchen Sie es noch einmal zu speichern.", "Fehler beim speichern...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
					// On failure, the counters and buttons stay as they were, and the save button
					// gets focus so the user can try again.
					btnSpeichern.Focus();
				}
				else
				{
					// Success path: from here on the form leaves edit mode.
					asModule.controlEmpBeforeSave = false;
					
					// The `as` cast gives null if the MDI parent is not a frmMain.
					frmMain mForm = this.MdiParent as frmMain;
					mForm.MenuToolbarControlToRestart();
					
					btnFirst.Enabled = true;
					btnPrev.Enabled = true;
					btnNext.Enabled = true;
					btnLast.Enabled = true;
					// Saving is disabled until a new or changed order enables it again.
					btnSpeichern.Enabled = false;
					
					grpEmpFound.Visible = false;
					garlevikTransPanel1.Visible = true;
					
					int vCountOrder = 0;
					// An empty stored count counts as 0. For example, "7" becomes 8, which is
					// written back to Orders/countOrder as "8".
					if (asModule.theCountOrder == "")
						vCountOrder = 0;
					else
						vCountOrder = System.Convert.ToInt32(asModule.theCountOrder);
					
					vCountOrder = vCountOrder + 1;
					
					asModule.theCountOrder = System.Convert.ToString((vCountOrder));
					
					mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
					mCfg.SetValue("Orders", "countOrder", asModule.theCountOrder);
					mCfg.Save();
					
					// The mode just saved is kept in readyToSendAs for sending. newOrChangeM goes
					// back to 0, so the terms check is skipped on the next save.
					asModule.readyToSendAs = asModule.newOrChangeM;
					asModule.newOrChangeM = 0;
					
					lblAGB.Visible = true;
					chkAGB.Visible = false;
					txtBez_0.Enabled = true;
					txtBez_1.Enabled = true;
					txtBez_2.Enabled = true;
					txtBez_3.Enabled = true;
					txtBez_4.Enabled = true;
					// Starts the parent's email handler directly, with null sender and null
					// arguments.
					mForm.mnuMainAufSendEmail_Click(null, null);
				}
			}
		}
		
		#endregion
		#region " internal functions "
		
		/// <summary>
		/// For each of the five package rows that have any entry, fills dimension and weight fields
		/// that are empty or no number with "0", so that saving can convert them. A row with only
		/// Art or Bezeichnung gets every numeric field set to "0", including ANZAHL. A row with only
		/// dimensions or weights keeps ANZAHL empty.
		/// </summary>
		internal void ControlPaket()
		{
			//'   see if any textbox are null when something are having a info inside
			for (int i = 0; i <= 4; i++) {
				// A row takes part if any of its eight fields has text. The non-short-circuit `|`
				// evaluates all eight fields. Fully empty rows are left untouched.
				if ((m_txtAnz[i].Text != "" | m_txtArt[i].Text != "" | m_txtBez[i].Text != "" | m_txtLcm[i].Text != "" | m_txtBcm[i].Text != "" | m_txtHcm[i].Text != "" | m_txtUnitGew[i].Text != "" | m_txtTotalGew[i].Text != "")) {
					// Dimensions are zeroed for every row that takes part, whatever else it holds.
					if (!StringHandling.IsNumber(m_txtLcm[i].Text))
						m_txtLcm[i].Text = "0";
					if (!StringHandling.IsNumber(m_txtBcm[i].Text))
						m_txtBcm[i].Text = "0";
					if (!StringHandling.IsNumber(m_txtHcm[i].Text))
						m_txtHcm[i].Text = "0";
					// With a quantity given, or with neither quantity, Art nor Bezeichnung, only
					// missing weights are zeroed. Quantity and any weights already entered stay
					// unchanged.
					if ((m_txtAnz[i].Text != "" | (m_txtArt[i].Text == "" & m_txtBez[i].Text == ""))) {
						// Example: with ANZAHL "2" and an empty unit weight, the unit weight
						// becomes "0" and ANZAHL stays "2".
						if (!StringHandling.IsNumber(m_txtUnitGew[i].Text))
							m_txtUnitGew[i].Text = "0";
						if (!StringHandling.IsNumber(m_txtTotalGew[i].Text))
							m_txtTotalGew[i].Text = "0";
					}
					else
					{
						// Example: a row holding only Art text has ANZAHL, the three dimensions
						// and both weights set to "0".
						if ((m_txtArt[i].Text != "" | m_txtBez[i].Text != "")) {
							m_txtAnz[i].Text = "0";
							m_txtLcm[i].Text = "0";
							m_txtBcm[i].Text = "0";
							m_txtHcm[i].Text = "0";
							m_txtUnitGew[i].Text = "0";
							m_txtTotalGew[i].Text = "0";
						}
					}
				}
			}
		}
		
		#endregion
	}
}
