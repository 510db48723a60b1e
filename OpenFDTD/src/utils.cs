using System.Text;
using System.Text.RegularExpressions;

namespace OpenFDTD
{
    /// <summary>
    /// Conversions between the multiline mesh text boxes and their tokens.
    /// </summary>
    public static class utils
    {
        /// <summary>
        /// Splits a multiline text into its tokens, separated by blanks or line breaks; no empty
        /// token is returned.
        /// </summary>
        public static void Multiline2Token(string text, out string[] token)
        {
            string s = text.Trim();
            token = (s == string.Empty) ? new string[0] : Regex.Split(s, @"\s+");
        }

        /// <summary>
        /// Joins tokens up to the first null: the first on a line of its own, then two a line
        /// (division and section).
        /// </summary>
        public static string Token2MultiLine(string[] token)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < token.Length && token[i] != null; i++)
            {
                if (i > 0) sb.Append((i % 2 == 1) ? "\r\n" : " ");
                sb.Append(token[i]);
            }
            return sb.ToString();
        }
    }
}
