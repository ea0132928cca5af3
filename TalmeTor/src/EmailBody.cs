using System.Net;
using System.Text;

namespace TackingOrder
{
    /// <summary>
    /// The HTML body of the order and cancellation e-mails.
    /// </summary>
    public static class EmailBody
    {
        /// <summary>
        /// The title, then one table row per label and value pair (an empty label gives a row
        /// with the value alone).
        /// </summary>
        public static string TheBody(string title, params string[] labelsAndValues)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><body style=\"font-family:Arial\"><h3>").Append(WebUtility.HtmlEncode(title)).Append("</h3><table>");
            for (int i = 0; i + 1 < labelsAndValues.Length; i += 2)
            {
                string label = labelsAndValues[i] == "" ? "" : WebUtility.HtmlEncode(labelsAndValues[i]) + ":";
                sb.Append("<tr><td><b>").Append(label).Append("</b></td><td>").Append(WebUtility.HtmlEncode(labelsAndValues[i + 1])).Append("</td></tr>");
            }
            sb.Append("</table></body></html>");
            return sb.ToString();
        }
    }
}
