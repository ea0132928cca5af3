/*
 * Builds small HTML pages that, once loaded in a browser, send the user straight on to a carrier's
 * shipment-tracking page for one tracking number. Each carrier has two overloads: one with an
 * empty style block, and one that also centers a non-repeating background image behind the page
 * while it redirects. Most pages hold a single invisible anchor and an onload script that
 * navigates to document.links[0]. The TNT pages instead submit a hidden GET form on load. Tracking
 * numbers pass through UrlPart for links or HtmlEncode for form values, and image paths through
 * CssString, before they are spliced into the markup.
 */
using System;
using System.Net;
using System.Text;

namespace belviRo
{
    /// <summary>
    /// Holds no state: every call builds and returns a new string, so the methods can be called in
    /// any order.
    /// </summary>
    public static class Courier
    {
        #region UPS
        /// <summary>
        /// Produces head, script and body for UPS tracking, with the number as the tracknum query
        /// value; a null number gives an empty tracknum rather than an exception.
        /// </summary>
        public static string CallerUps(string trackingNr)
        {
            // head
            string upsString = "<head><style type=\"text/css\">";
            upsString += "</style></head>";

            // Script
            upsString += "<script language=\"JavaScript\">";
            // The script follows the first link in the document, so the tracking anchor below must
            // stay the first anchor, or the page would redirect somewhere else.
            upsString += "function Go(){";
            upsString += "window.location.href=document.links[0].href;}";
            upsString += "</script>";

            // Body
            upsString += "<body onload=\"Go()\">";
            // The anchor has no text, so nothing is visible before onload fires; for example "1Z
            // 99" is written as tracknum=1Z%2099.
            upsString += "<a href=\"https://www.ups.com/track?loc=de_DE&tracknum=" + UrlPart(trackingNr) + "\"></a>";
            upsString += "</body>";

            // return
            return upsString;
        }

        /// <summary>
        /// Same redirect as the one-argument overload, plus a body rule that shows the given image
        /// while the redirect is pending.
        /// </summary>
        public static string CallerUps(string trackingNr, string bckgrImage)
        {
            // head
            string upsString = "<head><style type=\"text/css\">";
            upsString += "body{";
            // The image path sits inside a single-quoted url(), which is why quotes are escaped;
            // for example a'b.png becomes a\27 b.png, so the quote cannot end the url early.
            upsString += "background-image:url('" + CssString(bckgrImage) + "');";
            upsString += "background-repeat:no-repeat;";
            upsString += "background-position:center;}";
            upsString += "</style></head>";

            // Script
            upsString += "<script language=\"JavaScript\">";
            upsString += "function Go(){";
            upsString += "window.location.href=document.links[0].href;}";
            upsString += "</script>";

            // Body
            upsString += "<body onload=\"Go()\">";
            upsString += "<a href=\"https://www.ups.com/track?loc=de_DE&tracknum=" + UrlPart(trackingNr) + "\"></a>";
            upsString += "</body>";

            // return
            return upsString;
        }
        #endregion

        #region DHL
        /// <summary>
        /// Redirects to the DHL express tracking page, placing the escaped number in AWB before the
        /// fixed brand=DHL parameter.
        /// </summary>
        public static string CallerDhl(string trackingNr)
        {
            // head
            string dhlString = "<head><style type=\"text/css\">";
            dhlString += "</style></head>";

            // Script
            dhlString += "<script language=\"JavaScript\">";
            dhlString += "function Go(){";
            dhlString += "window.location.href=document.links[0].href;}";
            dhlString += "</script>";

            // Body
            dhlString += "<body onload=\"Go()\">";
            dhlString += "<a href=\"http://www.dhl.com/en/hidden/component_library/express/local_express/dhl_de_tracking/de/sendungsverfolgung_dhlde.html?AWB=" + UrlPart(trackingNr) + "&brand=DHL\"></a>";
            dhlString += "</body>";

            // return
            return dhlString;
        }

        /// <summary>
        /// Background-image variant of the DHL express page; only the style block differs.
        /// </summary>
        public static string CallerDhl(string trackingNr, string bckgrImage)
        {
            // head
            string dhlString = "<head><style type=\"text/css\">";
            dhlString += "body{";
            dhlString += "background-image:url('" + CssString(bckgrImage) + "');";
            dhlString += "background-repeat:no-repeat;";
            dhlString += "background-position:center;}";
            dhlString += "</style></head>";

            // Script
            dhlString += "<script language=\"JavaScript\">";
            dhlString += "function Go(){";
            dhlString += "window.location.href=document.links[0].href;}";
            dhlString += "</script>";

            // Body
            dhlString += "<body onload=\"Go()\">";
            dhlString += "<a href=\"http://www.dhl.com/en/hidden/component_library/express/local_express/dhl_de_tracking/de/sendungsverfolgung_dhlde.html?AWB=" + UrlPart(trackingNr) + "&brand=DHL\"></a>";
            dhlString += "</body>";

            // return
            return dhlString;
        }

