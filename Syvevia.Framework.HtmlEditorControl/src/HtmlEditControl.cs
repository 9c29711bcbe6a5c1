using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using mshtml;

namespace Syvevia.Framework.HtmlEditorControl {
    /// <summary>
    /// The browser control in edit mode that holds <see cref="HtmlEditor"/>'s document. Editing
    /// commands go to MSHTML; tables, pictures, links and block styles are own work on the tree.
    /// </summary>
    public class HtmlEditControl : WebBrowser {
        // MSHTML's command group and its "show zero borders at design time" command (mshtmcid.h).
        static readonly Guid CGID_MSHTML = new Guid("de4ba900-59ca-11cf-9592-444553540000");
        const uint IDM_SHOWZEROBORDERATDESIGNTIME = 2328;
        // Markup gives no handle to the elements it makes, so a new element wears this id until
        // it has been found again.
        const string Marker = "syvevia-new-element";
        // Blocks whose tag is the paragraph style, and the elements whose content is wrapped when
        // the selection lies in no block.
        internal const string Blocks = "|P|H1|H2|H3|H4|H5|H6|PRE|ADDRESS|DIV|BLOCKQUOTE|";
        const string Containers = "|BODY|TD|TH|LI|";
        static readonly Dictionary<string, string> Labels = new Dictionary<string, string> {
            { "width", "Width:" }, { "height", "Height:" }, { "align", "Alignment:" },
            { "valign", "Vertical alignment:" }, { "bgcolor", "Background colour:" }, { "border", "Border:" },
            { "cellpadding", "Cell padding:" }, { "cellspacing", "Cell spacing:" }, { "style", "Style:" }, { "class", "Class:" }
        };

        bool showObjectBorders = false;

        // HtmlEditor keeps its *CommandsVisible properties here.
        internal bool fontCommandsVisible = true;
        internal bool paragraphCommandsVisible = true;
        internal bool styleGalleryVisible = true;

        /// <summary>
        /// Raised after a command changed the document or selection, so the ribbon can refresh.
        /// </summary>
        public event EventHandler UINeedsUpdate;

        /// <summary>
        /// Loads an empty document whose body is editable.
        /// </summary>
        public HtmlEditControl() {
            // HtmlEditor reads Document right after InitializeComponent, so the document must be
            // there as soon as the control is.
            DocumentText = "<html><head></head><body contenteditable=\"true\"></body></html>";
        }

        IHTMLDocument2 Dom {
            get { return Document == null ? null : Document.DomDocument as IHTMLDocument2; }
        }

        void OnUINeedsUpdate() {
            if (UINeedsUpdate != null) {
                UINeedsUpdate(this, EventArgs.Empty);
            }
        }

        void Exec(string command, object value = null) {
            if (Dom != null) {
                Dom.execCommand(command, false, value);
            }
            OnUINeedsUpdate();
        }

        bool CommandEnabled(string command) {
            return Dom != null && Dom.queryCommandEnabled(command);
        }

        bool CommandState(string command) {
            return Dom != null && Dom.queryCommandState(command);
        }

        object CommandValue(string command) {
            return Dom == null ? null : Dom.queryCommandValue(command);
        }

        #region Commands

        /// <summary>Undoes the last edit.</summary>
        public void ExecuteUndo() { Exec("Undo"); }

        /// <summary>Redoes the last undone edit.</summary>
        public void ExecuteRedo() { Exec("Redo"); }

        /// <summary>Pastes the clipboard at the selection.</summary>
        public void ExecutePaste() { Exec("Paste"); }

        /// <summary>Pastes the clipboard with its formatting, as the browser's paste does.</summary>
        public void ExecutePasteKeepFormatting() { ExecutePaste(); }

        /// <summary>Cuts the selection.</summary>
        public void ExecuteCut() { Exec("Cut"); }

        /// <summary>Copies the selection.</summary>
        public void ExecuteCopy() { Exec("Copy"); }

