/*
 * Reformats the number fields of a shipping form and checks the receiver tab before the user moves
 * on. Each length, width, height and weight box is rounded when it loses focus, and focus then
 * steps along its row from length to width, height, unit weight and total weight. The policy radio
 * buttons switch the policy value box on or off. Tab switching compares the receiver fields with
 * the cached infoEmpfanger. If they differ, the user is asked whether to save; required fields are
 * checked, a row is inserted, the counters in mainSetting.cfg are updated and the newest record is
 * loaded back into the fields. ifCancelPressed turns the navigation buttons back on and calls
 * their handlers to move through dtMain.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using garlevikStringHandling;
using garlevikConfigFile;

namespace TalmeTor
{
	public partial class frmWorking: System.Windows.Forms.Form
	{
		#region Eingabe in die Labels L, B, H, Gewicht
		/// <summary>
		/// Format to one decimal on leaving, e.g. "12" becomes "12,0" in a comma culture, then send
		/// focus on to the width of the same row. An empty field, or text that is no number such
		/// as ",,", is left as is.
		/// </summary>
		void txtLcm_2_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtLcm_2.Text))
				txtLcm_2.Text = Convert.ToDouble(txtLcm_2.Text).ToString("N1");
			txtBcm_2.Focus();
		}

		/// <summary>
		/// Same rule as the row-2 length handler: rounds to one decimal only when IsNumber accepts
		/// the text, then always moves on to this row's width box.
		/// </summary>
		void txtLcm_3_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtLcm_3.Text))
				txtLcm_3.Text = Convert.ToDouble(txtLcm_3.Text).ToString("N1");
			txtBcm_3.Focus();
		}

		void txtLcm_4_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtLcm_4.Text))
				txtLcm_4.Text = Convert.ToDouble(txtLcm_4.Text).ToString("N1");
			txtBcm_4.Focus();
		}

		/// <summary>
		/// The width handlers round to one decimal like the length boxes and then pass focus to the
		/// height box of the same row.
		/// </summary>
		void txtBcm_0_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtBcm_0.Text))
				txtBcm_0.Text = Convert.ToDouble(txtBcm_0.Text).ToString("N1");
			txtHcm_0.Focus();
		}

		void txtBcm_1_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtBcm_1.Text))
				txtBcm_1.Text = Convert.ToDouble(txtBcm_1.Text).ToString("N1");
			txtHcm_1.Focus();
		}

		void txtBcm_2_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtBcm_2.Text))
				txtBcm_2.Text = Convert.ToDouble(txtBcm_2.Text).ToString("N1");
			txtHcm_2.Focus();
		}

		void txtBcm_3_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtBcm_3.Text))
				txtBcm_3.Text = Convert.ToDouble(txtBcm_3.Text).ToString("N1");
			txtHcm_3.Focus();
		}

		void txtBcm_4_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtBcm_4.Text))
				txtBcm_4.Text = Convert.ToDouble(txtBcm_4.Text).ToString("N1");
			txtHcm_4.Focus();
		}

		/// <summary>
		/// The height handlers round to one decimal and pass focus to the unit-weight box, which is
		/// the next step in the row.
		/// </summary>
		void txtHcm_0_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtHcm_0.Text))
				txtHcm_0.Text = Convert.ToDouble(txtHcm_0.Text).ToString("N1");
			txtUnitGew_0.Focus();
		}

		void txtHcm_1_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtHcm_1.Text))
				txtHcm_1.Text = Convert.ToDouble(txtHcm_1.Text).ToString("N1");
			txtUnitGew_1.Focus();
		}

		void txtHcm_2_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtHcm_2.Text))
				txtHcm_2.Text = Convert.ToDouble(txtHcm_2.Text).ToString("N1");
			txtUnitGew_2.Focus();
		}

		void txtHcm_3_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtHcm_3.Text))
				txtHcm_3.Text = Convert.ToDouble(txtHcm_3.Text).ToString("N1");
			txtUnitGew_3.Focus();
		}

		void txtHcm_4_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtHcm_4.Text))
				txtHcm_4.Text = Convert.ToDouble(txtHcm_4.Text).ToString("N1");
			txtUnitGew_4.Focus();
		}

		/// <summary>
		/// The unit weight is only reformatted, to two decimals, when the quantity box of the row
		/// is not empty. The total is filled in only when the quantity text is exactly "1".
		/// Example: quantity "1" and unit weight "2,5" give "2,50" in both boxes, while quantity
		/// "3" leaves the total as it was. Focus always moves to the total box.
		/// </summary>
		void txtUnitGew_0_Leave(Object sender, System.EventArgs e)
		{
			if (txtAnz_0.Text != "")
			{
				if (StringHandling.IsNumber(txtUnitGew_0.Text))
				{
					txtUnitGew_0.Text = Convert.ToDouble(txtUnitGew_0.Text).ToString("N2");
					// The product is computed from the already formatted unit weight, so with a
					// quantity of 1 the total equals the displayed unit weight.
					if (txtAnz_0.Text == "1")
						txtTotalGew_0.Text = (Convert.ToDouble(txtAnz_0.Text)
						                      * Convert.ToDouble(txtUnitGew_0.Text)).ToString("N2");
				}
			}
			txtTotalGew_0.Focus();
		}

		void txtUnitGew_1_Leave(Object sender, System.EventArgs e)
		{
			if (txtAnz_1.Text != "")
			{
				if (StringHandling.IsNumber(txtUnitGew_1.Text))
				{
					txtUnitGew_1.Text = Convert.ToDouble(txtUnitGew_1.Text).ToString("N2");
					if (txtAnz_1.Text == "1")
						txtTotalGew_1.Text = (Convert.ToDouble(txtAnz_1.Text)
						                      * Convert.ToDouble(txtUnitGew_1.Text)).ToString("N2");
				}
			}
			txtTotalGew_1.Focus();
		}

		void txtUnitGew_2_Leave(Object sender, System.EventArgs e)
		{
			if (txtAnz_2.Text != "")
			{
				if (StringHandling.IsNumber(txtUnitGew_2.Text))
				{
					txtUnitGew_2.Text = Convert.ToDouble(txtUnitGew_2.Text).ToString("N2");
					if (txtAnz_2.Text == "1")
						txtTotalGew_2.Text = (Convert.ToDouble(txtAnz_2.Text)
						                      * Convert.ToDouble(txtUnitGew_2.Text)).ToString("N2");
				}
			}
			txtTotalGew_2.Focus();
		}

		void txtUnitGew_3_Leave(Object sender, System.EventArgs e)
		{
			if (txtAnz_3.Text != "")
			{
				if (StringHandling.IsNumber(txtUnitGew_3.Text))
				{
					txtUnitGew_3.Text = Convert.ToDouble(txtUnitGew_3.Text).ToString("N2");
					if (txtAnz_3.Text == "1")
						txtTotalGew_3.Text = (Convert.ToDouble(txtAnz_3.Text)
						                      * Convert.ToDouble(txtUnitGew_3.Text)).ToString("N2");
				}
			}
			txtTotalGew_3.Focus();
		}

		void txtUnitGew_4_Leave(Object sender, System.EventArgs e)
		{
			if (txtAnz_4.Text != "")
			{
				if (StringHandling.IsNumber(txtUnitGew_4.Text))
				{
					txtUnitGew_4.Text = Convert.ToDouble(txtUnitGew_4.Text).ToString("N2");
					if (txtAnz_4.Text == "1")
						txtTotalGew_4.Text = (Convert.ToDouble(txtAnz_4.Text)
						                      * Convert.ToDouble(txtUnitGew_4.Text)).ToString("N2");
				}
			}
			txtTotalGew_4.Focus();
		}

		/// <summary>
		/// The total weight is the last box in a row, so this handler and the four after it only
		/// round to two decimals and set no new focus.
		/// </summary>
		void txtTotalGew_0_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtTotalGew_0.Text))
				txtTotalGew_0.Text = Convert.ToDouble(txtTotalGew_0.Text).ToString("N2");

		}

		void txtTotalGew_1_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtTotalGew_1.Text))
				txtTotalGew_1.Text = Convert.ToDouble(txtTotalGew_1.Text).ToString("N2");
		}

		void txtTotalGew_2_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtTotalGew_2.Text))
				txtTotalGew_2.Text = Convert.ToDouble(txtTotalGew_2.Text).ToString("N2");
		}

		void txtTotalGew_3_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtTotalGew_3.Text))
				txtTotalGew_3.Text = Convert.ToDouble(txtTotalGew_3.Text).ToString("N2");
		}

		void txtTotalGew_4_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtTotalGew_4.Text))
				txtTotalGew_4.Text = Convert.ToDouble(txtTotalGew_4.Text).ToString("N2");
		}

		#endregion

		#region Die Behandlung der txtValue

		/// <summary>
		/// OnlyNumbers sets Handled, which suppresses the key when true. A comma is then let
		/// through no matter what OnlyNumbers returned, so the user can type a decimal comma.
		/// </summary>
		void txtRechValue_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = StringHandling.OnlyNumbers(e);
			if (e.KeyChar == ',')
			{
				e.Handled = false;
				e.KeyChar = ',';
			}
		}

		/// <summary>
		/// Rounds the invoice value to two decimals, then selects the first quantity box to start
		/// the item rows.
		/// </summary>
		void txtRechValue_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtRechValue.Text))
			{
				txtRechValue.Text = Convert.ToDouble(txtRechValue.Text).ToString("N2");
			}
			txtAnz_0.Select();
		}

		/// <summary>
		/// Same key filter as the invoice value: OnlyNumbers decides, and a comma is always
		/// allowed.
		/// </summary>
		void txtPoliceValue_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = StringHandling.OnlyNumbers(e);
			if (e.KeyChar == ',')
			{
				e.Handled = false;
				e.KeyChar = ',';
			}
		}

		/// <summary>
		/// Rounds the policy value to two decimals, then moves focus to txtAbsAuftNr.
		/// </summary>
		void txtPoliceValue_Leave(Object sender, System.EventArgs e)
		{
			if (StringHandling.IsNumber(txtPoliceValue.Text))
			{
				txtPoliceValue.Text = Convert.ToDouble(txtPoliceValue.Text).ToString("N2");
			}
			txtAbsAuftNr.Focus();
		}

		#endregion

		/// <summary>
		/// Acts only while newOrChangeM is 1 or 2. The value is cleared only when no cancel is in
		/// progress, so a cancel keeps the shown policy value while the box is still disabled.
		/// </summary>
		void rBtnPoliceNo_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (asModule.newOrChangeM == 1 | asModule.newOrChangeM == 2)
			{
				if (! asModule.isCanceling)
					txtPoliceValue.Text = "";
				txtPoliceValue.Enabled = false;
			}
		}

		/// <summary>
		/// In mode 1 or 2, enables the policy value box and focuses it so the amount can be typed
		/// at once.
		/// </summary>
		void rBtnPoliceYes_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (asModule.newOrChangeM == 1 | asModule.newOrChangeM == 2)
			{
				txtPoliceValue.Enabled = true;
				txtPoliceValue.Focus();
			}
		}

		/// <summary>
		/// Handles the receiver search ("emp") and the pickup search ("abh"). For receivers it
		/// decides, before the tab change, whether edited receiver data must be saved, discarded or
		/// restored.
		/// </summary>
		void tabMain_Selecting(Object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{
			// Set to true by any one of the comparisons below. A single difference is enough to
			// trigger the save prompt.
			bool empChanged = false;

			#region Empfänger

			if (elementToSearch == "emp")
			{
				//The next will be executed just if there are results in empfanger-table at the beginning
				Application.DoEvents();
				// The receiver check runs only while the tab control reports index 1.
				if (tabMain.SelectedIndex == 1)
				{
					//Wenn eine Firma eingegebene wurde...
					if (! asModule.justNowEntered | asModule.newOrChangeM == 2 | asModule.firstReceiverReady == "no" | asModule.empFoundM == 2 | (asModule.justNowEntered & asModule.firstOrderReady == "no"))
					{
						//Aendert man den Empfaenger und spaeter auf Weiter, soll die Datenbank aktualisiert werden
						if (asModule.firstReceiverReady == "no") empChanged = true;
						// infoEmpfanger[1] to [9] hold the receiver fields as last loaded, in the
						// same order as the text boxes. Index 0 holds the receiver number, which
						// is used when restoring.
						if (txtEmpFirma.Text != infoEmpfanger[1]) empChanged = true;
						if (txtEmpName.Text != infoEmpfanger[2]) empChanged = true;
						if (txtEmpTele.Text != infoEmpfanger[3]) empChanged = true;
						if (txtEmpStrasse.Text != infoEmpfanger[4]) empChanged = true;
						if (txtEmpPLZ.Text != infoEmpfanger[5]) empChanged = true;
						if (txtEmpOrt.Text != infoEmpfanger[6]) empChanged = true;
						if (txtEmpLand.Text != infoEmpfanger[7]) empChanged = true;
						if (txtEmpFax.Text != infoEmpfanger[8]) empChanged = true;
						if (txtEmpEmail.Text != infoEmpfanger[9]) empChanged = true;
						if (empChanged)
						{
							//Wenn Änderungen gefunden wurden...
							if (asModule.empFoundM == 2)
							{
								// With empFoundM at 2 the typed data is treated as a new receiver;
								// otherwise it counts as an edit of the selected one.
								theMessage = theMessageBox.Show(400, 190, "Eine neue Empfänger-Information wurde eingegeben." + "\n" + "Möchten Sie diese Empfänger-Information speichern?" + "\n\n" + "Ja: damit wird ein neuer Empfänger erstellt." + "\n" + "Nein: damit wird die eingegebene Information gelöscht.", "Empfänger-Bearbeitung", theMessageBox.CYButtons.YesNo, theMessageBox.CYIcon.Question);
							}
							else
							{
								theMessage = theMessageBox.Show(400, 190, "Die ausgewählte Empfänger Information wurde geändert." + "\n" + "Möchten Sie diese Empfänger-Information speichern?" + "\n\n" + "Ja: damit wird ein neuer Empfänger erstellt." + "\n" + "Nein: damit wird die ursprüngliche Information\nwiederherstellt.", "Empfänger-Bearbeitung", theMessageBox.CYButtons.YesNo, theMessageBox.CYIcon.Question);
								// Both Yes answers create a new row, so empFoundM is set to 2
								// here. From this point on the save path always sees 2.
								asModule.empFoundM = 2;
							}

							if (theMessage == DialogResult.Yes)
							{
								#region Überprüft, ob es Angabe im bestimmten Feld: FIRMA, STRASSE, ORT, LAND
								// verticalPos is passed as the second argument to
								// theMessageBox.Show, where the other prompts pass 190. It starts
								// at 180 and grows by 20 only for a missing city or country.
								// Example: both missing gives 220.
								short verticalPos = 180;
								var emptyRecei = "";

								if (txtEmpFirma.Text == "")
									emptyRecei = "EMP.FIRMA" + "\n";
								if (txtEmpStrasse.Text == "")
									emptyRecei += "EMP.STRASSE" + "\n";
								if (txtEmpOrt.Text == "")
								{
									emptyRecei += "EMP.ORT" + "\n";
									verticalPos += 20;
								}
								if (txtEmpLand.Text == "")
								{
									emptyRecei += "EMP.LAND" + "\n";
									verticalPos += 20;
								}
								// If any required field is empty, the user is sent back to tab 0
								// and the method returns before anything is written to the
								// database or the config file.
								if (emptyRecei != "")
								{
									theMessage = theMessageBox.Show(400, Convert.ToInt16(verticalPos), "Es fehlt Information über:" + "\n\n" + emptyRecei + "\n" + "Ohne diese Information kann nicht gespeichert werden", "Fehlende Information", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
									tabMain.SelectTab(0);
									asModule.empFoundM = 2;
									txtEmpName.Select();
									return;
								}
								#endregion

								#region Datenbank ergänzen
								{
									// Every value goes through replaceSeveralChars before it is
									// bound, so the stored text can differ from what was typed.
									// The fields are reloaded from the database further down.
									var replaceEmpFirma = forFunctions.replaceSeveralChars(txtEmpFirma.Text);

									var dbToInsertEmp = "INSERT INTO empfanger (firma, kontakname,telefon, strasse, plz, ort, land, fax, email) ";
									dbToInsertEmp += "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)";

									OleDbConnection dbInEmpCnn = new OleDbConnection(asModule.sCnn);
									OleDbCommand dbInEmpCmd = new OleDbCommand(dbToInsertEmp, dbInEmpCnn);
									// OleDb binds "?" placeholders by position, not by name, so
									// the order of AddWithValue calls must match the column list
									// in the INSERT.
									dbInEmpCmd.Parameters.AddWithValue("@firma", replaceEmpFirma);
									dbInEmpCmd.Parameters.AddWithValue("@kontakname", forFunctions.replaceSeveralChars(txtEmpName.Text));
									dbInEmpCmd.Parameters.AddWithValue("@telefon", forFunctions.replaceSeveralChars(txtEmpTele.Text));
									dbInEmpCmd.Parameters.AddWithValue("@strasse", forFunctions.replaceSeveralChars(txtEmpStrasse.Text));
									dbInEmpCmd.Parameters.AddWithValue("@plz", forFunctions.replaceSeveralChars(txtEmpPLZ.Text));
									dbInEmpCmd.Parameters.AddWithValue("@ort", forFunctions.replaceSeveralChars(txtEmpOrt.Text));
									dbInEmpCmd.Parameters.AddWithValue("@land", forFunctions.replaceSeveralChars(txtEmpLand.Text));
									dbInEmpCmd.Parameters.AddWithValue("@fax", forFunctions.replaceSeveralChars(txtEmpFax.Text));
									dbInEmpCmd.Parameters.AddWithValue("@email", forFunctions.replaceSeveralChars(txtEmpEmail.Text));

									// The finally block closes the connection even when the insert
									// throws. The exception still propagates, so the config update
									// and the reload below do not run.
									try
									{
										dbInEmpCnn.Open();
										dbInEmpCmd.ExecuteNonQuery();
									}
									finally
									{
										dbInEmpCnn.Close();
									}
									dbInEmpCnn = null;
								}
								#endregion

								#region INI-Datei ergänzen
								// The first receiver ever saved sets firstReceiverAlready to "yes"
								// and countReceiver to "1". The flag is read back into asModule so
								// later tab changes see the new state.
								if (asModule.firstReceiverReady == "no")
								{
									//Count von EMP rausholen bzw.hinufügen	
									ConfigXml generalSetting = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
									generalSetting.SetValue("main", "firstReceiverAlready", "yes");
									generalSetting.Save();
									//get the value from INI in program
									asModule.firstReceiverReady = generalSetting.GetValue("main", "firstReceiverAlready");

									ConfigXml iniAbs = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
									iniAbs.SetValue("receiver", "countReceiver", "1");
									iniAbs.Save();
									asModule.empFoundM = 1;
									asModule.controlEmpBeforeSave = false;
								}
								else
								{
									// countReceiver must hold an integer. If it is missing,
									// GetValue returns "" and Convert.ToInt32 throws. Example: 4
									// becomes 5 and is saved back.
									if (asModule.empFoundM == 2)
									{
										//Aendert man die ausgewaehlte Empfaenger-Information, wird diese mit dem Abs-Nr selected
										ConfigXml iniAbs = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
										int countEmp = Convert.ToInt32(iniAbs.GetValue("receiver", "countReceiver", ""));
										ConfigXml iniAbs1 = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
										countEmp += 1;
										iniAbs1.SetValue("receiver", "countReceiver", countEmp);
										iniAbs1.Save();

										asModule.empFoundM = 1;
										asModule.controlEmpBeforeSave = false;
									}
								}
								#endregion

								//Get the number of FIRMA to save as ABS
								OleDbConnection cnMaxEmp = new OleDbConnection(asModule.sCnn);
								// The highest nrempfanger is taken as the number of the row just
								// inserted.
								OleDbCommand cmdMaxEmp = new OleDbCommand("SELECT MAX(nrempfanger) AS maxIdEmp FROM empfanger", cnMaxEmp);
								OleDbDataReader drdMaxEmp;

								cnMaxEmp.Open();

								drdMaxEmp = cmdMaxEmp.ExecuteReader();
								while (drdMaxEmp.Read())
								{

									idOfEmpFirma = Convert.ToInt32(drdMaxEmp["maxIdEmp"]);
								}
								drdMaxEmp.Close();
								cnMaxEmp.Close();
								cmdMaxEmp = null;

								// It is to fill the text-fields
								cnMaxEmp.Open();
								// idOfEmpFirma is an int, so the number is concatenated into the
								// SQL text. The row is read back so the fields show the stored,
								// already converted values.
								cmdMaxEmp = new OleDbCommand("SELECT nrempfanger, firma, kontakname, telefon, strasse, plz, ort, land, fax, email FROM empfanger WHERE nrempfanger=" + idOfEmpFirma + " ORDER BY nrempfanger", cnMaxEmp);

								drdMaxEmp = cmdMaxEmp.ExecuteReader();
								while (drdMaxEmp.Read())
								{
									//get the number of EMPFANGER and show EMPFANGER 
									idOfEmpFirma = Convert.ToInt32(drdMaxEmp["nrempfanger"]);
									lblNrEmpfanger.Refresh();
									txtEmpFirma.Text = drdMaxEmp["firma"].ToString();
									txtEmpFirma.Refresh();
									txtEmpName.Text = drdMaxEmp["kontakname"].ToString();
									txtEmpName.Refresh();
									txtEmpTele.Text = drdMaxEmp["telefon"].ToString();
									txtEmpTele.Refresh();
									txtEmpStrasse.Text = drdMaxEmp["strasse"].ToString();
									txtEmpStrasse.Refresh();
									txtEmpPLZ.Text = drdMaxEmp["plz"].ToString();
									txtEmpPLZ.Refresh();
									txtEmpOrt.Text = drdMaxEmp["ort"].ToString();
									txtEmpOrt.Refresh();
									txtEmpLand.Text = drdMaxEmp["land"].ToString();
									txtEmpLand.Refresh();
									txtEmpFax.Text = drdMaxEmp["fax"].ToString();
									txtEmpFax.Refresh();
									txtEmpEmail.Text = drdMaxEmp["email"].ToString();
									txtEmpEmail.Refresh();
								}
								// Lets pending paint messages run so the refreshed fields appear
								// before the tab switch.
								Application.DoEvents();
								drdMaxEmp.Close();
								cnMaxEmp.Close();

								// After saving, the tab control is moved to tab 1.
								tabMain.SelectTab(1);
							}

							// On No, the original values are restored only when a first order
							// already exists. Otherwise the typed text stays. In both cases the
							// user is returned to tab 0.
							if (theMessage == DialogResult.No)
							{
								if (asModule.firstOrderReady == "yes")
								{
									//Wenn es einen ersten Auftrag gibt und z.b. Benutzer im Empfangers-Tab etwas aendert und 
									//darin auch auf Weiter klickt , werden die Datenfelder mit ursprünglichen Informationen gefühlt
									idOfEmpFirma = Convert.ToInt32(infoEmpfanger[0]);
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
								//Wenn man auf "nein" geklickt hat, soll er dann auch auf der Tab-Folien am Anfang contuinue to work
								tabMain.SelectTab(0);
								txtEmpFirma.Focus();
							}
						}
					}
				}
			}

			#endregion

			#region Abhold

			// In the pickup search with newOrChangeM at 1, focus goes to the first quantity box.
			if (elementToSearch == "abh")
			{
				if (asModule.newOrChangeM == 1)
					txtAnz_0.Focus();
			}
			#endregion
		}

        /// <summary>
        /// Turns off saving and turns on all four navigation buttons, then calls their Click
        /// handlers with null sender and args, so those handlers must not use either argument.
        /// rowCou is the index of the last row. On the first row only Prev is called, on the last
        /// row only Next, and on a middle row Prev then Next. With an empty table rowCou is -1, so
        /// filaMain 0 takes the first branch.
        /// </summary>
        internal void ifCancelPressed()
		{
			//get the row count in population
			int rowCou = dtMain.Rows.Count - 1;

			btnSpeichern.Enabled = false;
			btnFirst.Enabled = true;
			btnNext.Enabled = true;
			btnPrev.Enabled = true;
			btnLast.Enabled = true;

			if (filaMain == 0)
                btnPrev_Click(null, null);
			else if (filaMain == rowCou)
                btnNext_Click(null, null);
			else
			{
                btnPrev_Click(null, null);
                btnNext_Click(null, null);
			}
		}
	}
}