        /// <summary>
        /// Redirects to the national DHL tracking search, where the escaped number goes into the
        /// piececode parameter.
        /// </summary>
        public static string CallerDhlNat(string trackingNr)
        {
            // head
            string dhlString = "<head><style type=\"text/css\">";
            dhlString += "</style></head>";

            // Script
            dhlString += "<script language=\"JavaScript\">";
            dhlString += "function Go(){";
            dhlString += "window.location.href=document.links[0].href;}";
            dhlString += "</script>";

            // Body
            dhlString += "<body onload=\"Go()\">";
            dhlString += "<a href=\"https://nolp.dhl.de/nextt-online-public/de/search?piececode=" + UrlPart(trackingNr) + "\"></a>";
            dhlString += "</body>";

            // return
            return dhlString;
        }

        /// <summary>
        /// Background-image variant of the national DHL page; the link target matches the
        /// one-argument overload.
        /// </summary>
        public static string CallerDhlNat(string trackingNr, string bckgrImage)
        {
            // head
            string dhlString = "<head><style type=\"text/css\">";
            dhlString += "body{";
            dhlString += "background-image:url('" + CssString(bckgrImage) + "');";
            dhlString += "background-repeat:no-repeat;";
            dhlString += "background-position:center;}";
            dhlString += "</style></head>";

            // Script
            dhlString += "<script language=\"JavaScript\">";
            dhlString += "function Go(){";
            dhlString += "window.location.href=document.links[0].href;}";
            dhlString += "</script>";

            // Body
            dhlString += "<body onload=\"Go()\">";
            dhlString += "<a href=\"https://nolp.dhl.de/nextt-online-public/de/search?piececode=" + UrlPart(trackingNr) + "\"></a>";
            dhlString += "</body>";

            // return
            return dhlString;
        }
        #endregion

        #region Tnt
        /// <summary>
        /// Instead of following a link, this page submits a hidden form, so the browser builds the
        /// query string from the INPUT fields itself.
        /// </summary>
        public static string CallerTnt(string trackingNr)
        {
            // head
            string tntString = "<head><style type=\"text/css\">";
            tntString += "</style></head>";

            // Script
            tntString += "<script language=\"JavaScript\">";
            // document.ofups resolves through the form's name attribute, so the name in this
            // script and in the FORM tag must stay identical or the submit call fails.
            tntString += "function toSend(){";
            tntString += "document.ofups.submit();}";
            tntString += "</script>";

            // Body
            tntString += "<body onload=\"toSend()\">";
            // Every field except cons has a fixed value, and these fields become the query
            // parameters of the GET request.
            tntString += "<FORM name=\"ofups\" action=\"http://www.tnt.de/servlet/Tracking\" method=\"get\">";
            tntString += "<INPUT type = \"hidden\" size=35 name=\"respCountry\" value=\"de\">";
            tntString += "<INPUT type=\"hidden\" name=\"respLang\" value=\"de\">";
            tntString += "<INPUT type=\"hidden\" name=\"navigation\" value=\"1\">";
            tntString += "<INPUT type=\"hidden\" name=\"page\" value=\"1\">";
            tntString += "<INPUT type=\"hidden\" name=\"sourceID\" value=\"1\">";
            tntString += "<INPUT type=\"hidden\" name=\"sourceCountry\" value=\"ww\">";
            tntString += "<INPUT type=\"hidden\" name=\"plazaKey\" value=\"\">";
            tntString += "<INPUT type=\"hidden\" name=\"refs\" value=\"\">";
            tntString += "<INPUT type=\"hidden\" name=\"requesttype\" value=\"GEN\">";
            tntString += "<INPUT type=\"hidden\" name=\"genericSiteIdent\" value=\"\">";
            tntString += "<INPUT type=\"hidden\" name=\"searchType\" value=\"CON\">";
            // The number is HTML-encoded rather than URL-escaped because the browser URL-encodes
            // form values on submit, so UrlPart here would escape them twice; encoding only keeps
            // the value inside its quoted attribute, e.g. a"b becomes a&quot;b.
            tntString += "<INPUT type=\"hidden\" name=\"cons\" value=\"" + WebUtility.HtmlEncode(trackingNr) + "\">";
            tntString += "</FORM></body>";

            // return
            return tntString;
        }

