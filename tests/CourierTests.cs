/*
 * Checks that each page builder in Courier escapes the tracking number for where it lands:
 * percent-encoding in a link query, HTML entities in a form value, CSS hex escapes in a url('...')
 * path.
 */
using belviRo;
using Xunit;

namespace Tests
{
    // The pages of belviRo.Courier carry the tracking number encoded for where it stands.
    public class CourierTests
    {
        [Fact]
        public void UpsLinkCarriesPercentEncodedNumber()
        {
            // The space becomes %20 and the ampersand %26, so '&x' cannot start a second query
            // parameter.
            string page = Courier.CallerUps("1Z 99&x");
            Assert.Contains("href=\"https://www.ups.com/track?loc=de_DE&tracknum=1Z%2099%26x\"", page);
            Assert.Contains("document.links[0].href", page);
        }

        [Fact]
        public void BackgroundImageWithQuoteIsEscapedInCssUrl()
        {
            string page = Courier.CallerDhl("123", "C:\\bg'x.png");
            // The backslash is written as \5C and the quote as \27; the space after each ends the
            // hex escape, so the quote cannot close url('...').
            Assert.Contains("url('C:\\5C bg\\27 x.png')", page);
            Assert.DoesNotContain("bg'x", page);
        }

        [Fact]
        public void TntFormCarriesHtmlEncodedNumber()
        {
            string page = Courier.CallerTnt("12\"<3>", "x.png");
            Assert.Contains("name=\"cons\" value=\"12&quot;&lt;3&gt;\"", page);
        }

        [Fact]
        public void NullNumberGivesEmptyParameter()
        {
            // A null number gives an empty attribute value, so the closing quote follows the
            // equals sign directly.
            Assert.Contains("shId=\"></a>", Courier.CallerGo(null));
            Assert.Contains("piececode=\"></a>", Courier.CallerDhlNat(null));
        }
    }
}
