/*
 * Tests the HtmlEditor's document-level behaviour in a real hosted form: the ribbon layout,
 * reading and writing body HTML and text, New, import and export through file dialogs, printing,
 * colours, group visibility, and key and focus routing. Each test starts from Host.NewEditor. It
 * drives the editor by clicking named ribbon items or setting properties, then checks either the
 * editor's own properties or the recorded DOM and command list reached through Host.Dom. File
 * tests answer Mono's modal file dialog from a timer armed before the click, and find the dialog's
 * controls by walking its tree with All.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace Syvevia.Framework.HtmlEditorControl.Tests {
    public class DocumentTests {
        [Fact]
        public void HostShowsTheRibbonPagesOverTheDocument() {
            HtmlEditor editor = Host.NewEditor();
            // The page captions must appear in exactly this order, since Select keeps the ribbon's
            // page order.
            Assert.Equal(new[] { "Home", "Insert", "View", "Tools" }, Host.Ribbon(editor).Pages.Select(page => page.Text));
            Assert.True(Host.Ribbon(editor).Bottom <= Host.Browser(editor).Top && Host.Browser(editor).Height > 0);
            // The cast to HTMLBody is needed because IHTMLElement has no contentEditable; "true"
            // means the body is editable.
            Assert.Equal("true", ((mshtml.HTMLBody)Host.Dom(editor).body).contentEditable);
        }

        [Fact]
        public void BodyHtmlReadsPictureSourcesAsSet() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<p>Grüße <img src=\"my pics/ä.png\"></p>";
            // The DOM holds the picture source escaped, with the space in "my pics" written as
            // %20, yet BodyHtml must return the markup exactly as it was set, umlauts and space
            // included.
            Assert.Contains("%20", Host.Dom(editor).body.innerHTML);
            Assert.Equal("<p>Grüße <img src=\"my pics/ä.png\"></p>", editor.BodyHtml);

            editor.Clear();
            // Clear leaves an empty string, not the empty paragraph that New leaves.
            Assert.Equal(string.Empty, editor.BodyHtml);
        }

        [Fact]
        public void NewLeavesAnEmptyParagraphWithNoUndo() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<h1>old</h1>";
            // Bold is clicked first so there is something to undo, and New must drop it.
            Host.Click(editor, "fontBoldToggle");
            Host.Click(editor, "fileNewDocument");
            Assert.Equal("<p></p>", editor.BodyHtml.ToLowerInvariant());
            Assert.False(editor.CanUndo);
        }

        [Fact]
        public void BodyTextIsEscapedAndEmptyTextClearsFormatting() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyText = "a < b";
            // Text is HTML-escaped on the way in and unescaped on the way out, so the <
            // round-trips.
            Assert.Equal("a &lt; b", editor.BodyHtml);
            Assert.Equal("a < b", editor.BodyText);

            editor.BodyText = string.Empty;
            // Empty text leaves an empty paragraph, and RemoveFormat must be the last command
            // sent.
            Assert.Equal("<p></p>", editor.BodyHtml.ToLowerInvariant());
            Assert.Equal("RemoveFormat", Host.Dom(editor).ExecutedCommands.Last().Key);
        }

        [Fact]
        public void ImportAndExportThroughTheToolsButtons() {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string source = Path.Combine(folder, "in.html"), target = Path.Combine(folder, "out.html");
            File.WriteAllText(source, "<p>Grüße</p>", new UTF8Encoding(false));
            HtmlEditor editor = Host.NewEditor();

            string title = null;
            // The answer is armed before the click because the click opens a modal dialog and does
            // not return until that dialog closes.
            Host.AnswerDialog(dialog => { title = dialog.Text; ChooseFile(dialog, source); });
            Host.Click(editor, "fileImportDocument");
            // The caption shows which dialog opened: the open title for import, the save title for
            // export.
            Assert.Equal(Properties.Resources.OpenTitle, title);
            Assert.Equal("<p>Grüße</p>", editor.BodyHtml);

            Host.AnswerDialog(dialog => { title = dialog.Text; ChooseFile(dialog, target); });
            Host.Click(editor, "fileExportDocument");
            Assert.Equal(Properties.Resources.SaveTitle, title);
            // The source was written without a byte order mark, but the exported file must start
            // with the UTF-8 one, EF BB BF.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, File.ReadAllBytes(target).Take(3));
            editor.Clear();
            // Reading the exported file back, BOM included, must give the same markup.
            editor.ImportFile(target);
            Assert.Equal("<p>Grüße</p>", editor.BodyHtml);
        }

        // Mono's file dialog is a form: its file name box takes the full path, then its accept button.
        static void ChooseFile(Form dialog, string path) {
            // First throws when no combo box is editable, so a dialog laid out differently fails
            // here instead of typing into the wrong box.
            Control box = All(dialog).OfType<ComboBox>().First(combo => combo.DropDownStyle == ComboBoxStyle.DropDown);
            box.Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent) {
            // Depth first: each child comes before its own descendants, and the parent itself is
            // not included.
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }

        [Fact]
        public void PrintReachesTheBrowser() {
            HtmlEditor editor = Host.NewEditor();
            Host.Click(editor, "filePrintDocument");
            // The ribbon button and the method each send one Print command, which makes two.
            editor.PrintDocument();
            Assert.Equal(2, Host.Dom(editor).ExecutedCommands.Count(command => command.Key == "Print"));
        }

        [Fact]
        public void BackColorColoursTheBody() {
            HtmlEditor editor = Host.NewEditor();
            editor.BackColor = Color.Transparent;
            // Transparent is written as the CSS keyword, not as a hex value.
            Assert.Equal("background-color: transparent", Host.Dom(editor).body.style.cssText);
            editor.BackColor = Color.FromArgb(128, 10, 0, 255);
            // BodyHtml is set after BackColor to check that the colour survives replacing the
            // content; alpha 128 is dropped, so (10, 0, 255) gives #0A00FF.
            editor.BodyHtml = "<p>x</p>";
            Assert.Equal("background-color: #0A00FF", Host.Dom(editor).body.style.cssText);

            Font font = new Font(FontFamily.GenericSansSerif, 12);
            editor.MenuFont = font;
            // MenuFont hands back the very instance that was set.
            Assert.Same(font, editor.MenuFont);
        }

        [Fact]
        public void CommandGroupsHideAndShow() {
            HtmlEditor editor = Host.NewEditor();
            RibbonPage home = Host.Ribbon(editor).Pages[0];
            editor.FontCommandsVisible = false;
            editor.ParagraphCommandsVisible = false;
            editor.StyleGalleryVisible = false;
            Assert.False(editor.FontCommandsVisible || editor.ParagraphCommandsVisible || editor.StyleGalleryVisible);
            // The first Home group has no visibility switch and stays shown; the three switches
            // hide groups 1 to 3.
            Assert.Equal(new[] { true, false, false, false }, home.Groups.Select(group => group.Visible));
            editor.ParagraphCommandsVisible = true;
            // Only the paragraph group, at index 2, comes back.
            Assert.True(home.Groups[2].Visible && editor.ParagraphCommandsVisible);
        }

        [Fact]
        public void KeysInTheDocumentReachKeyDownButReturnAndEnteringFocusesIt() {
            HtmlEditor editor = Host.NewEditor();
            var keys = new System.Collections.Generic.List<Keys>();
            editor.KeyDown += (sender, e) => keys.Add(e.KeyData);
            // OnPreviewKeyDown is protected, so it is invoked by reflection on the browser, the
            // way a key arriving in the document would reach it.
            MethodInfo preview = typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (Keys key in new[] { Keys.A, Keys.Return, Keys.Control | Keys.B }) {
                preview.Invoke(Host.Browser(editor), new object[] { new PreviewKeyDownEventArgs(key) });
            }
            // Return is swallowed and the other keys reach KeyDown; Control | B formats as "B,
            // Control" through Keys.ToString.
            Assert.Equal("A; B, Control", string.Join("; ", keys));

            Host.Ribbon(editor).Focus();
            // With focus moved to the ribbon, entering the editor must hand focus back to the
            // browser.
            typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { System.EventArgs.Empty });
            Assert.True(Host.Browser(editor).Focused);
        }
    }
}
