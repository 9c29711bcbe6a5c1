/*
 * Exercises the table commands: inserting a table, adding and deleting rows and columns, and the
 * table, row, column and cell property forms. Most tests start from markup with the caret in a
 * chosen cell, click ribbon items by name, and compare the whole body markup. Table submenu
 * visibility and insert item state are checked against whether the caret is inside a table. Form
 * answers are registered just before the click that opens the form.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace Syvevia.Framework.HtmlEditorControl.Tests {
    public class TableTests {
        /// <summary>
        /// Cells a and b make the first row and c and d the second; td indices count across rows,
        /// so index 3 is d.
        /// </summary>
        const string Table = "<table><tr><td>a</td><td>b</td></tr><tr><td>c</td><td>d</td></tr></table>";

        // An editor holding the markup, the caret in the index-th cell.
        static HtmlEditor InCell(string html, int cell) {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = html;
            Host.PutCaret(editor, Host.Element(editor, "td", cell));
            return editor;
        }

        /// <summary>
        /// fields alternates names and texts; for example "rowsUpDown", "2" sets that field's text
        /// to 2.
        /// </summary>
        static void Answer(string button, params string[] fields) {
            Host.AnswerDialog(form => {
                for (int i = 0; i < fields.Length; i += 2) {
                    // Setting Control.Text lets the same code fill text boxes and up-down fields.
                    Host.Field<Control>(form, fields[i]).Text = fields[i + 1];
                }
                Host.Field<Button>(form, button).PerformClick();
            });
        }

        static bool Shown(HtmlEditor editor, string name) {
            // A table menu counts as shown only when its visibility is Always.
            return Host.Item(editor, name).Visibility == BarItemVisibility.Always;
        }

        [Fact]
        public void InsertAsksSizeAndMenusFollowTheCaret() {
            HtmlEditor editor = Host.NewEditor();
            editor.BodyHtml = "<p>x</p>";
            Host.PutCaret(editor, Host.Element(editor, "p"), false);
            // Outside a table, the property and delete submenus are hidden.
            Assert.False(Shown(editor, "tablePropertiesSubItem") || Shown(editor, "tableDeleteSubItem"));

            Answer("okButton", "rowsUpDown", "2", "columnsUpDown", "3");
            Host.Click(editor, "tableInsertRibbon");
            // Each new cell holds a non-breaking space: 2 rows of 3 cells, with border 1.
            string row = "<tr><td>&nbsp;</td><td>&nbsp;</td><td>&nbsp;</td></tr>";
            // The table goes in at the caret, inside the paragraph after x.
            Assert.Equal("<p>x<table border=\"1\">" + row + row + "</table></p>", editor.BodyHtml);
            // The caret is in the first cell, so the table menus show and insert is off.
            Assert.True(Shown(editor, "tableInsertSubItem") && Shown(editor, "tableDeleteSubItem") && Host.Item(editor, "tableCellProperties").Enabled);
            // tableInsert is off inside a table.
            Assert.False(Host.Item(editor, "tableInsert").Enabled);
        }

        [Fact]
        public void RowsGoAboveTheFirstAndBelowTheLast() {
            HtmlEditor editor = InCell(Table, 0);
            Host.Click(editor, "tableRowInsertAbove");
            // After a row is added above, a to d are cells 2 to 5, so index 5 is d in the last
            // row.
            Host.PutCaret(editor, Host.Element(editor, "td", 5));
            Host.Click(editor, "tableRowInsertBelow");
            string empty = "<tr><td>&nbsp;</td><td>&nbsp;</td></tr>";
            Assert.Equal("<table>" + empty + "<tr><td>a</td><td>b</td></tr><tr><td>c</td><td>d</td></tr>" + empty + "</table>", editor.BodyHtml);
        }

        [Fact]
        public void ColumnsGoLeftOfTheFirstAndRightOfTheLast() {
            HtmlEditor editor = InCell(Table, 0);
            Host.Click(editor, "tableColumnInsertLeft");
            // After the left column is added each row holds three cells, so index 5 is d, in the
            // second row's last column.
            Host.PutCaret(editor, Host.Element(editor, "td", 5));
            Host.Click(editor, "tableColumnInsertRight");
            Assert.Equal("<table><tr><td>&nbsp;</td><td>a</td><td>b</td><td>&nbsp;</td></tr><tr><td>&nbsp;</td><td>c</td><td>d</td><td>&nbsp;</td></tr></table>", editor.BodyHtml);
        }

        [Fact]
        public void DeletingTheLastRowMovesTheCaretUpAndTheFirstRowGoes() {
            // Four one-cell rows; index 3 puts the caret in d, the last row.
            HtmlEditor editor = InCell("<table><tr><td>a</td></tr><tr><td>b</td></tr><tr><td>c</td></tr><tr><td>d</td></tr></table>", 3);
            Host.Click(editor, "tableRowDelete");
            // The caret went to the row above, so this deletes "c".
            Host.Click(editor, "tableRowDelete");
            Host.PutCaret(editor, Host.Element(editor, "td", 0));
            // Cell 0 is a, so deleting the first row leaves only b.
            Host.Click(editor, "tableRowDelete");
            Assert.Equal("<table><tr><td>b</td></tr></table>", editor.BodyHtml);
        }

        [Fact]
        public void DeletingFirstAndLastColumns() {
            HtmlEditor editor = InCell("<table><tr><td>a</td><td>b</td><td>c</td></tr><tr><td>d</td><td>e</td><td>f</td></tr></table>", 0);
            Host.Click(editor, "tableColumnDelete");
            // After the first column goes, the cells are b, c, e, f, so index 1 is c in the last
            // column.
            Host.PutCaret(editor, Host.Element(editor, "td", 1));
            Host.Click(editor, "tableColumnDelete");
            Assert.Equal("<table><tr><td>b</td></tr><tr><td>e</td></tr></table>", editor.BodyHtml);
            // With one column left, column delete is still enabled.
            Assert.True(Host.Item(editor, "tableColumnDelete").Enabled);
        }

        [Fact]
        public void DeletingTheOnlyRowOrColumnOfAOneCellTableDeletesTheTable() {
            // In a one-cell table, row delete and column delete each remove the whole table, after
            // which insert is enabled again.
            foreach (string command in new[] { "tableRowDelete", "tableColumnDelete" }) {
                HtmlEditor editor = InCell("<p>x</p><table><tr><td>a</td></tr></table>", 0);
                Host.Click(editor, command);
                Assert.Equal("<p>x</p>", editor.BodyHtml);
                Assert.True(Host.Item(editor, "tableInsert").Enabled);
            }
        }

        [Fact]
        public void DeleteTable() {
            // Index 3 puts the caret in d, the last cell.
            HtmlEditor editor = InCell("<p>x</p>" + Table, 3);
            Host.Click(editor, "tableDelete");
            Assert.Equal("<p>x</p>", editor.BodyHtml);
            // With the table gone, the delete submenu hides again.
            Assert.False(Shown(editor, "tableDeleteSubItem"));
        }

        [Fact]
        public void TableRowAndCellPropertiesSetAndRemoveAttributes() {
            HtmlEditor editor = InCell("<table border=\"1\"><tr><td>a</td><td>b</td></tr></table>", 1);
            // An empty border box removes the border attribute, while a value sets one.
            Answer("okButton", "borderTextBox", "", "widthTextBox", "50%");
            Host.Click(editor, "tableProperties");
            Answer("okButton", "bgcolorTextBox", "#FF0000");
            Host.Click(editor, "tableRowProperties");
            Answer("okButton", "valignTextBox", "top");
            Host.Click(editor, "tableCellProperties");
            Assert.Equal("<table width=\"50%\"><tr bgcolor=\"#FF0000\"><td>a</td><td valign=\"top\">b</td></tr></table>", editor.BodyHtml);
        }

        [Fact]
        public void ColumnPropertiesStartFromTheCaretCellAndApplyToTheColumn() {
            // The caret is in b, whose width 10 the form shows; d keeps its own width 20 while its
            // align is overwritten.
            HtmlEditor editor = InCell("<table><tr><td>a</td><td width=\"10\">b</td></tr><tr><td>c</td><td width=\"20\" align=\"left\">d</td></tr></table>", 1);
            string shown = null;
            Host.AnswerDialog(form => {
                shown = Host.Field<TextBox>(form, "widthTextBox").Text;
                Host.Field<TextBox>(form, "alignTextBox").Text = "center";
                Host.Field<Button>(form, "okButton").PerformClick();
            });
            Host.Click(editor, "tableColumnProperties");
            // The form was seeded from the caret cell, not from the other cell in the column.
            Assert.Equal("10", shown);
            Assert.Equal("<table><tr><td>a</td><td width=\"10\" align=\"center\">b</td></tr><tr><td>c</td><td width=\"20\" align=\"center\">d</td></tr></table>", editor.BodyHtml);
        }

        [Fact]
        public void CancelChangesNothing() {
            HtmlEditor editor = InCell(Table, 0);
            Answer("cancelButton", "widthTextBox", "50%");
            Host.Click(editor, "tableProperties");
            Answer("cancelButton", "rowsUpDown", "5");
            Host.Click(editor, "tableInsertRibbon");
            // Neither cancelled form changed the markup.
            Assert.Equal(Table, editor.BodyHtml);
        }
    }
}
