using System;
using System.Text;
using System.Windows.Forms;

namespace garlevikStringHandling
{
    /// <summary>
    /// String and key helpers of the order form (VB style: positions count from 1).
    /// </summary>
    public static class StringHandling
    {
        /// <summary>The text before the first comma, or the whole text when there is none.</summary>
        public static string GetStringBeforeComma(string s)
        {
            int i = s.IndexOf(',');
            return i < 0 ? s : s.Substring(0, i);
        }

        /// <summary>True when the text is a number.</summary>
        public static bool IsNumber(string s)
        {
            double d;
            return double.TryParse(s, out d);
        }

        /// <summary>True (drop the key) for anything but a digit or a control key such as Backspace.</summary>
        public static bool OnlyNumbers(KeyPressEventArgs e)
        {
            return !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>Every character that is not a digit becomes ':' ("8.30" gives "8:30").</summary>
        public static string ReplaceCharToColon(string s)
        {
            StringBuilder sb = new StringBuilder(s);
            for (int i = 0; i < sb.Length; i++)
                if (!char.IsDigit(sb[i])) sb[i] = ':';
            return sb.ToString();
        }

        public static string ReplaceCommaToDot(string s)
        {
            return s.Replace(',', '.');
        }

        /// <summary>VB InStr: the 1-based position of find in s from start on, 0 when not found.</summary>
        public static int StringInStr(int start, string s, string find)
        {
            if (start > s.Length) return 0;
            return s.IndexOf(find, start - 1, StringComparison.Ordinal) + 1;
        }

        public static string StringLeft(string s, int length)
        {
            return s.Substring(0, Math.Min(length, s.Length));
        }

        public static string StringRight(string s, int length)
        {
            return s.Substring(s.Length - Math.Min(length, s.Length));
        }

        public static int StringLen(string s)
        {
            return s.Length;
        }

        /// <summary>
        /// "H:m" with one or two digits each gives "HH:mm" ("8:5" gives "08:05"); any other text
        /// comes back unchanged. The ranges are not checked here.
        /// </summary>
        public static string ConvertStringTimeFormat(string s)
        {
            string[] parts = s.Split(':');
            if (parts.Length != 2 || parts[0].Length < 1 || parts[0].Length > 2 || parts[1].Length < 1 || parts[1].Length > 2)
                return s;
            return parts[0].PadLeft(2, '0') + ":" + parts[1].PadLeft(2, '0');
        }
    }
}
