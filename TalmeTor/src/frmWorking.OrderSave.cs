/*
 * Saves one shipping order from this form's controls into an OLE DB database, moves focus between
 * the form's text boxes from the keyboard, and exposes some form values to other code. OrderSave
 * first works out the consignee and the order number, then fills the main order table, the
 * complemento table and up to five envio parcel rows. asModule.newOrChangeM chooses the mode: 1
 * builds INSERT statements and 2 builds UPDATE statements, or for parcels a delete followed by new
 * inserts. Every database step reuses the form field cnnMain and opens and closes it around its
 * own command. The key handlers either move focus along a fixed chain or call the matching Leave
 * handler directly. The read-only properties at the end hand header and sender values to callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using garlevikStringHandling;


namespace TalmeTor
{
    public partial class frmWorking : Form
    {
        #region Saving Order
        /// <summary>
        /// Saves the order in three steps, always in this order: the main row in versandauftrag,
        /// then its complemento row, then up to five envio parcel rows. Each step that works raises
        /// success. The order counter in the settings file only moves on when no step failed.
        /// </summary>
        private void OrderSave() //save all new and changed data of order
        {
            // Counts the completed steps; the check near the end of the method decides from it
            // whether the save counts as done.
            int success = 0; //if saving was successful
            string qCommand = ""; //string for sql commands
            List<object> qParams = new List<object>(); //values for the sql parameters
            // If the label reads neither Export nor Import, this stays empty and imexp is written
            // as an empty string.
            string qExpOrImp = ""; //"E" or "I" for database
            if (lblExpOrImp.Text == "Export") qExpOrImp = "E";
            if (lblExpOrImp.Text == "Import") qExpOrImp = "I";
            int qSave; //zeilen die im Auftrag gesichert wurden
            // For a new order this becomes the next free number; for a change it only carries the
            // counter value back into the settings file.
            int orderNr = 0; //number of order

            //ID and Name of Empfanger Firma
            int idOfEmpFirmaOrS = 0;
            string ofEmpFirmaOrS = "";

            // For imports the consignee is not taken from the form: it is looked up as the
            // reserved empfanger row with firma import_import and kontakname NICHT LOESCHEN.
            if (lblExpOrImp.Text == "Import") //get import_import customer
            {
                OleDbConnection cnnEmp = new OleDbConnection(asModule.sCnn);
                OleDbCommand cmdEmp = new OleDbCommand("SELECT nrempfanger, firma FROM empfanger " +
                                                       "WHERE firma='import_import' AND kontakname='NICHT LOESCHEN' ORDER BY firma", cnnEmp);

                try
                {
                    cnnEmp.Open();
                    OleDbDataReader rdrEmp = cmdEmp.ExecuteReader();

                    // If several rows match, the last row read wins; if none match, the id stays 0
                    // and the name stays empty.
                    while (rdrEmp.Read())
                    {
                        idOfEmpFirmaOrS = Convert.ToInt32(rdrEmp["nrempfanger"]);
                        ofEmpFirmaOrS = rdrEmp["firma"].ToString();
                    }
                    rdrEmp.Close();
                    cnnEmp.Close();
                }
                catch (Exception e)
                {
                    // A failed lookup only shows this message, and the save goes on with id 0 and
                    // an empty consignee name.
                    MessageBox.Show("Fehler beim Öffnen oder abrufen einer Datenbank:\n" + e.Message,
                              "Datenbankverbindung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (lblExpOrImp.Text == "Export") //auftrag ist Export
            {
                // For exports the consignee id and name come from what the form already holds for
                // the selected recipient company.
                idOfEmpFirmaOrS = idOfEmpFirma;
                ofEmpFirmaOrS = txtEmpFirma.Text;
            }

            // Cleared before any write, so every early return or failed step leaves the flag false
            // for callers.
            asModule.savedSuccessful = false;

            // The last saved order number is read from asModule.configFile; Convert.ToInt32 throws
            // if that value is missing or not numeric, and this line is outside any try.
            mCfg = new garlevikConfigFile.ConfigXml(asModule.configFile, true);
            orderNr = Convert.ToInt32(mCfg.GetValue("main", "LastSuccessfull", ""));
            // A new order takes the next number, so a stored 41 gives 42; a change keeps 41 here
            // and addresses its rows through lblAuftragNr instead.
            if (asModule.newOrChangeM == 1) orderNr++;

            // The placeholder is written back into the text boxes, so the form shows it too and
            // the same value is stored in the database.
            if (txtAbhFirma.Text == "") txtAbhFirma.Text = "s.o."; //Falls Felder leer gelassen, setze in db 's.o.'
            if (txtLieFirma.Text == "") txtLieFirma.Text = "s.o.";

            // Any mode other than 1 or 2 leaves qCommand empty, so no SQL is built for the main
            // row.
            switch (asModule.newOrChangeM)
            {
                case 1: //new
                    //set Query command string
                    qCommand = "INSERT INTO versandauftrag (numero, fecha, storno, absender, absendername, empfanger, empfangername, ";
                    qCommand += "abhfirma, abhkontakname, abhtelefon, abhstrasse, abhplz, abhort, abhland, abhemail, ";
                    qCommand += "liefirma, liekontakname, lietelefon, liestrasse, lieplz, lieort, lieland, imexp) ";
                    // Order number, date, storno flag, ids and imexp go straight into the SQL
                    // text; the other 17 values are ? placeholders, which OLE DB binds by position
                    // and not by name.
                    qCommand += "VALUES (" + orderNr + ", '" + DateTime.Now.ToString("dd.MM.yyyy") + "', '0', " + idOfAbsFirma + ", ?, " + idOfEmpFirmaOrS + ", ?, ";
                    qCommand += "?, ?, ?, ?, ";
                    qCommand += "?, ?, ?, ?, ";
                    qCommand += "?, ?, ?, ?, ";
                    qCommand += "?, ?, ?, '" + qExpOrImp + "')";
                    // The order must match the placeholders exactly: sender name, consignee name,
                    // the eight pickup fields ending with email, then seven delivery fields ending
                    // with country.
                    qParams.AddRange(new object[] { ofAbsFirma, ofEmpFirmaOrS,
                        txtAbhFirma.Text, txtAbhName.Text, txtAbhTele.Text, txtAbhStrasse.Text,
                        txtAbhPLZ.Text, txtAbhOrt.Text, txtAbhLand.Text, txtAbhEmail.Text,
                        txtLieFirma.Text, txtLieName.Text, txtLieTele.Text, txtLieStrasse.Text,
                        txtLiePLZ.Text, txtLieOrt.Text, txtLieLand.Text });
                    break;

                // The update sets fecha to today again and picks the row by the number shown in
                // lblAuftragNr; a non-numeric label throws at Convert.ToInt32 before any try.
                case 2: //change
                    //set Query command string
                    qCommand = "UPDATE versandauftrag SET fecha='" + DateTime.Now.ToString("dd.MM.yyyy") + "', absender=" + idOfAbsFirma + ", absendername=?, ";
                    qCommand += "empfanger=" + idOfEmpFirmaOrS + ", empfangername=?, abhfirma=?, ";
                    qCommand += "abhkontakname=?, abhtelefon=?, abhstrasse=?, ";
                    qCommand += "abhplz=?, abhort=?, abhland=?, abhemail=?, ";
                    qCommand += "liefirma=?, liekontakname=?, lietelefon=?, liestrasse=?, ";
                    qCommand += "lieplz=?, lieort=?, lieland=?, imexp='" + qExpOrImp + "' ";
                    qCommand += "WHERE numero=" + Convert.ToInt32(lblAuftragNr.Text);
                    // Same 17 values in the same order as the INSERT, matching the placeholders of
                    // the SET list.
                    qParams.AddRange(new object[] { ofAbsFirma, ofEmpFirmaOrS,
                        txtAbhFirma.Text, txtAbhName.Text, txtAbhTele.Text, txtAbhStrasse.Text,
                        txtAbhPLZ.Text, txtAbhOrt.Text, txtAbhLand.Text, txtAbhEmail.Text,
                        txtLieFirma.Text, txtLieName.Text, txtLieTele.Text, txtLieStrasse.Text,
                        txtLiePLZ.Text, txtLieOrt.Text, txtLieLand.Text });
                    break;

                default: //other - nothing
                    break;
            }
            //Versandauftrag updaten und speichern
            try
            {
                // The connection is kept in the form field so that the complemento and envio steps
                // below can reopen the same object.
                cnnMain = new OleDbConnection(asModule.sCnn);
                cnnMain.Open();
                OleDbCommand AddOrChg = new OleDbCommand(qCommand, cnnMain);
                // A null value is sent as an empty string.
                foreach (object qParam in qParams) AddOrChg.Parameters.AddWithValue("?", qParam ?? "");
                qSave = AddOrChg.ExecuteNonQuery();
                AddOrChg.Dispose();

                cnnMain.Close();
                // A working main row gives success 1; the later steps add to it.
                success = 1;
            }
            catch (Exception ex_e)
            {
                // Application.Exit only asks the message loop to end, so the method returns here:
                // nothing else of the order is written, and savedSuccessful stays false.
                success = 0;
                MessageBox.Show("Zulauffehler:\n" + ex_e.Message, "Fehler in (Versandauftrag) Tabelle");
                MessageBox.Show("Die Altadex Versandsoftware wird geschloßen, um den Fehler zu beheben.\n" +
                                "Danach starten Sie die Altadex Versansoftware neu", "Altadex Versandsoftware");
                cnnMain.Close();
                asModule.normalClosing = false;
                Application.Exit();
                return;
            }

            //Complemento
            string rechnungWert = "";
            // A documents-only shipment stores an empty invoice value, and a goods shipment stores
            // the entered value; with neither button checked the value stays empty.
            if (rbtnDocs.Checked == true) rechnungWert = "";
            if (rbtnWare.Checked == true) rechnungWert = txtRechValue.Text;

            // The list still holds the 17 main-row values, so it must be cleared before the
            // complemento values are added.
            qParams.Clear();
            switch (asModule.newOrChangeM)
            {
                case 1: //new
                    // Two variants exist because zustellungbisdatum is only named in the statement
                    // when a delivery date was entered.
                    if (txtZustelDate.Text == "")
                    {
                        qCommand = "INSERT INTO complemento (numero, instruktion, transportversicherung, transportversicherungvalor, ";
                        qCommand += "rechnungwert, zustellungbisuhrzeit, abholzeitdatum, abholzeitvon, ";
                        qCommand += "abholzeitbis, abholzeitbei, gefahrgut, abauftnr, trackinnr) ";
                        qCommand += "VALUES (" + orderNr + ", ?, ?, ";
                        qCommand += "?, ?, ?, ";
                        // The pickup date is always required: an empty or unparsable txtAbhoDate
                        // makes Convert.ToDateTime throw here, outside the try, after the main row
                        // is already written.
                        qCommand += "'" + Convert.ToDateTime(txtAbhoDate.Text).ToString("dd.MM.yyyy") + "', ?, ";
                        qCommand += "?, ?, ";
                        qCommand += "?, ?, ?)";
                        // Eleven values for eleven placeholders in column order; txtZustelTime
                        // fills zustellungbisuhrzeit in both variants.
                        qParams.AddRange(new object[] { txtInstr.Text, lblPolice.Text,
                            txtPoliceValue.Text, rechnungWert, txtZustelTime.Text,
                            txtAbhoVon.Text, txtAbhoBis.Text, txtAbhoBeim.Text,
                            lblCaution.Text, txtAbsAuftNr.Text, lblTrackingNr.Text });
                    }
                    // The two conditions exclude each other, so exactly one statement is built for
                    // the new case.
                    if (txtZustelDate.Text != "")
                    {
                        qCommand = "INSERT INTO complemento (numero, instruktion, transportversicherung, transportversicherungvalor, ";
                        qCommand += "rechnungwert, zustellungbisdatum, zustellungbisuhrzeit, abholzeitdatum, abholzeitvon, ";
                        qCommand += "abholzeitbis, abholzeitbei, gefahrgut, abauftnr, trackinnr) ";
                        qCommand += "VALUES (" + orderNr + ", ?, ?, ";
                        // The delivery date is parsed and reformatted as dd.MM.yyyy before it goes
                        // into the SQL text as a quoted literal.
                        qCommand += "?, ?, '" + Convert.ToDateTime(txtZustelDate.Text).ToString("dd.MM.yyyy") + "', ?, ";
                        qCommand += "'" + Convert.ToDateTime(txtAbhoDate.Text).ToString("dd.MM.yyyy") + "', ?, ";
                        qCommand += "?, ?, ";
                        qCommand += "?, ?, ?)";
                        qParams.AddRange(new object[] { txtInstr.Text, lblPolice.Text,
                            txtPoliceValue.Text, rechnungWert, txtZustelTime.Text,
                            txtAbhoVon.Text, txtAbhoBis.Text, txtAbhoBeim.Text,
                            lblCaution.Text, txtAbsAuftNr.Text, lblTrackingNr.Text });
                    }
                    break;

                case 2: //change
                    // Without a delivery date the update leaves the stored zustellungbisdatum as
                    // it is.
                    if (txtZustelDate.Text == "")
                    {
                        qCommand = "UPDATE complemento SET instruktion=?, ";
                        qCommand += "transportversicherung=?, transportversicherungvalor=?, ";
                        qCommand += "rechnungwert=?, zustellungbisuhrzeit=?, ";
                        qCommand += "abholzeitdatum='" + Convert.ToDateTime(txtAbhoDate.Text).ToString("dd.MM.yyyy") + "', abholzeitvon=?, ";
                        qCommand += "abholzeitbis=?, abholzeitbei=?, ";
                        qCommand += "gefahrgut=?, abauftnr=?, trackinnr=? ";
                        // The row is chosen by the number in lblAuftragNr, the same number used
                        // for the main row update.
                        qCommand += "WHERE numero=" + Convert.ToInt32(lblAuftragNr.Text);
                        qParams.AddRange(new object[] { txtInstr.Text, lblPolice.Text,
                            txtPoliceValue.Text, rechnungWert, txtZustelTime.Text,
                            txtAbhoVon.Text, txtAbhoBis.Text, txtAbhoBeim.Text,
                            lblCaution.Text, txtAbsAuftNr.Text, lblTrackingNr.Text });
                    }
                    if (txtZustelDate.Text != "")
                    {
                        qCommand = "UPDATE complemento SET instruktion=?, ";
                        qCommand += "transportversicherung=?, transportversicherungvalor=?, ";
                        qCommand += "rechnungwert=?, zustellungbisdatum='" + Convert.ToDateTime(txtZustelDate.Text).ToString("dd.MM.yyyy") + "', zustellungbisuhrzeit=?, ";
                        qCommand += "abholzeitdatum='" + Convert.ToDateTime(txtAbhoDate.Text).ToString("dd.MM.yyyy") + "', abholzeitvon=?, ";
                        qCommand += "abholzeitbis=?, abholzeitbei=?, ";
                        qCommand += "gefahrgut=?, abauftnr=?, trackinnr=? ";
                        qCommand += "WHERE numero=" + Convert.ToInt32(lblAuftragNr.Text);
                        qParams.AddRange(new object[] { txtInstr.Text, lblPolice.Text,
                            txtPoliceValue.Text, rechnungWert, txtZustelTime.Text,
                            txtAbhoVon.Text, txtAbhoBis.Text, txtAbhoBeim.Text,
                            lblCaution.Text, txtAbsAuftNr.Text, lblTrackingNr.Text });
                    }
                    break;

                default: //other - nothing
                    break;
            }
            //Complemento speichern
            try
            {
                // Reopens the connection that the main-row step closed.
                cnnMain.Open();
                OleDbCommand hyp = new OleDbCommand(qCommand, cnnMain);
                foreach (object qParam in qParams) hyp.Parameters.AddWithValue("?", qParam ?? "");
                qSave = hyp.ExecuteNonQuery();
                hyp.Dispose();
                cnnMain.Close();
                // With both the main row and complemento written, success is 2, the lowest value
                // the final check accepts.
                success = success + 1;
            }
            catch (Exception ex_c)
            {
                success = 0;
                MessageBox.Show("Zulauffehler:\n" + ex_c.Message, "Fehler in (Complemento) Tabelle");
                MessageBox.Show("Die Altadex Versandsoftware wird geschloßen, um den Fehler zu beheben.\n" +
                                "Danach starten Sie die Altadex Versansoftware neu", "Altadex Versandsoftware");
                cnnMain.Close();
                asModule.normalClosing = false;
                Application.Exit();
                return;
            }


            int i = 0;
            //Envio
            try
            {
                // On a change, every parcel row of the order is deleted first and the filled ones
                // are inserted again, so a row cleared on the form disappears from the database.
                if (asModule.newOrChangeM == 2)
                {
                    cnnMain.Open();
                    OleDbCommand delPosEnv = new OleDbCommand("DELETE * FROM envio WHERE numero=" + Convert.ToInt32(lblAuftragNr.Text), cnnMain);
                    delPosEnv.ExecuteNonQuery();
                    cnnMain.Close();
                }

                // The form has five parcel rows, held in index 0 to 4 of the m_txt arrays.
                while (i < 5)
                {
                    // A row is saved if any one of these eight fields is filled; the position
                    // field alone does not count.
                    if ((m_txtAnz[i].Text != "") | (m_txtArt[i].Text != "") | (m_txtBez[i].Text != "") |
                       (m_txtLcm[i].Text != "") | (m_txtBcm[i].Text != "") | (m_txtHcm[i].Text != "") |
                       (m_txtUnitGew[i].Text != "") | (m_txtTotalGew[i].Text != ""))
                    {
                        int numero = 0;
                        if (asModule.newOrChangeM == 1) numero = orderNr;
                        // New orders use the freshly numbered orderNr; changes keep the number
                        // shown on the form.
                        if (asModule.newOrChangeM == 2) numero = Convert.ToInt32(lblAuftragNr.Text);

                        string zoll = StringHandling.ReplaceCommaToDot(m_txtLcm[i].Text);

                        qCommand = "INSERT INTO envio (numero, pos, anz, artverp, waren, lcm, bcm, hcm, gewuni, gewkg) ";
                        qCommand += "VALUES (" + numero + ",";
                        qCommand += "?,";
                        qCommand += "?,";
                        qCommand += "?,";
                        qCommand += "?,";
                        qCommand += StringHandling.ReplaceCommaToDot(Convert.ToString(Convert.ToDouble(m_txtLcm[i].Text))) + ",";
                        qCommand += StringHandling.ReplaceCommaToDot(Convert.ToString(Convert.ToDouble(m_txtBcm[i].Text))) + ",";
                        qCommand += StringHandling.ReplaceCommaToDot(Convert.ToString(Convert.ToDouble(m_txtHcm[i].Text))) + ",";
                        qCommand += StringHandling.ReplaceCommaToDot(Convert.ToString(Convert.ToDouble(m_txtUnitGew[i].Text))) + ",";
                        qCommand += StringHandling.ReplaceCommaToDot(Convert.ToString(Convert.ToDouble(m_txtTotalGew[i].Text))) + ")";

                        cnnMain.Open();
                        OleDbCommand hop = new OleDbCommand(qCommand, cnnMain);
                        // Four positional values for the four placeholders: pos, anz, artverp and
                        // waren.
                        hop.Parameters.AddWithValue("?", m_txtPos[i].Text);
                        hop.Parameters.AddWithValue("?", m_txtAnz[i].Text);
                        hop.Parameters.AddWithValue("?", m_txtArt[i].Text);
                        hop.Parameters.AddWithValue("?", m_txtBez[i].Text);
                        qSave = hop.ExecuteNonQuery();
                        cnnMain.Close();
                        // Each inserted parcel row adds one, so two rows after the first two steps
                        // give 4.
                        success = success + 1;
                    }

                    i = i + 1;
                }
            }
            catch (Exception ex_n)
            {
                // This handler does not return: control falls through to the final check, and
                // because success is 0 the order counter is not moved. Rows written before the
                // failure stay in the database.
                success = 0;
                MessageBox.Show("Zulauffehler:\n" + ex_n.Message, "Fehler in (envio) Tabelle");
                MessageBox.Show("Die Altadex Versandsoftware wird geschloßen, um den Fehler zu beheben.\n" +
                                "Danach starten Sie die Altadex Versansoftware neu", "Altadex Versandsoftware");
                cnnMain.Close();
                asModule.normalClosing = false;
                Application.Exit();
            }
            // success is 1 for versandauftrag, plus 1 for complemento, plus 1 for each parcel row
            // written. A save with two parcel rows gives 1 + 1 + 2 = 4; an order with no filled
            // parcel row gives 2 and is saved too. A failed parcel row sets it to 0.
            if (success < 2)
            {
                // Callers read this flag to learn that the order was not fully saved.
                asModule.savedSuccessful = false;
            }
            else
            {
                asModule.savedSuccessful = true;

                //save new order number in main file
                mCfg = new garlevikConfigFile.ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
                // For a change, orderNr is the value read at the start, so the counter is written
                // back unchanged.
                mCfg.SetValue("main", "LastSuccessfull", orderNr);
                mCfg.Save();

                // The first-order flag is set only once; the in-memory value is then read back
                // from the file so both agree.
                if (asModule.firstOrderReady == "no")
                {
                    mCfg = new garlevikConfigFile.ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
                    mCfg.SetValue("main", "firstOrderAlready", "yes");
                    mCfg.Save();

                    asModule.firstOrderReady = mCfg.GetValue("main", "firstOrderAlready");
                }
            }
        }
        #endregion

        #region KeyDown Next TextBox
        /// <summary>
        /// Return moves focus down the consignee fields in a fixed order: company, name, phone,
        /// street, postcode, town, country, fax, email; other keys are left alone.
        /// </summary>
        private void txtEmpFirma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtEmpName.Focus();
        }

        private void txtEmpName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtEmpTele.Focus();
        }

        private void txtEmpTele_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtEmpStrasse.Focus();
        }

        private void txtEmpStrasse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtEmpPLZ.Focus();
        }

        private void txtEmpPLZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtEmpOrt.Focus();
        }

        private void txtEmpOrt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtEmpLand.Focus();
        }

        private void txtEmpLand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtEmpFax.Focus();
        }

        private void txtEmpFax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtEmpEmail.Focus();
        }

        /// <summary>
        /// The pickup fields follow the same Return chain, from company through to email.
        /// </summary>
        private void txtAbhFirma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtAbhName.Focus();
        }

        private void txtAbhName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtAbhTele.Focus();
        }

        private void txtAbhTele_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtAbhStrasse.Focus();
        }

        private void txtAbhStrasse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtAbhPLZ.Focus();
        }

        private void txtAbhPLZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtAbhOrt.Focus();
        }

        private void txtAbhOrt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtAbhLand.Focus();
        }

        private void txtAbhLand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtAbhEmail.Focus();
        }

        private void txtAbhEmail_KeyDown(object sender, KeyEventArgs e)
        {
            // The last pickup field hands focus to the first delivery field.
            if (e.KeyCode == Keys.Return) txtLieFirma.Focus();
        }

        private void txtLieFirma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtLieName.Focus();
        }

        private void txtLieName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtLieTele.Focus();
        }

        private void txtLieTele_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtLieStrasse.Focus();
        }

        private void txtLieStrasse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtLiePLZ.Focus();
        }

        private void txtLiePLZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtLieOrt.Focus();
        }

        private void txtLieOrt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtLieLand.Focus();
        }

        private void txtLieLand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtLieEmail.Focus();
        }

        private void txtLieEmail_KeyDown(object sender, KeyEventArgs e)
        {
            // The last delivery field moves focus to the quantity box of the first parcel row.
            if (e.KeyCode == Keys.Return) txtAnz_0.Focus();
        }

        /// <summary>
        /// The article, description and Zoll boxes of all five parcel rows pass their key presses
        /// to SkipToNextTextBox.
        /// </summary>
        private void txtArt_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtArt_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtArt_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtArt_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtArt_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtBez_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtBez_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtBez_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtBez_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtBez_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtZoll_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtZoll_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtZoll_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtZoll_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtZoll_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            SkipToNextTextBox(e);
        }

        private void txtInstr_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Tab in the instructions box selects the pickup date box.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab)) txtAbhoDate.Select();
        }

        private void txtAbhoDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Tab calls the Leave handler directly with null sender and arguments, so
            // that handler must not depend on them.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab)) txtAbhoDate_Leave(null, null);
        }

        private void txtAbhoVon_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab)) txtAbhoVon_Leave(null, null);
        }

        private void txtAbhoBis_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab)) txtAbhoBis_Leave(null, null);
        }

        private void txtAbhoBeim_KeyDown(object sender, KeyEventArgs e)
        {
            // After the pickup location field, focus moves to the delivery date.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab)) txtZustelDate.Focus();
        }

        private void txtZustelDate_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab)) txtZustelDate_Leave(null, null);
        }

        private void txtZustelTime_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab)) txtZustelTime_Leave(null, null);
        }

        private void txtRechValue_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab)) txtRechValue_Leave(null, null);
        }
        #endregion
        #region Get()

        /// <summary>
        /// Read-only access to the order number shown on the form.
        /// </summary>
        public string lblAuftragNrV
        {
            get { return lblAuftragNr.Text; }

        }
        public string lblExpOrImpV
        {
            get { return lblExpOrImp.Text; }

        }
        public string lblCanceledV
        {
            get { return lblCanceled.Text; }

        }
        /// <summary>
        /// Unlike its neighbours, this returns the stored sender company name and not the text of a
        /// label.
        /// </summary>
        public string lblAbsFirmaV
        {
            get { return ofAbsFirma; }

        }
        public string lblAbsNameV
        {
            get { return lblAbsName.Text; }

        }
        public string lblAbsTeleV
        {
            get { return lblAbsTele.Text; }

        }
        public string lblAbsStrasseV
        {
            get { return lblAbsStrasse.Text; }

        }
        public string lblAbsPLZV
        {
            get { return lblAbsPLZ.Text; }

        }
        public string lblAbsOrtV
        {
            get { return lblAbsOrt.Text; }

        }
        public string lblAbsLandV
        {
            get { return lblAbsLand.Text; }

        }
        #endregion
    }
}
