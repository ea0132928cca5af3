/*
 * Runs the main MDI window of a shipping-order program. The constructor takes a splash screen,
 * reads mainSetting.cfg, tests the internet connection and compares a downloaded version number
 * before the window is shown. Load then sets the database connection string, repairs recent order
 * records after an unclean exit, shows the single frmWorking child and opens the first-run
 * dialogs. Menu and toolbar handlers act on that one frmWorking instance and on static asModule
 * fields, which carry order state between this form and its child forms. Starting or changing an
 * order locks the bars through MenuToolbarControlToNew, while cancel, delete, tracking-number and
 * search handlers write to or query the database and reload the order list through commonSQLPart1
 * and complementSelectionRecords.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Net.Cache;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using garlevikConfigFile;
using SendFileTo;

using System.Threading;
using System.Diagnostics;


namespace TalmeTor
{
    /// <summary>
    /// Holds no order data of its own. Every order value it reads or writes lives on the frmWorking
    /// instance or in asModule, so the dialogs it opens see the same values through asModule.
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// Window class style OR'd into CreateParams; it disables the close button in the caption
        /// and the system menu, so the window is normally left through mnuMainAufClose or mnuExit,
        /// which set normalClosing.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;
        //==============================================================
        #region (1) Basis Controlls   (design)
        //==============================================================
        internal System.Windows.Forms.MenuStrip mnuMain;
        /// <summary>
        /// Most toolbar buttons mirror a menu item, and in several pairs one handler simply calls
        /// the other, for example print, send and tracking. The state methods below switch both
        /// members of a pair together, so a new button needs entries in all three of them.
        /// </summary>
        internal System.Windows.Forms.ToolStrip tbarMain;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainHelpAbout;
        internal System.Windows.Forms.ToolStripMenuItem mnuContract;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainAufDelete;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainAufPrint;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainAufSendEmail;
        /// <summary>
        /// Carries Alt+F4 as its shortcut key. Like mnuExit, its handler sets normalClosing before
        /// Close, which is what makes FormClosing write "closed".
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem mnuMainAufClose;
        internal System.Windows.Forms.ToolStripMenuItem mnuWorking;
        internal System.Windows.Forms.ToolStripMenuItem mnuTools;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainToolsInvoice;
        internal System.Windows.Forms.ToolStripMenuItem mnuHelp;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainHelpContents;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainHelpAGB;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainHelpSampleInvoice;
        internal System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Disabled in the designer. MenuToolbarControlToNew is the only code here that enables it,
        /// so it can be used only while an order is being entered or changed.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem mnuMainAufCancel;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainToolsTracking;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainToolsOrdersView;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainHelpInfoInvoice;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainWorkingSender;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainWorkingReceiver;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainAufNew;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainAufSearch;
        internal System.Windows.Forms.ToolStripMenuItem mnuMainAufModify;
        internal System.Windows.Forms.ToolStripButton tbarUpdate;
        internal System.Windows.Forms.ToolStripButton tbarTracking;
        internal System.Windows.Forms.ToolStripButton tbarPrint;
        internal System.Windows.Forms.ToolStripButton tbarSendEmail;
        internal ToolStripButton tbarSender;
        internal ToolStripButton tbarReceiver;
        internal ToolStripSeparator toolStripSeparator2;
        internal ToolStripButton tbarCancel;
        internal ToolStripMenuItem mnuMainAufCanceling;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuMainToolsESetup;
        private ToolStripMenuItem mnuMainToolsUpdate;
        private ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// F5 opens the tracking-number entry. Its Click is wired to toolStripMenuItem1_Click, not
        /// to a handler named after this item.
        /// </summary>
        private ToolStripMenuItem mnuMainToolsTrackingNr;
        private ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// The online price query item. It is hidden in the designer, and nothing in this form
        /// makes it visible.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuMainAufNewIm;
        /// <summary>
        /// A drop-down button whose own Click handler is empty. Orders start only from its Export
        /// and Import items, which set isExportImport and call the matching new-order handler.
        /// </summary>
        internal ToolStripDropDownButton tbarNew;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;
        /// <summary>
        /// Top-level exit item. MenuToolbarControlToNew and MenuToolbarControlToRestart switch it,
        /// but MenuBarIfNoReady leaves it untouched.
        /// </summary>
        private ToolStripMenuItem mnuExit;
        /// <summary>
        /// Its Click goes to toolStripButton1_Click, which opens the same pickup-address dialog as
        /// mnuMainWorkingPickup.
        /// </summary>
        private ToolStripButton tbarPickup;
        private ToolStripMenuItem mnuMainWorkingPickup;
        private ToolStripMenuItem mnuMainPrivacy;
        private frmWorking Frm2;
        #region Vom Designer generierter Code
        /// <summary>
        /// Designer disposal. The container holds the tool tip, and the menu and toolbar go with
        /// the form's Controls collection in base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent creates the container, hence the
            // null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu and toolbar, wires each Click to a handler below and makes the form an
        /// MDI container without a maximize box. The constructor calls it only after the DPI has
        /// been read, and it hooks Load, FormClosing and FormClosed.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuContract = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainAufNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainAufNewIm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainAufSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainAufModify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainAufCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMainAufDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainAufCanceling = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMainAufPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainAufSendEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMainAufClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWorking = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainWorkingSender = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainWorkingReceiver = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainWorkingPickup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainToolsInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainToolsTracking = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainToolsTrackingNr = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMainToolsOrdersView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMainToolsESetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainToolsUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainHelpContents = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMainHelpInfoInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainHelpSampleInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMainHelpAGB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainPrivacy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tbarMain = new System.Windows.Forms.ToolStrip();
            this.tbarNew = new System.Windows.Forms.ToolStripDropDownButton();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbarPrint = new System.Windows.Forms.ToolStripButton();
            this.tbarSendEmail = new System.Windows.Forms.ToolStripButton();
            this.tbarCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbarTracking = new System.Windows.Forms.ToolStripButton();
            this.tbarSender = new System.Windows.Forms.ToolStripButton();
            this.tbarReceiver = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbarPickup = new System.Windows.Forms.ToolStripButton();
            this.tbarUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mnuMain.SuspendLayout();
            this.tbarMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuContract,
            this.mnuWorking,
            this.mnuTools,
            this.mnuHelp,
            this.mnuExit});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.mnuMain.Size = new System.Drawing.Size(765, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "MenuStrip";
            // 
            // mnuContract
            // 
            this.mnuContract.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainAufNew,
            this.mnuMainAufNewIm,
            this.mnuMainAufSearch,
            this.mnuMainAufModify,
            this.mnuMainAufCancel,
            this.toolStripSeparator3,
            this.mnuMainAufDelete,
            this.mnuMainAufCanceling,
            this.toolStripSeparator4,
            this.mnuMainAufPrint,
            this.mnuMainAufSendEmail,
            this.toolStripSeparator5,
            this.mnuMainAufClose});
            this.mnuContract.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.mnuContract.Name = "mnuContract";
            this.mnuContract.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.mnuContract.Size = new System.Drawing.Size(59, 20);
            this.mnuContract.Text = "&Auftrag";
            // 
            // mnuMainAufNew
            // 
            this.mnuMainAufNew.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufNew.Image")));
            this.mnuMainAufNew.Name = "mnuMainAufNew";
            this.mnuMainAufNew.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufNew.Text = "Neuer Auftrag Export";
            this.mnuMainAufNew.Click += new System.EventHandler(this.mnuMainAufNew_Click);
            // 
            // mnuMainAufNewIm
            // 
            this.mnuMainAufNewIm.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufNewIm.Image")));
            this.mnuMainAufNewIm.Name = "mnuMainAufNewIm";
            this.mnuMainAufNewIm.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufNewIm.Text = "Neuer Auftrag Import";
            this.mnuMainAufNewIm.Click += new System.EventHandler(this.mnuMainAufNewIm_Click);
            // 
            // mnuMainAufSearch
            // 
            this.mnuMainAufSearch.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufSearch.Image")));
            this.mnuMainAufSearch.Name = "mnuMainAufSearch";
            this.mnuMainAufSearch.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufSearch.Text = "Auftrag suchen";
            this.mnuMainAufSearch.Click += new System.EventHandler(this.mnuMainAufSearch_Click);
            // 
            // mnuMainAufModify
            // 
            this.mnuMainAufModify.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufModify.Image")));
            this.mnuMainAufModify.Name = "mnuMainAufModify";
            this.mnuMainAufModify.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuMainAufModify.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufModify.Text = "Auftrag ä&ndern";
            this.mnuMainAufModify.Click += new System.EventHandler(this.mnuMainAufModify_Click);
            // 
            // mnuMainAufCancel
            // 
            this.mnuMainAufCancel.Enabled = false;
            this.mnuMainAufCancel.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufCancel.Image")));
            this.mnuMainAufCancel.Name = "mnuMainAufCancel";
            this.mnuMainAufCancel.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufCancel.Text = "Auftragsbearbeitung abbrechen";
            this.mnuMainAufCancel.Click += new System.EventHandler(this.mnuMainAufCancel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(239, 6);
            // 
            // mnuMainAufDelete
            // 
            this.mnuMainAufDelete.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufDelete.Image")));
            this.mnuMainAufDelete.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuMainAufDelete.Name = "mnuMainAufDelete";
            this.mnuMainAufDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.mnuMainAufDelete.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufDelete.Text = "Auftrag &löschen";
            this.mnuMainAufDelete.Click += new System.EventHandler(this.mnuMainAufDelete_Click);
            // 
            // mnuMainAufCanceling
            // 
            this.mnuMainAufCanceling.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufCanceling.Image")));
            this.mnuMainAufCanceling.Name = "mnuMainAufCanceling";
            this.mnuMainAufCanceling.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufCanceling.Text = "Auftrag stornieren";
            this.mnuMainAufCanceling.Click += new System.EventHandler(this.mnuMainAufCanceling_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(239, 6);
            // 
            // mnuMainAufPrint
            // 
            this.mnuMainAufPrint.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufPrint.Image")));
            this.mnuMainAufPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuMainAufPrint.Name = "mnuMainAufPrint";
            this.mnuMainAufPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnuMainAufPrint.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufPrint.Text = "Auftrag &drucken";
            this.mnuMainAufPrint.Click += new System.EventHandler(this.mnuMainAufPrint_Click);
            // 
            // mnuMainAufSendEmail
            // 
            this.mnuMainAufSendEmail.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufSendEmail.Image")));
            this.mnuMainAufSendEmail.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuMainAufSendEmail.Name = "mnuMainAufSendEmail";
            this.mnuMainAufSendEmail.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuMainAufSendEmail.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufSendEmail.Text = "Auftrag &senden";
            this.mnuMainAufSendEmail.Click += new System.EventHandler(this.mnuMainAufSendEmail_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(239, 6);
            // 
            // mnuMainAufClose
            // 
            this.mnuMainAufClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainAufClose.Image")));
            this.mnuMainAufClose.Name = "mnuMainAufClose";
            this.mnuMainAufClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.mnuMainAufClose.Size = new System.Drawing.Size(242, 22);
            this.mnuMainAufClose.Text = "Beenden";
            this.mnuMainAufClose.Click += new System.EventHandler(this.mnuMainAufClose_Click);
            // 
            // mnuWorking
            // 
            this.mnuWorking.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainWorkingSender,
            this.mnuMainWorkingReceiver,
            this.mnuMainWorkingPickup});
            this.mnuWorking.Name = "mnuWorking";
            this.mnuWorking.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
            this.mnuWorking.Size = new System.Drawing.Size(75, 20);
            this.mnuWorking.Text = "&Bearbeiten";
            // 
            // mnuMainWorkingSender
            // 
            this.mnuMainWorkingSender.Image = global::TalmeTor.Properties.Resources.Icon_102;
            this.mnuMainWorkingSender.Name = "mnuMainWorkingSender";
            this.mnuMainWorkingSender.Size = new System.Drawing.Size(204, 22);
            this.mnuMainWorkingSender.Text = "Absender bearbeiten";
            this.mnuMainWorkingSender.Click += new System.EventHandler(this.mnuMainWorkingSender_Click);
            // 
            // mnuMainWorkingReceiver
            // 
            this.mnuMainWorkingReceiver.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainWorkingReceiver.Image")));
            this.mnuMainWorkingReceiver.Name = "mnuMainWorkingReceiver";
            this.mnuMainWorkingReceiver.Size = new System.Drawing.Size(204, 22);
            this.mnuMainWorkingReceiver.Text = "Empfänger bearbeiten";
            this.mnuMainWorkingReceiver.Click += new System.EventHandler(this.mnuMainWorkingReceiver_Click);
            // 
            // mnuMainWorkingPickup
            // 
            this.mnuMainWorkingPickup.Image = global::TalmeTor.Properties.Resources.Theme_icon_32;
            this.mnuMainWorkingPickup.Name = "mnuMainWorkingPickup";
            this.mnuMainWorkingPickup.Size = new System.Drawing.Size(204, 22);
            this.mnuMainWorkingPickup.Text = "Abholadresse bearbeiten";
            this.mnuMainWorkingPickup.Click += new System.EventHandler(this.mnuMainWorkingPickup_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainToolsInvoice,
            this.toolStripSeparator7,
            this.toolStripMenuItem1,
            this.mnuMainToolsTracking,
            this.mnuMainToolsTrackingNr,
            this.toolStripSeparator10,
            this.mnuMainToolsOrdersView,
            this.toolStripSeparator6,
            this.mnuMainToolsESetup,
            this.mnuMainToolsUpdate});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.mnuTools.Size = new System.Drawing.Size(50, 20);
            this.mnuTools.Text = "&Extras";
            this.mnuTools.Click += new System.EventHandler(this.mnuTools_Click);
            // 
            // mnuMainToolsInvoice
            // 
            this.mnuMainToolsInvoice.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainToolsInvoice.Image")));
            this.mnuMainToolsInvoice.Name = "mnuMainToolsInvoice";
            this.mnuMainToolsInvoice.Size = new System.Drawing.Size(362, 22);
            this.mnuMainToolsInvoice.Text = "&Handels/Proforma Rechnung";
            this.mnuMainToolsInvoice.Click += new System.EventHandler(this.mnuMainToolsInvoice_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(359, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(362, 22);
            this.toolStripMenuItem1.Text = "Preisabfrage (online)";
            this.toolStripMenuItem1.Visible = false;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // mnuMainToolsTracking
            // 
            this.mnuMainToolsTracking.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainToolsTracking.Image")));
            this.mnuMainToolsTracking.Name = "mnuMainToolsTracking";
            this.mnuMainToolsTracking.Size = new System.Drawing.Size(362, 22);
            this.mnuMainToolsTracking.Text = "Sendungsverfolgung";
            this.mnuMainToolsTracking.Click += new System.EventHandler(this.mnuMainToolsTracking_Click);
            // 
            // mnuMainToolsTrackingNr
            // 
            this.mnuMainToolsTrackingNr.Name = "mnuMainToolsTrackingNr";
            this.mnuMainToolsTrackingNr.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuMainToolsTrackingNr.Size = new System.Drawing.Size(362, 22);
            this.mnuMainToolsTrackingNr.Text = "Frachtbrief-Nr. eingeben (für Sendungsverfolgung)";
            this.mnuMainToolsTrackingNr.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.mnuMainToolsTrackingNr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mnuMainToolsTrackingNr_MouseDown);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(359, 6);
            // 
            // mnuMainToolsOrdersView
            // 
            this.mnuMainToolsOrdersView.Image = global::TalmeTor.Properties.Resources.Icon_62;
            this.mnuMainToolsOrdersView.Name = "mnuMainToolsOrdersView";
            this.mnuMainToolsOrdersView.Size = new System.Drawing.Size(362, 22);
            this.mnuMainToolsOrdersView.Text = "Gesendete Aufträge anschauen";
            this.mnuMainToolsOrdersView.Click += new System.EventHandler(this.gesendeteAuftrgägeAnschauenToolStripMenuItem_Click);
            this.mnuMainToolsOrdersView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mnuMainToolsOrdersView_MouseDown);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(359, 6);
            // 
            // mnuMainToolsESetup
            // 
            this.mnuMainToolsESetup.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainToolsESetup.Image")));
            this.mnuMainToolsESetup.Name = "mnuMainToolsESetup";
            this.mnuMainToolsESetup.Size = new System.Drawing.Size(362, 22);
            this.mnuMainToolsESetup.Text = "E-Mail + Internet Einstellung";
            this.mnuMainToolsESetup.Click += new System.EventHandler(this.mnuMainToolsESetup_Click);
            // 
            // mnuMainToolsUpdate
            // 
            this.mnuMainToolsUpdate.Name = "mnuMainToolsUpdate";
            this.mnuMainToolsUpdate.Size = new System.Drawing.Size(362, 22);
            this.mnuMainToolsUpdate.Text = "Nach Updates suchen";
            this.mnuMainToolsUpdate.Click += new System.EventHandler(this.mnuMainToolsUpdate_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMainHelpContents,
            this.toolStripSeparator9,
            this.mnuMainHelpInfoInvoice,
            this.mnuMainHelpSampleInvoice,
            this.toolStripSeparator8,
            this.mnuMainHelpAGB,
            this.mnuMainPrivacy,
            this.mnuMainHelpAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.mnuHelp.Size = new System.Drawing.Size(44, 20);
            this.mnuHelp.Text = "&Hilfe";
            // 
            // mnuMainHelpContents
            // 
            this.mnuMainHelpContents.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainHelpContents.Image")));
            this.mnuMainHelpContents.Name = "mnuMainHelpContents";
            this.mnuMainHelpContents.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuMainHelpContents.Size = new System.Drawing.Size(300, 22);
            this.mnuMainHelpContents.Text = "Hilfe - Inhalt";
            this.mnuMainHelpContents.Click += new System.EventHandler(this.mnuMainHelpContents_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(297, 6);
            // 
            // mnuMainHelpInfoInvoice
            // 
            this.mnuMainHelpInfoInvoice.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainHelpInfoInvoice.Image")));
            this.mnuMainHelpInfoInvoice.Name = "mnuMainHelpInfoInvoice";
            this.mnuMainHelpInfoInvoice.Size = new System.Drawing.Size(300, 22);
            this.mnuMainHelpInfoInvoice.Text = "Was gehört alles in eine Rechnung";
            this.mnuMainHelpInfoInvoice.Click += new System.EventHandler(this.mnuMainHelpInfoInvoice_Click);
            // 
            // mnuMainHelpSampleInvoice
            // 
            this.mnuMainHelpSampleInvoice.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainHelpSampleInvoice.Image")));
            this.mnuMainHelpSampleInvoice.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuMainHelpSampleInvoice.Name = "mnuMainHelpSampleInvoice";
            this.mnuMainHelpSampleInvoice.Size = new System.Drawing.Size(300, 22);
            this.mnuMainHelpSampleInvoice.Text = "&Muster einer Handels/Proforma-Rechnung";
            this.mnuMainHelpSampleInvoice.Click += new System.EventHandler(this.mnuMainHelpSampleInvoice_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(297, 6);
            // 
            // mnuMainHelpAGB
            // 
            this.mnuMainHelpAGB.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainHelpAGB.Image")));
            this.mnuMainHelpAGB.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnuMainHelpAGB.Name = "mnuMainHelpAGB";
            this.mnuMainHelpAGB.Size = new System.Drawing.Size(300, 22);
            this.mnuMainHelpAGB.Text = "&Allgemeine Geschäfsbedingungen";
            this.mnuMainHelpAGB.Click += new System.EventHandler(this.mnuMainHelpAGB_Click);
            // 
            // mnuMainPrivacy
            // 
            this.mnuMainPrivacy.Image = global::TalmeTor.Properties.Resources.Icon_4101;
            this.mnuMainPrivacy.Name = "mnuMainPrivacy";
            this.mnuMainPrivacy.Size = new System.Drawing.Size(300, 22);
            this.mnuMainPrivacy.Text = "&Datenschutz";
            this.mnuMainPrivacy.Click += new System.EventHandler(this.mnuMainPrivacy_Click);
            // 
            // mnuMainHelpAbout
            // 
            this.mnuMainHelpAbout.Image = ((System.Drawing.Image)(resources.GetObject("mnuMainHelpAbout.Image")));
            this.mnuMainHelpAbout.Name = "mnuMainHelpAbout";
            this.mnuMainHelpAbout.Size = new System.Drawing.Size(300, 22);
            this.mnuMainHelpAbout.Text = "&Info ...";
            this.mnuMainHelpAbout.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(65, 20);
            this.mnuExit.Text = "Beenden";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // tbarMain
            // 
            this.tbarMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbarMain.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.tbarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbarNew,
            this.tbarPrint,
            this.tbarSendEmail,
            this.tbarCancel,
            this.toolStripSeparator2,
            this.tbarTracking,
            this.tbarSender,
            this.tbarReceiver,
            this.toolStripSeparator1,
            this.tbarPickup,
            this.tbarUpdate});
            this.tbarMain.Location = new System.Drawing.Point(0, 24);
            this.tbarMain.Name = "tbarMain";
            this.tbarMain.Size = new System.Drawing.Size(765, 25);
            this.tbarMain.TabIndex = 1;
            // 
            // tbarNew
            // 
            this.tbarNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem,
            this.importToolStripMenuItem});
            this.tbarNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbarNew.Image = ((System.Drawing.Image)(resources.GetObject("tbarNew.Image")));
            this.tbarNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.tbarNew.Name = "tbarNew";
            this.tbarNew.Size = new System.Drawing.Size(82, 22);
            this.tbarNew.Text = "Auft.Neu";
            this.tbarNew.ToolTipText = "Neuer Auftrag erstellen";
            this.tbarNew.Click += new System.EventHandler(this.tbarNew_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importToolStripMenuItem.Image")));
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.importToolStripMenuItem.Text = "Import";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // tbarPrint
            // 
            this.tbarPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbarPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbarPrint.Image")));
            this.tbarPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbarPrint.Name = "tbarPrint";
            this.tbarPrint.Size = new System.Drawing.Size(68, 22);
            this.tbarPrint.Text = "Drucken";
            this.tbarPrint.ToolTipText = "Auftrag Drucken";
            this.tbarPrint.Click += new System.EventHandler(this.tbarPrint_Click);
            this.tbarPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbarPrint_MouseDown);
            // 
            // tbarSendEmail
            // 
            this.tbarSendEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbarSendEmail.Image = ((System.Drawing.Image)(resources.GetObject("tbarSendEmail.Image")));
            this.tbarSendEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbarSendEmail.Name = "tbarSendEmail";
            this.tbarSendEmail.Size = new System.Drawing.Size(65, 22);
            this.tbarSendEmail.Text = "Senden";
            this.tbarSendEmail.ToolTipText = "Auftrag senden";
            this.tbarSendEmail.Click += new System.EventHandler(this.tbarSendEmail_Click);
            // 
            // tbarCancel
            // 
            this.tbarCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbarCancel.Image = ((System.Drawing.Image)(resources.GetObject("tbarCancel.Image")));
            this.tbarCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbarCancel.Name = "tbarCancel";
            this.tbarCancel.Size = new System.Drawing.Size(61, 22);
            this.tbarCancel.Text = "Storno";
            this.tbarCancel.ToolTipText = "Auftrag stonieren";
            this.tbarCancel.Click += new System.EventHandler(this.tbarCancel_Click);
            this.tbarCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbarCancel_MouseDown);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbarTracking
            // 
            this.tbarTracking.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbarTracking.Image = ((System.Drawing.Image)(resources.GetObject("tbarTracking.Image")));
            this.tbarTracking.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbarTracking.Name = "tbarTracking";
            this.tbarTracking.Size = new System.Drawing.Size(114, 22);
            this.tbarTracking.Text = "Sendungsverfolg.";
            this.tbarTracking.ToolTipText = "Tracking...";
            this.tbarTracking.Click += new System.EventHandler(this.tbarTracking_Click);
            this.tbarTracking.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbarTracking_MouseDown);
            // 
            // tbarSender
            // 
            this.tbarSender.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbarSender.Image = ((System.Drawing.Image)(resources.GetObject("tbarSender.Image")));
            this.tbarSender.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbarSender.Name = "tbarSender";
            this.tbarSender.Size = new System.Drawing.Size(75, 22);
            this.tbarSender.Text = "Absender";
            this.tbarSender.ToolTipText = "Absender-Information bearbeiten";
            this.tbarSender.Click += new System.EventHandler(this.tbarSender_Click);
            // 
            // tbarReceiver
            // 
            this.tbarReceiver.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbarReceiver.Image = ((System.Drawing.Image)(resources.GetObject("tbarReceiver.Image")));
            this.tbarReceiver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbarReceiver.Name = "tbarReceiver";
            this.tbarReceiver.Size = new System.Drawing.Size(81, 22);
            this.tbarReceiver.Text = "Empfänger";
            this.tbarReceiver.ToolTipText = "Empfänger-Information bearbeiten";
            this.tbarReceiver.Click += new System.EventHandler(this.tbarReceiver_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbarPickup
            // 
            this.tbarPickup.Image = ((System.Drawing.Image)(resources.GetObject("tbarPickup.Image")));
            this.tbarPickup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbarPickup.Name = "tbarPickup";
            this.tbarPickup.Size = new System.Drawing.Size(100, 22);
            this.tbarPickup.Text = "Abholadresse";
            this.tbarPickup.ToolTipText = "Abholadresse-Information bearbeiten";
            this.tbarPickup.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tbarUpdate
            // 
            this.tbarUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbarUpdate.Image = ((System.Drawing.Image)(resources.GetObject("tbarUpdate.Image")));
            this.tbarUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbarUpdate.Name = "tbarUpdate";
            this.tbarUpdate.Size = new System.Drawing.Size(90, 22);
            this.tbarUpdate.Text = "Aktualisieren";
            this.tbarUpdate.ToolTipText = "Aufträge aktualisieren...";
            this.tbarUpdate.Click += new System.EventHandler(this.tbarUpdate_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(765, 572);
            this.Controls.Add(this.tbarMain);
            this.Controls.Add(this.mnuMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALTADEX Versandsoftware";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tbarMain.ResumeLayout(false);
            this.tbarMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Read by Windows Forms whenever the window handle is created, so the style applies from
        /// the first handle on, including the one CreateGraphics forces in the constructor.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters so the styles Windows Forms sets itself are
                // kept. The flag is ORed in, not assigned, so no existing class style bit is lost.
                CreateParams ccp = base.CreateParams;
                ccp.ClassStyle = ccp.ClassStyle | CP_NOCLOSE_BUTTON;
                return ccp;
            }
        }
        #endregion
        #endregion
        
        /// <summary>
        /// Designer container. It owns the ToolTip and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //===========================================================
        #region (2) Variablen Variablen Variablen

        private frmWorking _frmWorking=null;
        /// <summary>
        /// The countSender value from the sender section, kept as the raw string with "" as its
        /// default.
        /// </summary>
        private string AbsMoreAs1;
        /// <summary>
        /// Kept from the constructor so that Load can hide the splash screen once the main window
        /// is being built.
        /// </summary>
        SplashScreen.SplashScreen mSplashScreen;
        /// <summary>
        /// Every use first replaces it with a new ConfigXml on mainSetting.cfg, then reads or
        /// writes and saves. No handler relies on what an earlier handler left in it.
        /// </summary>
        ConfigXml mCfg;
        /// <summary>
        /// Receives the result of the informational boxes. The OK-only boxes are never branched on;
        /// the Yes/No decisions use local variables instead.
        /// </summary>
        DialogResult theMessage;
        //===========================================================
        #endregion

        //==========================================================
        #region (4) Sonstige Prozeduren (Initializieren, nach Nr. suchen, etc)
        public frmMain(SplashScreen.SplashScreen splash)
        {
            // Both paths point to the program folder. The settings file, the database, and the
            // Orders, Templates and Help folders are all resolved against it.
            asModule.mainPath = Application.StartupPath;
            asModule.mainDBPath = Application.StartupPath;
            // CreateGraphics makes the handle exist before InitializeComponent. DpiX (96 at 100 %,
            // 120 at 125 %) selects the hard-coded group positions in ContractNewProc.
            using (Graphics g = this.CreateGraphics())
            {
                // DpiX is a float; the cast keeps the whole number, so 96.0 gives 96 and 120.0
                // gives 120, the two values ContractNewProc has positions for.
                asModule.currentDPI = (int)g.DpiX;
            }
            // Opened before the window is built. The constructor reads all startup settings from
            // this one instance until the registration branches reopen the file.
            ConfigXml cfG = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
            mSplashScreen = splash;
            // SetProgress takes a caption and a progress fraction. The stages here rise 0, 0.2,
            // 0.4, 0.6, 0.8 and 0.9.
            mSplashScreen.SetProgress("Komponenten werden initializiert...", 0);
            // The controls exist only after this call, so nothing above it touches a menu or
            // toolbar item.
            InitializeComponent();

            mSplashScreen.SetProgress("Einstellungs-Information wird gelesen...", 0.2);
            // Each stage waits one second, so the splash screen lasts at least four seconds, five
            // when no connection is reported.
            System.Threading.Thread.Sleep(1000);
            // Read without a default. Every later branch compares it as a string code: "0" or "2"
            // for online, "1" for offline.
            asModule.ohneInternet = cfG.GetValue("InternetSettings", "direct");

            mSplashScreen.SetProgress("Internetverbindung wird überprüft...", 0.4);
            System.Threading.Thread.Sleep(1000);
            // ohneInternet "0" and "2" test the connection, "1" means no internet. Any other value
            // does neither, and internetConnect keeps whatever it held before.
            if ((asModule.ohneInternet == "0") || (asModule.ohneInternet == "2"))
            {
                // Tested once at startup. The update check below reuses this result, while
                // OrderMailing tests the connection again before sending.
                asModule.internetConnect = InternetCS.IsConnectedToInternet();
                if ((asModule.internetConnect == false))
                {
                    // The caption changes but the fraction stays at 0.4, and the extra second of
                    // waiting is why the splash lasts longer without a connection.
                    mSplashScreen.SetProgress("KEINE Internetverbindung...", 0.4);
                    System.Threading.Thread.Sleep(1000);
                }
            }
            else if ((asModule.ohneInternet == "1")) {
                // An offline setting shows the same message without running the test, so
                // internetConnect is not written on this path.
                mSplashScreen.SetProgress("KEINE Internetverbindung...", 0.4);
                System.Threading.Thread.Sleep(1000);
            }


            mSplashScreen.SetProgress("Versandsoftware Registrierung wird überprüft...", 0.6);
            System.Threading.Thread.Sleep(1000);
            asModule.isRegistered = cfG.GetValue("main", "registered", "");

            mSplashScreen.SetProgress("Versandsoftware Aktualisierung wird überprüft...", 0.8);
            System.Threading.Thread.Sleep(1000);
            // isRegistered defaults to ""; only "yes" and "no" read firstReceiverReady and
            // firstOrderReady, so with any other value Load's switch sees whatever they already
            // held.
            if (asModule.isRegistered == "yes")
            {
                if ((asModule.ohneInternet == "0") || (asModule.ohneInternet == "2"))
                {
                    if ((asModule.internetConnect))
                    {
                        WebClient webCl = new WebClient();
                        // NoCacheNoStore makes the request skip any cached copy, so the version
                        // file is always fetched fresh from the server.
                        webCl.CachePolicy = new RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                        try
                        {
                            // Only the first line is read; an empty file gives null, and the
                            // Version below then throws into the catch.
                            using (Stream data = webCl.OpenRead(cfG.GetValue("main", "updateAddress", "https://versand.example/Installs/") + "currentVer.txt"))
                            using (StreamReader newNumber = new StreamReader(data))
                            {
                                // The first line must be a dotted version string such as 3.0.1.0.
                                // Anything Version cannot parse throws, and the catch below
                                // handles it.
                                asModule.newVersion = newNumber.ReadLine();
                            }
                            // Compared part by part: 3.0.0.10 is newer than 3.0.0.9, 3.0.1.0
                            // newer than 3.0.0.10.
                            if (new Version(asModule.newVersion) > new Version(Application.ProductVersion))
                            {
                                // upOnStart 1 makes Load open frmFileDown after the other
                                // first-run dialogs.
                                asModule.upOnStart = 1;
                            }
                            else
                            {
                                asModule.upOnStart = 0;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Shows the full exception text, stack trace included, before the
                            // constructor carries on with the settings reads.
                            MessageBox.Show("Error  :" + ex.ToString());
                            // Without the server's version no update is offered; the rest of the
                            // constructor still reads configFile, firstReceiverReady and
                            // firstOrderReady.
                            asModule.upOnStart = 0;
                        }
                    }
                    else
                        asModule.upOnStart = 0;
                }
                else if ((asModule.ohneInternet == "1")) asModule.upOnStart = 0;
                // configFile is set to the same settings path here, on the "no" branch and again
                // in Load.
                asModule.configFile = asModule.mainPath + "\\mainSetting.cfg";
                cfG = new ConfigXml(asModule.configFile, true);
                // These two keys drive Load's switch. A firstOrderAlready of "yes" shows the
                // working form at start, and "no" applies MenuBarIfNoReady.
                asModule.firstReceiverReady = cfG.GetValue("main", "firstReceiverAlready");
                asModule.firstOrderReady = cfG.GetValue("main", "firstOrderAlready");
            }
            if (asModule.isRegistered == "no")
            {
                // An unregistered copy reads the same two keys but skips the update check, so
                // upOnStart is not written on this path.
                asModule.configFile = asModule.mainPath + "\\mainSetting.cfg";
                cfG = new ConfigXml(asModule.configFile, true);
                asModule.firstReceiverReady = cfG.GetValue("main", "firstReceiverAlready");
                asModule.firstOrderReady = cfG.GetValue("main", "firstOrderAlready");
            }

            // The last stage stops at 0.9. The splash stays on screen until Load hides it.
            mSplashScreen.SetProgress("Starten...", 0.9);

        }
        /// <summary>
        /// One frmWorking instance serves every handler in this form; _frmWorking is assigned only
        /// here, on first use.
        /// </summary>
        private frmWorking frmWorkingInstance
        {
            get
            {
                if (_frmWorking == null)
                    _frmWorking = new frmWorking();
                return _frmWorking;
            }
        }
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            string theFecha;
            // Today at midnight minus 60 days gives the repair cutoff. An order dated 59 days ago
            // is newer than the cutoff and gets repaired; one dated 61 days ago does not.
            DateTime myFecha = DateTime.Today;
            myFecha = myFecha.AddDays(-60.00);

            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            #region if Readying...
            // Font is the mode that remains in effect, because this assignment follows the Dpi
            // assignment two lines above.
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The splash is hidden here, when the main window starts loading, rather than in the
            // constructor.
            if ((mSplashScreen != null))
                mSplashScreen.Hide();

            // 0 is the idle value of empFoundM. ContractNewProc sets it to 2, and the cancel and
            // mailing paths set it back to 0.
            asModule.empFoundM = 0;
            // The Jet 4.0 OLE DB provider exists only for 32-bit processes, so the program has to
            // run as x86 for this connection string to open. sCnn is first set here, so nothing
            // that runs earlier, the constructor included, can reach the database.
            asModule.sCnn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + asModule.mainDBPath + "\\LZL.mdb";

            #endregion
            //*** löschen aus ****today orders*** und Performing the daily procedures ***
            switch (asModule.firstOrderReady)
            {
                case "no":
                    // On a first run the bars get the limited set, and the working form is not
                    // shown until a new order starts.
                    MenuBarIfNoReady();
                    break;
                case "yes":
                    // A fresh instance is created because the constructor's instance is local to
                    // it.
                    mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
                    // appState is written as "opened" at the end of Load and set back to "closed"
                    // by FormClosing only when normalClosing is true, so "opened" here means the
                    // previous session ended some other way. Only this "yes" branch checks it; on
                    // a first run ("no") no repair is done.
                    if ((mCfg.GetValue("main", "appState") == "opened"))
                    {
                        // theFecha is the cutoff as text from ToDBDate. The query uses it, and so
                        // do the default complemento dates below.
                        theFecha = forFunctions.ToDBDate(myFecha);
                        // messageScreenCenter is true only while this box is shown and is reset
                        // right after it.
                        asModule.messageScreenCenter = true;
                        theMessage = theMessageBox.Show(350, 160, "Die Versandsoftware wurde nicht ordnungsgemäß gesschlossen.\n\nDie Datensätze werden nach Fehler überprüft.", "...nach Fehler suchen.", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        asModule.messageScreenCenter = false;
                        // Orders dated within the last 60 days are repaired. fecha is compared
                        // with a Jet date literal between # signs, so ToDBDate must give a form
                        // Jet can parse.
                        OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM versandauftrag WHERE fecha>#" + theFecha + "# ORDER BY fecha", asModule.sCnn);
                        System.Data.DataTable dt = new System.Data.DataTable();
                        // Fill opens and closes its own connection from the connection string, so
                        // the adapter needs no explicit Open.
                        da.Fill(dt);
                        // Disposing a DataTable does not clear its rows, so dt is still read
                        // below.
                        dt.Dispose();
                        da.Dispose();
                        if (dt.Rows.Count > 0)
                        {
                            // A separate connection for the writes. It stays open through the
                            // delete and all the inserts, then closes before the reload.
                            var con = new OleDbConnection(asModule.sCnn);
                            con.Open();
                            OleDbCommand cmd = new OleDbCommand();
                            // todayOrders is rebuilt from scratch: emptied, then refilled with one
                            // row per recent versandauftrag number.
                            cmd = new OleDbCommand("DELETE * FROM todayOrders", con);
                            // Empties the table, so todayOrders ends up holding exactly the orders
                            // of the 60-day window.
                            cmd.ExecuteNonQuery();
                            // One INSERT for each recent order, with numero written as a quoted
                            // literal. For example, three orders after the cutoff leave three rows
                            // in todayOrders.
                            for (int i = 0; (i <= (dt.Rows.Count - 1)); i++)
                            {
                                DataRow theRow = dt.Rows[i];
                                cmd = new OleDbCommand("INSERT INTO todayOrders (orderNr) VALUES ('" + (theRow["numero"].ToString()) + "')", con);
                                cmd.ExecuteNonQuery();
                            }
                            cmd.Dispose();
                            // Closed before the reload, so the adapter below reads the rows just
                            // inserted through its own connection.
                            con.Close();

                            // Reads the list back sorted by orderNr. Both repair loops walk this
                            // sorted table.
                            da = new OleDbDataAdapter("SELECT * FROM todayOrders ORDER BY orderNr", asModule.sCnn);
                            dt = new System.Data.DataTable();
                            da.Fill(dt);
                            dt.Dispose();
                            da.Dispose();
                            // con1 serves every insert of both repair loops and is closed after
                            // the second loop.
                            var con1 = new OleDbConnection(asModule.sCnn);
                            con1.Open();
                            // First pass: makes sure each recent order has a complemento row.
                            for (int i = 0; (i <= (dt.Rows.Count - 1)); i++)
                            {
                                DataRow theRow1 = dt.Rows[i];
                                // orderNr is concatenated unquoted into the WHERE clause, so it
                                // must be a plain number or the query fails.
                                OleDbDataAdapter da1 = new OleDbDataAdapter("SELECT * FROM complemento WHERE numero=" + (theRow1["orderNr"].ToString()) + " ORDER BY numero", asModule.sCnn);
                                System.Data.DataTable dt1 = new System.Data.DataTable();
                                // One query per order. dt1 holds that order's complemento rows,
                                // and only its row count is used.
                                da1.Fill(dt1);
                                // Only an order with no complemento row gets a default one;
                                // existing rows are left untouched, so a second run of the repair
                                // adds nothing.
                                if ((dt1.Rows.Count == 0))
                                {
                                    OleDbCommand cmd1 = new OleDbCommand();
                                    // The defaults written are 'frei Haus' for frankatur and
                                    // 'Nein' for transportversicherung, followed by the dates and
                                    // times built below.
                                    string sSql1 = "INSERT INTO complemento (numero, frankatur, transportversicherung, zustellungbisdatum, abholzeitdatum, abholzeitvon, abholzeitbis) ";
                                    sSql1 += ("VALUES('" + theRow1["orderNr"].ToString() + "', 'frei Haus', 'Nein', ");
                                    // zustellungbisdatum is the 60-day cutoff plus one day and
                                    // abholzeitdatum is the cutoff itself, not today. Example: at
                                    // 14:30 the pickup window is '14:30' to '16:30'; at 23:15 the
                                    // end wraps to '01:15' with no date change.
                                    sSql1 += (("'" + string.Format("{0:dd.MM.yyyy}", Convert.ToDateTime(theFecha).AddDays(1)) + "', '" + theFecha + "', '" + DateTime.Now.ToString("HH:mm") + "', '" + string.Format("{0:HH:mm}", DateTime.Now.AddHours(2)) + "')"));
                                    // The insert runs on con1, which stays open for the whole
                                    // loop.
                                    cmd1 = new OleDbCommand(sSql1, con1);
                                    cmd1.ExecuteNonQuery();
                                    cmd1.Dispose();
                                }
                                // LastSuccessfull and countOrder are rewritten for every row, so
                                // after the loop both hold the last orderNr in ORDER BY orderNr
                                // sequence. The file is reopened before each write.
                                mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
                                mCfg.SetValue("main", "LastSuccessfull", theRow1["orderNr"].ToString());
                                mCfg.Save();
                                mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
                                mCfg.SetValue("Orders", "countOrder", theRow1["orderNr"].ToString());
                                mCfg.Save();
                            }
                            // Second pass: repeats the walk for envio. Its config writes repeat
                            // those of the first pass and leave the same final values.
                            for (int i = 0; (i <= (dt.Rows.Count - 1)); i++)
                            {
                                DataRow theRow1 = dt.Rows[i];
                                OleDbDataAdapter da1 = new OleDbDataAdapter("SELECT * FROM envio WHERE numero=" + (theRow1["orderNr"].ToString()) + " ORDER BY numero", asModule.sCnn);
                                System.Data.DataTable dt1 = new System.Data.DataTable();
                                da1.Fill(dt1);
                                // Same rule for envio: a missing row gets one default position
                                // with quantity 1 and all sizes and weights 0.
                                if ((dt1.Rows.Count == 0))
                                {
                                    OleDbCommand cmd1 = new OleDbCommand();
                                    string sSql1 = "INSERT INTO envio (numero, pos, anz, lcm, bcm, hcm, gewuni, gewkg) ";
                                    // numero, pos and anz are quoted literals; the sizes and
                                    // weights are written as numeric zeros.
                                    sSql1 += ("VALUES('" + theRow1["orderNr"].ToString() + "', '1', '1', 0, 0, 0, 0, 0)");
                                    cmd1 = new OleDbCommand(sSql1, con1);
                                    cmd1.ExecuteNonQuery();
                                    cmd1.Dispose();
                                }
                                // Rewritten on every row, as in the first pass, so both keys again
                                // end at the last order of the sorted list.
                                mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
                                mCfg.SetValue("main", "LastSuccessfull", theRow1["orderNr"].ToString());
                                mCfg.Save();
                                mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
                                mCfg.SetValue("Orders", "countOrder", theRow1["orderNr"].ToString());
                                mCfg.Save();
                            }
                            // Closed once, after both loops have finished with it.
                            con1.Close();
                        }
                    }
                    // After a normal start with existing orders the working form is shown here; on
                    // a first run it stays hidden until a new order is started.
                    frmWorking testForm = frmWorkingInstance;
                    // MdiParent must be set before Show so that the form opens inside this window
                    // and not as a separate top-level window.
                    testForm.MdiParent = this;
                    testForm.Show();
                    break;
            }
            //*** SMTP Zugriff prüfen ***
            asModule.configFile = asModule.mainPath + "\\mainSetting.cfg";
            // The internet and SMTP settings are copied into asModule once per start. OrderMailing
            // reads these copies, not the file.
            mCfg = new ConfigXml(asModule.configFile, true);
            asModule.interSetupAlready = mCfg.GetValue("InternetSettings", "setupAlready");
            asModule.myProxy = mCfg.GetValue("InternetSettings", "theProxy");
            asModule.myProxyPort = mCfg.GetValue("InternetSettings", "proxyPort");
            asModule.mySmtp = mCfg.GetValue("InternetSettings", "theSmtp");
            asModule.mySmtpPort = mCfg.GetValue("InternetSettings", "theSmtpPort");
            asModule.mySmtpUser = mCfg.GetValue("InternetSettings", "theSmtpUser");
            asModule.mySmtpPass = mCfg.GetValue("InternetSettings", "theSmtpPass");
            // Compared with "yes" when sending. Any other value leaves SSL off.
            asModule.mySSL = mCfg.GetValue("InternetSettings", "withSSL");
            // Selects the path in OrderMailing: "0" for SMTP, "1" for MAPI without a window, "2"
            // for MAPI with a window.
            asModule.emailLauncher = mCfg.GetValue("InternetSettings", "sendingEmail");
            // Read with "" as its default, so a missing key gives an empty string rather than the
            // GetValue default.
            AbsMoreAs1 = mCfg.GetValue("sender", "countSender", "");

            // mainPath, dbPath and the Orders folder are written on every start, so the file
            // always matches the folder the program runs from.
            mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
            mCfg.SetValue("main", "mainPath", asModule.mainPath);
            mCfg.Save();
            // Each key is written through its own freshly opened instance and saved before the
            // next one is written.
            mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
            mCfg.SetValue("main", "dbPath", asModule.mainDBPath);
            mCfg.Save();
            mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
            mCfg.SetValue("Orders", "path", asModule.mainPath + "\\Orders");
            mCfg.Save();

            // First-run dialogs run in this order, each modal: internet settings, then sender
            // entry for an unregistered copy, then the update download.
            if ((asModule.interSetupAlready == "no"))
            {
                // ShowInTaskbar gives the dialog its own taskbar entry, because Load runs before
                // the main window is shown.
                frmInternetSettings frmInternet = new frmInternetSettings();
                frmInternet.StartPosition = FormStartPosition.CenterScreen;
                frmInternet.ShowInTaskbar = true;
                frmInternet.ShowDialog();
            }

            if ((asModule.isRegistered == "no"))
            {
                // An unregistered copy is sent straight to sender entry, modally, before the main
                // window appears.
                frmAbsender1 frmNew = new frmAbsender1();
                frmNew.StartPosition = FormStartPosition.CenterScreen;
                frmNew.ShowDialog();
            }

            if ((asModule.upOnStart == 1))
            {
                // upOnStart comes from the constructor's version comparison and is 1 only when the
                // server version is newer.
                frmFileDown frmDown = new frmFileDown();
                frmDown.StartPosition = FormStartPosition.CenterScreen;
                frmDown.ShowDialog();
            }

            mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
            // setupAlready is read again because the dialogs above may have saved a new value.
            // OrderMailing checks this fresh copy.
            asModule.interSetupAlready = mCfg.GetValue("InternetSettings", "setupAlready");
            // Marks the session as running. FormClosing replaces this with "closed" only on a menu
            // exit, so a crash leaves "opened" for the next start.
            mCfg.SetValue("main", "appState", "opened");
            mCfg.Save();


        }
        /// <summary>
        /// normalClosing is set before Close so that FormClosing records appState "closed".
        /// </summary>
        private void mnuMainAufClose_Click(object sender, System.EventArgs e)
        {
            asModule.normalClosing = true;
            Close();
        }
        /// <summary>
        /// MdiChildren returns an array copy, so closing children inside the loop does not disturb
        /// the iteration.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Form child;

            Form[] ChildList = this.MdiChildren;
            for (int i = 0; (i < ChildList.Length); i++)
            {
                child = ChildList[i];
                // Each child runs its own closing events and may cancel them. A child that cancels
                // stays open, and the loop goes on to the next.
                child.Close();
            }
        }
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Modal dialog with no MdiParent; it runs on top of the main window.
            frmAbout1 frmAbo = new frmAbout1();
            frmAbo.ShowDialog();
        }
        private void mnuMainWorkingReceiver_Click(object sender, System.EventArgs e)
        {
            // Modal receiver dialog, the same as the toolbar's receiver button opens.
            frmEmpfanger frmEmp = new frmEmpfanger();
            frmEmp.ShowDialog();
        }
        private void mnuMainWorkingSender_Click(object sender, System.EventArgs e)
        {
            // Modal sender dialog, the same as the toolbar's sender button opens.
            frmAbsender1 frmAbs = new frmAbsender1();
            frmAbs.ShowDialog();
        }
        /// <summary>
        /// Clicking the button face does nothing. The actions live in its Export and Import
        /// drop-down items.
        /// </summary>
        private void tbarNew_Click(object sender, EventArgs e)
        {
        }
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            asModule.isExportImport = "E";
            // Passes null sender and args, which the called handler never reads. The called
            // handler sets "E" again itself.
            mnuMainAufNew_Click(null, null);
        }
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            asModule.isExportImport = "I";
            mnuMainAufNewIm_Click(null, null);
        }
        /// <summary>
        /// Starts a new export order. Toolbar and menu are locked first, the form is shown on a
        /// first run, the shipment controls are reset, then ContractNewProc fills the form; the
        /// state flags are set only after that.
        /// </summary>
        private void mnuMainAufNew_Click(object sender, System.EventArgs e)
        {
            // Set first because ContractNewProc branches on it to choose the export layout.
            asModule.isExportImport = "E";
            //*** Formular Message, Nr notwendig; wegen ausführbereite MenuToolbarControlToNew ***
            frmWorking theFrm = frmWorkingInstance;
            MenuToolbarControlToNew();
            if ((asModule.firstOrderReady == "no"))
            {
                theFrm.MdiParent = this;
                theFrm.Show();
            }
            // Neither goods type is preselected. The invoice value, its labels, the arrows and the
            // shipping-info group are disabled here.
            theFrm.rbtnDocs.Checked = false;
            theFrm.rbtnWare.Checked = false;
            theFrm.txtRechValue.Enabled = false;
            theFrm.lblRechValue.Enabled = false;
            theFrm.lblEur.Enabled = false;
            theFrm.lblMessageWare.Enabled = false;
            theFrm.lblArrow1.Enabled = false;
            theFrm.lblArrow2.Enabled = false;
            theFrm.grpSendingInf.Enabled = false;
            // While an order is entered, the AGB checkbox replaces the AGB label, unchecked. The
            // non-first-run cancel path swaps them back.
            theFrm.lblAGB.Visible = false;
            theFrm.chkAGB.Visible = true;
            theFrm.chkAGB.Checked = false;
            // The order always starts on the first tab.
            theFrm.tabMain.SelectTab(0);
            ContractNewProc();
            // Set after ContractNewProc returns, so code it triggers, such as the manual sender
            // selection on a first run, still sees the previous values.
            asModule.justNowEntered = true;
            asModule.activateEmpAutoSearch = false;
            asModule.activateAbhAutoSearch = false;
            asModule.controlEmpBeforeSave = true;
        }
        /// <summary>
        /// Same sequence as mnuMainAufNew_Click with "I"; a change to one needs the same change in
        /// the other.
        /// </summary>
        private void mnuMainAufNewIm_Click(object sender, System.EventArgs e)
        {
            asModule.isExportImport = "I";
            //*** Formular Message, Nr notwendig; wegen ausführbereite MenuToolbarControlToNew ***
            frmWorking theFrm = frmWorkingInstance;
            // Same lock as the export path, before the form is shown or reset.
            MenuToolbarControlToNew();
            if ((asModule.firstOrderReady == "no"))
            {
                theFrm.MdiParent = this;
                theFrm.Show();
            }
            theFrm.rbtnDocs.Checked = false;
            theFrm.rbtnWare.Checked = false;
            theFrm.txtRechValue.Enabled = false;
            theFrm.lblRechValue.Enabled = false;
            theFrm.lblEur.Enabled = false;
            theFrm.lblMessageWare.Enabled = false;
            theFrm.lblArrow1.Enabled = false;
            theFrm.lblArrow2.Enabled = false;
            theFrm.grpSendingInf.Enabled = false;
            theFrm.lblAGB.Visible = false;
            theFrm.chkAGB.Visible = true;
            theFrm.chkAGB.Checked = false;
            theFrm.tabMain.SelectTab(0);
            // ContractNewProc reads the "I" set above and swaps the group layout and captions for
            // import.
            ContractNewProc();
            asModule.justNowEntered = true;
            asModule.activateEmpAutoSearch = false;
            asModule.activateAbhAutoSearch = false;
            asModule.controlEmpBeforeSave = true;
        }
        /// <summary>
        /// Editing state: mnuMainAufCancel is the only order action left enabled and both exit
        /// items are disabled, so leaving an open order needs mnuMainAufCancel_Click or a call to
        /// MenuToolbarControlToRestart.
        /// </summary>
        private void MenuToolbarControlToNew()
        {
            mnuMainAufNew.Enabled = false;
            tbarNew.Enabled = false;
            exportToolStripMenuItem.Enabled = false;
            mnuMainAufNewIm.Enabled = false;
            importToolStripMenuItem.Enabled = false;
            mnuMainAufSearch.Enabled = false;
            tbarUpdate.Enabled = false;
            mnuMainAufModify.Enabled = false;
            mnuMainAufCancel.Enabled = true;
            mnuMainAufDelete.Enabled = false;
            mnuMainAufPrint.Enabled = false;
            tbarPrint.Enabled = false;
            mnuMainAufSendEmail.Enabled = false;
            tbarSendEmail.Enabled = false;
            mnuMainAufClose.Enabled = false;
            mnuExit.Enabled = false;
            mnuMainAufCanceling.Enabled = false;
            tbarCancel.Enabled = false;
            mnuMainToolsInvoice.Enabled = false;
            mnuMainWorkingSender.Enabled = false;
            tbarSender.Enabled = false;
            mnuMainWorkingReceiver.Enabled = false;
            tbarReceiver.Enabled = false;
            mnuMainWorkingPickup.Enabled = false;
            tbarPickup.Enabled = false;
            mnuMainToolsTracking.Enabled = false;
            tbarTracking.Enabled = false;
            mnuMainToolsTrackingNr.Enabled = false;
            // mnuMainToolsESetup, mnuMainToolsUpdate and the help items are not in this list, so
            // they stay usable while an order is open.
            mnuMainToolsOrdersView.Enabled = false;
        }
        /// <summary>
        /// Exact inverse of MenuToolbarControlToNew; an item added to one list must be added to the
        /// other.
        /// </summary>
        internal void MenuToolbarControlToRestart()
        {
            // Internal, unlike MenuToolbarControlToNew, so code elsewhere in the assembly can
            // return the bars to the idle state.
            mnuMainAufNew.Enabled = true;
            tbarNew.Enabled = true;
            exportToolStripMenuItem.Enabled = true;
            mnuMainAufNewIm.Enabled = true;
            importToolStripMenuItem.Enabled = true;
            mnuMainAufSearch.Enabled = true;
            tbarUpdate.Enabled = true;
            mnuMainAufModify.Enabled = true;
            // The cancel item goes back to disabled, its designer state, once no order is open.
            mnuMainAufCancel.Enabled = false;
            mnuMainAufDelete.Enabled = true;
            mnuMainAufPrint.Enabled = true;
            tbarPrint.Enabled = true;
            mnuMainAufSendEmail.Enabled = true;
            tbarSendEmail.Enabled = true;
            mnuMainAufClose.Enabled = true;
            mnuExit.Enabled = true;
            mnuMainAufCanceling.Enabled = true;
            tbarCancel.Enabled = true;
            mnuMainToolsInvoice.Enabled = true;
            mnuMainWorkingSender.Enabled = true;
            tbarSender.Enabled = true;
            mnuMainWorkingReceiver.Enabled = true;
            tbarReceiver.Enabled = true;
            mnuMainWorkingPickup.Enabled = true;
            tbarPickup.Enabled = true;
            mnuMainToolsTracking.Enabled = true;
            tbarTracking.Enabled = true;
            mnuMainToolsTrackingNr.Enabled = true;
            mnuMainToolsOrdersView.Enabled = true;
        }
        /// <summary>
        /// Prepares frmWorking for a new order in the direction given by isExportImport. Captions,
        /// group positions and the pickup group's enabled state are saved into asModule first, so
        /// mnuMainAufCancel_Click can put them back.
        /// </summary>
        private void ContractNewProc()
        {
            frmWorking myFrm = frmWorkingInstance;
            // 1 marks a new order. mnuMainAufCancel_Click restores the saved layout only for this
            // value.
            asModule.newOrChangeM = 1;
            // 2 is the value set for a new order. Cancel and the mailing paths set it back to 0.
            asModule.empFoundM = 2;
            // Captions are saved before the switch below overwrites them.
            asModule.forLblEI = myFrm.lblExpOrImp.Text;
            asModule.forGrpAbs = myFrm.grpBoxAbsender.Text;
            asModule.forGrpEmp = myFrm.grpBoxEmpfanger.Text;
            asModule.forGrpAbh = myFrm.grpBoxAbh.Text;
            asModule.forTheTab1 = myFrm.tabPage1.Text;
            asModule.forGrpLie = myFrm.grpBoxLiefe.Text;
            // Each call allocates new two-element arrays holding X then Y. The cancel path reads
            // them back into Points.
            asModule.posGrpAbs = new int[2];
            asModule.posGrpAbs[0] = myFrm.grpBoxAbsender.Location.X;
            asModule.posGrpAbs[1] = myFrm.grpBoxAbsender.Location.Y;
            asModule.posGrpEmp = new int[2];
            asModule.posGrpEmp[0] = myFrm.grpBoxEmpfanger.Location.X;
            asModule.posGrpEmp[1] = myFrm.grpBoxEmpfanger.Location.Y;
            asModule.posGrpAbh = new int[2];
            asModule.posGrpAbh[0] = myFrm.grpBoxAbh.Location.X;
            asModule.posGrpAbh[1] = myFrm.grpBoxAbh.Location.Y;
            // Saved because the export branch enables this group and cancel must put back whatever
            // state it had before.
            asModule.forGrpAbhIsEnabled = myFrm.grpBoxAbh.Enabled;
            // Only 96 and 120 DPI have positions; at any other DPI the group boxes stay where they
            // are while their captions still change.
            switch (asModule.isExportImport)
            {
                case "E":
                    myFrm.lblExpOrImp.Text = "Export";
                    // At 96 DPI the sender box sits at 9,2 and the receiver box at 365,2. The 120
                    // DPI values are those coordinates times 1.25, rounded down: 365 becomes 456,
                    // 257 becomes 321 and 9 becomes 11.
                    switch (asModule.currentDPI)
                    {
                        case 96:
                            myFrm.grpBoxAbsender.Location = new Point(9, 2);
                            myFrm.grpBoxEmpfanger.Location = new Point(365, 2);
                            myFrm.grpBoxAbh.Location = new Point(9, 257);
                            break;
                        case 120:
                            myFrm.grpBoxAbsender.Location = new Point(11, 2);
                            myFrm.grpBoxEmpfanger.Location = new Point(456, 2);
                            myFrm.grpBoxAbh.Location = new Point(11, 321);
                            break;
                    }
                    myFrm.grpBoxAbsender.Text = "Absender";
                    myFrm.grpBoxEmpfanger.Text = "Empfänger";
                    myFrm.grpBoxAbh.Text = "Abholadresse [falls abweichend]";
                    // Both groups are enabled explicitly, because an earlier import disables the
                    // receiver group and the cancel path restores only the pickup group's enabled
                    // state.
                    myFrm.grpBoxAbh.Enabled = true;
                    myFrm.grpBoxEmpfanger.Enabled = true;
                    myFrm.grpBoxLiefe.Text = "Lieferadresse";
                    myFrm.tabPage1.Text = "Absender/Empfänger";
                    myFrm.txtAbhStrasse.MaxLength = 60;
                    // Focus goes to the sender combo for export; the import branch focuses the
                    // pickup company box instead.
                    myFrm.cmbAbsFirma.Focus();
                    break;
                // Import swaps roles: the sender group moves right and is captioned as invoice
                // receiver, the pickup group moves to the top left, and the receiver group is
                // disabled.
                case "I":
                    myFrm.lblExpOrImp.Text = "Import";
                    // The receiver box is not moved for import. Only the sender and pickup boxes
                    // swap places.
                    switch (asModule.currentDPI)
                    {
                        case 96:
                            myFrm.grpBoxAbsender.Location = new Point(365, 2);
                            myFrm.grpBoxAbh.Location = new Point(9, 2);
                            break;
                        case 120:
                            myFrm.grpBoxAbsender.Location = new Point(456, 2);
                            myFrm.grpBoxAbh.Location = new Point(11, 2);
                            break;
                    }
                    myFrm.grpBoxAbsender.Text = "Empfänger [Rechnungsempfänger]";
                    myFrm.grpBoxAbh.Text = "Abholadresse [im Ausland]";
                    // Disabled for import, and only the export branch turns it back on.
                    myFrm.grpBoxEmpfanger.Enabled = false;
                    myFrm.grpBoxLiefe.Text = "Zustelladresse [falls abweichend]";
                    myFrm.tabPage1.Text = "Abholung/Empfänger";
                    // The pickup street takes 89 characters for import against 60 for export.
                    myFrm.txtAbhStrasse.MaxLength = 89;
                    myFrm.txtAbhFirma.Focus();
                    break;
            }
            // Hidden for the duration of the edit. Both cancel paths make it visible again.
            myFrm.garlevikTransPanel1.Visible = false;
            // txtToClear must run before the "s.o." prefill below, or it would wipe it.
            txtToClear();
            myFrm.lblNrEmpfanger.Text = "";
            // "dd MMMM yyyy" gives the day, the full month name in the current culture and the
            // year. The pickup date is parsed back below in the same culture.
            myFrm.lblShowDate.Text = DateTime.Now.ToString("dd MMMM yyyy");
            myFrm.txtAbhoDate.Text = DateTime.Now.ToString("dd MMMM yyyy");
            myFrm.txtAbhoVon.Text = DateTime.Now.ToString("HH:mm");
            // Round trip through text in the current culture; '/' in a format string stands for
            // the culture's date separator. Example: from 14:30 gives until 16:30; from 23:15
            // gives 01:15.
            string AbholViZeit = string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(myFrm.txtAbhoDate.Text));
            AbholViZeit = AbholViZeit + " " + myFrm.txtAbhoVon.Text + ":00";
            myFrm.txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(AbholViZeit).AddHours(2));
            // The sender list is reloaded for every new order, so senders added since the last
            // order appear in it.
            cmbBoxToSender();
            // Only save is available. The record navigation buttons stay off while the order is
            // being entered.
            myFrm.btnSpeichern.Enabled = true;
            myFrm.btnFirst.Enabled = false;
            myFrm.btnNext.Enabled = false;
            myFrm.btnPrev.Enabled = false;
            myFrm.btnLast.Enabled = false;
            // The order number and the cancellation label are blank for a new order.
            myFrm.lblAuftragNr.Text = "";
            myFrm.lblCanceled.Text = "";
            myFrm.txtAbhFirma.Text = "s.o.";
            myFrm.txtLieFirma.Text = "s.o.";
            myFrm.txtInstr.Text = "";
            myFrm.selectedEmp();
            // On a first run the sender selection is triggered by hand so the sender details fill
            // in.
            if ((asModule.firstOrderReady == "no"))
                myFrm.cmbAbsFirma_SelectedIndexChanged(null, null);

            myFrm.grpEmpFound.Visible = false;
            // initializing is set before DoEvents, so any queued events that run during DoEvents
            // already see it. DoEvents also lets the rearranged form repaint before the handler
            // returns.
            asModule.initializing = true;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Cancels the order in progress. On a first run there is no order to return to, so the
        /// application ends through Application.Exit; normalClosing is not set on that path, so
        /// FormClosing records "opened".
        /// </summary>
        private void mnuMainAufCancel_Click(object sender, System.EventArgs e)
        {
            // true for the whole cancel, and cleared at the end of both paths.
            asModule.isCanceling = true;
            frmWorking myFrm = frmWorkingInstance;
            if ((asModule.firstOrderReady == "no"))
            {
                myFrm.grpEmpFound.Visible = false;
                // The first-run bar state is applied again before the program ends.
                MenuBarIfNoReady();
                //*** Zugriff für clearForm ***
                myFrm.garlevikTransPanel1.Visible = true;
                asModule.justNowEntered = true;
                asModule.newOrChangeM = 0;
                asModule.empFoundM = 0;
                asModule.isCanceling = false;
                // Exit closes every form. FormClosing still runs and, with normalClosing unset,
                // writes "opened".
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                // Only a new order (newOrChangeM 1) rearranged the layout in ContractNewProc; a
                // change (2) did not, so captions and positions are restored only then.
                if ((asModule.newOrChangeM == 1))
                {
                    // initializing is set when leaving an import layout, before the captions and
                    // positions change back.
                    if ((myFrm.lblExpOrImp.Text == "Import")) asModule.initializing = true;
                    myFrm.lblExpOrImp.Text = asModule.forLblEI;
                    myFrm.grpBoxAbsender.Text = asModule.forGrpAbs;
                    myFrm.grpBoxEmpfanger.Text = asModule.forGrpEmp;
                    myFrm.grpBoxAbh.Text = asModule.forGrpAbh;
                    myFrm.tabPage1.Text = asModule.forTheTab1;
                    myFrm.grpBoxLiefe.Text = asModule.forGrpLie;
                    myFrm.grpBoxAbsender.Location = new Point(asModule.posGrpAbs[0], asModule.posGrpAbs[1]);
                    myFrm.grpBoxEmpfanger.Location = new Point(asModule.posGrpEmp[0], asModule.posGrpEmp[1]);
                    myFrm.grpBoxAbh.Location = new Point(asModule.posGrpAbh[0], asModule.posGrpAbh[1]);
                    myFrm.grpBoxAbh.Enabled = asModule.forGrpAbhIsEnabled;
                }
                // Called on both a new order and a change, after the layout has been restored.
                myFrm.ifCancelPressed();
                myFrm.grpEmpFound.Visible = false;
                // The bars return to idle only on this path; the first-run path uses
                // MenuBarIfNoReady and then exits.
                MenuToolbarControlToRestart();
                //*** Zugriff für clearForm ***
                myFrm.garlevikTransPanel1.Visible = true;
                // Reverses the swap made when the order was started: the label is shown again and
                // the checkbox hidden.
                myFrm.chkAGB.Visible = false;
                myFrm.lblAGB.Visible = true;
                //TextBox Bereich für die Warenbeschreibung ist gut
                myFrm.txtBez_0.Enabled = true;
                myFrm.txtBez_1.Enabled = true;
                myFrm.txtBez_2.Enabled = true;
                myFrm.txtBez_3.Enabled = true;
                myFrm.txtBez_4.Enabled = true;
                asModule.justNowEntered = true;
                asModule.newOrChangeM = 0;
                asModule.empFoundM = 0;
                myFrm.tabMain.SelectTab(0);
                asModule.isCanceling = false;
                asModule.activateEmpAutoSearch = false;
                asModule.activateAbhAutoSearch = false;
                // Set to false here, where both new-order handlers set it to true.
                asModule.controlEmpBeforeSave = false;
                myFrm.cmbAbsFirma.Focus();
            }
        }
        /// <summary>
        /// Fills the sender combo with entries like "3- Firma, Name" built from nrabsender, firma
        /// and kontakname. The combo is made visible only when there is more than one sender; with
        /// zero or one its visibility is left as it was.
        /// </summary>
        private void cmbBoxToSender()
        {
            //******************************** cmbGebiet und cmbAbsTel Liste******************
            //globale Variablen für Databaseverbinbdung
            frmWorking myFrm = frmWorkingInstance;
            //*** Datenbank für die Suche nach Absender Information***
            var con = new OleDbConnection(asModule.sCnn);
            OleDbDataReader dr;
            // Sorted by company name, so the combo lists the senders alphabetically by firma.
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM absender ORDER BY firma", con);
            int i = 0;
            // Cleared before the connection opens, so a database error leaves the combo empty.
            myFrm.cmbAbsFirma.Items.Clear();
            try
            {
                // Open is inside the try, so a missing database file or provider ends in the error
                // box below.
                con.Open();
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string theAdr = (dr["nrabsender"].ToString()) + "- ";
                    theAdr = theAdr + (dr["firma"].ToString()) + ", ";
                    theAdr += (dr["kontakname"].ToString());
                    myFrm.cmbAbsFirma.Items.Add(theAdr);
                    i++;
                }
                // The reader is closed before the connection, because an open reader keeps the
                // connection busy.
                dr.Close();
                con.Close();
                if ((i > 1))
                    myFrm.cmbAbsFirma.Visible = true;
            }
            catch (Exception ex)
            {
                // Close on a connection that never opened does nothing and does not throw.
                con.Close();
                System.Windows.Forms.MessageBox.Show("Fehler beim Öffnen oder abrufen einer Datenbank:\n" + ex.Message, "Datenbankverbindung", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void tbarReceiver_Click(object sender, EventArgs e)
        {
            // Modal receiver dialog, the same as the menu item opens.
            frmEmpfanger frmEmp = new frmEmpfanger();
            frmEmp.ShowDialog();
        }
        private void tbarSender_Click(object sender, EventArgs e)
        {
            // Modal sender dialog, the same as the menu item opens.
            frmAbsender1 frmAbs = new frmAbsender1();
            frmAbs.ShowDialog();
        }
        /// <summary>
        /// Clears only TextBoxes that sit directly in each group; controls nested in panels inside
        /// a group are not reached. Radio buttons and the freight box get fixed defaults.
        /// </summary>
        private void txtToClear()
        {
            frmWorking myFrm = frmWorkingInstance;
            // grpAbh and grpBoxAbh are two separate groups, and both are cleared.
            foreach (Control c in myFrm.grpAbh.Controls)
            {
                if (c is TextBox) { c.Text = ""; }
            }
            foreach (Control c in myFrm.grpBoxAbh.Controls)
            {
                if (c is TextBox) { c.Text = ""; }
            }
            foreach (Control c in myFrm.grpBoxEmpfanger.Controls)
            {
                if (c is TextBox) { c.Text = ""; }
            }
            foreach (Control c in myFrm.grpBoxLiefe.Controls)
            {
                if (c is TextBox) { c.Text = ""; }
            }
            foreach (Control c in myFrm.grpCaution.Controls)
            {
                if (c is TextBox) { c.Text = ""; }
            }
            foreach (Control c in myFrm.grpSendingInf.Controls)
            {
                if (c is TextBox) { c.Text = ""; }
            }
            foreach (Control c in myFrm.grpZustell.Controls)
            {
                if (c is TextBox) { c.Text = ""; }
            }
            // These fields are cleared by name in addition to the group loops above.
            myFrm.txtPoliceValue.Text = "";
            myFrm.txtAbsAuftNr.Text = "";
            myFrm.lblTrackingNr.Text = "";

            myFrm.txtRechValue.Text = "";
            // Defaults for a new order: no caution, no police value, and freight checked.
            myFrm.rBtnCautionNo.Checked = true;
            myFrm.rBtnPoliceNo.Checked = true;
            myFrm.chkBoxFreight.Checked = true;
        }
        /// <summary>
        /// An order can be changed only if it is not cancelled and is dated today. lblFecha is
        /// parsed in the current culture and compared with today at midnight, so it must parse
        /// without a time part.
        /// </summary>
        private void mnuMainAufModify_Click(object sender, System.EventArgs e)
        {
            frmWorking myFrm = frmWorkingInstance;
            if ((myFrm.lblCanceledV == "storniert"))
            {
                theMessage = theMessageBox.Show(280, 125, "Stornierte Aufträge können nicht geändert werden...", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
            }
            else if ((System.Convert.ToDateTime(myFrm.lblFecha.Text) != System.Convert.ToDateTime(System.DateTime.Now.ToString("dd.MM.yyyy"))))
            {
                theMessage = theMessageBox.Show(300, 125, "NUR Aufträge, die heute bereitgestellt wurden, können geändert werden...", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
            }
            else
            {
                // newOrChangeM 2 marks a change; unlike a new order, the layout is not rearranged.
                asModule.newOrChangeM = 2;
                // The shown receiver number is stored in empNr before selectedEmp runs.
                asModule.empNr = myFrm.lblNrEmpfanger.Text;
                myFrm.selectedEmp();
                // The bars switch to editing only after both checks have passed.
                MenuToolbarControlToNew();
                myFrm.garlevikTransPanel1.Visible = false;
                cmbBoxToSender();
                myFrm.btnSpeichern.Enabled = true;
                myFrm.btnFirst.Enabled = false;
                myFrm.btnNext.Enabled = false;
                myFrm.btnPrev.Enabled = false;
                myFrm.btnLast.Enabled = false;
                asModule.justNowEntered = true;
                asModule.activateEmpAutoSearch = false;
                asModule.activateAbhAutoSearch = false;
                myFrm.grpEmpFound.Visible = false;
                // Set last, just before focus moves to the sender combo.
                asModule.initializing = true;
                myFrm.cmbAbsFirma.Focus();
            }
        }

        private void mnuMainAufCanceling_Click(object sender, System.EventArgs e)
        {
            // Passes nulls, which tbarCancel_Click never reads.
            tbarCancel_Click(null, null);
        }
        /// <summary>
        /// Same-day rule as for changes. An order already cancelled only offers to resend the
        /// notice; otherwise, after confirmation, storno is set to '1', the list is reloaded and
        /// the notice is sent.
        /// </summary>
        private void tbarCancel_Click(object sender, System.EventArgs e)
        {
            frmWorking myFrm = frmWorkingInstance;
            DialogResult answer;
            int sqlResult;
            // Both sides become midnight values. An order whose lblFecha parses to yesterday
            // compares unequal and is refused; one dated today passes.
            if ((System.Convert.ToDateTime(myFrm.lblFecha.Text) != System.Convert.ToDateTime(System.DateTime.Now.ToString("dd.MM.yyyy"))))
            {
                theMessage = theMessageBox.Show(300, 125, "NUR Aufträge, die heute bereitgestellt wurden, können storniert werden...", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
            }
            else
            {
                if ((myFrm.lblCanceled.Text == "storniert"))
                {
                    answer = theMessageBox.Show(300, 155, "Dieser Auftrag ist bereits storniert.\n\nWollen Sie noch einmal eine Benachrichtigung an ALTADEX senden?", "Storno-Bestätigung", theMessageBox.CYButtons.YesNo, theMessageBox.CYIcon.Question);
                    // Yes resends the notice and returns, and No returns. Any other result falls
                    // through to the normal cancel confirmation.
                    if (answer == DialogResult.Yes) { OrderMailing(); return; } else if (answer == DialogResult.No) { return; }
                }
                answer = theMessageBox.Show(250, 125, "Wollen Sie tatsächlich diesen Auftrag stornieren?", "Storno Bestätigung", theMessageBox.CYButtons.YesNo, theMessageBox.CYIcon.Question);
                if ((answer == DialogResult.Yes))
                {
                    // Set to 2 before ControlPaket runs. OrderMailing's message paths reset it to
                    // 0 afterwards.
                    asModule.newOrChangeM = 2;
                    myFrm.ControlPaket();
                    //*** Stornodatum eintragen in Datenbank ***
                    var con = new OleDbConnection(asModule.sCnn);
                    try
                    {
                        con.Open();
                        // lblAuftragNr.Text must hold an integer; a conversion error is caught
                        // below like a database error.
                        OleDbCommand cmd = new OleDbCommand("UPDATE versandauftrag SET storno='1' WHERE numero=" + (System.Convert.ToInt32(myFrm.lblAuftragNr.Text)), con);
                        // ExecuteNonQuery returns the number of rows changed, which is 1 for an
                        // existing order number.
                        sqlResult = cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        con.Close();
                        con.Dispose();
                    }
                    catch (Exception ex)
                    {
                        con.Dispose();
                        System.Windows.Forms.MessageBox.Show("Es ist ein Fehler aufgetreten:\n" + ex.Message + "\n\nBitte versuchen Sie es noch einmal.");
                        // The list is reloaded even on failure, so the form shows the stored
                        // state.
                        myFrm.commonSQLPart1();
                        asModule.sSqlMain += "ORDER BY versandauftrag.numero";
                        myFrm.complementSelectionRecords(asModule.sSqlMain);
                        asModule.justNowEntered = true;
                        asModule.empFoundM = 0;
                        asModule.newOrChangeM = 0;
                        // the order is not cancelled, so no notice goes out
                        return;
                    }
                    // The list is reloaded before the notice is sent, so OrderMailing builds the
                    // message from the refreshed form.
                    myFrm.commonSQLPart1();
                    asModule.sSqlMain += "ORDER BY versandauftrag.numero";
                    myFrm.complementSelectionRecords(asModule.sSqlMain);
                    OrderMailing();
                }
            }
        }
        /// <summary>
        /// Sends the cancellation notice. emailLauncher "0" uses SMTP directly, "1" Simple MAPI
        /// without a window, "2" MAPI with the mail window; any other value sends nothing and shows
        /// nothing. Each path that shows a message also resets newOrChangeM 1 or 2 to 0, together
        /// with justNowEntered and empFoundM.
        /// </summary>
        public void OrderMailing()
        {
            // interSetupAlready is the value read at Load.
            if ((asModule.interSetupAlready == "no"))
            {
                theMessage = theMessageBox.Show(380, 220, "Der Auftrag wurde storniert ABER könnte nicht automatisch an ALTADEX benachrichtigt werden.\n\nVersuchen Sie es später noch einmal ODER rufen Sie uns bitte an.\n\nProblem: Es wurde festgestellt,dass der SMTP-Server Zugrif noch nicht konfiguriert ist.", "Benachrichtigungsfehler", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                if ((asModule.newOrChangeM == 1) | (asModule.newOrChangeM == 2))
                {
                    asModule.justNowEntered = true;
                    asModule.empFoundM = 0;
                    asModule.newOrChangeM = 0;
                }
            }
            else
            {
                // Only the SMTP path checks the connection. The MAPI paths leave that to the mail
                // client.
                if (asModule.emailLauncher == "0")
                {
                    // The connection is tested only on the SMTP path.
                    asModule.internetConnect = InternetCS.IsConnectedToInternet();
                    if (asModule.internetConnect == false)
                    {
                        theMessage = theMessageBox.Show(380, 220, "Der Auftrag wurde storniert ABER könnte nicht automatisch an ALTADEX benachrichtigt werden.\n\nVersuchen Sie es später noch einmal ODER rufen Sie uns bitte an.\n\nProblem: Es konnte keine Internetverbindung gefunden werden.", "Benachrichtigungsfehler", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        if ((asModule.newOrChangeM == 1) | (asModule.newOrChangeM == 2))
                        {
                            asModule.justNowEntered = true;
                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }
                        return;
                    }
                }

                // The instance is fetched only here, after the early returns for missing setup or
                // no connection.
                frmWorking myFrm = frmWorkingInstance;
                // The arguments after the heading alternate caption and value: order number,
                // company, contact, phone, then destination city and an empty caption before the
                // country.
                string EmailBodyStorno = TackingOrder.EmailBody.TheBody("Auftrag stornieren!!!", "Auftragsnummer", myFrm.lblAuftragNr.Text, "Firma", myFrm.cmbAbsFirma.Text, "Kontaktname", myFrm.lblAbsName.Text, "Telefon", myFrm.lblAbsTele.Text, "Nach", myFrm.txtEmpOrt.Text, "", myFrm.txtEmpLand.Text);
                if (asModule.emailLauncher == "0")
                {
                    string senderMail;
                    // MailMessage rejects an empty sender, so a fixed fallback address is used
                    // when the order has no sender e-mail.
                    if ((myFrm.lblAbsEmail.Text != "")) senderMail = myFrm.lblAbsEmail.Text; else { senderMail = "kundeohneemail@versand.example"; }
                    // Becomes 1 only after Send returns. The catch sets it to 0 first, so its
                    // failure message always shows.
                    int counterEmail = 0;
                    try
                    {
                        // One fixed To address and one CC. The sender is the order's e-mail or the
                        // fallback chosen above.
                        MailMessage message = new MailMessage(senderMail, "info@versand.example");
                        message.CC.Add("office@versand.example");
                        message.Subject = "STORNO!!";
                        message.Body = EmailBodyStorno;
                        message.IsBodyHtml = true;
                        // An empty or non-numeric port makes Convert.ToInt32 throw; that lands in
                        // the catch and shows the failure message.
                        SmtpClient client = new SmtpClient(asModule.mySmtp, Convert.ToInt32(asModule.mySmtpPort));
                        // Explicit credentials are always set, even when the stored user and
                        // password are empty strings.
                        client.UseDefaultCredentials = false;
                        NetworkCredential mailAuthentication = new NetworkCredential(asModule.mySmtpUser, asModule.mySmtpPass);
                        client.Credentials = mailAuthentication;
                        client.DeliveryMethod = SmtpDeliveryMethod.Network;
                        if ((asModule.mySSL == "yes")) client.EnableSsl = true;
                        // Timeout is in milliseconds: 8000 gives up after eight seconds.
                        client.Timeout = 8000;
                        // Send blocks the UI thread until it finishes, fails, or the eight-second
                        // timeout passes.
                        client.Send(message);
                        counterEmail = counterEmail + 1;
                        theMessage = theMessageBox.Show(383, 160, "Storno-Benachrichtigung wurde erfolgreich gesendet...\n\nWenn Sie innerhalb von 30 Minuten keine Bestätigung von uns erhalten, rufen Sie uns bitte an.", "Storno Bestätigung", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        if ((asModule.newOrChangeM == 1) | (asModule.newOrChangeM == 2))
                        {
                            asModule.justNowEntered = true;
                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }
                    }
                    catch
                    {
                        // Any exception, including a bad port, ends here without showing its
                        // details.
                        counterEmail = 0;
                        if ((counterEmail < 1))
                        {
                            theMessage = theMessageBox.Show(380, 180, "Der Auftrag wurde storniert ABER könnte nicht automatisch an ALTADEX benachrichtigt werden.\n\nVersuchen Sie es später noch einmal ODER rufen Sie uns bitte an.", "Benachrichtigungsfehler", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            if ((asModule.newOrChangeM == 1) | (asModule.newOrChangeM == 2))
                            {
                                asModule.justNowEntered = true;
                                asModule.empFoundM = 0;
                                asModule.newOrChangeM = 0;
                            }
                        }
                    }
                    // The return keeps the SMTP path from running into the MAPI code below.
                    return;
                }
                // The MAPI paths send a plain-text body with day and time of cancellation, unlike
                // the HTML body built above for SMTP.
                string theDay = DateTime.Now.ToString("dd MMMM yyyy");
                string theTime = DateTime.Now.ToString("HH:mm");
                // The MAPI subject carries the sender company, unlike the fixed SMTP subject.
                string strSubject = "STORNO!!! von " + myFrm.cmbAbsFirma.Text;
                string strBody = "Versandauftrag Stornierung!!!\n\nstorniert am " + theDay + " um " + theTime + "\n\nAuftragsnummer: " + myFrm.lblAuftragNr.Text + "\nFirma: " + myFrm.cmbAbsFirma.Text + "\nKontaktname: " + myFrm.lblAbsName.Text + "\nTelefon: " + myFrm.lblAbsTele.Text + "\nNach: " + myFrm.txtEmpOrt.Text + ", " + myFrm.txtEmpLand.Text;

                // Simple MAPI
                if (asModule.emailLauncher == "1")
                {
                    try
                    {
                        MAPI eMailInvoice = new MAPI();
                        eMailInvoice.AddRecipientTo("info@versand.example");
                        eMailInvoice.AddRecipientCC("office@versand.example");
                        // Sends without showing a window. The outcome is then read from
                        // isMessageErr26 below.
                        eMailInvoice.SendMailDirect(strSubject, strBody);
                        // isMessageErr26 is read and cleared here; it picks between the "cancelled
                        // by user" and the success message.
                        if (asModule.isMessageErr26)
                        {
                            // messageScreenCenter is true only while the box is shown, as in Load.
                            asModule.messageScreenCenter = true;
                            theMessage = theMessageBox.Show(380, 180, "Die Storno-Benachrichtigung konnte nicht gesendet werden.\n\nDer Vorgang wurde durch Benutzer abgebrochen.", "Stornierung NICHT gesendet...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            asModule.isMessageErr26 = false;
                            asModule.messageScreenCenter = false;
                        }
                        else
                        {
                            asModule.messageScreenCenter = true;
                            theMessage = theMessageBox.Show(383, 160, "Storno-Benachrichtigung wurde erfolgreich gesendet...\n\nWenn Sie innerhalb von 30 Minuten keine Bestätigung von uns erhalten, rufen Sie uns bitte an.", "Storno Bestätigung", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            asModule.messageScreenCenter = false;
                        }

                        if ((asModule.newOrChangeM == 1) | (asModule.newOrChangeM == 2))
                        {
                            asModule.justNowEntered = true;
                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }
                    }
                    catch (Exception errPrg)
                    {
                        // The raw exception is shown first, then a box that tells the user to
                        // report the cancellation another way.
                        System.Windows.Forms.MessageBox.Show("Error  :" + errPrg.ToString());
                        theMessage = theMessageBox.Show(380, 180, "Die Storno-Benachrichtigung konnte nicht gesendet werden.\n\nBitte, kontaktieren Sie uns um die Stornierung zu melden.\nTel.: 01234-567 890\nE-Mail: info@versand.example", "Stornierung NICHT gesendet...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        if ((asModule.newOrChangeM == 1) | (asModule.newOrChangeM == 2))
                        {
                            asModule.justNowEntered = true;
                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }
                    }
                }
                // Extended MAPI Invoke
                else if (asModule.emailLauncher == "2")
                {
                    try
                    {
                        MAPI eMailInvoice = new MAPI();
                        eMailInvoice.AddRecipientTo("info@versand.example");
                        eMailInvoice.AddRecipientCC("office@versand.example");
                        // Shows the mail window for the user to send. The result is handled
                        // exactly as on the direct path.
                        eMailInvoice.SendMailPopup(strSubject, strBody);
                        if (asModule.isMessageErr26)
                        {
                            asModule.messageScreenCenter = true;
                            theMessage = theMessageBox.Show(380, 180, "Die Storno-Benachrichtigung konnte nicht gesendet werden.\n\nDer Vorgang wurde durch Benutzer abgebrochen.", "Stornierung NICHT gesendet...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            asModule.isMessageErr26 = false;
                            asModule.messageScreenCenter = false;
                        }
                        else
                        {
                            asModule.messageScreenCenter = true;
                            theMessage = theMessageBox.Show(383, 160, "Storno-Benachrichtigung wurde erfolgreich gesendet...\n\nWenn Sie innerhalb von 30 Minuten keine Bestätigung von uns erhalten, rufen Sie uns bitte an.", "Storno Bestätigung", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            asModule.messageScreenCenter = false;
                        }

                        if ((asModule.newOrChangeM == 1) | (asModule.newOrChangeM == 2))
                        {
                            asModule.justNowEntered = true;
                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }
                    }
                    catch (Exception errPrg)
                    {
                        System.Windows.Forms.MessageBox.Show("Error  :" + errPrg.ToString());
                        theMessage = theMessageBox.Show(380, 180, "Die Storno-Benachrichtigung konnte nicht gesendet werden.\n\nBitte, kontaktieren Sie uns um die Stornierung zu melden.\nTel.: 01234-567 890\nE-Mail: info@versand.example", "Stornierung NICHT gesendet...", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        if ((asModule.newOrChangeM == 1) | (asModule.newOrChangeM == 2))
                        {
                            asModule.justNowEntered = true;
                            asModule.empFoundM = 0;
                            asModule.newOrChangeM = 0;
                        }
                    }
                }
            }
        }
        private void mnuMainToolsESetup_Click(object sender, System.EventArgs e)
        {
            // No start position is set here. This handler does not re-read the saved settings into
            // asModule.
            frmInternetSettings frmInternet = new frmInternetSettings();
            frmInternet.ShowDialog();
        }
        private void mnuMainToolsInvoice_Click(object sender, System.EventArgs e)
        {
            // Modal invoice dialog.
            frmProforma frmInvoice = new frmProforma();
            frmInvoice.ShowDialog();
        }
        private void tbarInvoice_Click(object sender, System.EventArgs e)
        {
            // Opens the same invoice dialog as the Extras menu item.
            frmProforma frmInvoice = new frmProforma();
            frmInvoice.ShowDialog();
        }
        /// <summary>
        /// ohneInternet values other than "0", "1" and "2" do nothing.
        /// </summary>
        private void mnuMainToolsUpdate_Click(object sender, System.EventArgs e)
        {
            // Offline shows a message, while "0" or "2" opens the download dialog that the startup
            // check also uses.
            if ((asModule.ohneInternet == "1"))
            {
                theMessage = theMessageBox.Show(380, 150, "Sie haben kein Internetzugang,\n\ndamit ist es nicht möglich diese Funktion auszuführen.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
            }
            else if ((asModule.ohneInternet == "0") || (asModule.ohneInternet == "2"))
            {
                // The same download dialog the startup check opens, here without a start position.
                frmFileDown frmDown = new frmFileDown();
                frmDown.ShowDialog();
            }
        }
        private void mnuMainToolsTracking_Click(object sender, System.EventArgs e)
        {
            tbarTracking_Click(null, null);
        }
        private void tbarTracking_Click(object sender, EventArgs e)
        {
            if (asModule.ohneInternet == "1")
            {
                theMessage = theMessageBox.Show(380, 150, "Sie haben kein Internetzugang,\n\ndamit ist es nicht möglich diese Funktion auszuführen.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
            }
            else if ((asModule.ohneInternet == "0") || (asModule.ohneInternet == "2"))
            {
                frmWorking myFrm = frmWorkingInstance;

                // An empty tracking number shows a hint, colours the label and switches to the
                // second tab.
                if (myFrm.lblTrackingNrV == "")
                {
                    theMessage = theMessageBox.Show(383, 170, "Bei diesem Auftrag wurde keine Frachtbriefnummer gefunden\n\nBitte geben Sie zuerst eine Frachtbriefnummer ein\nund versuchen Sie es noch einmal.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                    // RGB 255, 224, 192 is a pale orange that marks the missing number.
                    myFrm.lblTrackingNr.BackColor = Color.FromArgb(255, 224, 192);
                    myFrm.tabMain.SelectTab(1);
                }
                else
                {
                    // Tracking is allowed only from the day after pickup. Example: a pickup dated
                    // today or later is refused; the next day the browser opens. txtAbhoDate is
                    // parsed in the current culture.
                    if ((Convert.ToDateTime(System.DateTime.Now.ToString("dd MMMM yyyy")) <= Convert.ToDateTime(myFrm.txtAbhoDate.Text)))
                    {
                        theMessage = theMessageBox.Show(350, 150, "Versandauftrags-Verfolgung ist NUR möglich EINEN TAG NACH der Abholung.\n\nBitte versuchen Sie es später noch einmal.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                    }
                    else
                    {
                        // toTracking is copied into trackingNr before the browser form opens.
                        asModule.trackingNr = asModule.toTracking;
                        // Counts whether the stored courier is one of the three offered. An
                        // unknown courier shows a warning and sets falseTrackingNr, but the
                        // browser still opens.
                        int courierGuy = 0; if ((asModule.toTrackingCourier == "DHL")) courierGuy++; if ((asModule.toTrackingCourier == "UPS")) courierGuy++; if ((asModule.toTrackingCourier == "TNT")) courierGuy++;
                        if ((courierGuy < 1))
                        {
                            theMessage = theMessageBox.Show(320, 180, "Bei diesem Auftrag wurde eine falsche Frachtbriefnummer eingegeben.\n\nBitte überprufen Sie die Frachtbriefnummer und suchen Sie es manuell.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            // falseTrackingNr is set to true here and not cleared in this form.
                            asModule.falseTrackingNr = true;
                        }

                        // Opens on both the known and the unknown courier path.
                        frmBrowser FrmBrowser1 = new frmBrowser();
                        FrmBrowser1.ShowDialog();
                    }
                }
            }
        }
        private void tbarSendEmail_Click(object sender, EventArgs e)
        {
            // Passes nulls, which the send handler never reads.
            mnuMainAufSendEmail_Click(null, null);
        }
        /// <summary>
        /// The values are passed by position and must stay in the order frmSenden's constructor
        /// expects.
        /// </summary>
        internal void mnuMainAufSendEmail_Click(object sender, System.EventArgs e)
        {

            // Internal, so code elsewhere in the assembly can open the send dialog for the shown
            // order.
            frmWorking myFrm = frmWorkingInstance;

            frmSenden frmEmailInvoice = new frmSenden(myFrm.lblExpOrImpV,
                            myFrm.lblAuftragNrV,
                            myFrm.lblAbsFirmaV,
                            myFrm.lblAbsNameV,
                            myFrm.lblAbsTeleV,
                            myFrm.lblAbsStrasseV,
                            myFrm.lblAbsPLZV,
                            myFrm.lblAbsOrtV,
                            myFrm.lblAbsLandV,
                            myFrm.lblAbsFaxV,
                            myFrm.lblAbsEmailV,
                            myFrm.txtEmpFirmaV,
                            myFrm.txtEmpNameV,
                            myFrm.txtEmpTeleV,
                            myFrm.txtEmpStrasseV,
                            myFrm.txtEmpPLZV,
                            myFrm.txtEmpOrtV,
                            myFrm.txtEmpLandV,
                            myFrm.txtEmpFaxV,
                            myFrm.txtEmpEmailV,
                            myFrm.txtAbhFirmaV,
                            myFrm.txtAbhNameV,
                            myFrm.txtAbhTeleV,
                            myFrm.txtAbhStrasseV,
                            myFrm.txtAbhPLZV,
                            myFrm.txtAbhOrtV,
                            myFrm.txtAbhLandV,
                            myFrm.txtAbhEmailV,
                            myFrm.txtLieFirmaV,
                            myFrm.txtLieNameV,
                            myFrm.txtLieTeleV,
                            myFrm.txtLieStrasseV,
                            myFrm.txtLiePLZV,
                            myFrm.txtLieOrtV,
                            myFrm.txtLieLandV,
                            myFrm.txtLieEmailV,
                            myFrm.txtPos_0V,
                            myFrm.txtPos_1V,
                            myFrm.txtPos_2V,
                            myFrm.txtPos_3V,
                            myFrm.txtPos_4V,
                            myFrm.txtAnz_0V,
                            myFrm.txtAnz_1V,
                            myFrm.txtAnz_2V,
                            myFrm.txtAnz_3V,
                            myFrm.txtAnz_4V,
                            myFrm.txtArt_0V,
                            myFrm.txtArt_1V,
                            myFrm.txtArt_2V,
                            myFrm.txtArt_3V,
                            myFrm.txtArt_4V,
                            myFrm.txtBez_0V,
                            myFrm.txtBez_1V,
                            myFrm.txtBez_2V,
                            myFrm.txtBez_3V,
                            myFrm.txtBez_4V,
                            myFrm.txtLcm_0V,
                            myFrm.txtLcm_1V,
                            myFrm.txtLcm_2V,
                            myFrm.txtLcm_3V,
                            myFrm.txtLcm_4V,
                            myFrm.txtBcm_0V,
                            myFrm.txtBcm_1V,
                            myFrm.txtBcm_2V,
                            myFrm.txtBcm_3V,
                            myFrm.txtBcm_4V,
                            myFrm.txtHcm_0V,
                            myFrm.txtHcm_1V,
                            myFrm.txtHcm_2V,
                            myFrm.txtHcm_3V,
                            myFrm.txtHcm_4V,
                            myFrm.txtUnitGew_0V,
                            myFrm.txtUnitGew_1V,
                            myFrm.txtUnitGew_2V,
                            myFrm.txtUnitGew_3V,
                            myFrm.txtUnitGew_4V,
                            myFrm.txtTotalGew_0V,
                            myFrm.txtTotalGew_1V,
                            myFrm.txtTotalGew_2V,
                            myFrm.txtTotalGew_3V,
                            myFrm.txtTotalGew_4V,
                            myFrm.txtInstrV,
                            myFrm.txtAbhoDateV,
                            myFrm.txtAbhoVonV,
                            myFrm.txtAbhoBisV,
                            myFrm.txtAbhoBeimV,
                            myFrm.txtZustelDateV,
                            myFrm.txtZustelTimeV,
                            myFrm.lblFreightV,
                            myFrm.lblCautionV,
                            myFrm.lblPoliceV,
                            myFrm.txtRechValueV,
                            myFrm.txtPoliceValueV,
                            myFrm.txtAbsAuftNrV,
                            myFrm.lblTrackingNrV,
                            myFrm.chkBoxFreightV);
            // Modal; the handler returns after frmSenden closes.
            frmEmailInvoice.ShowDialog();

        }
        /// <summary>
        /// Opens a PDF chosen from the Orders folder in the preview; nothing happens when the
        /// dialog is cancelled.
        /// </summary>
        private void gesendeteAuftrgägeAnschauenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // Starts in the Orders folder that Load writes to the settings on every start.
            dlg.InitialDirectory = asModule.mainPath + "\\Orders";
            dlg.Filter = "PDF Dateien (*.pdf)|*.pdf";
            dlg.AutoUpgradeEnabled = true;
            // ShowDialog(this) makes the main window the owner of the file dialog.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                asModule.fileNamePreview = dlg.FileName;
                asModule.OrderPreview = true; //*** only One PDF Viewer ***
                frmPreview prvFrm = new frmPreview();
                // Set after the preview form is created but before it is shown, so frmPreview must
                // read the title when shown, not in its constructor.
                asModule.titlePreview = " Gesendete Auftrag";
                prvFrm.ShowDialog();
            }
        }
        private void tbarPrint_Click(object sender, System.EventArgs e)
        {
            mnuMainAufPrint_Click(null, null);
        }
        /// <summary>
        /// The order PDF is looked up as Orders\auft-&lt;number&gt;.pdf, e.g. order 42 gives
        /// Orders\auft-42.pdf. The preview opens either way; previewOrderFound tells it whether the
        /// file exists, and OrderPreview is set only when it does.
        /// </summary>
        private void mnuMainAufPrint_Click(object sender, EventArgs e)
        {
            frmWorking myFrm = frmWorkingInstance;
            // lblAuftragNrV is used as it stands, so the path follows whatever text the form
            // holds.
            asModule.fileNamePreview = asModule.mainPath + "\\Orders\\auft-" + myFrm.lblAuftragNrV + ".pdf";
            asModule.titlePreview = " Auftrag drucken...";
            if ((System.IO.File.Exists(asModule.fileNamePreview)))
            {
                asModule.previewOrderFound = true;
                asModule.OrderPreview = true;
                frmPreview prvFrm = new frmPreview();
                prvFrm.ShowDialog();
            }
            else
            {
                asModule.previewOrderFound = false;
                frmPreview prvFrm = new frmPreview();
                prvFrm.ShowDialog();
            }
        }
        /// <summary>
        /// First-run state: only new orders, address editing, settings, update and help are
        /// available until an order exists.
        /// </summary>
        private void MenuBarIfNoReady()
        {
            mnuMainAufNewIm.Enabled = true;
            mnuMainAufNew.Enabled = true;
            // Search, change, cancel, delete, print and send stay off until an order exists.
            mnuMainAufSearch.Enabled = false;
            mnuMainAufModify.Enabled = false;
            mnuMainAufCancel.Enabled = false;
            mnuMainAufDelete.Enabled = false;
            mnuMainAufCanceling.Enabled = false;
            mnuMainAufPrint.Enabled = false;
            mnuMainAufSendEmail.Enabled = false;
            // The close item is disabled on a first run, and mnuExit keeps whatever state it had.
            mnuMainAufClose.Enabled = false;
            mnuMainToolsInvoice.Enabled = false;
            mnuMainToolsTracking.Enabled = false;
            mnuMainToolsOrdersView.Enabled = false;
            mnuMainToolsTrackingNr.Enabled = false;

            // Settings, update and help remain usable on a first run.
            mnuMainToolsESetup.Enabled = true;
            mnuMainToolsUpdate.Enabled = true;
            mnuMainHelpContents.Enabled = true;
            mnuMainHelpInfoInvoice.Enabled = true;
            mnuMainHelpSampleInvoice.Enabled = true;
            mnuMainHelpAGB.Enabled = true;
            mnuMainHelpAbout.Enabled = true;
            //***** Toolbar ausschalten ***
            tbarNew.Enabled = true;
            importToolStripMenuItem.Enabled = true;
            exportToolStripMenuItem.Enabled = true;
            tbarUpdate.Enabled = false;
            tbarTracking.Enabled = false;
            tbarPrint.Enabled = false;
            tbarSendEmail.Enabled = false;
            tbarCancel.Enabled = false;
            // The address buttons stay on so that the first senders, receivers and pickup
            // addresses can be entered; the matching menu items are not touched here.
            tbarSender.Enabled = true;
            tbarReceiver.Enabled = true;
            tbarPickup.Enabled = true;
        }

        /// <summary>
        /// Stores a tracking number with its courier. The input box returns option1 to option3 for
        /// the three buttons, mapped to courier names; any other value is stored as returned. null
        /// or "canceled" counts as no input and nothing happens.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string[] Res = garlevikInputBox.InputBoxPlus.Show2(" Frachtbriefnummer Eingabe", "übertragen", "abbrechen", "Bitte, wählen Sie zuerst einen Expressdienst aus, dann geben Sie die Frachtbriefnummer ein.\n\nDiese Information befindet sich auf die Auftragsbestätigung.\n  ►  Expressdienst (mitte rechts) unter 'Expressdienst'\n  ►  Frachtbriefnummer (ganz oben rechts neben Auftragsnummer) unter 'Frachtbriefnummer.'","DHL","UPS","TNT");
            // Res[0] holds the chosen option and Res[1] the entered text.
            string selOption = Res[0];
            if (selOption == "option1") selOption = "DHL";
            if (selOption == "option2") selOption = "UPS";
            if (selOption == "option3") selOption = "TNT";
            // RetVal is the entered number; null and "canceled" are both turned into "".
            string RetVal = Res[1];
            if (RetVal == null || RetVal == "canceled") RetVal = "";
            if (RetVal != "")
            {
                // Tracking numbers are stored in upper case.
                RetVal = RetVal.ToUpper();
                frmWorking myFrm = frmWorkingInstance;
                // Set to 2 for ControlPaket and the reload below, then back to 0 at the end.
                asModule.newOrChangeM = 2;
                myFrm.ControlPaket();

                // OleDb ignores parameter names and binds by position, so the AddWithValue calls
                // must stay in the order of the ? marks.
                string sqlStatement = "UPDATE complemento SET trackinnr=?, courier=? ";
                // lblAuftragNrV must hold an integer; this conversion runs before the try.
                sqlStatement += "WHERE numero=" + System.Convert.ToInt32(myFrm.lblAuftragNrV);
                try
                {
                    OleDbConnection con = new OleDbConnection(asModule.sCnn);
                    con.Open();
                    OleDbCommand cmd = new OleDbCommand(sqlStatement, con);
                    cmd.Parameters.AddWithValue("@trackinnr", RetVal);
                    // A null option is stored as an empty courier.
                    cmd.Parameters.AddWithValue("@courier", selOption ?? "");
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    con.Close();
                }
                catch (Exception ex)
                {
                    // Only a message is shown on failure; the reload below still runs.
                    System.Windows.Forms.MessageBox.Show("Zulauffehler:\n" + ex.Message, "Fehler beim Update (complemento) Tabelle");
                }

                // The list is reloaded so the form shows the stored tracking number.
                myFrm.commonSQLPart1();
                asModule.sSqlMain += "ORDER BY versandauftrag.numero";
                myFrm.complementSelectionRecords(asModule.sSqlMain);
                asModule.newOrChangeM = 0;
                // Switches to the second tab, which is also where tracking sends the user when a
                // number is missing.
                myFrm.tabMain.SelectTab(1);
            }
        }
        /// <summary>
        /// Same pattern for a template PDF: the preview opens even when the file is missing, with
        /// previewOrderFound false.
        /// </summary>
        private void mnuMainHelpInfoInvoice_Click(object sender, EventArgs e)
        {
            // Same preview pattern as print, with a template file.
            asModule.fileNamePreview = asModule.mainPath + "\\Templates\\PR-preparation.pdf";
            asModule.titlePreview = " Was gehört alles in eine Rechnung";
            if ((System.IO.File.Exists(asModule.fileNamePreview)))
            {
                asModule.previewOrderFound = true;
                asModule.OrderPreview = true;
                frmPreview prvFrm = new frmPreview();
                prvFrm.ShowDialog();
            }
            else
            {
                asModule.previewOrderFound = false;
                frmPreview prvFrm = new frmPreview();
                prvFrm.ShowDialog();
            }
        }
        private void mnuMainHelpAGB_Click(object sender, EventArgs e)
        {
            // Modal terms dialog.
            frmAgb frmTandC = new frmAgb();
            frmTandC.ShowDialog();
        }
        private void mnuMainHelpSampleInvoice_Click(object sender, EventArgs e)
        {
            // Same preview pattern for the sample invoice template.
            asModule.fileNamePreview = asModule.mainPath + "\\Templates\\PI-Sample.pdf";
            asModule.titlePreview = " Muster eine Handels/Proforma-Rechnung";
            if (System.IO.File.Exists(asModule.fileNamePreview))
            {
                asModule.previewOrderFound = true;
                asModule.OrderPreview = true;
                frmPreview prvFrm = new frmPreview();
                prvFrm.ShowDialog();
            }
            else
            {
                asModule.previewOrderFound = false;
                frmPreview prvFrm = new frmPreview();
                prvFrm.ShowDialog();
            }
        }
        /// <summary>
        /// Deletes the shown order from versandauftrag, complemento and envio, then lowers
        /// countOrder by one and saves it, e.g. "5" becomes "4". Only a count of exactly one is
        /// refused.
        /// </summary>
        private void mnuMainAufDelete_Click(object sender, EventArgs e)
        {
            frmWorking myFrm = frmWorkingInstance;
            DialogResult answer;
            // theCountOrder is a string. Only its value of exactly 1 is refused here.
            int numberGeschrAuf = System.Convert.ToInt32(asModule.theCountOrder);
            if ((numberGeschrAuf == 1))
            {
                theMessage = theMessageBox.Show(350, 170, "Einzelner Auftrag kann nicht gelöscht werden.\n\nBitte versuchen Sie es später noch einmal, wenn mehr als ein Auftrag bereitgestellt sind.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
            }
            else
            {
                answer = theMessageBox.Show(250, 125, "Wollen Sie tatsächlich dieser Auftrag löschen?", "Löschung Bestätigung", theMessageBox.CYButtons.YesNo, theMessageBox.CYIcon.Question);
                // Only Yes deletes; any other answer leaves the order as it is.
                if ((answer == System.Windows.Forms.DialogResult.Yes))
                {
                    var con = new OleDbConnection(asModule.sCnn);
                    // isDeleting stays true from before the deletes until the reload has finished.
                    asModule.isDeleting = true;
                    try
                    {
                        con.Open();
                        OleDbCommand cmd = new OleDbCommand("DELETE * FROM versandauftrag WHERE numero=" + (System.Convert.ToInt32(myFrm.lblAuftragNrV)), con);
                        cmd.ExecuteNonQuery();
                        cmd = new OleDbCommand("DELETE * FROM complemento WHERE numero=" + (System.Convert.ToInt32(myFrm.lblAuftragNrV)), con);
                        cmd.ExecuteNonQuery();
                        cmd = new OleDbCommand("DELETE * FROM envio WHERE numero=" + (System.Convert.ToInt32(myFrm.lblAuftragNrV)), con);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The catch clears isDeleting and returns, and finally still closes the
                        // connection before the return takes effect.
                        asModule.isDeleting = false;
                        System.Windows.Forms.MessageBox.Show("Es ist ein Fehler aufgetreten:\n" + ex.Message + "\n\nBitte versuchen Sie es noch einmal.");
                        return;
                    }
                    finally
                    {
                        con.Close();
                        con.Dispose();
                    }
                    // Lowered only after all three deletes succeed. The catch path returns before
                    // this line.
                    --numberGeschrAuf;
                    asModule.theCountOrder = System.Convert.ToString(numberGeschrAuf);
                    // The new count is saved to the settings right away.
                    mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
                    mCfg.SetValue("Orders", "countOrder", asModule.theCountOrder);
                    mCfg.Save();
                    // ControlPaket runs before the reload, in the same order as the other reload
                    // paths.
                    myFrm.ControlPaket();
                    myFrm.commonSQLPart1();
                    asModule.sSqlMain += "ORDER BY versandauftrag.numero";
                    // newOrChangeM is 2 only while the list reloads, then back to 0.
                    asModule.newOrChangeM = 2;
                    myFrm.complementSelectionRecords(asModule.sSqlMain);
                    asModule.newOrChangeM = 0;
                    asModule.isDeleting = false;
                    // the row now in the deleted one's place, with its own parcels
                    myFrm.ifCancelPressed();
                    // The receiver match box is hidden after the reload.
                    myFrm.grpEmpFound.Visible = false;
                }
            }
        }
        /// <summary>
        /// Searches by order number or receiver name as a prefix match. Quotes are doubled for the
        /// SQL literal and '%' appended, e.g. ab'c becomes 'ab''c%'.
        /// </summary>
        private void mnuMainAufSearch_Click(object sender, EventArgs e)
        {
            frmWorking myFrm = frmWorkingInstance;
            // Offers order number and receiver as the two search fields.
            string[] Res = garlevikInputBox.InputBoxPlus.Show(" Versandauftrag suchen...", "fortfahren", "abbrechen", "Bitte, geben Sie das Suchkriterium ein.", "Auftragsnummer", "Empfänger");
            string selOption = Res[0];
            if (selOption == "option1") selOption = "numero";
            if (selOption == "option2") selOption = "empfangername";
            string RetVal = Res[1];
            // A cancel returns with no message and no search.
            if (RetVal == "canceled") { return; }
            // Empty input shows a hint and leaves the list unchanged.
            if (RetVal == "")
            {
                theMessage = theMessageBox.Show(250, 120, "Kein Suchkriteerium wurde eigegeben\n\nBitte versuchen Sie es noch einmal.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
            }
            else
            {
                // A null result passes the empty check and becomes '%', which matches every
                // record.
                RetVal = "'" + (RetVal ?? "").Replace("'", "''") + "%'";
                // isSearching is set to true here and not cleared in this handler.
                asModule.isSearching = true;
                myFrm.commonSQLPart1();
                // selOption goes into the SQL as a column name; only the two mapped options give a
                // known column.
                asModule.sSqlMain = asModule.sSqlMain + "WHERE versandauftrag." + selOption + " LIKE " + RetVal + " ";
                asModule.sSqlMain = asModule.sSqlMain + "ORDER BY versandauftrag." + selOption;
                // The result list replaces the shown records.
                myFrm.complementSelectionRecords(asModule.sSqlMain);
            }
        }
        /// <summary>
        /// Reloads all orders sorted by number and hides the receiver match box.
        /// </summary>
        internal void tbarUpdate_Click(object sender, EventArgs e)
        {
            // Internal, so other forms in the assembly can trigger the same reload.
            frmWorking myFrm = frmWorkingInstance;
            myFrm.grpEmpFound.Visible = false;
            myFrm.commonSQLPart1();
            asModule.sSqlMain += "ORDER BY versandauftrag.numero";
            // No WHERE clause, so every order is loaded.
            myFrm.complementSelectionRecords(asModule.sSqlMain);
        }
        private void mnuMainHelpContents_Click(object sender, EventArgs e)
        {
            // Opens the CHM help at topic id "100".
            System.Windows.Forms.Help.ShowHelp(this, asModule.mainPath + "\\Help\\ALTADEX-help.chm", HelpNavigator.TopicId, "100");
        }
        /// <summary>
        /// Empty handler wired to this button's MouseDown. Pressing the button does nothing beyond
        /// its Click.
        /// </summary>
        private void tbarCancel_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void tbarTracking_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void tbarPrint_MouseDown(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Empty MouseDown handler for the tracking-number menu item.
        /// </summary>
        private void mnuMainToolsTrackingNr_MouseDown(object sender, MouseEventArgs e)
        {

        }
        private void mnuMainToolsOrdersView_MouseDown(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Lets the menu open only while one of the three buttons is selected; otherwise the
        /// opening is cancelled.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Selected is true for the button under the mouse or keyboard focus at the moment the
            // menu opens.
            if (tbarTracking.Selected || tbarPrint.Selected || tbarCancel.Selected)
            {
            }
            else
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Empty handler.
        /// </summary>
        private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The online price query runs only when ohneInternet is "0"; with "2" nothing happens. Its
        /// menu item is hidden by default.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            if ((asModule.ohneInternet == "1"))
            {
                theMessage = theMessageBox.Show(380, 150, "Sie haben kein Internetzugang,\n\ndamit ist es nicht möglich diese Funktion auszuführen.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
            }
            else if ((asModule.ohneInternet == "0"))
            {
                Process proc = new Process();
                // UseShellExecute starts the program through the shell, from the program folder.
                proc.StartInfo.FileName = asModule.mainPath + "\\preisabfrageOnline.exe";
                proc.StartInfo.UseShellExecute = true;
                // Starts the process and returns without waiting for it to end.
                proc.Start();
            }
        }
        /// <summary>
        /// Empty handler on the Extras menu; its drop-down opens without it.
        /// </summary>
        private void mnuTools_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// appState becomes "closed" only when normalClosing was set by mnuMainAufClose or mnuExit.
        /// Application.Exit, a session end or any other close records "opened", which triggers the
        /// record check at the next start when firstOrderReady is "yes".
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, including Application.Exit, and writes the file each time.
            mCfg = new ConfigXml(asModule.mainPath + "\\mainSetting.cfg", true);
            // normalClosing is set only by the two exit menu items.
            if (asModule.normalClosing == true)
            {
                mCfg.SetValue("main", "appState", "closed");
            }
            else
            {
                mCfg.SetValue("main", "appState", "opened");
            }
            mCfg.Save();
        }
        /// <summary>
        /// Empty handler.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        /// <summary>
        /// Same as mnuMainAufClose_Click: normalClosing first, so FormClosing records "closed".
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            asModule.normalClosing = true;
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Modal pickup-address dialog.
            frmAbhol frmAbh = new frmAbhol();
            frmAbh.ShowDialog();
        }
        private void mnuMainWorkingPickup_Click(object sender, EventArgs e)
        {
            // Same dialog as the toolbar pickup button.
            frmAbhol frmAbh = new frmAbhol();
            frmAbh.ShowDialog();
        }

        private void mnuMainPrivacy_Click(object sender, EventArgs e)
        {
            // Modal privacy dialog.
            frmPrivacy frmPriva = new frmPrivacy();
            frmPriva.ShowDialog();
        }

        #endregion
    }
}