        /// <summary>Deletes the selection.</summary>
        public void ExecuteDelete() { Exec("Delete"); }

        /// <summary>Selects the whole document.</summary>
        public void ExecuteSelectAll() { Exec("SelectAll"); }

        /// <summary>Toggles bold.</summary>
        public void ExecuteBold() { Exec("Bold"); }

        /// <summary>Toggles italic.</summary>
        public void ExecuteItalic() { Exec("Italic"); }

        /// <summary>Toggles underline.</summary>
        public void ExecuteUnderline() { Exec("Underline"); }

        /// <summary>Toggles strikethrough.</summary>
        public void ExecuteStrikethrough() { Exec("StrikeThrough"); }

        /// <summary>Toggles subscript.</summary>
        public void ExecuteSubscript() { Exec("Subscript"); }

        /// <summary>Toggles superscript.</summary>
        public void ExecuteSuperscript() { Exec("Superscript"); }

        /// <summary>Toggles a bulleted list.</summary>
        public void ExecuteBullettedList() { Exec("InsertUnorderedList"); }

        /// <summary>Toggles a numbered list.</summary>
        public void ExecuteNumberedList() { Exec("InsertOrderedList"); }

        /// <summary>Indents the paragraph.</summary>
        public void ExecuteIndent() { Exec("Indent"); }

        /// <summary>Outdents the paragraph.</summary>
        public void ExecuteOutdent() { Exec("Outdent"); }

        /// <summary>Aligns the paragraph left.</summary>
        public void ExecuteJustifyLeft() { Exec("JustifyLeft"); }

        /// <summary>Centres the paragraph.</summary>
        public void ExecuteJustifyCenter() { Exec("JustifyCenter"); }

        /// <summary>Aligns the paragraph right.</summary>
        public void ExecuteJustifyRight() { Exec("JustifyRight"); }

        /// <summary>Justifies the paragraph.</summary>
        public void ExecuteJustifyFull() { Exec("JustifyFull"); }

        /// <summary>Inserts a horizontal line.</summary>
        public void ExecuteInsertHorizontalRule() { Exec("InsertHorizontalRule"); }

        /// <summary>Removes inline formatting from the selection.</summary>
        public void ExecuteRemoveFormat() { Exec("RemoveFormat"); }

        /// <summary>Prints the document.</summary>
        public void ExecutePrint() { Exec("Print"); }

        /// <summary>Forgets the undo history, so a freshly loaded document cannot be undone.</summary>
        public void ExecuteClearUndoStack() { Exec("ms-clearUndoStack"); }

        /// <summary>
        /// Removes the link the selection lies in, keeping its content.
        /// </summary>
        public void ExecuteUnlink() {
            // A link around the caret is taken out on the tree, so the result does not depend on
            // what the renderer's Unlink does with a collapsed selection.
            IHTMLElement link = FindAncestor("|A|");
            if (link == null) {
                Exec("Unlink");
                return;
            }
            IHTMLElement parent = link.parentElement;
            link.outerHTML = link.innerHTML;
            PutCaret(parent);
            OnUINeedsUpdate();
        }

        #endregion

        #region Clipboard

        // Clipboard access can fail (under Mono, or while another program holds it); nothing is
        // there then.
        static bool ClipboardHas(string format) {
            try {
                return Clipboard.ContainsData(format);
            } catch (Exception) {
                return false;
            }
        }

