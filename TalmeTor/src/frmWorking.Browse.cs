/*
 * Fills the Emp or Abh address boxes from whichever row of listViewEmpFound is clicked or reached
 * by keyboard, and writes the Emp boxes back to the empfanger table when the list loses focus. It
 * also builds the shared SELECT in asModule.sSqlMain, loads its result into dtMain, and shows one
 * row of it at index filaMain across the form. The field elementToSearch ("emp" or "abh") decides
 * which address set a list action affects. asModule.empSpecialCharFound carries a count from the
 * row selection to the Leave handler, which decides whether the UPDATE runs. Every navigation
 * button clamps filaMain and then calls PaketClear, toShowData, UpdatePaket and DataToTransfer in
 * that order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using garlevikStringHandling;
using garlevikInputBox;
using garlevikTransPanel;
using belviRo;

using System.Net.Sockets;

using AxAcroPDFLib;

using System.Data.OleDb;
using System.Data.SqlClient;


namespace TalmeTor
{
    public partial class frmWorking : Form
    {
        private void selectedItemEmp(int positX, int positY)
        {
            // GetItemAt returns null when the point lies on no item, so a click on empty space
            // changes no boxes. The counter is still reset to 0 first, so such a click also stops
            // the Leave handler from writing anything back.
            ListViewItem tvspel = listViewEmpFound.GetItemAt(positX, positY);

            // Counts how many of the nine copied fields forFunctions.specialCharFound flagged,
            // each of which was stored through replaceSeveralChars. Example: firma and ort flagged
            // and the rest plain gives 2.
            asModule.empSpecialCharFound = 0;

            if (tvspel != null)
            {
                // Column order in the list: Text is firma, then SubItems 1 to 8 are kontakname,
                // ort, land, telefon, strasse, plz, fax and email. The list must carry at least
                // ten columns, or a SubItems index throws.
                if (forFunctions.specialCharFound(tvspel.Text))
                {
                    txtEmpFirma.Text = forFunctions.replaceSeveralChars(tvspel.Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtEmpFirma.Text = tvspel.Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[1].Text))
                {
                    txtEmpName.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[1].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtEmpName.Text = tvspel.SubItems[1].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[2].Text))
                {
                    txtEmpOrt.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[2].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtEmpOrt.Text = tvspel.SubItems[2].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[3].Text))
                {
                    txtEmpLand.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[3].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtEmpLand.Text = tvspel.SubItems[3].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[4].Text))
                {
                    txtEmpTele.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[4].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtEmpTele.Text = tvspel.SubItems[4].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[5].Text))
                {
                    txtEmpStrasse.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[5].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtEmpStrasse.Text = tvspel.SubItems[5].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[6].Text))
                {
                    txtEmpPLZ.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[6].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtEmpPLZ.Text = tvspel.SubItems[6].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[7].Text))
                {
                    txtEmpFax.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[7].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtEmpFax.Text = tvspel.SubItems[7].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[8].Text))
                {
                    txtEmpEmail.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[8].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtEmpEmail.Text = tvspel.SubItems[8].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                // SubItems[9] holds the record key. Convert.ToInt32 throws FormatException if that
                // text is not a whole number, which leaves the boxes filled but the key and
                // snapshot unchanged.
                idOfEmpFirma = Convert.ToInt32(tvspel.SubItems[9].Text);

                asModule.empNr = tvspel.SubItems[9].Text;

                // Pending window messages are processed before the snapshot is taken.
                Application.DoEvents();

                // selectedEmp reads the text boxes, so it must run after all nine boxes above are
                // filled.
                selectedEmp();

                asModule.justNowEntered = false;

                daMEm.Dispose();
                dtMEm.Dispose();
            }
        }

        private void selectedItemAbh(int positX, int positY)
        {
            // Same flow as selectedItemEmp for the Abh boxes, with no fax column. The key
            // therefore sits in SubItems[8] instead of [9], and email moves to SubItems[7].
            ListViewItem tvspel = listViewEmpFound.GetItemAt(positX, positY);

            // The Abh path shares the Emp counter, but the Leave handler writes only when
            // elementToSearch is "emp", so counts gathered here never lead to an UPDATE.
            asModule.empSpecialCharFound = 0;

            if (tvspel != null)
            {
                if (forFunctions.specialCharFound(tvspel.Text))
                {
                    txtAbhFirma.Text = forFunctions.replaceSeveralChars(tvspel.Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtAbhFirma.Text = tvspel.Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[1].Text))
                {
                    txtAbhName.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[1].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtAbhName.Text = tvspel.SubItems[1].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[2].Text))
                {
                    txtAbhOrt.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[2].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtAbhOrt.Text = tvspel.SubItems[2].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[3].Text))
                {
                    txtAbhLand.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[3].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtAbhLand.Text = tvspel.SubItems[3].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[4].Text))
                {
                    txtAbhTele.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[4].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtAbhTele.Text = tvspel.SubItems[4].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[5].Text))
                {
                    txtAbhStrasse.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[5].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtAbhStrasse.Text = tvspel.SubItems[5].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[6].Text))
                {
                    txtAbhPLZ.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[6].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtAbhPLZ.Text = tvspel.SubItems[6].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                if (forFunctions.specialCharFound(tvspel.SubItems[7].Text))
                {
                    txtAbhEmail.Text = forFunctions.replaceSeveralChars(tvspel.SubItems[7].Text);
                    asModule.empSpecialCharFound++;
                }
                else
                {
                    txtAbhEmail.Text = tvspel.SubItems[7].Text;
                    asModule.empSpecialCharFound = asModule.empSpecialCharFound;
                }

                // Convert.ToInt32 throws FormatException on non-numeric key text, as in the Emp
                // path.
                idOfAbhFirma = Convert.ToInt32(tvspel.SubItems[8].Text);

                asModule.abhNr = tvspel.SubItems[8].Text;

                Application.DoEvents();

                // selectedAbh builds its snapshot from the boxes filled above, so this call must
                // stay after them.
                selectedAbh();

                daMAbh.Dispose();
                dtMAbh.Dispose();
            }
        }

        private void listViewEmpFound_MouseClick(object sender, MouseEventArgs e)
        {
            // Any elementToSearch value other than "emp" or "abh" makes a click do nothing.
            if (elementToSearch == "emp") selectedItemEmp(e.X, e.Y);
            if (elementToSearch == "abh") selectedItemAbh(e.X, e.Y);
        }

        private void listViewEmpFound_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Clear removes both items and columns. Focus then moves to the name box of the active
            // address set, and the list's Leave handler holds the write-back.
            listViewEmpFound.Clear();
            asModule.empFoundM = 1;
            grpEmpFound.Visible = false;
            grpEmpFound.Refresh();

            if (elementToSearch == "emp") txtEmpName.Focus();
            if (elementToSearch == "abh") txtAbhName.Focus();
        }

        private void listViewEmpFound_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter has the same effect as a double-click, except that the group box is not
            // repainted at once.
            if (e.KeyCode == Keys.Enter)
            {
                listViewEmpFound.Clear();
                asModule.empFoundM = 1;
                grpEmpFound.Visible = false;

                if (elementToSearch == "emp") txtEmpName.Focus();
                if (elementToSearch == "abh") txtAbhName.Focus();                
            }
        }

        private void listViewEmpFound_KeyUp(object sender, KeyEventArgs e)
        {
            // On key release the ListView has already moved focus to the new item, so that item's
            // Position, fed back to GetItemAt, selects the row the keyboard landed on. FocusedItem
            // must be non-null when any of these six keys is released. Other keys do not change
            // the selection.
            switch (elementToSearch)
            {
                case "emp":
                    if (e.KeyCode == Keys.Up) selectedItemEmp(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.Down) selectedItemEmp(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.PageUp) selectedItemEmp(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.PageDown) selectedItemEmp(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.Home) selectedItemEmp(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.End) selectedItemEmp(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    break;
                case "abh":
                    if (e.KeyCode == Keys.Up) selectedItemAbh(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.Down) selectedItemAbh(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.PageUp) selectedItemAbh(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.PageDown) selectedItemAbh(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.Home) selectedItemAbh(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    if (e.KeyCode == Keys.End) selectedItemAbh(listViewEmpFound.FocusedItem.Position.X, listViewEmpFound.FocusedItem.Position.Y);
                    break;
            }
        }


        private void listViewEmpFound_Enter(object sender, EventArgs e)
        {
            // Both auto-search flags are raised together, whichever address set is active, and
            // lowered together again in the Leave handler.
            asModule.activateEmpAutoSearch = true;
            asModule.activateAbhAutoSearch = true;
        }

        /// <summary>
        /// Runs whenever the result list loses focus. It always empties and hides the list, lowers
        /// both auto-search flags and sets asModule.initializing, whichever address set is active.
        /// </summary>
        private void listViewEmpFound_Leave(object sender, EventArgs e)
        {
            listViewEmpFound.Clear();
            asModule.empFoundM = 1;
            grpEmpFound.Visible = false;
            grpEmpFound.Refresh();
            asModule.activateEmpAutoSearch = false;
            asModule.activateAbhAutoSearch = false;

            if (elementToSearch == "emp")
            {
                // Writes back only when the last Emp selection replaced at least one field, so the
                // stored record takes the replaced text shown in the boxes.
                if (asModule.empSpecialCharFound > 0)
                {
                    string sEmp;
                    // OleDb binds "?" markers by position, not by name, so the AddWithValue calls
                    // below must stay in this exact column order, with the key last. Reordering
                    // them would store values in the wrong columns.
                    sEmp = "UPDATE empfanger SET firma=?, kontakname=?, telefon=?, ";
                    sEmp += "strasse=?, plz=?, ort=?, ";
                    sEmp += "land=?, fax=?, email=? ";
                    sEmp += "WHERE nrempfanger=?";

                    OleDbConnection cnnEmpOle = new OleDbConnection(asModule.sCnn);
                    OleDbCommand cmdEmpOle = new OleDbCommand(sEmp, cnnEmpOle);
                    cmdEmpOle.Parameters.AddWithValue("@firma", txtEmpFirma.Text);
                    cmdEmpOle.Parameters.AddWithValue("@kontakname", txtEmpName.Text);
                    cmdEmpOle.Parameters.AddWithValue("@telefon", txtEmpTele.Text);
                    cmdEmpOle.Parameters.AddWithValue("@strasse", txtEmpStrasse.Text);
                    cmdEmpOle.Parameters.AddWithValue("@plz", txtEmpPLZ.Text);
                    cmdEmpOle.Parameters.AddWithValue("@ort", txtEmpOrt.Text);
                    cmdEmpOle.Parameters.AddWithValue("@land", txtEmpLand.Text);
                    cmdEmpOle.Parameters.AddWithValue("@fax", txtEmpFax.Text);
                    cmdEmpOle.Parameters.AddWithValue("@email", txtEmpEmail.Text);
                    cmdEmpOle.Parameters.AddWithValue("@nrempfanger", idOfEmpFirma);

                    // A failed open or update is only reported in a message box. The connection is
                    // closed in every case.
                    try
                    {
                        cnnEmpOle.Open();
                        cmdEmpOle.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        cnnEmpOle.Close();
                    }

                    // The count is reset even when the update failed, so the same selection is not
                    // written again on the next Leave.
                    asModule.empSpecialCharFound = 0;
                }
            }

            asModule.initializing = true;
        }

        internal void selectedEmp()
        {
            // Ten entries: the key at index 0, then firma, name, telefon, strasse, plz, ort, land,
            // fax and email. This order differs from the list's column order, so readers of
            // infoEmpfanger depend on these exact indexes.
            infoEmpfanger = new string[] { Convert.ToString(idOfEmpFirma), 
               txtEmpFirma.Text, txtEmpName.Text, txtEmpTele.Text, 
               txtEmpStrasse.Text, txtEmpPLZ.Text, txtEmpOrt.Text, txtEmpLand.Text, 
               txtEmpFax.Text, txtEmpEmail.Text}; 
        }
        internal void selectedAbh()
        {
            // Nine entries in the same order as infoEmpfanger but without fax, so email sits at
            // index 8 here and not at index 9.
            infoAbh = new string[] { Convert.ToString(idOfAbhFirma), 
               txtAbhFirma.Text, txtAbhName.Text, txtAbhTele.Text, 
               txtAbhStrasse.Text, txtAbhPLZ.Text, txtAbhOrt.Text, txtAbhLand.Text,
                txtAbhEmail.Text}; 
        }

        private void txtEmpName_Enter(object sender, EventArgs e)
        {
            // In mode 2 of asModule.newOrChangeM, entering any of these Emp boxes sets
            // controlEmpBeforeSave. In other modes only the text is selected. The firma box has no
            // such handler here.
            if (asModule.newOrChangeM == 2) asModule.controlEmpBeforeSave = true;
            forFunctions.SelAllTextBox(txtEmpName);
        }

        private void txtEmpTele_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2) asModule.controlEmpBeforeSave = true;
            forFunctions.SelAllTextBox(txtEmpTele);
        }

        private void txtEmpStrasse_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2) asModule.controlEmpBeforeSave = true;
            forFunctions.SelAllTextBox(txtEmpStrasse);
        }

        private void txtEmpPLZ_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2) asModule.controlEmpBeforeSave = true;
            forFunctions.SelAllTextBox(txtEmpPLZ);
        }

        private void txtEmpOrt_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2) asModule.controlEmpBeforeSave = true;
            forFunctions.SelAllTextBox(txtEmpOrt);
        }

        private void txtEmpLand_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2) asModule.controlEmpBeforeSave = true;
            forFunctions.SelAllTextBox(txtEmpLand);
        }

        private void txtEmpFax_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2) asModule.controlEmpBeforeSave = true;
            forFunctions.SelAllTextBox(txtEmpFax);
        }

        private void txtEmpEmail_Enter(object sender, EventArgs e)
        {
            if (asModule.newOrChangeM == 2) asModule.controlEmpBeforeSave = true;
            forFunctions.SelAllTextBox(txtEmpEmail);
        }

        private void txtEmpFirma_EnabledChanged(object sender, EventArgs e)
        {
            // The cast assumes the handler is wired only to TextBox controls; any other sender
            // throws InvalidCastException. Enabled boxes turn red, disabled ones green.
            TextBox txtSelPuntero;
            txtSelPuntero = (TextBox)sender;

            if (txtSelPuntero.Enabled == true)
            {
                txtSelPuntero.ForeColor = Color.FromKnownColor(KnownColor.Red);
            }
            else txtSelPuntero.ForeColor = Color.Green;
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            // Back colors are restored before the row changes, and the panel data is cleared
            // before toShowData, then rebuilt after it. If dtMain is empty, toShowData returns at
            // once, but UpdatePaket and DataToTransfer still run.
            restoreBackColor();
            filaMain = 0;

            PaketClear();//For Transport Panel
            toShowData(filaMain);

            UpdatePaket();//For Transport Panel
            DataToTransfer();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            restoreBackColor();
            // Stepping back from row 0 gives -1, which is clamped to 0, so Prev on the first row
            // re-shows it.
            filaMain--;
            if (filaMain < 0) filaMain = 0;

            //for Transport Panel
            PaketClear();
            toShowData(filaMain);

            UpdatePaket();
            DataToTransfer();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            restoreBackColor();
            // Example with 5 rows: maxRecords is 4, and Next from row 4 gives 5, which is clamped
            // back to 4. With 0 rows maxRecords is -1, so filaMain ends at -1 and toShowData shows
            // nothing.
            int maxRecords = (dtMain.Rows.Count - 1);
            filaMain++;
            if (filaMain > maxRecords) filaMain = maxRecords;

            //for Transport Panel
            PaketClear();
            toShowData(filaMain);

            UpdatePaket();
            DataToTransfer();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            restoreBackColor();
            // For an empty table this sets filaMain to -1, which toShowData treats as nothing to
            // show.
            filaMain = (dtMain.Rows.Count - 1);

            //for Transport Panel
            PaketClear();
            toShowData(filaMain);

            UpdatePaket();

            DataToTransfer();
        }

        /// <summary>
        /// Method to save time when writing an SQL command.
        /// </summary>
        internal void commonSQLPart1()
        {
            // Every alias written here is read by name in toShowData, so renaming an alias or a
            // column means changing the matching dr[...] lookup there as well.
            asModule.sSqlMain =
                "SELECT versandauftrag.numero AS numVer, versandauftrag.fecha AS fecVer, versandauftrag.storno AS storVer, ";
            asModule.sSqlMain +=
                "versandauftrag.absendername AS absNameVer, versandauftrag.empfangername AS empNameVer, ";
            asModule.sSqlMain +=
                "versandauftrag.absender AS absVer, versandauftrag.empfanger AS empVer, ";
            asModule.sSqlMain +=
                "versandauftrag.abhfirma AS abhfVer, versandauftrag.abhkontakname AS abhkVer, ";
            asModule.sSqlMain +=
                "versandauftrag.abhtelefon AS abhtVer, versandauftrag.abhstrasse AS abhsVer, ";
            asModule.sSqlMain +=
                "versandauftrag.abhplz AS abhpVer, versandauftrag.abhort AS abhoVer, ";
            asModule.sSqlMain +=
                "versandauftrag.abhland AS abhlVer, versandauftrag.abhemail AS abhemailVer, versandauftrag.liefirma AS liefVer, ";
            asModule.sSqlMain +=
                "versandauftrag.liekontakname AS liekVer, versandauftrag.lietelefon AS lietVer, ";
            asModule.sSqlMain +=
                "versandauftrag.liestrasse AS liesVer, versandauftrag.lieplz AS liepVer, ";
            asModule.sSqlMain +=
                "versandauftrag.lieort AS lieoVer, versandauftrag.lieland AS lielVer, versandauftrag.imexp AS imexVer, ";
            asModule.sSqlMain +=
                "absender.firma AS firAbs, absender.kontakname AS konAbs, absender.telefon AS telAbs, ";
            asModule.sSqlMain +=
                "absender.strasse AS strAbs, absender.plz AS plzAbs, absender.ort AS ortAbs, absender.land AS lanAbs, ";
            asModule.sSqlMain +=
                "absender.fax AS faxAbs, absender.email AS emaAbs, empfanger.firma AS firEmp, ";
            asModule.sSqlMain +=
                "empfanger.kontakname AS konEmp, empfanger.telefon AS telEmp, ";
            asModule.sSqlMain +=
                "empfanger.strasse AS strEmp, empfanger.plz AS plzEmp, ";
            asModule.sSqlMain +=
                "empfanger.ort AS ortEmp, empfanger.land AS lanEmp, ";
            asModule.sSqlMain +=
                "empfanger.fax AS faxEmp, empfanger.email AS emaEmp, ";
            asModule.sSqlMain +=
                "complemento.instruktion AS insCom, ";
            asModule.sSqlMain +=
                "complemento.transportversicherung AS transCom, complemento.transportversicherungvalor AS transValCom, ";
            asModule.sSqlMain +=
                "complemento.rechnungwert AS rechCom, complemento.zustellungbisdatum AS zusdatCom, ";
            asModule.sSqlMain +=
                "complemento.zustellungbisuhrzeit AS zusuhrCom, ";
            asModule.sSqlMain +=
                "complemento.abholzeitdatum AS abholdaCom, complemento.abholzeitvon AS abholvonCom, ";
            asModule.sSqlMain +=
                "complemento.abholzeitbis AS abholbisCom, complemento.abholzeitbei AS abholbeiCom, ";
            asModule.sSqlMain +=
                "complemento.gefahrgut AS gefCom, complemento.gefahrgutkzu AS gefkzuCom, complemento.abauftnr AS auftCom, complemento.trackinnr AS trackCom, complemento.courier AS courierCom ";
            // Both RIGHT JOINs keep every versandauftrag row even without a matching absender or
            // empfanger, and the LEFT JOIN keeps rows with no complemento. Missing joined values
            // arrive as DBNull, which toShowData turns into empty text through ToString.
            asModule.sSqlMain +=
                "FROM (empfanger RIGHT JOIN (absender RIGHT JOIN versandauftrag ON absender.nrabsender = versandauftrag.absender) ON ";
            // The string ends with a space, so any text appended after it starts as a separate
            // token.
            asModule.sSqlMain +=
                "empfanger.nrempfanger = versandauftrag.empfanger) LEFT JOIN complemento ON versandauftrag.numero = complemento.numero ";
        }
        /// <summary>
        /// Method to ask for the complement fields to fill in the main form.
        /// </summary>
        /// <param name="sqlSelect"></param>
        internal void complementSelectionRecords(string sqlSelect)
        {
            // Fill opens and closes the connection by itself. Any exception here, in Fill, or in
            // the display calls below, including toShowData reached through the button handlers,
            // ends in the message box of the catch block.
            cnnMain = new OleDbConnection(asModule.sCnn);
            try
            {
                daMain = new OleDbDataAdapter(sqlSelect, cnnMain);
                dtMain = new DataTable();

                daMain.Fill(dtMain);

                dtMain.Dispose();
                daMain.Dispose();
                cnnMain.Dispose();

                // In modes 0 and 1 the result picks the row to show. A search result opens on its
                // first row, and any other load opens on the last row. "|" evaluates both
                // comparisons, which gives the same answer as "||" here.
                if (asModule.newOrChangeM == 1 | asModule.newOrChangeM == 0)
                {
                    if (dtMain.Rows.Count > 0)
                    {
                        if (asModule.isSearching == true)
                        {
                            asModule.isSearching = false;
                            btnFirst_Click(null, null);
                        }
                        else btnLast_Click(null, null);
                    }
                    else
                    {
                        // With no rows, filaMain becomes -1, so later navigation and display stay
                        // idle. When the load is not a search, the boxes keep whatever they showed
                        // before.
                        filaMain = -1;
                        if (asModule.isSearching == true)
                        {
                            // A search with no hits shows a notice, clears the search flag, and
                            // has the MDI parent reset its menu and toolbar and run its update
                            // action. MdiParent must be a frmMain, or the cast throws into the
                            // catch block.
                            theMessage = theMessageBox.Show(300, 150,
                               "Mit dem angegebenen Suchkriterium wurde keine " +
                               "Übereinstimmung gefunden.\n" +
                               "\nBitte versuchen Sie es noch einmal.",
                               "Altadex Versandsoftware",
                               theMessageBox.CYButtons.OK,
                               theMessageBox.CYIcon.Information);

                            asModule.isSearching = false;

                            frmMain f = (frmMain)MdiParent;
                            f.MenuToolbarControlToRestart();
                            f.tbarUpdate_Click(null, null);

                            return;
                        }
                    }
                }
                // Mode 2 re-shows the row last shown, using the index saved in
                // asModule.recordPointer.
                if (asModule.newOrChangeM == 2)
                {
                    toShowData(asModule.recordPointer);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        private void toShowData(int fn)
        {
            // Nothing is shown for a negative index or an empty table, so every box keeps its
            // previous value.
            int XmaxRecords = (dtMain.Rows.Count - 1);
            if (fn < 0 | XmaxRecords < 0) return;
            DataRow dr;
            // If fn lies past the end, the last row is shown instead. Example: 5 rows and fn 7
            // show row 4, and recordPointer becomes 4.
            if (fn < dtMain.Rows.Count)
            {
                dr = dtMain.Rows[fn];
                asModule.recordPointer = dtMain.Rows.IndexOf(dr);
            }
            else
            {
                dr = dtMain.Rows[XmaxRecords];
                asModule.recordPointer = dtMain.Rows.IndexOf(dr);
            }
            lblAuftragNr.Text = dr["numVer"].ToString();
            lblFecha.Text = dr["fecVer"].ToString();
            // The date text is parsed back with Convert.ToDateTime, which uses the current
            // culture, and shown with a two-digit day, full month name and four-digit year. Text
            // that does not parse throws FormatException.
            lblShowDate.Text = string.Format("{0:dd MMMM yyyy}", Convert.ToDateTime(lblFecha.Text));

            // "E" and "I" change the layout of the address groups. Any other imexVer value leaves
            // the layout and captions of the previous row in place.
            switch (dr["imexVer"].ToString())
            {
                case "E":
                    lblExpOrImp.Text = "Export";

                    // The 120 DPI positions are the 96 DPI ones scaled by 1.25 and truncated, for
                    // example 9 to 11, 365 to 456 and 257 to 321. Any other DPI value keeps the
                    // current positions.
                    switch (asModule.currentDPI)
                    {
                        case 96:
                            grpBoxAbsender.Location = new System.Drawing.Point(9, 2);
                            grpBoxEmpfanger.Location = new System.Drawing.Point(365, 2);
                            grpBoxAbh.Location = new System.Drawing.Point(9, 257);
                            break;
                        case 120:
                            grpBoxAbsender.Location = new System.Drawing.Point(11, 2);
                            grpBoxEmpfanger.Location = new System.Drawing.Point(456, 2);
                            grpBoxAbh.Location = new System.Drawing.Point(11, 321);
                            break;
                    }

                    grpBoxAbsender.Text = "Absender";
                    grpBoxEmpfanger.Text = "Empfänger";
                    grpBoxAbh.Text = "Abholadresse [falls abweichend]";

                    grpBoxAbh.Enabled = true;
                    grpBoxEmpfanger.Enabled = true;

                    tabPage1.Text = "Absender/Empfänger";
                    grpBoxLiefe.Enabled = true;
                    grpBoxLiefe.Text = "Lieferadresse";

                    // MaxLength limits only typing in the box. The values assigned from the row
                    // below are not cut to 60 or 89 characters.
                    txtAbhStrasse.MaxLength = 60;
                    break;
                case "I":
                    lblExpOrImp.Text = "Import";

                    // For import the Absender group moves to the right column and the Abh group to
                    // the top left. The Empfanger group keeps its place but is disabled.
                    switch (asModule.currentDPI)
                    {
                        case 96:
                            grpBoxAbsender.Location = new System.Drawing.Point(365, 2);
                            grpBoxAbh.Location = new System.Drawing.Point(9, 2);
                            break;
                        case 120:
                            grpBoxAbsender.Location = new System.Drawing.Point(456, 2);
                            grpBoxAbh.Location = new System.Drawing.Point(11, 2);
                            break;
                    }

                    grpBoxAbsender.Text = "Empfänger [Rechnungsempfänger]";
                    grpBoxAbh.Text = "Abholadresse [im Ausland]";

                    grpBoxAbh.Enabled = true;
                    grpBoxEmpfanger.Enabled = false;

                    tabPage1.Text = "Abholung/Empfänger";
                    // Unlike the export case, grpBoxLiefe.Enabled is not set here, so it stays as
                    // the previous row left it.
                    grpBoxLiefe.Text = "Zustelladresse [falls abweichend]";

                    txtAbhStrasse.MaxLength = 89;
                    break;
            }

            // An empty value or "0" blanks the label, and "1" marks the record. Any other value
            // keeps the label text from the previous row.
            if (dr["storVer"].ToString() == "" | dr["storVer"].ToString() == "0") lblCanceled.Text = "";
            if (dr["storVer"].ToString() == "1") lblCanceled.Text = "storniert";

            // absVer and empVer come from versandauftrag itself, so they exist for every row.
            // Convert.ToInt32 throws if either value is DBNull.
            idOfAbsFirma = Convert.ToInt32(dr["absVer"]);
            ofAbsFirma = dr["firAbs"].ToString();
            cmbAbsFirma.Text = ofAbsFirma;
            lblAbsName.Text = dr["konAbs"].ToString();
            lblAbsTele.Text = dr["telAbs"].ToString();
            lblAbsStrasse.Text = dr["strAbs"].ToString();
            lblAbsPLZ.Text = dr["plzAbs"].ToString();
            lblAbsOrt.Text = dr["ortAbs"].ToString();
            lblAbsLand.Text = dr["lanAbs"].ToString();
            lblAbsFax.Text = dr["faxAbs"].ToString();
            lblAbsEmail.Text = dr["emaAbs"].ToString();

            idOfEmpFirma = Convert.ToInt32(dr["empVer"]);
            string wETemp;
            wETemp = dr["firEmp"].ToString();
            txtEmpFirma.Text = dr["firEmp"].ToString();
            txtEmpName.Text = dr["konEmp"].ToString();
            txtEmpTele.Text = dr["telEmp"].ToString();
            txtEmpStrasse.Text = dr["strEmp"].ToString();
            txtEmpPLZ.Text = dr["plzEmp"].ToString();
            txtEmpOrt.Text = dr["ortEmp"].ToString();
            txtEmpLand.Text = dr["lanEmp"].ToString();
            txtEmpFax.Text = dr["faxEmp"].ToString();
            txtEmpEmail.Text = dr["emaEmp"].ToString();

            txtAbhFirma.Text = dr["abhfVer"].ToString();
            txtAbhName.Text = dr["abhkVer"].ToString();
            txtAbhTele.Text = dr["abhtVer"].ToString();
            txtAbhStrasse.Text = dr["abhsVer"].ToString();
            txtAbhPLZ.Text = dr["abhpVer"].ToString();
            txtAbhOrt.Text = dr["abhoVer"].ToString();
            txtAbhLand.Text = dr["abhlVer"].ToString();
            txtAbhEmail.Text = dr["abhemailVer"].ToString();

            txtLieFirma.Text = dr["liefVer"].ToString();
            txtLieName.Text = dr["liekVer"].ToString();
            txtLieTele.Text = dr["lietVer"].ToString();
            txtLieStrasse.Text = dr["liesVer"].ToString();
            txtLiePLZ.Text = dr["liepVer"].ToString();
            txtLieOrt.Text = dr["lieoVer"].ToString();
            txtLieLand.Text = dr["lielVer"].ToString();

            txtInstr.Text = dr["insCom"].ToString();
            // An empty rechCom value selects rbtnDocs, and any other value selects rbtnWare.
            if (dr["rechCom"].ToString() == "")
            {
                rbtnDocs.Checked = true;
            }
            else rbtnWare.Checked = true;
            txtRechValue.Text = dr["rechCom"].ToString();

            // Only a non-empty pickup date is parsed and reformatted; an empty one empties the box.
            if (dr["abholdaCom"].ToString() != "")
            {
                dt = Convert.ToDateTime(dr["abholdaCom"].ToString());
                txtAbhoDate.Text = string.Format("{0:dd MMMM yyyy}", dt);
            }
            else txtAbhoDate.Text = "";
            txtAbhoVon.Text = dr["abholvonCom"].ToString();
            txtAbhoBis.Text = dr["abholbisCom"].ToString();
            txtAbhoBeim.Text = dr["abholbeiCom"].ToString();

            txtZustelTime.Text = dr["zusuhrCom"].ToString();

            // Same handling as the pickup date: only non-empty text is parsed and reformatted. The
            // else branch writes the empty text as it stands.
            if (dr["zusdatCom"].ToString() != "")
            {
                dt = Convert.ToDateTime(dr["zusdatCom"].ToString());
                txtZustelDate.Text = string.Format("{0:dd MMMM yyyy}", dt);
            }
            else
            {
                txtZustelDate.Text = dr["zusdatCom"].ToString();
            }

            txtPoliceValue.Text = dr["transValCom"].ToString();

            txtAbsAuftNr.Text = dr["auftCom"].ToString();

            lblPolice.Text = dr["transCom"].ToString();
            // "Ja" and "Nein" set the radio buttons and switch the value box on or off. Any other
            // text leaves both as the previous row set them.
            switch (lblPolice.Text)
            {
                case "Ja":
                    rBtnPoliceYes.Checked = true;
                    txtPoliceValue.Enabled = true;
                    break;
                case "Nein":
                    rBtnPoliceNo.Checked = true;
                    txtPoliceValue.Enabled = false;
                    break;
            }

            lblCaution.Text = dr["gefCom"].ToString();
            // Only "Ja" and "Nein" change the radio buttons. Other text leaves the previous choice
            // selected.
            switch (lblCaution.Text)
            {
                case "Ja":
                    rBtnCautionYes.Checked = true;
                    break;
                case "Nein":
                    rBtnCautionNo.Checked = true;
                    break;
            }

            lblTrackingNr.Text = dr["trackCom"].ToString();
            // The tracking number and the courier are also stored in asModule, so code outside
            // this form can read the values of the row shown last.
            asModule.toTracking = dr["trackCom"].ToString();

            lblTheCourier.Text = dr["courierCom"].ToString();
            asModule.toTrackingCourier = dr["courierCom"].ToString();
        }

    }
}
