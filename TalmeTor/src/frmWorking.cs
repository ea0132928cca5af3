/*
 * Runs a Windows Forms order screen. On load it groups the item-row controls into arrays, wires
 * their events, builds and runs the main order query, and reads the order counter from a config
 * file. Picking a sender in cmbAbsFirma looks that sender up in the absender table, fills the
 * sender labels and moves focus to the receiver firm box. Typing there reloads the empfanger table
 * into dtMEm on each key press, and each text change lists the receivers whose firm starts with
 * the typed text. Flags shared through asModule steer each step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.OleDb;

using garlevikConfigFile;
using garlevikTransPanel;
using garlevikStringHandling;
using belviRo;
using garlevikInputBox;

using iTextSharp.text;
using iTextSharp.text.pdf;

using rCalrirex.info.Utilidades;

namespace TalmeTor
{
    public partial class frmWorking : Form
    {
        public frmWorking()
        {
            // The designer controls, including the numbered item-row fields such as txtAnz_0 to
            // txtAnz_4, exist only after this call, so the arrays built in frmWorking_Load can
            // find them.
            InitializeComponent();
        }

        /// <summary>
        /// One array per column of the item rows, each built in frmWorking_Load from a name prefix
        /// and this form; the form declares fields with the suffixes _0 to _4 for each prefix.
        /// </summary>
        private ArrayControles<Label> m_txtPos;
        private ArrayControles<TextBox> m_txtAnz;
        private ArrayControles<TextBox> m_txtArt;
        private ArrayControles<TextBox> m_txtBez;
        private ArrayControles<TextBox> m_txtLcm;
        private ArrayControles<TextBox> m_txtBcm;
        private ArrayControles<TextBox> m_txtHcm;
        private ArrayControles<TextBox> m_txtUnitGew;
        private ArrayControles<TextBox> m_txtTotalGew;

        private DataTable dtMain;
        private OleDbDataAdapter daMain;
        private int filaMain;
        private OleDbConnection cnnMain;

        /// <summary>
        /// Receiver table and its adapter. txtEmpFirma_KeyPress replaces both with new objects on
        /// every key press, and txtEmpFirma_TextChanged filters the table.
        /// </summary>
        private DataTable dtMEm;
        private OleDbDataAdapter daMEm;
        private DataTable dtMAbh;
        private OleDbDataAdapter daMAbh;

        /// <summary>
        /// Firm name and number of the sender row last matched by ReadAbsFromCmbBox; they keep
        /// their old values when no row matches.
        /// </summary>
        private string ofAbsFirma;
        private int idOfAbsFirma;
        private int idOfEmpFirma;
        private int idOfAbhFirma;

        private DateTime dt;
        private string infoDateAbho;
        private string infoDateZust;

        private string[] infoEmpfanger;
        private string[] infoAbh;

        private DialogResult theMessage;

        private ConfigXml mCfg;

        /// <summary>
        /// Company part of the chosen combo item, cut out in ReadAbsFromCmbBox and written back
        /// into the combo text after each selection.
        /// </summary>
        private string senderName;

        /// <summary>
        /// Set to "emp" when the receiver firm box gets focus.
        /// </summary>
        private string elementToSearch;

        private TabPage tabPage2;
        private Label lblTAbsName;
        private Label lblTAbsStrasse;
        private Label lblTAbsTele;
        private Label lblTAbsEmail;
        private Label lblTAbsFax;
        private Label lblTAbsLand;
        private Label lblTAbsOrt;
        private Label lblTAbsPLZ;
        internal GroupBox grpBoxEmpfanger;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label14;
        private Label label15;
        private Label label17;
        private Label lblTAufNr;
        internal Label lblAuftragNr;
        internal Button btnSpeichern;
        internal Button btnFirst;
        internal Button btnPrev;
        internal Button btnNext;
        internal Button btnLast;
        internal GroupBox grpBoxAbh;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label31;
        private Label label32;
        private Label label34;
        internal GroupBox grpBoxLiefe;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label47;
        private Label label48;
        private Label label49;
        internal GroupBox grpAbh;
        internal TextBox txtAbhoVon;
        internal GroupBox grpSendingInf;
        private Label label50;
        internal TextBox txtAbhoBis;
        private Label label52;
        private Label label51;
        private Label label53;
        internal TextBox txtAbhoDate;
        internal TextBox txtAbhoBeim;
        internal TextBox txtInstr;
        private Label label56;
        internal GroupBox grpZustell;
        private Label label54;
        internal TextBox txtZustelDate;
        internal TextBox txtZustelTime;
        private Label label55;
        internal GroupBox grpPolice;
        internal RadioButton rBtnPoliceYes;
        internal RadioButton rBtnPoliceNo;
        internal TextBox txtPoliceValue;
        private Label label57;
        internal TextBox txtRechValue;
        internal GroupBox grpCaution;
        internal RadioButton rBtnCautionYes;
        internal RadioButton rBtnCautionNo;
        internal CheckBox chkBoxFreight;
        internal TextBox txtAbsAuftNr;
        private Label label60;
        private Label label68;
        private Label label67;
        private Label label66;
        private Label label65;
        private Label label64;
        private Label label63;
        private Label label62;
        private Label label61;
        private Label label70;
        private TextBox txtArt_0;
        private TextBox txtAnz_0;
        private TextBox txtLcm_0;
        private TextBox txtHcm_0;
        private TextBox txtBcm_0;
        private TextBox txtTotalGew_0;
        private TextBox txtUnitGew_0;
        private TextBox txtTotalGew_4;
        private TextBox txtUnitGew_4;
        private TextBox txtHcm_4;
        private TextBox txtBcm_4;
        private TextBox txtLcm_4;
        private TextBox txtArt_4;
        private TextBox txtAnz_4;
        private TextBox txtTotalGew_3;
        private TextBox txtUnitGew_3;
        private TextBox txtHcm_3;
        private TextBox txtBcm_3;
        private TextBox txtLcm_3;
        private TextBox txtArt_3;
        private TextBox txtAnz_3;
        private TextBox txtTotalGew_2;
        private TextBox txtUnitGew_2;
        private TextBox txtHcm_2;
        private TextBox txtBcm_2;
        private TextBox txtLcm_2;
        private TextBox txtArt_2;
        private TextBox txtAnz_2;
        private TextBox txtTotalGew_1;
        private TextBox txtUnitGew_1;
        private TextBox txtHcm_1;
        private TextBox txtBcm_1;
        private TextBox txtLcm_1;
        private TextBox txtArt_1;
        private TextBox txtAnz_1;
        private Label label69;
        private TextBox txtEmpTele;
        private TextBox txtEmpFax;
        private TextBox txtEmpPLZ;
        private TextBox txtEmpStrasse;
        internal GroupBox grpEmpFound;
        private ListView listViewEmpFound;
        private TextBox txtAbhTele;
        private TextBox txtAbhName;
        internal TextBox txtAbhFirma;
        private TextBox txtAbhLand;
        private TextBox txtAbhOrt;
        private TextBox txtAbhPLZ;
        private TextBox txtAbhEmail;
        internal TextBox txtLieFirma;
        private TextBox txtLieOrt;
        private TextBox txtLiePLZ;
        private TextBox txtLieStrasse;
        private TextBox txtLieTele;
        private TextBox txtLieName;
        private TextBox txtLieLand;
        private TextBox txtLieEmail;
        private Label lblFreight;
        private Label lblCaution;
        private Label lblPolice;
        private Label txtPos_3;
        private Label txtPos_4;
        private Label txtPos_1;
        private Label txtPos_2;
        private Label txtPos_0;
        private Label label11;
        internal ComboBox cmbAbsFirma;
        internal garlevikTransPanel.garlevikTransPanel garlevikTransPanel1;
        private Label lblNrAbsender;
        private Label label12;
        private Label label13;
        internal Label lblFecha;
        internal Label lblCanceled;
        internal Label lblAbsName;
        internal Label lblAbsTele;
        internal Label lblAbsEmail;
        internal Label lblAbsFax;
        internal TextBox txtEmpName;
        internal TextBox txtEmpFirma;
        internal TextBox txtEmpLand;
        internal TextBox txtEmpOrt;
        internal TextBox txtEmpEmail;
        internal Label lblAbsLand;
        internal Label lblAbsOrt;
        internal Label lblAbsPLZ;
        internal Label lblAbsStrasse;
        private Label lblAbsFirma;
        internal Label lblShowDate;
        internal TabControl tabMain;
        internal Label lblTrackingNr;
        internal Label lblNrEmpfanger;
        private Label label1;
        internal Label lblExpOrImp;
        internal GroupBox grpBoxAbsender;
        internal TabPage tabPage1;
        internal Label lblTheCourier;
        private Label lblVersion;
        private Label lblSenderNr;
        internal TextBox txtAbhStrasse;
        private Label label2;
        internal RadioButton rbtnWare;
        internal RadioButton rbtnDocs;
        internal Label lblEur;
        internal Label lblRechValue;
        internal Label lblArrow1;
        internal Label lblArrow2;
        internal Label lblMessageWare;
        internal CheckBox chkAGB;
        internal Label lblAGB;
        internal TextBox txtBez_0;
        internal TextBox txtBez_4;
        internal TextBox txtBez_3;
        internal TextBox txtBez_2;
        internal TextBox txtBez_1;
        private System.ComponentModel.IContainer components = null;

        #region FormLoad

        /// <summary>
        /// Must run only once per load, because each call adds another subscription and every
        /// handler would then fire once per call.
        /// </summary>
        private void assignEvents()
        {
            foreach (Label lbl in m_txtPos)
            {
                lbl.Enter += new EventHandler(control_Enter);

            };

            foreach (TextBox txt in m_txtAnz)
            {
                txt.Enter += new EventHandler(txtAnz_Enter);
                txt.KeyPress += new KeyPressEventHandler(txtAnz_KeyPress);
                txt.Leave += new EventHandler(txtAnz_Leave);

                // A second handler on the same Enter event; it runs after txtAnz_Enter, in the
                // order the two were added.
                txt.Enter += new EventHandler(control_Enter);

            };
        }

        private void frmWorking_Load(object sender, EventArgs e)
        {
            // The control arrays must be built before assignEvents, which loops over them.
            m_txtPos = new ArrayControles<Label>("txtPos", this);
            m_txtAnz = new ArrayControles<TextBox>("txtAnz", this);
            m_txtArt = new ArrayControles<TextBox>("txtArt", this);
            m_txtBez = new ArrayControles<TextBox>("txtBez", this);
            m_txtLcm = new ArrayControles<TextBox>("txtLcm", this);
            m_txtBcm = new ArrayControles<TextBox>("txtBcm", this);
            m_txtHcm = new ArrayControles<TextBox>("txtHcm", this);
            m_txtUnitGew = new ArrayControles<TextBox>("txtUnitGew", this);
            m_txtTotalGew = new ArrayControles<TextBox>("txtTotalGew", this);

            assignEvents();

            lblVersion.Text = "Ver.  " + Application.ProductVersion;

            this.WindowState = FormWindowState.Maximized;

            lblTheCourier.Text = "";
            lblTrackingNr.Text = "";

            commonSQLPart1();
            // The ORDER BY text is appended after commonSQLPart1, so asModule.sSqlMain is complete
            // before it goes to complementSelectionRecords. It has no leading space, so the text
            // built before it must end in whitespace.
            asModule.sSqlMain += "ORDER BY versandauftrag.numero";
            complementSelectionRecords(asModule.sSqlMain);

            asModule.justNowEntered = true;

            // The settings file sits directly under asModule.mainPath, joined with a backslash.
            mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
            asModule.theCountOrder = mCfg.GetValue("Orders", "countOrder");

            garlevikTransPanel1.Size = new Size(705, 461);

            chkAGB.Visible = false;
            lblAGB.Visible = true;

            // Set last. In this form only txtEmpFirma_KeyPress sets the flag to false, so the
            // receiver search in txtEmpFirma_TextChanged stays off until a key has been pressed in
            // that box and dtMEm has been loaded.
            asModule.initializing = true;

        }

        #endregion FormLoad

        #region TabControl

        private void control_Enter(object sender, EventArgs e)
        {
        }

        #region ManageTxtANZ

        private void txtAnz_Enter(object sender, EventArgs e)
        {
        }

        private void txtAnz_Leave(object sender, EventArgs e)
        {

        }

        private void txtAnz_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #endregion ManageTxtANZ

        #endregion TabControl

        #region cmbBoxAbsender

        internal void cmbAbsFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While firstOrderReady is "no", the first combo item is read, whatever is selected.
            // When it is "yes", the selected item is read. Any other value reads nothing, and
            // senderName keeps its earlier value. The two checks are separate, but
            // ReadAbsFromCmbBox does not change the flag, so at most one of them runs.
            if (asModule.firstOrderReady == "no")
                ReadAbsFromCmbBox(cmbAbsFirma.Items[0].ToString());
            if (asModule.firstOrderReady == "yes")
                ReadAbsFromCmbBox("");

            // Queued with BeginInvoke so the assignment runs after the selection change has
            // finished with the combo text, leaving only the company name shown.
            this.BeginInvoke(new Action(() => cmbAbsFirma.Text = senderName));

            // Moving focus raises txtEmpFirma_Enter, which arms a fresh receiver search.
            txtEmpFirma.Focus();
        }

        /// <summary>
        /// Expects items shaped as "number- company, rest". For "12- Acme, Berlin" the comma is at
        /// index 8, and the dash at index 2 gives the sender number "12". If an item has no comma
        /// or no dash, IndexOf returns -1 and Substring throws. That happens before the try, so the
        /// exception goes to the caller.
        /// </summary>
        private void ReadAbsFromCmbBox(string toSearch)
        {

            string senderNr = "";
            string cadena = "";
            int theIndex = 0;
            if (toSearch != "")
                senderNr = StringHandling.GetStringBeforeComma(toSearch);

            if (toSearch == "")
                senderNr = StringHandling.GetStringBeforeComma(cmbAbsFirma.SelectedItem.ToString());
            // theIndex stays 0 unless firstOrderReady is "yes", so in "no" mode both the name and
            // the number come from the first item.
            if (asModule.firstOrderReady == "yes")
                theIndex = cmbAbsFirma.SelectedIndex;

            cadena = cmbAbsFirma.Items[theIndex].ToString();
            int index = cadena.IndexOf(',');
            cadena = cadena.Substring(index);
            cadena = cadena.Remove(0, 2);

            if (asModule.firstOrderReady == "no")
                 lblSenderNr.Text = "1";
             if (asModule.firstOrderReady == "yes")
                 lblSenderNr.Text = cmbAbsFirma.SelectedItem.ToString().Substring(0,cmbAbsFirma.SelectedItem.ToString().IndexOf("-"));

            // Text before the comma without the number, its dash and the space after it. "1- Acme,
            // Berlin" and "12- Acme, Berlin" give "Acme".
            senderName = cmbAbsFirma.Items[theIndex].ToString().Substring(0, index);
            senderName = senderName.Remove(0, senderName.IndexOf('-') + 2);

            OleDbConnection cnn = new OleDbConnection(asModule.sCnn);
            OleDbDataReader read;

            // OleDb binds parameters by position at each "?". The name given to AddWithValue is
            // not used for matching, so the parameters must be added in placeholder order.
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM absender WHERE nrabsender=? ORDER BY firma", cnn);

            try
            {
                // The conversion sits inside the try. Label text that is not a whole number throws
                // FormatException, which ends up in the same error box as a database failure.
                cmd.Parameters.AddWithValue("@nrabsender", Convert.ToInt32(lblSenderNr.Text));
                cnn.Open();
                read = cmd.ExecuteReader();

                // Only the first returned row is used; the break leaves the loop after it. With no
                // row, every sender label keeps the value it had before.
                while (read.Read())
                {
                    // In "no" mode the combo text is set from the database firm name. The queued
                    // assignment in cmbAbsFirma_SelectedIndexChanged later replaces it with
                    // senderName.
                    if (asModule.firstOrderReady == "no")
                        cmbAbsFirma.Text = read["firma"].ToString();
                    ofAbsFirma = read["firma"].ToString();
                    idOfAbsFirma = Convert.ToInt32(read["nrabsender"]);
                    lblAbsName.Text = read["kontakname"].ToString();
                    lblAbsTele.Text = read["telefon"].ToString();
                    lblAbsStrasse.Text = read["strasse"].ToString();
                    lblAbsPLZ.Text = read["plz"].ToString();
                    lblAbsOrt.Text = read["ort"].ToString();
                    lblAbsLand.Text = read["land"].ToString();
                    lblAbsFax.Text = read["fax"].ToString();
                    lblAbsEmail.Text = read["email"].ToString();
                    break;
                }

                read.Close();
                cnn.Close();
            }
            catch (Exception e)
            {

                // Shows the exception text and returns. A failure in the middle of the loop leaves
                // the labels filled up to the field that failed.
                MessageBox.Show("Fehler beim Öffnen oder abrufen einer Datenbank:\n" + e.Message, "Datenbankverbindung",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region txtEmpFirma

        private void txtEmpFirma_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Nothing is loaded until firstReceiverReady leaves "no".
            if (asModule.firstReceiverReady == "no")
                return;

            string sql = "SELECT nrempfanger, firma, kontakname, ort, land, telefon,strasse, plz, fax, email FROM empfanger ORDER BY firma";

            // The whole receiver table, sorted by firma, is fetched again on every key press.
            // WinForms raises KeyPress before the character reaches the box and before
            // TextChanged, so fresh data is there when the filter runs.
            daMEm = new OleDbDataAdapter(sql, asModule.sCnn);
            dtMEm = new DataTable();

            daMEm.Fill(dtMEm);

            // Clearing initializing opens the search gate in txtEmpFirma_TextChanged for this and
            // later keystrokes.
            asModule.initializing = false;
        }

        private void txtEmpFirma_TextChanged(object sender, EventArgs e)
        {
            // The guards run in this order: receivers not ready, then newOrChangeM equal to 0 (no
            // search at all), then an empty box (hide the list), then activateEmpAutoSearch set
            // (no search).
            if (asModule.firstReceiverReady == "no")
                return;

            if (asModule.newOrChangeM == 0)
                return;
            if (txtEmpFirma.Text == "")
            {
                grpEmpFound.Visible = false;
                return;
            }
            else
            {
                if (asModule.activateEmpAutoSearch)
                    return;

                // Headers are set up once per search, also after a search that found nothing
                // (whose Clear() took them away). Setting startSearchEmp to 2 keeps later
                // keystrokes from setting them up again.
                if (asModule.startSearchEmp == 1)
                {
                    InitializeListView();
                    asModule.startSearchEmp = 2;
                }

                // The column headers above are still set up while initializing is true. Only the
                // filtering waits for the first key press to load dtMEm.
                if (asModule.initializing)
                    return;

                // Apostrophes are doubled so the typed text stays a valid literal in the
                // DataTable.Select expression, and the pattern characters % * [ ] are bracketed so
                // they match as typed. The trailing % makes this a prefix match.
                DataRow[] dRows = dtMEm.Select("firma LIKE '" + System.Text.RegularExpressions.Regex.Replace(txtEmpFirma.Text.Replace("'", "''"), @"[\[\]%*]", "[$0]") + "%'");

                listViewEmpFound.Items.Clear();
                // The result list is moved to the same fixed spot on each search, whether or not
                // it will be shown.
                grpEmpFound.Location = new Point(6, 240);
                if (dRows.Length > 0)
                {
                    grpEmpFound.Visible = true;

                    // Each matching row becomes one list item. The firm goes first and the
                    // sub-items follow the column order of InitializeListView, ending with
                    // nrempfanger in the hidden "Nr." column, ten values for ten columns.
                    foreach (DataRow dRow in dRows)
                    {
                        ListViewItem lvi = new ListViewItem(dRow["firma"].ToString());
                        lvi.SubItems.Add(dRow["kontakname"].ToString());
                        lvi.SubItems.Add(dRow["ort"].ToString());
                        lvi.SubItems.Add(dRow["land"].ToString());
                        lvi.SubItems.Add(dRow["telefon"].ToString());
                        lvi.SubItems.Add(dRow["strasse"].ToString());
                        lvi.SubItems.Add(dRow["plz"].ToString());
                        lvi.SubItems.Add(dRow["fax"].ToString());
                        lvi.SubItems.Add(dRow["email"].ToString());
                        lvi.SubItems.Add(dRow["nrempfanger"].ToString());
                        listViewEmpFound.Items.Add(lvi);
                        // Set to 1 once at least one row matched; the no-match branch sets 2
                        // instead.
                        asModule.empFoundM = 1;
                    }

                }
                else
                {
                    // The table and adapter are disposed, but the next key press builds new ones,
                    // so a later keystroke can still search.
                    daMEm.Dispose();
                    dtMEm.Dispose();
                    asModule.empFoundM = 2;
                    // ListView.Clear removes the columns as well as the items. That is why
                    // startSearchEmp goes back to 1 below.
                    listViewEmpFound.Clear();
                    grpEmpFound.Visible = false;

                    asModule.startSearchEmp = 1;
                }

            }
        }

        /// <summary>
        /// Visible widths scale with the list's font size in points. At 9 pt, Firma and Kontaktname
        /// get 225 px, Ort and Land 90, and Telefon 135. At 8.25 pt, Convert.ToInt32 rounds to 8,
        /// so Firma gets 200. The last five columns are zero wide: street, postcode, fax, email and
        /// receiver number travel in each item without being shown.
        /// </summary>
        public void InitializeListView()
        {
            // Any columns left from an earlier search are taken away first, so there is one set.
            listViewEmpFound.Columns.Clear();
            ColumnHeader header1 = listViewEmpFound.Columns.Add("Firma", 25 * Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header2 = listViewEmpFound.Columns.Add("Kontaktname", 25 * Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header3 = listViewEmpFound.Columns.Add("Ort", 10 * Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header4 = listViewEmpFound.Columns.Add("Land", 10 * Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header5 = listViewEmpFound.Columns.Add("Telefon", 15 * Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header6 = listViewEmpFound.Columns.Add("strasse", 0, HorizontalAlignment.Left);
            ColumnHeader header7 = listViewEmpFound.Columns.Add("plz", 0, HorizontalAlignment.Left);
            ColumnHeader header8 = listViewEmpFound.Columns.Add("fax", 0, HorizontalAlignment.Left);
            ColumnHeader header9 = listViewEmpFound.Columns.Add("email", 0, HorizontalAlignment.Left);
            ColumnHeader header10 = listViewEmpFound.Columns.Add("Nr.", 0, HorizontalAlignment.Left);
        }

       /// <summary>
       /// Same layout as InitializeListView but with nine columns and no fax column, so items added
       /// under these headers must leave out fax and end with the number.
       /// </summary>
       public void InitializeListViewAbh()
        {
            listViewEmpFound.Columns.Clear();
            ColumnHeader header1 = listViewEmpFound.Columns.Add("Firma", 25 * Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header2 = listViewEmpFound.Columns.Add("Kontaktname", 25 * Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header3 = listViewEmpFound.Columns.Add("Ort", 10 * Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header4 = listViewEmpFound.Columns.Add("Land", 10 * Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header5 = listViewEmpFound.Columns.Add("Telefon", 15* Convert.ToInt32(listViewEmpFound.Font.SizeInPoints), HorizontalAlignment.Left);
            ColumnHeader header6 = listViewEmpFound.Columns.Add("strasse", 0, HorizontalAlignment.Left);
            ColumnHeader header7 = listViewEmpFound.Columns.Add("plz", 0, HorizontalAlignment.Left);
            ColumnHeader header8 = listViewEmpFound.Columns.Add("email", 0, HorizontalAlignment.Left);
            ColumnHeader header9 = listViewEmpFound.Columns.Add("Nr.", 0, HorizontalAlignment.Left);
        }
        #endregion 

        private void txtEmpFirma_Enter(object sender, EventArgs e)
        {
            // In edit mode (newOrChangeM equal to 2) entering the box flags the receiver to be
            // checked before saving.
            if (asModule.newOrChangeM == 2)
            {
                asModule.controlEmpBeforeSave = true;
            }
            // All text is selected so the first keystroke replaces the old firm name and starts a
            // prefix search from scratch.
            forFunctions.SelAllTextBox(txtEmpFirma);
            // Resetting to 1 makes the first text change after entering rebuild the list headers.
            asModule.startSearchEmp = 1;
            elementToSearch = "emp";

            // A no-match result (2) is kept across focus changes; any other value becomes 1.
            if (asModule.empFoundM != 2)
                asModule.empFoundM = 1;

        }
    }
}
