/*
 * Checks switching between design, source and web views and how markup moves between the browser
 * document and the source pane. Pane text goes back into the document only when the pane is marked
 * modified, so Type sets both the text and Modified to stand in for typing. Each view is also
 * checked for its visible ribbon pages and groups, its checked view item and whether the body is
 * editable. ReadOnly forces web view and hides the ribbon.
 */
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using mshtml;
using Xunit;

namespace Syvevia.Framework.HtmlEditorControl.Tests {
    public class ViewTests {
        static RichEditControl SourcePane(HtmlEditor editor) {
            // The editor is expected to hold exactly one rich edit control; Single throws
            // otherwise.
            return editor.Controls.OfType<RichEditControl>().Single();
        }

        // The source pane as a user leaves it after typing.
        static void Type(HtmlEditor editor, string markup) {
            SourcePane(editor).Text = markup;
            // Text alone would leave the pane unmodified, which the editor treats as nothing to
            // read back.
            SourcePane(editor).Modified = true;
        }

        static bool[] Checks(HtmlEditor editor) {
            // Checked state of the three view items, in design, source, web order.
            return new[] { "viewDesign", "viewSource", "viewWeb" }.Select(name => ((BarCheckItem)Host.Item(editor, name)).Checked).ToArray();
        }

        [Fact]
        public void SourceViewShowsTheMarkupAndItsEditsComeBack() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<p>one</p>";
            Host.Click(editor, "viewSource");
            Assert.Equal(ViewMode.Source, editor.ViewMode);
            Assert.Equal("<p>one</p>", SourcePane(editor).Text);
            Assert.True(SourcePane(editor).Visible && !Host.Browser(editor).Visible);
            // Only the third ribbon page stays visible in source view.
            Assert.Equal(new[] { false, false, true, false }, Host.Ribbon(editor).Pages.Select(page => page.Visible));
            Assert.Equal(new[] { false, true, false }, Checks(editor));

            Type(editor, "<p>two</p>");
            // Reading BodyText or BodyHtml while in source view picks up the typed markup.
            Assert.Equal("two", editor.BodyText);
            Type(editor, "<h1>three</h1>");
            Assert.Equal("<h1>three</h1>", editor.BodyHtml);

            Type(editor, "<p>four</p>");
            Host.Click(editor, "viewDesign");
            // Leaving source view writes the pane into the document body.
            Assert.Equal("<p>four</p>", Host.Dom(editor).body.innerHTML);
            Assert.True(Host.Browser(editor).Visible && !SourcePane(editor).Visible);
            Assert.True(Host.Ribbon(editor).Pages.All(page => page.Visible));
            Assert.Equal(new[] { true, false, false }, Checks(editor));
        }

        [Fact]
        public void AnUntouchedSourcePaneReloadsNothing() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<p>one</p>";
            IHTMLElement paragraph = Host.Element(editor, "p");
            editor.ViewMode = ViewMode.Source;
            Assert.Equal("<p>one</p>", editor.BodyHtml);
            editor.ViewMode = ViewMode.Design;
            // The same element object is still in the body, so the document was not reloaded from
            // the unmodified pane.
            Assert.True(Host.Dom(editor).body.contains(paragraph));
        }

        [Fact]
        public void ANewBodyInSourceViewRefreshesThePane() {
            HtmlEditor editor = Host.NewEditor();
            editor.ViewMode = ViewMode.Source;
            Type(editor, "<p>typed</p>");
            editor.BodyHtml = "<p>loaded</p>";
            // A body set from code replaces the typed text and clears Modified, so it is not read
            // back over the new body.
            Assert.Equal("<p>loaded</p>", SourcePane(editor).Text);
            Assert.False(SourcePane(editor).Modified);

            Type(editor, "<p>typed</p>");
            editor.BodyText = "plain";
            Assert.Equal("plain", SourcePane(editor).Text);
        }

        [Fact]
        public void WebViewIsReadOnlyAndDesignEditsAgain() {
            HtmlEditor editor = Host.NewEditor();
            Host.Click(editor, "viewWeb");
            // Web view turns contentEditable off on the body, and design turns it back on.
            Assert.Equal("false", ((HTMLBody)Host.Dom(editor).body).contentEditable);
            Assert.Equal(new[] { false, false, true }, Checks(editor));
            // The first page and the second group of the third page hide in web view.
            Assert.False(Host.Ribbon(editor).Pages[0].Visible || Host.Ribbon(editor).Pages[2].Groups[1].Visible);

            Host.Click(editor, "viewDesign");
            Assert.Equal("true", ((HTMLBody)Host.Dom(editor).body).contentEditable);
            Assert.True(Host.Ribbon(editor).Pages[2].Groups[1].Visible);
        }

        [Fact]
        public void ReadOnlyShowsWebViewWithoutTheRibbon() {
            HtmlEditor editor = Host.NewEditor();
            editor.ViewMode = ViewMode.Source;
            editor.ReadOnly = true;
            // ReadOnly overrides the earlier source view.
            Assert.Equal(ViewMode.Web, editor.ViewMode);
            Assert.False(Host.Ribbon(editor).Visible);

            editor.ReadOnly = false;
            // Clearing ReadOnly returns to design, not to the source view held before.
            Assert.Equal(ViewMode.Design, editor.ViewMode);
            Assert.True(Host.Ribbon(editor).Visible && !editor.ReadOnly);
        }
    }
}