        static string ClipboardGet(string format) {
            try {
                return Clipboard.GetData(format) as string;
            } catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Pastes the clipboard's HTML without its formatting: styles, classes, fonts and
        /// character formatting go, content and structure stay.
        /// </summary>
        public void ExecutePasteContentOnly() {
            string html = ClipboardGet(DataFormats.Html);
            if (html != null) {
                // CF_HTML is a header of offsets, then the page. The fragment's comment markers are
                // used, as the offsets count UTF-8 bytes and not characters; the header has no '<'.
                int start = html.IndexOf("<!--StartFragment-->", StringComparison.OrdinalIgnoreCase);
                int end = html.IndexOf("<!--EndFragment-->", StringComparison.OrdinalIgnoreCase);
                html = start >= 0 && end > start ? html.Substring(start + 20, end - start - 20) : html.Substring(Math.Max(0, html.IndexOf('<')));
                html = Regex.Replace(html, @"<!--.*?-->|<(style|script)\b.*?</\1\s*>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                html = Regex.Replace(html, @"</?(font|span|b|i|u|s|strike|strong|em|sub|sup|big|small|\w+:\w+)\b[^>]*>", string.Empty, RegexOptions.IgnoreCase);
                html = Regex.Replace(html, @"\s(style|class|face|size|color|bgcolor|lang|align)\s*=\s*(""[^""]*""|'[^']*'|[^\s>]+)", string.Empty, RegexOptions.IgnoreCase);
                PasteHtml(html);
            }
            OnUINeedsUpdate();
        }

        /// <summary>
        /// Pastes the clipboard's text as plain text, its line breaks kept.
        /// </summary>
        public void ExecutePasteTextOnly() {
            string text = ClipboardGet(DataFormats.UnicodeText);
            if (text != null) {
                PasteHtml(Regex.Replace(WebUtility.HtmlEncode(text), "\r\n|\r|\n", "<br>"));
            }
            OnUINeedsUpdate();
        }

        // Whether the clipboard holds HTML, and text.
        public bool CanPasteContentOnly { get { return ClipboardHas(DataFormats.Html); } }
        public bool CanPasteTextOnly { get { return ClipboardHas(DataFormats.UnicodeText); } }

        #endregion

        #region States

        // Each is MSHTML's queryCommandEnabled, or queryCommandState for an Is, of its command.
        public bool CanUndo { get { return CommandEnabled("Undo"); } }
        public bool CanRedo { get { return CommandEnabled("Redo"); } }
        public bool CanPaste { get { return CommandEnabled("Paste"); } }
        public bool CanCut { get { return CommandEnabled("Cut"); } }
        public bool CanCopy { get { return CommandEnabled("Copy"); } }
        public bool CanDelete { get { return CommandEnabled("Delete"); } }
        public bool CanInsertPicture { get { return CommandEnabled("InsertImage"); } }
        public bool CanInsertHyperlink { get { return CommandEnabled("CreateLink"); } }
        public bool IsBold { get { return CommandState("Bold"); } }
        public bool IsItalic { get { return CommandState("Italic"); } }
        public bool IsUnderline { get { return CommandState("Underline"); } }
        public bool IsStrikethrough { get { return CommandState("StrikeThrough"); } }
        public bool IsSubscript { get { return CommandState("Subscript"); } }
        public bool IsSuperscript { get { return CommandState("Superscript"); } }
        public bool IsBullettedList { get { return CommandState("InsertUnorderedList"); } }
        public bool IsOrderedList { get { return CommandState("InsertOrderedList"); } }
        public bool IsJustifyLeft { get { return CommandState("JustifyLeft"); } }
        public bool IsJustifyCenter { get { return CommandState("JustifyCenter"); } }
        public bool IsJustifyRight { get { return CommandState("JustifyRight"); } }
        public bool IsJustifyFull { get { return CommandState("JustifyFull"); } }

        // A picture is selected; the selection lies in a link.
        public bool CanPictureProperties { get { return SelectedPicture != null; } }
        public bool CanUnlink { get { return FindAncestor("|A|") != null; } }

        #endregion

        #region Font and style

        /// <summary>
        /// The selection's font; null when there is none or it is not installed.
        /// </summary>
        public FontFamily FontName {
            get {
                string name = CommandValue("FontName") as string;
                if (string.IsNullOrEmpty(name)) { return null; }
                try {
                    return InstalledFontFamily(name);
                } catch (ArgumentException) {
                    return null;
                }
            }
            set {
                if (value != null) { Exec("FontName", value.Name); }
            }
        }

        /// <summary>
        /// The installed family of this name. Throws ArgumentException for a name not installed, as
        /// the FontFamily constructor does on .NET; Mono instead hands back a fallback family under
        /// another name, which counts as not installed.
        /// </summary>
        internal static FontFamily InstalledFontFamily(string name) {
            FontFamily family = new FontFamily(name);
            if (!string.Equals(family.Name, name, StringComparison.OrdinalIgnoreCase)) {
                throw new ArgumentException("Font '" + name + "' is not installed.", "name");
            }
            return family;
        }

        /// <summary>
        /// The selection's size, One to Seven for HTML sizes 1 to 7, NA when mixed or unknown.
        /// Setting NA does nothing.
        /// </summary>
        public FontSize FontSize {
            get {
                int size;
                if (int.TryParse(Convert.ToString(CommandValue("FontSize"), CultureInfo.InvariantCulture), out size) && size >= 1 && size <= 7) {
                    return (FontSize)(size - 1);
                }
                return FontSize.NA;
            }
            set {
                if (value != FontSize.NA) { Exec("FontSize", (int)value + 1); }
            }
        }

        /// <summary>
        /// The selection's text colour; Color.Empty when unknown.
        /// </summary>
        public Color FontForeColor {
            get { return QueryColor("ForeColor"); }
            set { Exec("ForeColor", ToHtml(value)); }
        }

        /// <summary>
        /// The selection's highlight colour; Color.Empty when unknown.
        /// </summary>
        public Color FontBackColor {
            get { return QueryColor("BackColor"); }
            set { Exec("BackColor", ToHtml(value)); }
        }

        static string ToHtml(Color colour) {
            return String.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}", colour.R, colour.G, colour.B);
        }

        Color QueryColor(string command) {
            object value = CommandValue(command);
            // MSHTML reports a colour as an int in BGR order; one set here is kept as "#RRGGBB".
            if (value is int) {
                int bgr = (int)value;
                return Color.FromArgb(bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF);
            }
            try {
                return ColorTranslator.FromHtml(value as string);
            } catch (Exception) {
                return Color.Empty;
            }
        }

        /// <summary>
        /// The tag name (upper case) of the block at the selection, such as P or H1; null when
        /// the selection is in no block. Setting turns that block into the given tag, keeping
        /// its content, or wraps the selected or whole content when there is no block.
        /// </summary>
        public string Style {
            get {
                IHTMLElement block = FindAncestor(Blocks + Containers.Substring(1));
                return block == null || Containers.Contains("|" + block.tagName + "|") ? null : block.tagName;
            }
            set {
                // Only a plain tag name is taken, so the value cannot inject markup.
                if (Dom == null || value == null || !Regex.IsMatch(value, "^[A-Za-z][A-Za-z0-9]*$")) { return; }
                string tag = value.ToLowerInvariant();
                string open = "<" + tag + " id=\"" + Marker + "\">";
                IHTMLElement element = FindAncestor(Blocks + Containers.Substring(1)) ?? Dom.body;
                IHTMLTxtRange range = Dom.selection.createRange() as IHTMLTxtRange;
                if (Blocks.Contains("|" + element.tagName + "|")) {
                    // The block is rebuilt rather than renamed, so its own attributes go too,
                    // which is what clear formatting (Style = "P") wants.
                    element.outerHTML = open + element.innerHTML + "</" + tag + ">";
                } else if (Dom.selection.type == "Text" && range != null) {
                    range.pasteHTML(open + range.htmlText + "</" + tag + ">");
                } else {
                    element.innerHTML = open + element.innerHTML + "</" + tag + ">";
                }
                PutCaret(TakeMarked(tag));
                OnUINeedsUpdate();
            }
        }

        #endregion

        #region Document and selection

        /// <summary>
        /// Replaces the body's content with the given markup.
        /// </summary>
        public void LoadBodyHtml(string html) {
            Dom.body.innerHTML = html ?? string.Empty;
        }

        /// <summary>
        /// Replaces the body's content with the given plain text.
        /// </summary>
        public void LoadBodyText(string text) {
            Dom.body.innerText = text ?? string.Empty;
        }

        /// <summary>
        /// True when tables without borders get dotted borders while editing.
        /// </summary>
        public bool IsShowObjectBorders {
            get { return showObjectBorders; }
        }

        /// <summary>
        /// Toggles the dotted borders of tables without borders.
        /// </summary>
        public void ShowObjectBorders() {
            ShowObjectBorders(!showObjectBorders);
        }

        /// <summary>
        /// Shows or hides the dotted borders of tables without borders.
        /// </summary>
        public void ShowObjectBorders(bool show) {
            showObjectBorders = show;
            IOleCommandTarget target = Dom as IOleCommandTarget;
            if (target != null) {
                Guid group = CGID_MSHTML;
                object input = show;
                object output = null;
                // 0 is OLECMDEXECOPT_DODEFAULT.
                target.Exec(ref group, IDM_SHOWZEROBORDERATDESIGNTIME, 0, ref input, ref output);
            }
            OnUINeedsUpdate();
        }

        /// <summary>
        /// Puts a picture with the given source at the selection.
        /// </summary>
        public void ExecuteInsertImage(string url) {
            PasteHtml("<img src=\"" + WebUtility.HtmlEncode(url) + "\">");
            OnUINeedsUpdate();
        }

        // The selected picture or table, null for a text selection or caret.
        IHTMLElement SelectedControl {
            get {
                if (Dom == null || Dom.selection == null || Dom.selection.type != "Control") { return null; }
                IHTMLControlRange range = Dom.selection.createRange() as IHTMLControlRange;
                return range != null && range.length > 0 ? range.item(0) : null;
            }
        }

        IHTMLElement SelectedPicture {
            get { return SelectedControl != null && SelectedControl.tagName == "IMG" ? SelectedControl : null; }
        }

        // The nearest element at or above the selection whose tag is in the list ("|A|B|").
        IHTMLElement FindAncestor(string tags) {
            IHTMLElement element = SelectedControl;
            if (element == null && Dom != null && Dom.selection != null) {
                IHTMLTxtRange range = Dom.selection.createRange() as IHTMLTxtRange;
                element = range == null ? null : range.parentElement();
            }
            for (; element != null; element = element.parentElement) {
                if (tags.Contains("|" + element.tagName + "|")) { return element; }
            }
            return null;
        }

        // Puts the caret at the start of an element.
        void PutCaret(IHTMLElement element) {
            if (element != null) {
                IHTMLTxtRange range = ((IHTMLBodyElement)Dom.body).createTextRange();
                range.moveToElementText(element);
                range.collapse(true);
                range.select();
            }
        }

        // Finds the element made with the marker id and takes the id off again.
        IHTMLElement TakeMarked(string tag) {
            foreach (IHTMLElement element in ((IHTMLDocument3)Dom).getElementsByTagName(tag)) {
                if (Convert.ToString(element.getAttribute("id")) == Marker) {
                    element.removeAttribute("id");
                    return element;
                }
            }
            return null;
        }

        // Puts markup at the selection. A selected picture or table stays, the markup after it.
        void PasteHtml(string html) {
            IHTMLTxtRange range = Dom == null ? null : Dom.selection.createRange() as IHTMLTxtRange;
            if (SelectedControl != null) {
                SelectedControl.insertAdjacentHTML("afterEnd", html);
            } else if (range != null) {
                range.pasteHTML(html);
            }
        }

        #endregion

        #region Pictures and links

        /// <summary>
        /// Asks for a picture's URL and alternate text. Over a selected picture it edits that
        /// picture; otherwise it puts a new one at the selection.
        /// </summary>
        public void ExecuteInsertPicture() {
            IHTMLElement picture = SelectedPicture;
            using (DialogForm form = new DialogForm("Picture")) {
                // Flag 2 reads attributes as written, not as resolved URLs.
                TextBox url = form.AddField("Picture URL:", new TextBox { Name = "urlTextBox", Text = picture == null ? "" : Convert.ToString(picture.getAttribute("src", 2)) });
                TextBox alt = form.AddField("Alternate text:", new TextBox { Name = "altTextBox", Text = picture == null ? "" : Convert.ToString(picture.getAttribute("alt", 2)) });
                // OK without a URL is taken as Cancel: a picture needs a source.
                if (form.Ask(this) && url.Text.Trim().Length > 0) {
                    if (picture != null) {
                        ((IHTMLImgElement)picture).src = url.Text.Trim();
                        ((IHTMLImgElement)picture).alt = alt.Text;
                    } else {
                        PasteHtml("<img src=\"" + WebUtility.HtmlEncode(url.Text.Trim()) + "\" alt=\"" + WebUtility.HtmlEncode(alt.Text) + "\">");
                    }
                }
            }
            // The form took the focus; the document gets it back so typing goes on there.
            Focus();
            OnUINeedsUpdate();
        }

        /// <summary>
        /// Asks for a link's URL in the hyperlink form. Inside a link it edits that link;
        /// otherwise the selection becomes the link, or at a caret the URL is its text.
        /// </summary>
        public void ExecuteInsertHyperlink() {
            IHTMLElement link = FindAncestor("|A|");
            using (DialogForm form = new DialogForm("Hyperlink")) {
                TextBox box = form.AddField("URL:", new TextBox { Name = "urlTextBox", Text = link == null ? "" : Convert.ToString(link.getAttribute("href", 2)) });
                // An empty URL, like Cancel, changes nothing.
                if (form.Ask(this) && box.Text.Trim().Length > 0) {
                    string url = box.Text.Trim();
                    string open = "<a href=\"" + WebUtility.HtmlEncode(url) + "\">";
                    IHTMLTxtRange range = Dom.selection.createRange() as IHTMLTxtRange;
                    if (link != null) {
                        ((IHTMLAnchorElement)link).href = url;
                    } else if (SelectedControl != null) {
                        // A selected picture becomes the link's content.
                        SelectedControl.outerHTML = open + SelectedControl.outerHTML + "</a>";
                    } else if (Dom.selection.type == "Text" && range != null) {
                        range.pasteHTML(open + range.htmlText + "</a>");
                    } else {
                        PasteHtml(open + WebUtility.HtmlEncode(url) + "</a>");
                    }
                }
            }
            Focus();
            OnUINeedsUpdate();
        }

        #endregion

        #region Tables

        IHTMLElement Table { get { return FindAncestor("|TABLE|"); } }

        IHTMLElement Row { get { return FindAncestor("|TR|"); } }

        IHTMLElement Cell { get { return FindAncestor("|TD|TH|"); } }

        // A new table goes outside tables; the row, column and cell commands need the caret in a
        // cell, the table ones anywhere in the table.
        public bool CanTableInsert { get { return Dom != null && Table == null; } }
        public bool CanTableProperties { get { return Table != null; } }
        public bool CanTableDelete { get { return Table != null; } }
        public bool CanTableRowInsert { get { return Cell != null; } }
        public bool CanTableColumnInsert { get { return Cell != null; } }
        public bool CanTableRowDelete { get { return Cell != null; } }
        public bool CanTableColumnDelete { get { return Cell != null; } }
        public bool CanTableRowProperties { get { return Cell != null; } }
        public bool CanTableColumnProperties { get { return Cell != null; } }
        public bool CanTableCellProperties { get { return Cell != null; } }

        /// <summary>
        /// Asks for rows and columns and puts a table of empty cells at the selection, the caret
        /// in its first cell.
        /// </summary>
        public void ExecuteInsertTable() {
            using (DialogForm form = new DialogForm("Insert Table")) {
                // A table needs a cell; the upper bound only guards against typing slips.
                NumericUpDown rows = form.AddField("Rows:", new NumericUpDown { Name = "rowsUpDown", Minimum = 1, Maximum = 100, Value = 2 });
                NumericUpDown columns = form.AddField("Columns:", new NumericUpDown { Name = "columnsUpDown", Minimum = 1, Maximum = 100, Value = 2 });
                if (form.Ask(this)) {
                    // Each cell holds a space so it keeps its height and can take the caret.
                    string row = "<tr>" + string.Concat(Enumerable.Repeat("<td>&nbsp;</td>", (int)columns.Value)) + "</tr>";
                    PasteHtml("<table id=\"" + Marker + "\" border=\"1\">" + string.Concat(Enumerable.Repeat(row, (int)rows.Value)) + "</table>");
                    IHTMLElement table = TakeMarked("table");
                    if (table != null) {
                        PutCaret(Item(((IHTMLTableRow)Item(((IHTMLTable)table).rows, 0)).cells, 0));
                    }
                }
            }
            Focus();
            OnUINeedsUpdate();
        }

        static IHTMLElement Item(IHTMLElementCollection collection, int index) {
            return (IHTMLElement)collection.item(index);
        }

        static IEnumerable<IHTMLTableRow> Rows(IHTMLElement table) {
            return ((IHTMLTable)table).rows.Cast<IHTMLTableRow>().ToList();
        }

        void InsertRow(bool below) {
            if (Cell != null) {
                // The new row gets as many cells as the caret's row.
                IHTMLTableRow row = (IHTMLTableRow)Row;
                IHTMLTableRow added = (IHTMLTableRow)((IHTMLTable)Table).insertRow(row.rowIndex + (below ? 1 : 0));
                for (int i = 0; i < row.cells.length; i++) {
                    ((IHTMLElement)added.insertCell(-1)).innerHTML = "&nbsp;";
                }
            }
            OnUINeedsUpdate();
        }

        void InsertColumn(bool right) {
            if (Cell != null) {
                int index = ((IHTMLTableCell)Cell).cellIndex + (right ? 1 : 0);
                // A row shorter than that gets the new cell at its end.
                foreach (IHTMLTableRow row in Rows(Table)) {
                    ((IHTMLElement)row.insertCell(Math.Min(index, row.cells.length))).innerHTML = "&nbsp;";
                }
            }
            OnUINeedsUpdate();
        }

        /// <summary>Inserts a row above the caret's row.</summary>
        public void ExecuteTableRowInsertAbove() { InsertRow(false); }

        /// <summary>Inserts a row below the caret's row.</summary>
        public void ExecuteTableRowInsertBelow() { InsertRow(true); }

        /// <summary>Inserts a column left of the caret's column.</summary>
        public void ExecuteTableColumnInsertLeft() { InsertColumn(false); }

        /// <summary>Inserts a column right of the caret's column.</summary>
        public void ExecuteTableColumnInsertRight() { InsertColumn(true); }

        /// <summary>
        /// Deletes the table at the selection; the caret goes to the element that held it.
        /// </summary>
        public void ExecuteTableDelete() {
            IHTMLElement table = Table;
            if (table != null) {
                IHTMLElement parent = table.parentElement;
                table.outerHTML = string.Empty;
                PutCaret(parent);
            }
            OnUINeedsUpdate();
        }

        /// <summary>
        /// Deletes the caret's row; the caret goes to the same column of the row taking its
        /// place (the one above after the last row). Deleting the only row deletes the table.
        /// </summary>
        public void ExecuteTableRowDelete() {
            if (Cell != null) {
                IHTMLTable table = (IHTMLTable)Table;
                if (table.rows.length <= 1) {
                    ExecuteTableDelete();
                    return;
                }
                int index = ((IHTMLTableRow)Row).rowIndex;
                int cellIndex = ((IHTMLTableCell)Cell).cellIndex;
                table.deleteRow(index);
                IHTMLTableRow next = (IHTMLTableRow)Item(table.rows, Math.Min(index, table.rows.length - 1));
                PutCaret(Item(next.cells, Math.Min(cellIndex, next.cells.length - 1)));
            }
            OnUINeedsUpdate();
        }

        /// <summary>
        /// Deletes the caret's column; the caret goes to the cell taking its place (the one on
        /// the left after the last column). Deleting the only column deletes the table.
        /// </summary>
        public void ExecuteTableColumnDelete() {
            if (Cell != null) {
                if (Rows(Table).All(row => row.cells.length <= 1)) {
                    ExecuteTableDelete();
                    return;
                }
                IHTMLTableRow caretRow = (IHTMLTableRow)Row;
                int index = ((IHTMLTableCell)Cell).cellIndex;
                // A row's only cell stays (it spans the columns), so no row is left empty.
                foreach (IHTMLTableRow row in Rows(Table)) {
                    if (index < row.cells.length && row.cells.length > 1) { row.deleteCell(index); }
                }
                PutCaret(Item(caretRow.cells, Math.Min(index, caretRow.cells.length - 1)));
            }
            OnUINeedsUpdate();
        }

        // Shows a form with the element's attributes and, on OK, writes each changed field to
        // the targets; an emptied field removes the attribute. Unchanged fields are not written,
        // so a column's cells keep their own values for what was left as shown.
        void EditProperties(string caption, IHTMLElement element, IEnumerable<IHTMLElement> targets, params string[] attributes) {
            if (element != null) {
                using (DialogForm form = new DialogForm(caption)) {
                    List<TextBox> boxes = new List<TextBox>();
                    foreach (string name in attributes) {
                        // Each box keeps the value it started with in Tag.
                        string value = Convert.ToString(element.getAttribute(name, 2));
                        boxes.Add(form.AddField(Labels[name], new TextBox { Name = name + "TextBox", Text = value, Tag = value }));
                    }
                    if (form.Ask(this)) {
                        foreach (IHTMLElement target in targets) {
                            for (int i = 0; i < attributes.Length; i++) {
                                string value = boxes[i].Text.Trim();
                                if (value == (string)boxes[i].Tag) { continue; }
                                if (value.Length == 0) {
                                    target.removeAttribute(attributes[i]);
                                } else {
                                    target.setAttribute(attributes[i], value);
                                }
                            }
                        }
                    }
                }
                Focus();
            }
            OnUINeedsUpdate();
        }

        /// <summary>Edits the attributes of the table at the selection.</summary>
        public void ExecuteTableProperties() {
            IHTMLElement table = Table;
            EditProperties("Table Properties", table, new[] { table }, "width", "height", "align", "border", "cellpadding", "cellspacing", "bgcolor", "style", "class");
        }

        /// <summary>Edits the attributes of the caret's row.</summary>
        public void ExecuteTableRowProperties() {
            IHTMLElement row = Row;
            EditProperties("Row Properties", row, new[] { row }, "height", "align", "valign", "bgcolor", "style", "class");
        }

        /// <summary>
        /// Edits the attributes of every cell in the caret's column; the form starts with the
        /// caret's cell's values.
        /// </summary>
        public void ExecuteTableColumnProperties() {
            IHTMLElement cell = Cell;
            int index = cell == null ? 0 : ((IHTMLTableCell)cell).cellIndex;
            EditProperties("Column Properties", cell, cell == null ? null : Rows(Table).Where(row => index < row.cells.length).Select(row => Item(row.cells, index)).ToList(), "width", "height", "align", "valign", "bgcolor", "style", "class");
        }

        /// <summary>Edits the attributes of the caret's cell.</summary>
        public void ExecuteTableCellProperties() {
            IHTMLElement cell = Cell;
            EditProperties("Cell Properties", cell, new[] { cell }, "width", "height", "align", "valign", "bgcolor", "style", "class");
        }

        #endregion
    }
}
