/*
 * Checks that ribbon buttons and editor methods send the right editing commands to the document,
 * and that button states follow the document. Each test builds an editor with Host.NewEditor and
 * sets up content plus a selection or caret through the MSHTML ranges. It then clicks named ribbon
 * items and reads back the recorded command list through Commands and LastValue, the items'
 * Checked, Enabled and Visibility, or the resulting BodyHtml. Protected control handlers such as
 * OnLeave and OnMouseClick are raised by reflection, and the private context menu field is read
 * the same way.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using mshtml;
using Xunit;

namespace Syvevia.Framework.HtmlEditorControl.Tests {
    public class EditingTests {
        /// <summary>
        /// Returns the keys of every recorded execCommand, in the order they were sent.
        /// </summary>
        static string[] Commands(HtmlEditor editor) {
            return Host.Dom(editor).ExecutedCommands.Select(command => command.Key).ToArray();
        }

        /// <summary>
        /// Returns the value of the most recent run of that command; Last throws when the command
        /// was never sent, which fails the test.
        /// </summary>
        static object LastValue(HtmlEditor editor, string command) {
            return Host.Dom(editor).ExecutedCommands.Last(executed => executed.Key == command).Value;
        }

        static bool Checked(HtmlEditor editor, string name) {
            // The cast throws if the item is not a check item, so use this only for toggles.
            return ((BarCheckItem)Host.Item(editor, name)).Checked;
        }

        static void Raise(Control control, string handler, EventArgs e) {
            // The handler is looked up on Control, so it must be a non-public instance method
            // declared there that takes one argument.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Unlike Host.PutCaret, the range is not collapsed, so the element's whole content is
        /// selected as text.
        /// </summary>
        static void SelectText(HtmlEditor editor, IHTMLElement element) {
            IHTMLTxtRange range = ((HTMLBody)Host.Dom(editor).body).createTextRange();
            range.moveToElementText(element);
            range.select();
        }

        [Fact]
        public void ClipboardAndUndoCommandsFollowTheSelection() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<p>text</p>";
            // With only a caret there is nothing to cut, copy or undo, and the cut button is
            // disabled to match.
            Assert.False(editor.CanCut || editor.CanCopy || editor.CanUndo || Host.Item(editor, "cutSelection").Enabled);
            SelectText(editor, Host.Element(editor, "p"));
            Assert.True(editor.CanCut && editor.CanCopy && Host.Item(editor, "copySelection").Enabled && Host.Item(editor, "deleteSelection").Enabled);

            // Each click sends its command in turn, so the undo and redo here fall between the
            // clipboard commands.
            foreach (string name in new[] { "cutSelection", "undoOperation", "redoOperation", "copySelection", "deleteSelection" }) {
                Host.Click(editor, name);
            }
            editor.Undo();
            Assert.True(editor.CanRedo && Host.Item(editor, "redoOperation").Enabled);
            editor.Redo();
            editor.Cut();
            editor.Copy();
            editor.SelectAll();
            // SkipWhile drops whatever was sent before the first Cut, so the expected list starts
            // with the five button clicks, followed by the five method calls.
            Assert.Equal(new[] { "Cut", "Undo", "Redo", "Copy", "Delete", "Undo", "Redo", "Cut", "Copy", "SelectAll" }, Commands(editor).SkipWhile(command => command != "Cut"));
            // Once editing commands have run, undo is available again and its button is enabled.
            Assert.True(editor.CanUndo && Host.Item(editor, "undoOperation").Enabled);
        }

        [Fact]
        public void PasteKindsShowOnlyForWhatTheClipboardHolds() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<p>x</p>";
            // Plain text on the clipboard shows only the text-only paste; the content-only paste
            // needs HTML.
            Clipboard.SetText("a < b");
            // The caret goes to the end of the paragraph (atStart false), so the pasted text lands
            // after x.
            Host.PutCaret(editor, Host.Element(editor, "p"), false);
            Assert.True(editor.CanPaste && Host.Item(editor, "pasteSelectionTextOnly").Visibility == BarItemVisibility.Always);
            Assert.Equal(BarItemVisibility.Never, Host.Item(editor, "pasteSelectionContentOnly").Visibility);
            Host.Click(editor, "pasteSelectionTextOnly");
            // Text-only paste escapes the angle bracket.
            Assert.Equal("<p>xa &lt; b</p>", editor.BodyHtml);

            string fragment = "<b style=\"color: red\">bold</b>";
            // This is a CF_HTML header whose offsets sit in fixed eight-digit fields, so
            // formatting it with zeros gives the real header length: 13 + 20 + 18 + 24 + 22 = 97.
            string header = "Version:0.9\r\nStartHTML:{0:D8}\r\nEndHTML:{1:D8}\r\nStartFragment:{2:D8}\r\nEndFragment:{3:D8}\r\n";
            string body = "<html><body><!--StartFragment-->" + fragment + "<!--EndFragment--></body></html>";
            int start = string.Format(header, 0, 0, 0, 0).Length;
            // The fragment starts 32 characters into the body, the length of
            // "<html><body><!--StartFragment-->" (6 + 6 + 20). With the 30-character fragment,
            // StartFragment is 129 and EndFragment is 159; all the text is ASCII, so character and
            // byte offsets agree.
            Clipboard.SetData(DataFormats.Html, string.Format(header, start, start + body.Length, start + 32, start + 32 + fragment.Length) + body);
            Host.PutCaret(editor, Host.Element(editor, "p"), false);
            Assert.Equal(BarItemVisibility.Always, Host.Item(editor, "pasteSelectionContentOnly").Visibility);
            Host.Click(editor, "pasteSelectionContentOnly");
            // Content-only paste keeps the text "bold" but drops the bold tag and its colour.
            Assert.Equal("<p>xa &lt; bbold</p>", editor.BodyHtml);

            Host.Click(editor, "pasteSelection");
            Host.Click(editor, "pasteSelectionKeepFormatting");
            // The plain paste and the keep-formatting paste both send the same Paste command.
            Assert.Equal(new[] { "Paste", "Paste" }, Commands(editor).Skip(Commands(editor).Length - 2));
        }

        [Fact]
        public void CharacterTogglesShowTheDocumentsState() {
            HtmlEditor editor = Host.NewEditor();
            string[] toggles = { "fontBoldToggle", "fontItalicToggle", "fontUnderlineToggle", "fontStrikethroughToggle", "fontSuperscriptToggle", "fontSubscriptToggle" };
            foreach (string name in toggles) {
                Host.Click(editor, name);
            }
            // Each toggle sends exactly one command; note the capital T in StrikeThrough.
            Assert.Equal(new[] { "Bold", "Italic", "Underline", "StrikeThrough", "Superscript", "Subscript" }, Commands(editor));
            Assert.All(toggles, name => Assert.True(Checked(editor, name)));
            Host.Click(editor, "fontBoldToggle");
            // A second click on bold clears its checked state.
            Assert.False(Checked(editor, "fontBoldToggle"));
        }

        [Fact]
        public void FontNameComesFromTheBox() {
            HtmlEditor editor = Host.NewEditor();
            ComboBox box = (ComboBox)Host.Ribbon(editor).Controls.Find("fontName", true).Single();
            box.Text = "Nosuch Font";
            Raise(box, "OnLeave", EventArgs.Empty);
            // An unknown name sends no FontName and, with no earlier font set, empties the box.
            Assert.DoesNotContain("FontName", Commands(editor));
            Assert.Equal("", box.Text);

            box.Text = "DejaVu Serif";
            Raise(box, "OnLeave", EventArgs.Empty);
            // A known name is sent as the command's value and also becomes the item's EditValue.
            Assert.Equal("DejaVu Serif", LastValue(editor, "FontName"));
            Assert.Equal("DejaVu Serif", ((BarEditItem)Host.Item(editor, "fontName")).EditValue);

            box.Text = "Nosuch Font";
            Raise(box, "OnLeave", EventArgs.Empty);
            // Assert.Single with a value counts the matching entries: the second unknown name
            // sends nothing, and the box reverts to the last good name.
            Assert.Single(Commands(editor), "FontName");
            Assert.Equal("DejaVu Serif", box.Text);
        }

        [Fact]
        public void FontSizeFollowsTheTableAndStaysInRange() {
            HtmlEditor editor = Host.NewEditor();
            BarEditItem size = (BarEditItem)Host.Item(editor, "fontSize");
            Host.Click(editor, "fontSizeIncrease");
            // With the size box empty, increasing has nothing to step from and sends nothing.
            Assert.DoesNotContain("FontSize", Commands(editor));

            size.EditValue = " 18";
            // A point size maps to an HTML font size; the leading space in " 18" is accepted and
            // gives 4.
            Assert.Equal(4, LastValue(editor, "FontSize"));
            Host.Click(editor, "fontSizeIncrease");
            // Increase moves the box to the next point size in the table, here 24.
            Assert.Equal("24", size.EditValue);
            size.EditValue = "11";
            size.EditValue = "48";
            Host.Click(editor, "fontSizeIncrease");
            size.EditValue = "8";
            Host.Click(editor, "fontSizeDecrease");
            // Distinct drops repeats, so this checks only the order in which new sizes first
            // appear; increasing at 48 adds no new size, and decreasing at 8 leaves the box at 8.
            Assert.Equal(new object[] { 4, 5, 7, 1 }, Host.Dom(editor).ExecutedCommands.Where(command => command.Key == "FontSize").Select(command => command.Value).Distinct());
            Assert.Equal("8", size.EditValue);
        }

        [Fact]
        public void ColoursApplyThePickOrTheAutomaticColour() {
            HtmlEditor editor = Host.NewEditor();
            BarEditItem foreColor = (BarEditItem)Host.Item(editor, "fontForeColor"), backColor = (BarEditItem)Host.Item(editor, "fontBackColor");
            foreColor.EditValue = Color.FromArgb(10, 0, 255);
            // The pick is sent as a #RRGGBB string.
            Assert.Equal("#0A00FF", LastValue(editor, "ForeColor"));
            Host.Click(editor, "fontForeColor");
            // Clicking the button itself reapplies the current colour, sending ForeColor again.
            Assert.Equal(2, Commands(editor).Count(command => command == "ForeColor"));

            backColor.EditValue = Color.Empty;
            // An empty pick for the background sends white as its automatic colour.
            Assert.Equal("#FFFFFF", LastValue(editor, "BackColor"));
            // The browser keeps the last foreground pick, with full alpha.
            Assert.Equal(Color.FromArgb(255, 10, 0, 255).ToArgb(), Host.Browser(editor).FontForeColor.ToArgb());
        }

        [Fact]
        public void ClearFormattingMakesTheBlockAParagraph() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<h1>x</h1>";
            Host.PutCaret(editor, Host.Element(editor, "h1"));
            Host.Click(editor, "fontClearFormatting");
            // With the caret in a heading, clearing formatting turns the heading into a paragraph;
            // the tag is compared case-insensitively.
            Assert.Equal("<p>x</p>", editor.BodyHtml.ToLowerInvariant());
        }

        [Fact]
        public void ParagraphCommandsShowTheirState() {
            HtmlEditor editor = Host.NewEditor();
            string[] buttons = { "paragraphBulletList", "paragraphNumberedList", "paragraphIncreaseIndent", "paragraphDecreaseIndent", "paragraphAlignRight", "paragraphCenter" };
            foreach (string name in buttons) {
                Host.Click(editor, name);
            }
            Assert.Equal(new[] { "InsertUnorderedList", "InsertOrderedList", "Indent", "Outdent", "JustifyRight", "JustifyCenter" }, Commands(editor));
            // Both list buttons stay checked, while of the alignments only the last one clicked,
            // centre, is checked.
            Assert.True(Checked(editor, "paragraphBulletList") && Checked(editor, "paragraphNumberedList") && Checked(editor, "paragraphCenter"));
            // Alignment is exclusive: clicking centre unchecks right, and left, never clicked,
            // stays unchecked.
            Assert.False(Checked(editor, "paragraphAlignRight") || Checked(editor, "paragraphAlignLeft"));
            Host.Click(editor, "paragraphAlignLeft");
            Host.Click(editor, "paragraphAlignJustify");
            // Justify after left leaves only justify checked.
            Assert.True(Checked(editor, "paragraphAlignJustify") && !Checked(editor, "paragraphAlignLeft"));
        }

        [Fact]
        public void LineFindAndObjectBorders() {
            HtmlEditor editor = Host.NewEditor();
            Host.Click(editor, "horizontalLineInsert");
            Assert.Equal("InsertHorizontalRule", Commands(editor).Last());
            Host.Click(editor, "findTextInDocument");
            // Find goes through the OLE command target rather than execCommand, and the recorded
            // value is its command number.
            Assert.Equal(67u, Host.Dom(editor).ExecutedOleCommands.Last().Value);

            Host.Click(editor, "viewObjectBorders");
            // This counts that OLE command for object borders before the document is replaced.
            int sent = Host.Dom(editor).ExecutedOleCommands.Count(command => command.Value == 2328);
            editor.BodyHtml = "<table><tr><td>x</td></tr></table>";
            Assert.True(Checked(editor, "viewObjectBorders") && Host.Browser(editor).IsShowObjectBorders);
            // Replacing the body with a table sends the command exactly once more, and the borders
            // stay shown.
            Assert.Equal(sent + 1, Host.Dom(editor).ExecutedOleCommands.Count(command => command.Value == 2328));
        }

        [Fact]
        public void RightClickInDesignShowsOnlyEnabledCommands() {
            HtmlEditor editor = Host.NewEditor();
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Right, 1, 30, 40, 0);
            editor.ViewMode = ViewMode.Source;
            // In source view the menu shows every item, whatever its enabled state.
            Raise(Host.Browser(editor), "OnMouseClick", click);
            Assert.True(Contextmenu(editor).ItemLinks.All(link => link.Visible));

            editor.ViewMode = ViewMode.Design;
            Raise(Host.Browser(editor), "OnMouseClick", click);
            // In design view each item is visible exactly when it is enabled, and at least one
            // item is hidden.
            Assert.All(Contextmenu(editor).ItemLinks, link => Assert.Equal(link.Item.Enabled, link.Visible));
            Assert.Contains(Contextmenu(editor).ItemLinks, link => !link.Visible);
        }

        static PopupMenu Contextmenu(HtmlEditor editor) {
            // Reads the private contextMenu field by reflection, so renaming that field breaks
            // this helper.
            return (PopupMenu)typeof(HtmlEditor).GetField("contextMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
        }
    }
}
