using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Services;

namespace Syvevia.Framework.HtmlEditorControl {
    /// <summary>
    /// Colours the markup in the source pane: tags, attribute names and values, and comments.
    /// </summary>
    internal class SyntaxHighlightService : ISyntaxHighlightService {
        /// <summary>Colours of the token kinds.</summary>
        internal static readonly Color TagColor = Color.Maroon, AttributeNameColor = Color.Red, AttributeValueColor = Color.Blue, CommentColor = Color.Green;

        // A comment, or a tag's bracket and name, its attributes, and its closing bracket; an
        // unclosed tag ends before the next "<" so typing half a tag does not colour the rest.
        static readonly Regex markup = new Regex(@"(?<comment><!--[\s\S]*?(?:-->|$))|(?<open></?[A-Za-z][^\s/>]*)(?<attrs>(?:[^<>""']|""[^""]*""|'[^']*')*?)(?<close>/?>|(?=<)|$)");
        static readonly Regex attribute = new Regex(@"(?<name>[^\s=/""'>]+)(?:\s*=\s*(?<value>""[^""]*""|'[^']*'|[^\s""'>]+))?");

        readonly RichEditControl editor;

        /// <summary>
        /// Highlights the given editor's text.
        /// </summary>
        public SyntaxHighlightService(RichEditControl editor) {
            this.editor = editor;
        }

        /// <summary>
        /// Re-colours the text; the editor calls this after each change.
        /// </summary>
        public void Execute() {
            editor.Document.ApplySyntaxHighlight(Tokenize(editor.Document.Text));
        }

        /// <summary>
        /// Colours the text at once.
        /// </summary>
        public void ForceExecute() {
            Execute();
        }

        /// <summary>
        /// The coloured tokens of the markup, in text order; plain text gets none.
        /// </summary>
        internal static List<SyntaxHighlightToken> Tokenize(string text) {
            List<SyntaxHighlightToken> tokens = new List<SyntaxHighlightToken>();
            foreach (Match m in markup.Matches(text ?? string.Empty)) {
                if (m.Groups["comment"].Success) {
                    Add(tokens, m.Groups["comment"], 0, CommentColor);
                    continue;
                }
                Add(tokens, m.Groups["open"], 0, TagColor);
                Group attrs = m.Groups["attrs"];
                foreach (Match a in attribute.Matches(attrs.Value)) {
                    Add(tokens, a.Groups["name"], attrs.Index, AttributeNameColor);
                    Add(tokens, a.Groups["value"], attrs.Index, AttributeValueColor);
                }
                Add(tokens, m.Groups["close"], 0, TagColor);
            }
            return tokens;
        }

        static void Add(List<SyntaxHighlightToken> tokens, Group group, int offset, Color color) {
            if (group.Success && group.Length > 0) {
                tokens.Add(new SyntaxHighlightToken(offset + group.Index, group.Length, new SyntaxHighlightProperties { ForeColor = color }));
            }
        }
    }
}
