/*
 * Checks the source view's syntax colouring: Tokenize splits markup into coloured spans, and the
 * source pane recolours itself when its text is replaced. The dictionary maps each highlight
 * colour back to a kind name, so a token list reads as kind plus text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraRichEdit;
using Xunit;

namespace Syvevia.Framework.HtmlEditorControl.Tests {
    public class SyntaxHighlightTests {
        /// <summary>
        /// The four colours must differ, or this initializer throws on a duplicate key.
        /// </summary>
        static readonly Dictionary<Color, string> kinds = new Dictionary<Color, string> {
            { SyntaxHighlightService.TagColor, "tag" }, { SyntaxHighlightService.AttributeNameColor, "name" },
            { SyntaxHighlightService.AttributeValueColor, "value" }, { SyntaxHighlightService.CommentColor, "comment" }
        };

        [Fact]
        public void TokensAreTagsAttributeNamesValuesAndComments() {
            string html = "<!-- a <b> --><p class=\"x y\" id='z' hidden>text<br/></p>";
            // Text between tags gets no token, and a comment is one token even with a tag inside.
            // Quotes stay part of a value, and a bare attribute like hidden is a name alone.
            Assert.Equal(new[] { "comment <!-- a <b> -->", "tag <p", "name class", "value \"x y\"", "name id", "value 'z'", "name hidden", "tag >", "tag <br", "tag />", "tag </p", "tag >" },
                SyntaxHighlightService.Tokenize(html).Select(token => kinds[token.Properties.ForeColor.Value] + " " + html.Substring(token.Start, token.Length)));
        }

        [Fact]
        public void SourcePaneIsColouredAgainWhenItsTextChanges() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<p>x</p>";
            editor.ViewMode = ViewMode.Source;
            RichEditControl source = editor.Controls.OfType<RichEditControl>().Single();
            source.Select(0, 1);
            // The first character, the < of <p>, carries the tag colour.
            Assert.Equal(SyntaxHighlightService.TagColor.ToArgb(), source.SelectionColor.ToArgb());

            source.Text = "x <!-- c -->";
            source.Select(0, 1);
            // The plain x loses the tag colour, so the old colouring was not kept for the new
            // text.
            Assert.NotEqual(SyntaxHighlightService.TagColor.ToArgb(), source.SelectionColor.ToArgb());
            source.Select(2, 1);
            Assert.Equal(SyntaxHighlightService.CommentColor.ToArgb(), source.SelectionColor.ToArgb());
        }
    }
}
