using System;
using System.Text.RegularExpressions;

namespace Syvevia.Framework.HtmlEditorControl.Helper {
    /// <summary>
    /// Text work on the markup the browser hands back.
    /// </summary>
    internal static class StringHelper {
        // An IMG tag up to its src value; quoted parts are taken whole so a "src=" inside another
        // attribute's value is never matched.
        static readonly Regex imageSource = new Regex(@"(<img\b(?:[^>""']|""[^""]*""|'[^']*')*?\ssrc\s*=\s*)(?:""([^""]*)""|'([^']*)'|([^\s>""']+))", RegexOptions.IgnoreCase);

        /// <summary>
        /// Undoes the escaping the browser applies to pictures' src (spaces as %20, other characters
        /// as UTF-8 %XX), so sources read back as they were set. All other markup is left untouched.
        /// </summary>
        public static string DecodeImageSourceHtml(string html) {
            if (string.IsNullOrEmpty(html)) { return html; }
            return imageSource.Replace(html, m => {
                string quote = m.Groups[2].Success ? "\"" : m.Groups[3].Success ? "'" : "";
                string value = Uri.UnescapeDataString(m.Groups[2].Value + m.Groups[3].Value + m.Groups[4].Value);
                // A decoded space or quote would end the value early, so it is then double-quoted.
                if (quote.Length == 0 ? value.IndexOfAny(" \t\r\n\"'>".ToCharArray()) >= 0 : value.Contains(quote)) {
                    quote = "\"";
                    value = value.Replace("\"", "&quot;");
                }
                return m.Groups[1].Value + quote + value + quote;
            });
        }
    }
}
