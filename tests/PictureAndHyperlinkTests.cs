/*
 * Drives the editor's picture and hyperlink commands through named ribbon items and checks the
 * body markup they leave. Each test builds an editor from markup and places a caret or control
 * selection. It registers an answer for the form the command opens, then clicks the item. The
 * answer is registered before the click, because the click is what shows the form. Properties
 * commands are checked both for what their form first showed and for what they write back.
 * Cancelled forms must leave the markup as it was.
 */
using System;
using System.Windows.Forms;
using mshtml;
using Xunit;

namespace Syvevia.Framework.HtmlEditorControl.Tests {
    public class PictureAndHyperlinkTests {
        /// <summary>
        /// Builds a fresh editor whose body is the given markup; every test here starts from one.
        /// </summary>
        static HtmlEditor Editor(string html) {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = html;
            return editor;
        }

        // Answers the next dialog: keeps what its URL box showed, fills the boxes, presses the button.
        static Func<string> Answer(string button, string url, string alt = null) {
            // Captured by the handler and read through the returned function, so it stays null
            // until the form has been answered.
            string shown = null;
            Host.AnswerDialog(form => {
                TextBox box = Host.Field<TextBox>(form, "urlTextBox");
                // Read before the URL box is overwritten, so a properties test can check what the
                // form loaded from the element.
                shown = box.Text;
                box.Text = url;
                // A null alt leaves the alt box as the form filled it, which is how the properties
                // test keeps alt="Old".
                if (alt != null) {
                    Host.Field<TextBox>(form, "altTextBox").Text = alt;
                }
                Host.Field<Button>(form, button).PerformClick();
            });
            // Callers read this only after the click; before then it is still null.
            return () => shown;
        }

        /// <summary>
        /// Finds a ribbon item by name and reports whether it is enabled.
        /// </summary>
        static bool Enabled(HtmlEditor editor, string name) {
            return Host.Item(editor, name).Enabled;
        }

        [Fact]
        public void WebPictureIsInsertedAtTheCaret() {
            HtmlEditor editor = Editor("<p>x</p>");
            // With false the picture lands after x; the ifs test below, which omits it, inserts
            // before x.
            Host.PutCaret(editor, Host.Element(editor, "p"), false);
            Answer("okButton", "my pic.png", "A picture");
            Host.Click(editor, "webPictureInsert");
            // The space in the URL is kept as typed in src.
            Assert.Equal("<p>x<img src=\"my pic.png\" alt=\"A picture\"></p>", editor.BodyHtml);
            // Focus must return to the browser once the form closes.
            Assert.True(Host.Browser(editor).ContainsFocus);
        }

        [Fact]
        public void PicturePropertiesEditTheSelectedPicture() {
            HtmlEditor editor = Editor("<p><img src=\"old.png\" alt=\"Old\"></p>");
            Host.SelectControl(editor, Host.Element(editor, "img"));
            // With a picture selected, both insert items are off, so only properties applies.
            Assert.False(Enabled(editor, "webPictureInsert") || Enabled(editor, "ifsPictureInsert"));
            Func<string> shown = Answer("okButton", "new.png");
            Host.Click(editor, "pictureProperties");
            // The form was loaded from the selected image's src.
            Assert.Equal("old.png", shown());
            // No alt was passed, so the form's alt value went back unchanged.
            Assert.Equal("<p><img src=\"new.png\" alt=\"Old\"></p>", editor.BodyHtml);
        }

