/*
 * Fills the form with the receiver of the current order from asModule, lets the user enter goods
 * in dgvWaren with a running total, and writes a PDF invoice. btnCreate_Click calls CreateInvoice,
 * which first checks every filled grid row for a numeric value and only then builds the document
 * under mainPath\Orders. Only on success are the file name, a title taken from the same radio
 * button, and the preview flags put into asModule, and only then is frmPreview opened modally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TalmeTor
{
  public partial class frmProforma : Form
  {
    /// <summary>
    /// Receives the answer of the message box that CreateInvoice shows for a missing value.
    /// </summary>
    System.Windows.Forms.DialogResult theMessage;

    //*** Constructor of the Class
    public frmProforma()
    {
      InitializeComponent();
    } //*** End of Constructor

    //*** Load event ***//
    private void frmProforma_Load( object sender, EventArgs e )
    {
      // The receiver of the shown order, left in asModule by frmWorking.DataToTransfer.
      txtFirma.Text = asModule.toCompany;
      txtName.Text = asModule.toName;
      txtStrasse.Text = asModule.toStreet;
      txtPLZ.Text = asModule.toPCode;
      txtOrt.Text = asModule.toCity;
      txtLand.Text = asModule.toCountry;
      txtTele.Text = asModule.toFon;
      txtEmail.Text = asModule.toEmail;
      txtAuftNr.Text = asModule.toAuftNr;
    }

    /// <summary>
    /// Recomputes the whole total from column 2 on every cell change rather than adjusting it by
    /// the edited cell. Values are parsed under the current culture, and a cell that does not parse
    /// adds nothing, so "10", "abc" and "5,5" under a German culture give 15,50.
    /// </summary>
    private void dgvWaren_CellValueChanged( object sender, DataGridViewCellEventArgs e )
    {
      decimal summe = 0, wert;
      foreach ( DataGridViewRow row in dgvWaren.Rows )
      {
        if ( decimal.TryParse( Convert.ToString( row.Cells[2].Value ), out wert ) ) summe += wert;
      }
      lblSumme.Text = "Gesamtwert: " + summe.ToString( "N2" ) + " EUR";
    }

    private void btnCreate_Click( object sender, EventArgs e )
    {
      // A null result means a message has already been shown and no file was written, so the
      // preview is skipped.
      string fileName = CreateInvoice();
      if ( fileName == null ) return;

      // These asModule fields are set before frmPreview is created.
      asModule.fileNamePreview = fileName;
      asModule.titlePreview = " " + ( rBtnHandel.Checked ? "Handelsrechnung" : "Proformarechnung" );
      asModule.previewOrderFound = true;
      asModule.OrderPreview = true;
      frmPreview prvFrm = new frmPreview();
      prvFrm.ShowDialog();
    }

    /// <summary>
    /// Writes the invoice beside the orders as Orders\rech-&lt;order number&gt;.pdf and returns its
    /// name. A goods line without a value (or with one that is no number) is answered by a message
    /// and nothing is written (null).
    /// </summary>
    internal string CreateInvoice()
    {
      decimal summe = 0, wert;
      foreach ( DataGridViewRow row in dgvWaren.Rows )
      {
        // The grid's placeholder row for new entries is never treated as a goods line.
        if ( row.IsNewRow ) continue;
        // A row with all three cells empty is ignored rather than rejected. A row with any text
        // but no numeric value stops the whole invoice.
        if ( Convert.ToString( row.Cells[0].Value ) == "" && Convert.ToString( row.Cells[1].Value ) == "" && Convert.ToString( row.Cells[2].Value ) == "" ) continue;
        if ( !decimal.TryParse( Convert.ToString( row.Cells[2].Value ), out wert ) )
        {
          theMessage = theMessageBox.Show( 350, 150, "Bei einer Ware fehlt der Wert.\n\nBitte geben Sie für jede Ware einen Wert ein.", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
          // Puts the cursor on the offending value cell so the user can correct it directly.
          dgvWaren.CurrentCell = row.Cells[2];
          return null;
        }
      }

      string art = rBtnHandel.Checked ? "Handelsrechnung" : "Proformarechnung";
      // The order number goes straight into the name, and FileMode.Create overwrites an earlier
      // invoice for the same order.
      string fileName = asModule.mainPath + "\\Orders\\rech-" + txtAuftNr.Text + ".pdf";
      Font fTitle = FontFactory.GetFont( FontFactory.HELVETICA_BOLD, 16 );
      Font fText = FontFactory.GetFont( FontFactory.HELVETICA, 10 );
      Font fBold = FontFactory.GetFont( FontFactory.HELVETICA_BOLD, 10 );

      Document doc = new Document( PageSize.A4, 50, 50, 50, 50 );
      // the PDF package leaves the file open when the document closes: it is closed here
      FileStream pdfFile = new FileStream( fileName, FileMode.Create );
      PdfWriter.GetInstance( doc, pdfFile );
      doc.Open();
      doc.Add( new Paragraph( art, fTitle ) );
      doc.Add( new Paragraph( "Auftrag-Nr.: " + txtAuftNr.Text + "    Datum: " + DateTime.Now.ToString( "dd.MM.yyyy" ), fText ) );
      doc.Add( new Paragraph( " ", fText ) );
      doc.Add( new Paragraph( "Empfänger:", fBold ) );
      foreach ( string line in new string[] { txtFirma.Text, txtName.Text, txtStrasse.Text, txtPLZ.Text + " " + txtOrt.Text, txtLand.Text, "Tel.: " + txtTele.Text, "E-Mail: " + txtEmail.Text } )
      {
        doc.Add( new Paragraph( line, fText ) );
      }
      doc.Add( new Paragraph( " ", fText ) );

      // Relative column widths: the description gets 6 of 9.5 parts, about 63 % of the page width.
      PdfPTable table = new PdfPTable( new float[] { 6f, 1.5f, 2f } );
      table.WidthPercentage = 100;
      table.AddCell( new Phrase( "Warenbeschreibung", fBold ) );
      table.AddCell( new Phrase( "Menge", fBold ) );
      table.AddCell( new Phrase( "Wert (EUR)", fBold ) );
      foreach ( DataGridViewRow row in dgvWaren.Rows )
      {
        // The values are parsed again here. Rows skipped during the check fail this parse and stay
        // out of the table, so only valued lines are printed and summed.
        if ( row.IsNewRow || !decimal.TryParse( Convert.ToString( row.Cells[2].Value ), out wert ) ) continue;
        summe += wert;
        table.AddCell( new Phrase( Convert.ToString( row.Cells[0].Value ), fText ) );
        table.AddCell( new Phrase( Convert.ToString( row.Cells[1].Value ), fText ) );
        PdfPCell cellWert = new PdfPCell( new Phrase( wert.ToString( "N2" ), fText ) );
        cellWert.HorizontalAlignment = Element.ALIGN_RIGHT;
        table.AddCell( cellWert );
      }
      // The label spans the first two columns, so the total lines up under the value column.
      PdfPCell cellText = new PdfPCell( new Phrase( "Gesamtwert", fBold ) );
      cellText.Colspan = 2;
      table.AddCell( cellText );
      PdfPCell cellSumme = new PdfPCell( new Phrase( summe.ToString( "N2" ), fBold ) );
      cellSumme.HorizontalAlignment = Element.ALIGN_RIGHT;
      table.AddCell( cellSumme );
      doc.Add( table );
      doc.Close();
      pdfFile.Close();

      return fileName;
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
      this.Close();
    }
  }
}
