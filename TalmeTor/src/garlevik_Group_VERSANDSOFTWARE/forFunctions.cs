/*
 * Static helpers for a Windows Forms program: selecting all text in a text box, checking an email
 * string against a pattern, formatting a date as year/month/day, stepping a character to its
 * successor, probing internet reachability by HTTP request or ping, and removing or detecting
 * apostrophes, backslashes and double quotes. The methods share no state and need no call order;
 * each works on its arguments or on a network call it makes itself. The quote helpers pair up:
 * specialCharFound looks for exactly the three characters that replaceSeveralChars rewrites.
 */
using System;
using System.Windows.Forms;

namespace garlevik_Group_VERSANDSOFTWARE
{
    class forFunctions
    {
        /// <summary>
        /// Selects the whole text by starting at position 0 with a length equal to the text length;
        /// an empty box gets an empty selection.
        /// </summary>
        internal static void SelAllTextBox(TextBox theTextBox)
        {
            theTextBox.SelectionStart = 0;
            theTextBox.SelectionLength = theTextBox.Text.Length;
        }

        internal static bool validarEmail(string email)
        {
            string expresion;
            expresion = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
            // IsMatch succeeds if the pattern occurs anywhere in the string, so the whole input
            // still has to be checked in the next step.
            if (System.Text.RegularExpressions.Regex.IsMatch(email, expresion))
            {
                if (System.Text.RegularExpressions.Regex.Replace(email, expresion, String.Empty).Length == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        internal static string ToDBDate(DateTime dt)
        {
            // Parts are not zero-padded and the time of day is dropped, so month 3 and day 5 give
            // "Year/3/5".
            return dt.Year + "/" + dt.Month + "/" + dt.Day;
        }

        /// <summary>
        /// Returns the next digit or the next letter, always in upper case, so "c" and "C" both
        /// give "D".
        /// </summary>
        internal static string nextChar(string theChar)
        {
            string ergebnis = "";

            switch (theChar)
            {
                case "0": ergebnis = "1";
                    break;
                case "1": ergebnis = "2";
                    break;
                case "2": ergebnis = "3";
                    break;
                case "3": ergebnis = "4";
                    break;
                case "4": ergebnis = "5";
                    break;
                case "5": ergebnis = "6";
                    break;
                case "6": ergebnis = "7";
                    break;
                case "7": ergebnis = "8";
                    break;
                case "8": ergebnis = "9";
                    break;
                // "9" has no successor here and keeps the empty result, so nothing wraps around to
                // "0".
                case "9": break;
                case "A": ergebnis = "B";
                    break;
                case "a": ergebnis = "B";
                    break;
                case "B": ergebnis = "C";
                    break;
                case "b": ergebnis = "C";
                    break;
                case "C": ergebnis = "D";
                    break;
                case "c": ergebnis = "D";
                    break;
                case "D": ergebnis = "E";
                    break;
                case "d": ergebnis = "E";
                    break;
                case "E": ergebnis = "F";
                    break;
                case "e": ergebnis = "F";
                    break;
                case "F": ergebnis = "G";
                    break;
                case "f": ergebnis = "G";
                    break;
                case "G": ergebnis = "H";
                    break;
                case "g": ergebnis = "H";
                    break;
                case "H": ergebnis = "I";
                    break;
                case "h": ergebnis = "I";
                    break;
                case "I": ergebnis = "J";
                    break;
                case "i": ergebnis = "J";
                    break;
                case "J": ergebnis = "K";
                    break;
                case "j": ergebnis = "K";
                    break;
                case "K": ergebnis = "L";
                    break;
                case "k": ergebnis = "L";
                    break;
                case "L": ergebnis = "M";
                    break;
                case "l": ergebnis = "M";
                    break;
                case "M": ergebnis = "N";
                    break;
                case "m": ergebnis = "N";
                    break;
                case "N": ergebnis = "O";
                    break;
                case "n": ergebnis = "O";
                    break;
                case "O": ergebnis = "P";
                    break;
                case "o": ergebnis = "P";
                    break;
                case "P": ergebnis = "Q";
                    break;
                case "p": ergebnis = "Q";
                    break;
                case "Q": ergebnis = "R";
                    break;
                case "q": ergebnis = "R";
                    break;
                case "R": ergebnis = "S";
                    break;
                case "r": ergebnis = "S";
                    break;
                case "S": ergebnis = "T";
                    break;
                case "s": ergebnis = "T";
                    break;
                case "T": ergebnis = "U";
                    break;
                case "t": ergebnis = "U";
                    break;
                case "U": ergebnis = "V";
                    break;
                case "u": ergebnis = "V";
                    break;
                case "V": ergebnis = "W";
                    break;
                case "v": ergebnis = "W";
                    break;
                case "W": ergebnis = "X";
                    break;
                case "w": ergebnis = "X";
                    break;
                case "X": ergebnis = "Y";
                    break;
                case "x": ergebnis = "Y";
                    break;
                case "Y": ergebnis = "Z";
                    break;
                case "y": ergebnis = "Z";
                    break;
                // "Z" and "z" return the empty string, as does any input with no case, such as a
                // two-character string.
                case "Z": break;
                case "z": break;

            }
            return ergebnis;
        }

        internal static bool InternetIsAlive() {
            System.Net.WebRequest reqFP = System.Net.HttpWebRequest.Create("http://www.google.com");
            System.Net.HttpWebResponse rspFP = null;

            try
            {
                reqFP = (System.Net.HttpWebRequest)System.Net.HttpWebRequest.Create("http://www.google.com");
                // GetResponse throws for failed connections and for error status codes, and that
                // path ends in the catch that returns false.
                rspFP = (System.Net.HttpWebResponse)reqFP.GetResponse();
                reqFP.Abort();
                // Only status 200 counts as online; any other status that arrives without an
                // exception also gives false.
                if (rspFP.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

        }


        
        /// <summary>
        /// Without enhanced verification, the result only reports whether the operating system sees
        /// any network interface as up, which can be true with no internet route.
        /// </summary>
        internal static bool isNetworkAvailable( bool enhancedVerification)
        {
		    //'returns true if a network connection has been detected
		    //'to ensure internet connections are found even if not active (behind a router etc) the enhancedVerifiation checks for internet (if we can see Google we have a connection)
	
		    if (!enhancedVerification)
		    {
			    return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
		    }
		    else	//'ping a host to find out if internet connection is up & running
		    {
			    System.Net.NetworkInformation.Ping p  = new System.Net.NetworkInformation.Ping();
                // The echo carries 32 zero bytes and waits at most 1000 milliseconds for a reply.
                byte[] buffer = new byte[32];
                const int timeout = 1000;
                System.Net.NetworkInformation.PingReply rep;
			    // Send raises an exception on failures such as an unresolvable host name; it is
			    // not caught here and reaches the caller.
			    rep = p.Send("google.de", timeout, buffer);
			    p.Dispose();
			    // Any status other than Success, including TimedOut, is reported as no connection.
			    if (rep.Status == System.Net.NetworkInformation.IPStatus.Success)
			    {
				    //'we have a connection
				    return true;
			    }
			    else
			    {
				    //'can't make connection
				    return false;
			    }
		    }
	    }

        /// <summary>
        /// Builds a new string one character at a time: apostrophes are dropped, backslashes become
        /// forward slashes, double quotes become a degree sign, and all other characters are copied
        /// unchanged.
        /// </summary>
        internal static string replaceSeveralChars(string sourceString) 
        {
            int zeichenAnzahl = sourceString.Length;
            string buchstabe;
            string result = "";

            for ( var index = 0; index < zeichenAnzahl; index++) {
                // For the input It's "C:\x" the loop yields Its °C:/x°; an empty input skips the
                // loop and returns an empty string.
                switch (sourceString.Substring(index, 1))
                {
                    case "'":
                        buchstabe = "";
                        break;

                    case "\\":
                        buchstabe = "/";
                        break;

                    case "\"":
                        buchstabe = "°";
                        break;

                    default:
                        buchstabe = sourceString.Substring(index, 1);
                        break;
                }

                // Each step appends a one-character or empty string, so the result is never longer
                // than the input.
                result = result + buchstabe;
            }

            return result;
        }

        /// <summary>
        /// Returns true as soon as an apostrophe, backslash or double quote is seen; an empty
        /// string returns false.
        /// </summary>
        internal static bool specialCharFound(string sourceString) 
        {
            int zeichenAnzahl = sourceString.Length;
            bool ergebnis = false;

            for (int index = 0; index < zeichenAnzahl; index++ )
            {
                // When this finds none of the three characters, replaceSeveralChars would return
                // the string unchanged.
                if ((sourceString.Substring(index, 1) == "'") || (sourceString.Substring(index, 1) == @"\") || (sourceString.Substring(index, 1) == "\""))
                {
                    ergebnis = true;
                    break;
                }
            }

            return ergebnis;
        }

    }
}