        /// <summary>
        /// Background-image variant of the TNT form page; the form and its fields match the
        /// one-argument overload.
        /// </summary>
        public static string CallerTnt(string trackingNr, string bckgrImage)
        {
            // head
            string tntString = "<head><style type=\"text/css\">";
            tntString += "body{";
            tntString += "background-image:url('" + CssString(bckgrImage) + "');";
            tntString += "background-repeat:no-repeat;";
            tntString += "background-position:center;}";
            tntString += "</style></head>";

            // Script
            tntString += "<script language=\"JavaScript\">";
            tntString += "function toSend(){";
            tntString += "document.ofups.submit();}";
            tntString += "</script>";

            // Body
            tntString += "<body onload=\"toSend()\">";
            tntString += "<FORM name=\"ofups\" action=\"http://www.tnt.de/servlet/Tracking\" method=\"get\">";
            tntString += "<INPUT type = \"hidden\" size=35 name=\"respCountry\" value=\"de\">";
            tntString += "<INPUT type=\"hidden\" name=\"respLang\" value=\"de\">";
            tntString += "<INPUT type=\"hidden\" name=\"navigation\" value=\"1\">";
            tntString += "<INPUT type=\"hidden\" name=\"page\" value=\"1\">";
            tntString += "<INPUT type=\"hidden\" name=\"sourceID\" value=\"1\">";
            tntString += "<INPUT type=\"hidden\" name=\"sourceCountry\" value=\"ww\">";
            tntString += "<INPUT type=\"hidden\" name=\"plazaKey\" value=\"\">";
            tntString += "<INPUT type=\"hidden\" name=\"refs\" value=\"\">";
            tntString += "<INPUT type=\"hidden\" name=\"requesttype\" value=\"GEN\">";
            tntString += "<INPUT type=\"hidden\" name=\"genericSiteIdent\" value=\"\">";
            tntString += "<INPUT type=\"hidden\" name=\"searchType\" value=\"CON\">";
            // Same encoding reason as in the other overload: the browser performs the URL escaping
            // when it submits the form.
            tntString += "<INPUT type=\"hidden\" name=\"cons\" value=\"" + WebUtility.HtmlEncode(trackingNr) + "\">";
            tntString += "</FORM></body>";

            // return
            return tntString;
        }
        #endregion

        #region GO
        /// <summary>
        /// Redirects to the GO customer-service page, with the escaped number passed as shId.
        /// </summary>
        public static string CallerGo(string trackingNr)
        {
            // head
            string goString = "<head><style type=\"text/css\">";
            goString += "</style></head>";

            // Script
            goString += "<script language=\"JavaScript\">";
            goString += "function Go(){";
            goString += "window.location.href=document.links[0].href;}";
            goString += "</script>";

            // Body
            goString += "<body onload=\"Go()\">";
            goString += "<a href=\"https://order.general-overnight.com/ax4/control/customer_service?hash=YOUR_GO_HASH&shId=" + UrlPart(trackingNr) + "\"></a>";
            goString += "</body>";

            // return
            return goString;
        }

        /// <summary>
        /// Background-image variant of the GO page; the link is the same as in the one-argument
        /// overload.
        /// </summary>
        public static string CallerGo(string trackingNr, string bckgrImage)
        {
            // head
            string goString = "<head><style type=\"text/css\">";
            goString += "body{";
            goString += "background-image:url('" + CssString(bckgrImage) + "');";
            goString += "background-repeat:no-repeat;";
            goString += "background-position:center;}";
            goString += "</style></head>";

            // Script
            goString += "<script language=\"JavaScript\">";
            goString += "function Go(){";
            goString += "window.location.href=document.links[0].href;}";
            goString += "</script>";

            // Body
            goString += "<body onload=\"Go()\">";
            goString += "<a href=\"https://order.general-overnight.com/ax4/control/customer_service?hash=YOUR_GO_HASH&shId=" + UrlPart(trackingNr) + "\"></a>";
            goString += "</body>";

            // return
            return goString;
        }
        #endregion

        /// <summary>
        /// Escapes a value for use as a single query-string value.
        /// </summary>
        private static string UrlPart(string value)
        {
            // Null becomes empty so the concatenation still yields a well-formed link. Otherwise
            // reserved characters are percent-encoded, e.g. "A B/1" becomes "A%20B%2F1", so
            // slashes, ampersands and quotes cannot alter the URL or leave the href attribute.
            return value == null ? string.Empty : Uri.EscapeDataString(value);
        }

        /// <summary>
        /// Escapes a value for use inside a quoted CSS string, using the CSS form of a backslash,
        /// the hex code point and a terminating space.
        /// </summary>
        private static string CssString(string value)
        {
            // A null path yields an empty string, which renders as url('').
            if (value == null) return string.Empty;
            // The length is only the starting capacity; the builder grows when escapes make the
            // result longer than the input.
            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Control characters, DEL, both quote kinds, backslash and angle brackets are
                // escaped. The angle brackets keep a value from writing a closing style tag. The
                // trailing space ends the hex run: "<a" becomes "\3C a", whereas "\3Ca" would be
                // read as code point 0x3CA.
                if (c < 0x20 || c == 0x7F || c == '\'' || c == '"' || c == '\\' || c == '<' || c == '>')
                    sb.Append('\\').Append(((int)c).ToString("X")).Append(' ');
                else
                    sb.Append(c);
            }
            // Characters outside the escaped set are copied unchanged, so ordinary paths such as
            // img/bg.png pass through as they are.
            return sb.ToString();
        }
    }
}
