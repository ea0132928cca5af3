/*
 * Checks two windows that take their input from Module1 statics. The tracking browser builds its
 * carrier page from toTrackingCourier and trackingNr. The proforma invoice writes a PDF from the
 * to* fields and the goods grid. The test reads the PDF's first page content back as tokens so the
 * values can be checked in order.
 */
using System;
using System.IO;
using System.Text;
using iTextSharp.text.pdf;
using TalmeTor;
using Xunit;

namespace Tests
{
    public class ExtrasTests
    {
        // Sendungsverfolgung hands the browser the carrier page for the stored UPS number.
        [Fact]
        public void TrackingWindowGetsUpsPageWithEncodedNumber()
        {
            Module1.toTrackingCourier = "UPS";
            Module1.trackingNr = "1Z 99&x";
            // Module1 fields are static and keep values between tests, so each one the window
            // reads is set here.
            Module1.falseTrackingNr = false;
            using (var frm = new frmBrowser())
            {
                frm.Show();
                Assert.Contains("tracknum=1Z%2099%26x", frm.trackingPage);
            }
        }

        // The invoice PDF holds the receiver left by DataToTransfer, the goods and the total.
        [Fact]
        public void InvoicePdfHoldsReceiverAndGoods()
        {
            // A fresh temp folder per run, with an Orders subfolder, so no file from an earlier
            // run is found there.
            Module1.mainPath = Path.Combine(Path.GetTempPath(), "t19-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Module1.mainPath, "Orders"));
            Module1.toCompany = "Müller GmbH";
            Module1.toName = "Jörg Weiß";
            Module1.toCity = "Berlin";
            Module1.toAuftNr = "42";
            string pdfText;
            using (var frm = new frmProforma())
            {
                frm.Show();
                // Prices go in as strings in the current culture, and the asserts use the same
                // culture's N2 form, so the test holds under any decimal separator.
                frm.dgvWaren.Rows.Add("Bücher", "2", (25.5m).ToString());
                frm.dgvWaren.Rows.Add("Tee", "1", (4.5m).ToString());
                // Only TK_STRING tokens are kept, each followed by '|', so a value sits between
                // pipes; under an en-US culture the second row reads '|Tee|1|4.50|'.
                var tok = new PrTokeniser(new PdfReader(frm.CreateInvoice()).GetPageContent(1));
                var sb = new StringBuilder();
                while (tok.NextToken()) if (tok.TokenType == PrTokeniser.TK_STRING) sb.Append(tok.StringValue).Append('|');
                pdfText = sb.ToString();
            }
            Assert.Contains("|Müller GmbH|Jörg Weiß|", pdfText);
            Assert.Contains("|Bücher|2|" + (25.5m).ToString("N2") + "|Tee|1|" + (4.5m).ToString("N2") + "|", pdfText);
            // 30.00 is the sum of the value cells, 25.5 + 4.5, with the counts 2 and 1 not
            // multiplied in.
            Assert.Contains("|Gesamtwert|" + (30m).ToString("N2") + "|", pdfText);
        }
    }
}