        [Fact]
        public void IfsAndHostPicturesGoAtTheSelectionCancelAddsNothing() {
            HtmlEditor editor = Editor("<p>x</p>");
            // With no InsertIfsPictureClick handler attached, the item inserts nothing.
            Host.Click(editor, "ifsPictureInsert");
            Assert.Equal("<p>x</p>", editor.BodyHtml);

            bool cancel = true;
            // The flag is read on each click, so one handler serves both the cancelled and the
            // accepted case.
            editor.InsertIfsPictureClick += (object sender, InsertIfsPictureEventArgs e) => {
                e.Url = new Uri("http://ifs/a.png");
                e.Cancel = cancel;
            };
            Host.Click(editor, "ifsPictureInsert");
            // Cancel set true discards the supplied URL and leaves the body untouched.
            Assert.Equal("<p>x</p>", editor.BodyHtml);
            cancel = false;
            // Without the false argument the caret goes before x, so the first image precedes the
            // text.
            Host.PutCaret(editor, Host.Element(editor, "p"));
            Host.Click(editor, "ifsPictureInsert");
            // The host's own call takes the same way in, at the caret left after the first.
            editor.InsertPicture("b c.png");
            // The host's URL keeps its space unescaped, like the web picture's.
            Assert.Equal("<p><img src=\"http://ifs/a.png\">x<img src=\"b c.png\"></p>", editor.BodyHtml);
        }

        [Fact]
        public void HyperlinkWrapsTheSelection() {
            HtmlEditor editor = Editor("<p>word</p>");
            // Selects the paragraph's whole text, so the link wraps it rather than going in at a
            // caret.
            IHTMLTxtRange range = ((HTMLBody)Host.Dom(editor).body).createTextRange();
            range.moveToElementText(Host.Element(editor, "p"));
            range.select();
            Answer("okButton", "http://example.com/");
            Host.Click(editor, "hyperlinkInsert");
            Assert.Equal("<p><a href=\"http://example.com/\">word</a></p>", editor.BodyHtml);
            Assert.True(Host.Browser(editor).ContainsFocus);
        }

        [Fact]
        public void HyperlinkAtACaretShowsTheUrl() {
            HtmlEditor editor = Editor("<p>see </p>");
            // A collapsed caret has no text to wrap, so the URL itself becomes the link text.
            Host.PutCaret(editor, Host.Element(editor, "p"), false);
            Answer("okButton", "http://a.b/?x=1&y=2");
            Host.Click(editor, "hyperlinkInsert");
            // The ampersand is written as &amp; both in href and in the visible text.
            Assert.Equal("<p>see <a href=\"http://a.b/?x=1&amp;y=2\">http://a.b/?x=1&amp;y=2</a></p>", editor.BodyHtml);
        }

        [Fact]
        public void HyperlinkPropertiesEditTheLinkAtTheCaret() {
            HtmlEditor editor = Editor("<p>a <a href=\"http://old/\">link</a></p>");
            Host.PutCaret(editor, Host.Element(editor, "a"));
            // Inside a link, insert is off and remove is on.
            Assert.False(Enabled(editor, "hyperlinkInsert"));
            Assert.True(Enabled(editor, "hyperlinkRemove"));
            Func<string> shown = Answer("okButton", "http://new/");
            Host.Click(editor, "hyperlinkProperties");
            // The form was loaded from the link's current href.
            Assert.Equal("http://old/", shown());
            Assert.Equal("<p>a <a href=\"http://new/\">link</a></p>", editor.BodyHtml);
        }

        [Fact]
        public void RemoveUnlinksKeepingTheText() {
            HtmlEditor editor = Editor("<p>a <a href=\"http://x/\">link</a> b</p>");
            Host.PutCaret(editor, Host.Element(editor, "a"));
            Host.Click(editor, "hyperlinkRemove");
            Assert.Equal("<p>a link b</p>", editor.BodyHtml);
            // Once the link is gone the caret is no longer in one, so insert is enabled again.
            Assert.True(Enabled(editor, "hyperlinkInsert"));
        }

        [Fact]
        public void CancelledFormsChangeNothing() {
            const string html = "<p><a href=\"http://x/\">link</a><img src=\"a.png\"></p>";
            HtmlEditor editor = Editor(html);
            Host.PutCaret(editor, Host.Element(editor, "a"));
            // Each cancel answer is registered just before the click it belongs to, since an
            // answer goes to the next form.
            Answer("cancelButton", "http://other/");
            Host.Click(editor, "hyperlinkProperties");
            Host.SelectControl(editor, Host.Element(editor, "img"));
            Answer("cancelButton", "b.png", "B");
            Host.Click(editor, "pictureProperties");
            // Neither the typed URL nor the new picture values reached the markup.
            Assert.Equal(html, editor.BodyHtml);
        }
    }
}
