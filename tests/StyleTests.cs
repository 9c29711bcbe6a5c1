/*
 * Checks how the editor loads a CSS file into its document and turns block-level rules into a
 * ribbon style gallery. Sheets are written to temporary files, so a test can rewrite one and see
 * the editor pick up the change. The editor links its sheet first, with a ForceReload query
 * holding a fresh GUID, so each load gets a new URL. CssParser.CreateStyles is also called
 * directly to check which selectors become rules and which become gallery items.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using mshtml;
using Xunit;

namespace Syvevia.Framework.HtmlEditorControl.Tests {
    public class StyleTests {
        static Uri WriteSheet(string css) {
            // A GUID file name keeps repeated runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".css");
            File.WriteAllText(path, css);
            return new Uri(path);
        }

        static GalleryItemGroup Styles(HtmlEditor editor) {
            // The gallery is expected to hold a single group, whose items are the offered styles.
            return ((RibbonGalleryBarItem)Host.Item(editor, "styleRibbonGallery")).Gallery.Groups[0];
        }

        static string[] Items(GalleryItemGroup group) {
            // Caption=Value pairs; for example a p rule gives "p=P": the caption keeps the
            // selector's case and the value is the upper-cased tag.
            return group.Items.Select(item => item.Caption + "=" + item.Value).ToArray();
        }

        static string FirstSheet(HtmlEditor editor) {
            // item takes its index by ref as an object, so 0 is boxed into a local first.
            object first = 0;
            return ((IHTMLStyleSheet)Host.Dom(editor).styleSheets.item(ref first)).href;
        }

        static IEnumerable<Control> All(Control control) {
            // Depth-first list of every descendant control, used to find the radio button whose
            // Tag is a gallery item.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }

        [Fact]
        public void SheetGoesFirstAndGalleryIsRebuiltOnNewBody() {
            HtmlEditor editor = Host.NewEditor();
            Host.Dom(editor).createStyleSheet("other.css");
            Uri url = WriteSheet("p { } h1 { color: red }");
            editor.StyleSheetUrl = url;
            string href = FirstSheet(editor);
            // The editor's sheet comes before the one added earlier, and its URL ends in a
            // ForceReload GUID in hyphenated form.
            Assert.Matches("^" + Regex.Escape(url.ToString()) + @"\?ForceReload=[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}$", href);
            Assert.Equal(new[] { "p=P", "h1=H1" }, Items(Styles(editor)));

            File.WriteAllText(url.LocalPath, "h2 { }");
            // A new body reloads the sheet; a count of 2 shows the old link was replaced rather
            // than added again.
            editor.BodyHtml = "<p>x</p>";
            Assert.Equal(2, Host.Dom(editor).styleSheets.length);
            Assert.StartsWith(url + "?ForceReload=", FirstSheet(editor));
            Assert.NotEqual(href, FirstSheet(editor));
            Assert.Equal(new[] { "h2=H2" }, Items(Styles(editor)));
        }

        [Fact]
        public void GalleryClickSetsTheBlockAndOnlyItsStyleIsChecked() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<p>one</p><p>two</p>";
            editor.StyleSheetUrl = WriteSheet("p { } h1 { } h2 { }");
            Host.PutCaret(editor, Host.Element(editor, "p", 1));
            Func<string[]> isChecked = () => Styles(editor).GetCheckedItems().Select(item => (string)item.Value).ToArray();
            // The caret is in the second paragraph, so only P is checked.
            Assert.Equal(new[] { "P" }, isChecked());

            GalleryItem h2 = Styles(editor).GetItemByValue("H2");
            ((RadioButton)All(Host.Ribbon(editor)).First(control => control.Tag == h2)).PerformClick();
            // Only the caret's block changes; the first paragraph stays.
            Assert.Equal("<p>one</p><h2>two</h2>", editor.BodyHtml);
            Assert.Equal(new[] { "H2" }, isChecked());
        }

        [Fact]
        public void NoMissingOrEmptySheetLeavesGalleryEmpty() {
            HtmlEditor editor = Host.NewEditor();
            foreach (Uri url in new[] { null, new Uri(Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid() + ".css")), WriteSheet("") }) {
                // A real sheet is loaded first so the gallery is full, proving each case empties
                // it rather than never filling it.
                editor.StyleSheetUrl = WriteSheet("p { }");
                editor.StyleSheetUrl = url;
                Assert.Empty(Styles(editor).Items);
            }
        }

        [Fact]
        public void ParserOffersEachBlockTagOnceUnderItsFirstName() {
            RibbonGalleryBarItem gallery = new RibbonGalleryBarItem();
            gallery.Gallery.Groups.Add(new GalleryItemGroup());
            Uri url = WriteSheet("/* h3 { } */ H1, p.note, blockquote { color: red }\n#top, div p, a:hover, * { }\nh1 { margin: 0 } Pre { }");
            List<CssStyleRule> rules = CssParser.CreateStyles(url, Guid.NewGuid(), gallery.Gallery);
            // Every selector becomes a rule, in file order and with its own text, while the
            // commented-out h3 does not.
            Assert.Equal(new[] { "H1", "p.note", "blockquote", "#top", "div p", "a:hover", "*", "h1", "Pre" }, rules.Select(rule => rule.Name));
            Assert.All(rules, rule => Assert.Equal(rule.Name, rule.StyleSheetRule.selectorText));
            // Only plain tag selectors reach the gallery, and a repeated tag is offered once under
            // its first spelling, H1, not the later h1.
            Assert.Equal(new[] { "H1=H1", "blockquote=BLOCKQUOTE", "Pre=PRE" }, Items(gallery.Gallery.Groups[0]));
        }
    }
}
