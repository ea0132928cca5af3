/*
 * Holds the program's shared state as static fields that the forms read and write, plus two global
 * aliases so every file reaches this class as asModule and the helper class as forFunctions. The
 * fields are grouped by use: paths and database, start and e-mail settings, order-form flags,
 * lookups, layout, preview, tracking and the invoice receiver. ValidateDate checks typed date
 * text.
 */
global using asModule = TalmeTor.Module1;
global using forFunctions = garlevik_Group_VERSANDSOFTWARE.forFunctions;
using System;
using System.Globalization;

namespace TalmeTor
{
    /// <summary>
    /// The program's globals, shared by every form (reached as asModule everywhere).
    /// </summary>
    public static class Module1
    {
        // paths, database and settings
        public static string mainPath;
        public static string mainDBPath;
        /// <summary>
        /// The OLE DB connection string that frmAbsender1 hands to each data adapter it builds.
        /// </summary>
        public static string sCnn;
        public static string sSqlMain;
        /// <summary>
        /// The settings file path that frmAbsender1 opens with ConfigXml to keep the sender count
        /// and the registration entry.
        /// </summary>
        public static string configFile;

        // start, registration, internet and e-mail settings
        public static int currentDPI;
        /// <summary>
        /// frmAbsender1 sets this to "yes", together with main/registered in the settings file,
        /// when a new sender is saved.
        /// </summary>
        public static string isRegistered;
        public static string firstReceiverReady;
        public static string firstOrderReady;
        public static string ohneInternet;
        public static bool internetConnect;
        public static string interSetupAlready;
        public static string myProxy;
        public static string myProxyPort;
        public static string mySmtp;
        public static string mySmtpPort;
        public static string mySmtpUser;
        public static string mySmtpPass;
        public static string mySSL;
        public static string emailLauncher;
        /// <summary>
        /// Set by frmFileDown.isNewer from the first line of currentVer.txt and parsed with
        /// System.Version, so a text that is not a version number throws there.
        /// </summary>
        public static string newVersion;
        public static int upOnStart;
        /// <summary>
        /// frmFileDown sets this true just before the program exits to run the updater.
        /// </summary>
        public static bool thereisNewVer;
        public static bool normalClosing;
        public static bool messageScreenCenter;

        // order form state
        public static int newOrChangeM;
        public static int recordPointer;
        public static bool initializing;
        public static bool justNowEntered;
        public static bool isSearching;
        public static bool isDeleting;
        public static bool isCanceling;
        public static bool isMessageErr26;
        public static bool savedSuccessful;
        public static string isExportImport;
        public static string theCountOrder;
        public static int readyToSendAs;
        public static string outOrderFileName;

        // receiver and pickup-address lookup
        public static int empFoundM;
        public static int startSearchEmp;
        public static string empNr;
        public static int empSpecialCharFound;
        public static bool activateEmpAutoSearch;
        public static bool controlEmpBeforeSave;
        public static int abhFoundM;
        public static int startSearchAbh;
        public static string abhNr;
        public static bool activateAbhAutoSearch;
        public static bool controlAbhBeforeSave;

        // layout of the order form between export and import
        public static string forGrpAbs;
        public static string forGrpEmp;
        public static string forGrpAbh;
        public static string forGrpLie;
        public static bool forGrpAbhIsEnabled;
        public static string forLblEI;
        public static string forTheTab1;
        public static int[] posGrpAbs;
        public static int[] posGrpEmp;
        public static int[] posGrpAbh;

        // preview
        public static string titlePreview;
        public static string fileNamePreview;
        public static bool OrderPreview;
        public static bool previewOrderFound;

        // tracking
        public static string toTracking;
        /// <summary>
        /// frmBrowser builds a carrier page only for "DHL", "UPS" or "TNT"; any other value leaves
        /// the page empty.
        /// </summary>
        public static string toTrackingCourier;
        public static string trackingNr;
        /// <summary>
        /// When true, frmBrowser skips the carrier page for manual search and resets this to false,
        /// so each setting covers one opening.
        /// </summary>
        public static bool falseTrackingNr;

        // receiver of the shown order, for the proforma invoice
        public static string toAuftNr;
        public static string toCompany;
        public static string toName;
        public static string toStreet;
        public static string toPCode;
        public static string toCity;
        public static string toCountry;
        public static string toFon;
        public static string toEmail;

        /// <summary>
        /// True when the text is a real date in the form dd/MM/yyyy (the date separator of the
        /// current culture, so dd.MM.yyyy under German settings).
        /// </summary>
        public static bool ValidateDate(string theDate)
        {
            DateTime result;
            // The "/" in the format stands for the culture's date separator, and day and month
            // need two digits each, so a one-digit day fails. An impossible day for its month also
            // fails, and null gives false.
            return DateTime.TryParseExact(theDate, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out result);
        }
    }
}
