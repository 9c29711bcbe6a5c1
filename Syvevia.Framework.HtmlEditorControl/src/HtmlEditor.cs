using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Syvevia.Framework.HtmlEditorControl.Helper;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Services;
using mshtml;

namespace Syvevia.Framework.HtmlEditorControl {
    public partial class HtmlEditor : UserControl {
        /// <summary>
        /// The mshtml view of the edit control's DOM, set once in the constructor. While it is
        /// null, updateStatus, ViewMode and the BackColor push into the body all do nothing.
        /// </summary>
        IHTMLDocument2 document;
        /// <summary>
        /// Plain-text HTML pane for Source mode. It stays null until InitSourceEditor first runs,
        /// so each use outside Source mode checks it for null.
        /// </summary>
        RichEditControl sourceEditor;
        /// <summary>
        /// When null, CreateStyleSheet inserts nothing and only the gallery load runs.
        /// </summary>
        Uri styleSheetUrl = null;
        /// <summary>
        /// Sent to CssParser and appended to the sheet URL as a query value. It is Guid.Empty until
        /// the first CreateStyleSheet and is replaced by a new Guid on each insert.
        /// </summary>
        Guid styleSheetForceReloadToken = Guid.Empty;
        /// <summary>
        /// The sheet inserted last, kept so its owning element can be removed before the next one
        /// is inserted.
        /// </summary>
        IHTMLStyleSheet styleSheet = null;

        /// <summary>
        /// Raised by InsertIfsPicture. A handler fills in Url, or sets Cancel, on the event args,
        /// and the editor inserts that image afterward.
        /// </summary>
        [Category("Action")]
        [Description("User is attempting to insert an IFS picture")]
        public event EventHandler<InsertIfsPictureEventArgs> InsertIfsPictureClick;

        /// <summary>
        /// InitializeComponent must run first, because every later line uses the controls it
        /// creates.
        /// </summary>
        public HtmlEditor() {
            InitializeComponent();
            // Routes right-clicks in the document to Document_ContextMenuShowing, which replaces
            // the browser menu with the ribbon popup.
            htmlEditControl.Document.ContextMenuShowing += Document_ContextMenuShowing;
            htmlEditControl.UINeedsUpdate += htmlEditControl_UINeedsUpdate;
            // Selection changes and keypresses both refresh the ribbon through updateStatus.
            htmlEditControl.Document.AttachEventHandler("onselectionchange", DocumentSelectionChange);
            htmlEditControl.Document.AttachEventHandler("onkeypress", DocumentSelectionChange);
            //we want the editor to be able to process the Enter key that way we can process our events in OnKeyUp, igonre the Enter on down event from the user control
            htmlEditControl.PreviewKeyDown += HtmlEditControl_PreviewKeyDown;
            //when the editor is the activecontrol "selected" it does not raise the enter event this will force it to return focus back to the editor from forms like the hyperlink form.
            htmlEditControl.Document.Focusing += Document_Focusing;

            // Handlers attached above may fire before this line runs; updateStatus returns early
            // until document is set.
            document = htmlEditControl.Document.DomDocument as IHTMLDocument2;
            // SetupCommands runs before LoadStyles, so the gallery ItemClick handler is already
            // attached when CssParser fills the gallery.
            SetupCommands();
            LoadStyles();
        }

        /// <summary>
        /// Passes focus from the user control straight on to the inner editor, so keyboard input
        /// reaches the document.
        /// </summary>
        protected override void OnEnter(EventArgs e) {
            base.OnEnter(e);
            htmlEditControl.Focus();
        }

        private void HtmlEditControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // Every key except Return is forwarded as a KeyDown on this user control, so its
            // KeyDown subscribers see keys typed in the document.
            if (e.KeyData != Keys.Return) {
                KeyEventArgs args = new KeyEventArgs(e.KeyData);
                this.OnKeyDown(args);
            }
        }

        private void Document_Focusing(object sender, HtmlElementEventArgs e) {
            // The editor is focused again only when some other child, such as the ribbon, holds
            // focus. This avoids calling Focus repeatedly while the editor is already active.
            if (this.ActiveControl is HtmlEditControl == false) {
                htmlEditControl.Focus();
            }
        }

        private void DocumentSelectionChange(object sender, EventArgs e) {
            updateStatus();
        }

        private void htmlEditControl_UINeedsUpdate(object sender, EventArgs e) {
            updateStatus();
        }

        /// <summary>
        /// Wires every ribbon and menu item once. These handlers are never detached, so calling
        /// this a second time would run each command twice.
        /// </summary>
        private void SetupCommands() {
            ribbonControl.ShowCustomizationMenu += ribbonControl_ShowCustomizationMenu;
            // Stops a press of Alt from moving focus into the ribbon away from the document.
            ribbonControl.Manager.UseAltKeyForMenu = false;

            undoOperation.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteUndo(); };
            redoOperation.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteRedo(); };
            pasteSelection.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecutePaste(); };
            pasteSelectionKeepFormatting.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecutePasteKeepFormatting(); };
            pasteSelectionContentOnly.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecutePasteContentOnly(); };
            pasteSelectionTextOnly.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecutePasteTextOnly(); };
            cutSelection.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteCut(); };
            copySelection.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteCopy(); };
            deleteSelection.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteDelete(); };

            // Applies a typed or picked font name only when the combo loses focus, not on each
            // keystroke.
            fontName.Edit.Leave += (object sender, EventArgs e) => {
                FontFamily font;
                try {
                    // InstalledFontFamily throws ArgumentException for a name not installed,
                    // as the FontFamily constructor does on .NET. The combo is then reset to the
                    // current font's neutral name (GetName(0)), or emptied when there is none,
                    // and the document is left unchanged.
                    font = HtmlEditControl.InstalledFontFamily(fontName.EditValue.ToString());
                } catch (ArgumentException) {
                    fontName.EditValue = (htmlEditControl.FontName != null ? htmlEditControl.FontName.GetName(0) : null);
                    return;
                }
                htmlEditControl.FontName = font;
            };

            // These labels must match the cases in FontSize_EditValueChanged and
            // UpdateFontSizeComboBox. They map to HTML sizes One to Seven in this order, for
            // example "18" is Four.
            fontSizeEdit.Items.Add("8");
            fontSizeEdit.Items.Add("10");
            fontSizeEdit.Items.Add("12");
            fontSizeEdit.Items.Add("18");
            fontSizeEdit.Items.Add("24");
            fontSizeEdit.Items.Add("36");
            fontSizeEdit.Items.Add("48");
            // A size takes effect as soon as the value changes, unlike the font name, which waits
            // for Leave.
            fontSize.EditValueChanged += FontSize_EditValueChanged;
            fontBoldToggle.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteBold(); };
            fontItalicToggle.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteItalic(); };
            fontUnderlineToggle.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteUnderline(); };
            fontStrikethroughToggle.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteStrikethrough(); };
            fontSubscriptToggle.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteSubscript(); };
            fontSuperscriptToggle.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteSuperscript(); };

            // Starts the fore colour swatch on the picker's automatic colour, so the first press
            // has a colour to apply.
            fontForeColor.EditValue = ((RepositoryItemColorPickEdit)fontForeColor.Edit).AutomaticColor;
            // ItemPress fires when the button part is clicked and applies the colour already shown
            // again. EditValueChanged below applies a newly picked colour. Both handlers map an
            // empty Color to the picker's AutomaticColor.
            fontForeColor.ItemPress += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => {
                if (fontForeColor.EditValue != null) {
                    Color colour = (Color)fontForeColor.EditValue;
                    if (!colour.IsEmpty) {
                        htmlEditControl.FontForeColor = colour;
                    } else {
                        htmlEditControl.FontForeColor = ((RepositoryItemColorPickEdit)fontForeColor.Edit).AutomaticColor;
                    }
                }
            };
            fontForeColor.EditValueChanged += (object sender, EventArgs e) => {
                if (fontForeColor.EditValue != null) {
                    Color colour = (Color)fontForeColor.EditValue;
                    if (!colour.IsEmpty) {
                        htmlEditControl.FontForeColor = colour;
                    } else {
                        htmlEditControl.FontForeColor = ((RepositoryItemColorPickEdit)fontForeColor.Edit).AutomaticColor;
                    }
                }
            };
            // Highlight colour follows the same two-path rule. Here AutomaticColor is White, as
            // set in the designer, so an empty colour becomes a white background.
            fontBackColor.ItemPress += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => {
                if (fontBackColor.EditValue != null) {
                    Color colour = (Color)fontBackColor.EditValue;
                    if (!colour.IsEmpty) {
                        htmlEditControl.FontBackColor = colour;
                    } else {
                        htmlEditControl.FontBackColor = ((RepositoryItemColorPickEdit)fontBackColor.Edit).AutomaticColor;
                    }
                }
            };
            fontBackColor.EditValueChanged += (object sender, EventArgs e) => {
                if (fontBackColor.EditValue != null) {
                    Color colour = (Color)fontBackColor.EditValue;
                    if (!colour.IsEmpty) {
                        htmlEditControl.FontBackColor = colour;
                    } else {
                        htmlEditControl.FontBackColor = ((RepositoryItemColorPickEdit)fontBackColor.Edit).AutomaticColor;
                    }
                }
            };
            // Worked example: at Three (12 in the combo), one press sets Four, and the next
            // updateStatus shows 18.
            fontSizeIncrease.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => {
                // Sizes step one at a time between One and Seven. Pressing at Seven or One does
                // nothing, and NA (mixed or unknown size) is never stepped.
                if (htmlEditControl.FontSize != FontSize.NA && htmlEditControl.FontSize < FontSize.Seven) { htmlEditControl.FontSize += 1; }
            };
            // Mirror of the increase handler. At Two (10), a press gives One (8), and a further
            // press at One is ignored.
            fontSizeDecrease.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => {
                if (htmlEditControl.FontSize != FontSize.NA && htmlEditControl.FontSize > FontSize.One) { htmlEditControl.FontSize -= 1; }
            };
            fontClearFormatting.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => {
                // Clear formatting removes inline formatting such as bold, italic or colour from the
                // selection, before Style collapses it, and resets the current block to "P".
                htmlEditControl.ExecuteRemoveFormat();
                htmlEditControl.Style = "P";
            };

            // Lists, indents and alignments go directly to edit-control commands. Their checked
            // states come back through updateStatus and are not set here.
            paragraphBulletList.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteBullettedList(); };
            paragraphNumberedList.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteNumberedList(); };
            paragraphIncreaseIndent.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteIndent(); };
            paragraphDecreaseIndent.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteOutdent(); };
            paragraphAlignLeft.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteJustifyLeft(); };
            paragraphCenter.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteJustifyCenter(); };
            paragraphAlignRight.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteJustifyRight(); };
            paragraphAlignJustify.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteJustifyFull(); };
            // Gallery items are built by CssParser; Gallery_ItemClick applies an item's Value as
            // the block style.
            styleRibbonGallery.Gallery.ItemClick += Gallery_ItemClick;

            tableInsertRibbon.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteInsertTable(); };
            // Picture insertion goes through the host's InsertIfsPictureClick handler, not through
            // a dialog in this control.
            ifsPictureInsert.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { InsertIfsPicture(); };
            webPictureInsert.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteInsertPicture(); };
            // The properties button runs the same insert-picture command as the web-picture
            // button. The enabled rules in updateStatus decide which of the two is offered.
            pictureProperties.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteInsertPicture(); };
            hyperlinkInsert.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteInsertHyperlink(); };
            // As with pictures, hyperlink properties reuses the insert-hyperlink command.
            hyperlinkProperties.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteInsertHyperlink(); };
            hyperlinkRemove.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteUnlink(); };
            horizontalLineInsert.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteInsertHorizontalRule(); };

            // These go through the ViewMode property, so its setter syncs the three check marks
            // and the ribbon pages.
            viewDesign.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { ViewMode = ViewMode.Design; };
            viewSource.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { ViewMode = ViewMode.Source; };
            viewWeb.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { ViewMode = ViewMode.Web; };
            viewObjectBorders.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ShowObjectBorders(); };

            // Assigning an empty body runs the full BodyHtml setter, which also resets the block
            // style to "P" and clears the undo stack.
            fileNewDocument.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { BodyHtml = string.Empty; };
            fileImportDocument.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => {
                using (OpenFileDialog dialog = new OpenFileDialog()) {
                    dialog.Title = HtmlEditorControl.Properties.Resources.OpenTitle;
                    dialog.Filter = HtmlEditorControl.Properties.Resources.OpenFilter;

                    // On Cancel nothing is loaded and the current body is kept.
                    DialogResult result = dialog.ShowDialog(this);
                    if (result == DialogResult.OK) {
                        // ImportFile replaces the body through BodyHtml, so an import cannot be
                        // undone.
                        ImportFile(dialog.FileName);
                    }
                }
            };
            fileExportDocument.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => {
                using (SaveFileDialog dialog = new SaveFileDialog()) {
                    dialog.Title = HtmlEditorControl.Properties.Resources.SaveTitle;
                    dialog.Filter = HtmlEditorControl.Properties.Resources.SaveFilter;

                    DialogResult result = dialog.ShowDialog(this);
                    if (result == DialogResult.OK) {
                        // ExportFile reads BodyHtml, which first pulls in any unsaved source-pane
                        // edits.
                        ExportFile(dialog.FileName);
                    }
                }
            };
            filePrintDocument.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { PrintDocument(); };
            // Hands the mshtml document to ComHelper, which shows the search dialog.
            findTextInDocument.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { ComHelper.ShowSearchDialog(document); };
            toolsSpellCheckToggle.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { };

            tableInsert.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteInsertTable(); };
            tableColumnInsertLeft.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableColumnInsertLeft(); };
            tableColumnInsertRight.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableColumnInsertRight(); };
            tableRowInsertAbove.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableRowInsertAbove(); };
            tableRowInsertBelow.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableRowInsertBelow(); };
            tableDelete.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableDelete(); };
            tableColumnDelete.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableColumnDelete(); };
            tableRowDelete.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableRowDelete(); };
            tableProperties.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableProperties(); };
            tableColumnProperties.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableColumnProperties(); };
            tableRowProperties.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableRowProperties(); };
            tableCellProperties.ItemClick += (object sender, DevExpress.XtraBars.ItemClickEventArgs e) => { htmlEditControl.ExecuteTableCellProperties(); };
        }

        /// <summary>
        /// Suppresses the ribbon's right-click customization menu, so users cannot rearrange the
        /// toolbar.
        /// </summary>
        private void ribbonControl_ShowCustomizationMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e) {
            e.ShowCustomizationMenu = false;
        }

        /// <summary>
        /// CssParser fills the style gallery from the sheet URL and reload token currently held,
        /// which may be null and Guid.Empty.
        /// </summary>
        private void LoadStyles() {
            CssParser.CreateStyles(styleSheetUrl, styleSheetForceReloadToken, styleRibbonGallery.Gallery);
        }

        private void CreateStyleSheet() {
            // Runs only once a URL is set, the DOM view exists and the browser has finished
            // loading. Called earlier, it inserts nothing, and a later BodyHtml, BodyText, Clear
            // or StyleSheetUrl call must retry it.
            if (styleSheetUrl != null && styleSheetUrl.ToString() != null && document != null && htmlEditControl.ReadyState == WebBrowserReadyState.Complete) {
                // Clearing the owning element's outerHTML removes the previous link from the DOM,
                // so repeated calls leave one sheet, not a growing stack.
                if (this.styleSheet != null && this.styleSheet.owningElement != null) {
                    this.styleSheet.owningElement.outerHTML = string.Empty;
                }

                // A new Guid per insert changes the URL, so the browser fetches the sheet again
                // instead of using a cached copy. The token is stored before the next LoadStyles
                // passes it to CssParser.
                this.styleSheetForceReloadToken = Guid.NewGuid();
                // Index 0 puts the sheet first in the document's style sheet collection.
                this.styleSheet = document.createStyleSheet(styleSheetUrl.ToString() + "?ForceReload=" + styleSheetForceReloadToken.ToString("D", CultureInfo.InvariantCulture), 0);
            }
        }

        /// <summary>
        /// Exposed so the designer can set it, and mirrored into the document body.
        /// </summary>
        [Browsable(true)]
        public override Color BackColor {
            get { return base.BackColor; }
            set {
                base.BackColor = value;
                // InitializeComponent sets BackColor before the constructor assigns document, so
                // that first value only reaches the body through later SetBackgroundColor calls.
                if (document != null) {
                    SetBackgroundColor(value);
                }
            }
        }

        /// <summary>
        /// Writes the whole inline style attribute of the body, replacing any other inline body
        /// style.
        /// </summary>
        private void SetBackgroundColor(Color value) {
            if (htmlEditControl.Document != null && htmlEditControl.Document.Body != null) {
                // Fully transparent colours become CSS transparent. Any other alpha is dropped and
                // only RGB is written, so Color.FromArgb(128, 30, 144, 255) gives "#1E90FF".
                if (value.A == 0) {
                    htmlEditControl.Document.Body.Style = "background-color: transparent";
                } else {
                    htmlEditControl.Document.Body.Style = String.Format(CultureInfo.InvariantCulture, "background-color: #{0:X2}{1:X2}{2:X2}", value.R, value.G, value.B);
                }
            }
        }

        /// <summary>
        /// Empties the document and restores background, borders and style sheet. Unlike the
        /// BodyHtml setter, it does not reattach selection handlers, reset the block style, reload
        /// the gallery or touch the source pane. Without a body it does nothing.
        /// </summary>
        public void Clear() {
            if (htmlEditControl.Document.Body != null) {
                htmlEditControl.LoadBodyHtml(string.Empty);
                SetBackgroundColor(this.BackColor);
                htmlEditControl.ShowObjectBorders(htmlEditControl.IsShowObjectBorders);
                CreateStyleSheet();
                htmlEditControl.ExecuteClearUndoStack();
                updateStatus();
            }
        }

        [Browsable(false)]
        public string BodyHtml {
            // The getter has a side effect: in Source mode, unsaved pane edits are loaded into the
            // document first, so the returned HTML includes them.
            get {
                if (htmlEditControl.Document != null && htmlEditControl.Document.Body != null && htmlEditControl.Document.Body.InnerHtml != null) {
                    if (viewMode == ViewMode.Source && sourceEditor.Modified) {
                        htmlEditControl.LoadBodyHtml(sourceEditor.Text);
                        sourceEditor.Modified = false;
                    }
                    // The body's innerHTML is passed through StringHelper.DecodeImageSourceHtml
                    // before it is returned.
                    return StringHelper.DecodeImageSourceHtml(htmlEditControl.Document.Body.InnerHtml);
                } else {
                    return string.Empty;
                }
            }
            set {
                // With no body yet, for example before the first load completes, the assignment is
                // silently dropped.
                if (htmlEditControl.Document.Body != null) {
                    htmlEditControl.LoadBodyHtml(value);
                    SetBackgroundColor(this.BackColor);
                    htmlEditControl.ShowObjectBorders(htmlEditControl.IsShowObjectBorders);
                    // The selection and keypress handlers are attached again after the body is
                    // reloaded, as in the constructor.
                    htmlEditControl.Document.AttachEventHandler("onselectionchange", DocumentSelectionChange);
                    htmlEditControl.Document.AttachEventHandler("onkeypress", DocumentSelectionChange);
                    // Loading new content clears the undo stack, so a user cannot undo back into
                    // the previous document.
                    htmlEditControl.ExecuteClearUndoStack();
                    if (viewMode == ViewMode.Source) {
                        // The source pane is refreshed from the new body so it does not show the
                        // previous document. Modified is reset first so the getter does not load
                        // the pane's old edits over the new body, and again so this text is not
                        // later loaded back as a user edit.
                        sourceEditor.Modified = false;
                        sourceEditor.Text = this.BodyHtml;
                        sourceEditor.Modified = false;
                        sourceEditor.Focus();
                    }
                    // An empty or whitespace-only body gets a "P" block, so typing starts inside a
                    // paragraph.
                    if (string.IsNullOrWhiteSpace(value)) {
                        htmlEditControl.Style = "P";
                    }
                    // The style sheet is inserted again, and then the gallery reloads with the new
                    // token that insertion produced.
                    CreateStyleSheet();
                    LoadStyles();
                    updateStatus();
                }
            }
        }

        [Browsable(false)]
        public string BodyText {
            // Same flush rule as the BodyHtml getter, but it returns the body's innerText with the
            // markup stripped.
            get {
                if (htmlEditControl.Document != null && htmlEditControl.Document.Body != null && htmlEditControl.Document.Body.InnerText != null) {
                    if (viewMode == ViewMode.Source && sourceEditor.Modified) {
                        htmlEditControl.LoadBodyHtml(sourceEditor.Text);
                        sourceEditor.Modified = false;
                    }
                    return htmlEditControl.Document.Body.InnerText;
                } else {
                    return string.Empty;
                }
            }
            // Mirrors the BodyHtml setter for plain text. It inserts the sheet but does not reload
            // the gallery, and on empty input it also removes formatting after setting "P".
            set {
                if (htmlEditControl.Document.Body != null) {
                    htmlEditControl.LoadBodyText(value);
                    SetBackgroundColor(this.BackColor);
                    htmlEditControl.ShowObjectBorders(htmlEditControl.IsShowObjectBorders);
                    CreateStyleSheet();
                    htmlEditControl.Document.AttachEventHandler("onselectionchange", DocumentSelectionChange);
                    htmlEditControl.Document.AttachEventHandler("onkeypress", DocumentSelectionChange);
                    htmlEditControl.ExecuteClearUndoStack();
                    if (viewMode == ViewMode.Source) {
                        sourceEditor.Modified = false;
                        // The source pane shows the HTML that the loaded text produced, read
                        // through BodyHtml.
                        sourceEditor.Text = this.BodyHtml;
                        sourceEditor.Modified = false;
                        sourceEditor.Focus();
                    }
                    if (string.IsNullOrWhiteSpace(value)) {
                        htmlEditControl.Style = "P";
                        htmlEditControl.ExecuteRemoveFormat();
                    }
                    updateStatus();
                }
            }
        }

        [Browsable(false)]
        public Uri StyleSheetUrl {
            get { return styleSheetUrl; }
            set {
                styleSheetUrl = value;
                CreateStyleSheet();
                LoadStyles();
                updateStatus();
            }
        }

        [Category("Commands")]
        public bool FontCommandsVisible {
            get { return htmlEditControl.fontCommandsVisible; }
            set {
                // Index 1 of page 0 is fontRibbonPageGroup, from the designer order edit, font,
                // paragraph, styles. Reordering those groups changes which group this toggles.
                ribbonControl.Pages[0].Groups[1].Visible = value;
                ribbonControl.Refresh();
                htmlEditControl.fontCommandsVisible = value;
            }
        }

        [Category("Commands")]
        public bool ParagraphCommandsVisible {
            get { return htmlEditControl.paragraphCommandsVisible; }
            set {
                // Index 2 of the home page is paragraphRibbonPageGroup.
                ribbonControl.Pages[0].Groups[2].Visible = value;
                ribbonControl.Refresh();
                htmlEditControl.paragraphCommandsVisible = value;
            }
        }

        [Category("Commands")]
        public bool StyleGalleryVisible {
            get { return htmlEditControl.styleGalleryVisible; }
            set {
                // Index 3 of the home page is stylesRibbonPageGroup.
                ribbonControl.Pages[0].Groups[3].Visible = value;
                ribbonControl.Refresh();
                htmlEditControl.styleGalleryVisible = value;
            }
        }

        /// <summary>
        /// The popup appears only in Design mode. In Source and Web mode no menu is shown here,
        /// because the browser menu is turned off in the designer.
        /// </summary>
        void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e) {
            if (viewMode == ViewMode.Design) {
                foreach (DevExpress.XtraBars.BarItemLink link in this.contextMenu.ItemLinks) {
                    // A link's visibility follows its enabled state, which updateStatus sets, so
                    // commands that do not apply are hidden, not greyed out.
                    link.Visible = link.Enabled;
                }

                Point screenPoint = htmlEditControl.PointToScreen(e.ClientMousePosition);
                // The popup opens 20 pixels right of and below the cursor.
                screenPoint.Offset(20, 20);
                contextMenu.ShowPopup(screenPoint);
            }
        }

        private void FontSize_EditValueChanged(object sender, EventArgs e) {
            // The combo text is trimmed and mapped back to HTML sizes One to Seven. Text outside
            // the table, such as "11" or the empty string UpdateFontSizeComboBox writes for NA,
            // matches no case and leaves the size unchanged.
            switch (fontSize.EditValue.ToString().Trim()) {
                case "8":
                    htmlEditControl.FontSize = FontSize.One;
                    break;
                case "10":
                    htmlEditControl.FontSize = FontSize.Two;
                    break;
                case "12":
                    htmlEditControl.FontSize = FontSize.Three;
                    break;
                case "18":
                    htmlEditControl.FontSize = FontSize.Four;
                    break;
                case "24":
                    htmlEditControl.FontSize = FontSize.Five;
                    break;
                case "36":
                    htmlEditControl.FontSize = FontSize.Six;
                    break;
                case "48":
                    htmlEditControl.FontSize = FontSize.Seven;
                    break;
            }
        }

        /// <summary>
        /// Items with a null Value, such as headers, are ignored. Any other value's string becomes
        /// the block style.
        /// </summary>
        void Gallery_ItemClick(object sender, GalleryItemClickEventArgs e) {
            if (e.Item.Value != null) {
                htmlEditControl.Style = e.Item.Value.ToString();
            }
        }

        /// <summary>
        /// Pulls every state from the edit control into the ribbon. Context-menu visibility depends
        /// on it too, because Document_ContextMenuShowing copies Enabled into Visible.
        /// </summary>
        private void updateStatus() {
            if (document == null) { return; }

            undoOperation.Enabled = htmlEditControl.CanUndo;
            redoOperation.Enabled = htmlEditControl.CanRedo;

            cutSelection.Enabled = htmlEditControl.CanCut;
            copySelection.Enabled = htmlEditControl.CanCopy;
            pasteSelection.Enabled = htmlEditControl.CanPaste;
            // The three paste variants are hidden, not disabled, when they do not apply, so the
            // paste drop-down lists only usable options.
            pasteSelectionKeepFormatting.Visibility = htmlEditControl.CanPaste ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            pasteSelectionContentOnly.Visibility = htmlEditControl.CanPasteContentOnly ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            pasteSelectionTextOnly.Visibility = htmlEditControl.CanPasteTextOnly ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            deleteSelection.Enabled = htmlEditControl.CanDelete;

            fontBoldToggle.Checked = htmlEditControl.IsBold;
            fontItalicToggle.Checked = htmlEditControl.IsItalic;
            fontUnderlineToggle.Checked = htmlEditControl.IsUnderline;
            fontStrikethroughToggle.Checked = htmlEditControl.IsStrikethrough;
            fontSubscriptToggle.Checked = htmlEditControl.IsSubscript;
            fontSuperscriptToggle.Checked = htmlEditControl.IsSuperscript;

            paragraphNumberedList.Checked = htmlEditControl.IsOrderedList;
            paragraphBulletList.Checked = htmlEditControl.IsBullettedList;
            paragraphAlignLeft.Checked = htmlEditControl.IsJustifyLeft;
            paragraphCenter.Checked = htmlEditControl.IsJustifyCenter;
            paragraphAlignRight.Checked = htmlEditControl.IsJustifyRight;
            paragraphAlignJustify.Checked = htmlEditControl.IsJustifyFull;


            viewObjectBorders.Checked = htmlEditControl.IsShowObjectBorders;

            // The insert sub-menu's visibility follows CanTableProperties, and its four entries
            // are enabled by the column and row insert flags.
            tableInsertSubItem.Visibility = htmlEditControl.CanTableProperties ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            tableInsert.Enabled = htmlEditControl.CanTableInsert;
            tableColumnInsertLeft.Enabled = htmlEditControl.CanTableColumnInsert;
            tableColumnInsertRight.Enabled = htmlEditControl.CanTableColumnInsert;
            tableRowInsertAbove.Enabled = htmlEditControl.CanTableRowInsert;
            tableRowInsertBelow.Enabled = htmlEditControl.CanTableRowInsert;

            tableDeleteSubItem.Visibility = htmlEditControl.CanTableDelete ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            tableDelete.Enabled = htmlEditControl.CanTableDelete;
            tableColumnDelete.Enabled = htmlEditControl.CanTableColumnDelete;
            tableRowDelete.Enabled = htmlEditControl.CanTableRowDelete;

            tablePropertiesSubItem.Visibility = htmlEditControl.CanTableProperties ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            tableProperties.Enabled = htmlEditControl.CanTableProperties;
            tableColumnProperties.Enabled = htmlEditControl.CanTableColumnProperties;
            tableRowProperties.Enabled = htmlEditControl.CanTableRowProperties;
            tableCellProperties.Enabled = htmlEditControl.CanTableCellProperties;

            // The ribbon's table button is enabled when a table can be inserted or when table
            // properties are available.
            tableInsertRibbon.Enabled = htmlEditControl.CanTableInsert || htmlEditControl.CanTableProperties;

            // Picture insertion is offered only when a picture can be inserted and picture
            // properties are not available; pictureProperties is enabled in exactly the opposite
            // case.
            ifsPictureInsert.Enabled = htmlEditControl.CanInsertPicture && htmlEditControl.CanPictureProperties == false;
            webPictureInsert.Enabled = htmlEditControl.CanInsertPicture && htmlEditControl.CanPictureProperties == false;
            pictureProperties.Enabled = htmlEditControl.CanPictureProperties;

            // When CanUnlink is true, insert is disabled and properties and remove are enabled.
            hyperlinkInsert.Enabled = htmlEditControl.CanInsertHyperlink && htmlEditControl.CanUnlink == false;
            hyperlinkProperties.Enabled = htmlEditControl.CanUnlink;
            hyperlinkRemove.Enabled = htmlEditControl.CanUnlink;

            // Repaints the edit control and its children so the new ribbon state and the document
            // are drawn together.
            htmlEditControl.Invalidate(true);
            // The combos and gallery are synced last, after the command states.
            UpdateFontComboBox();
            UpdateFontSizeComboBox();
            UpdateStyleGallery();
        }

        private void UpdateFontSizeComboBox() {
            // Skipped while the editor's repository item is still loading.
            if (fontSize.Edit.IsLoading == false) {
                int fontSizeInt;
                // Inverse of FontSize_EditValueChanged. For example, Five shows "24". NA, meaning
                // mixed or unknown, shows an empty combo.
                switch (htmlEditControl.FontSize) {
                    case FontSize.One:
                        fontSizeInt = 8;
                        break;
                    case FontSize.Two:
                        fontSizeInt = 10;
                        break;
                    case FontSize.Three:
                        fontSizeInt = 12;
                        break;
                    case FontSize.Four:
                        fontSizeInt = 18;
                        break;
                    case FontSize.Five:
                        fontSizeInt = 24;
                        break;
                    case FontSize.Six:
                        fontSizeInt = 36;
                        break;
                    case FontSize.Seven:
                        fontSizeInt = 48;
                        break;
                    case FontSize.NA:
                    default:
                        fontSizeInt = 0;
                        break;
                }

                fontSize.EditValue = (fontSizeInt > 0 ? fontSizeInt.ToString(CultureInfo.InvariantCulture) : string.Empty);
            }
        }

        /// <summary>
        /// A null font, for example from a mixed selection, leaves the combo showing its previous
        /// name.
        /// </summary>
        private void UpdateFontComboBox() {
            if (fontName.Edit.IsLoading == false) {
                FontFamily font = htmlEditControl.FontName;
                if (font != null) {
                    fontName.EditValue = font.Name;
                }
            }
        }

        private void UpdateStyleGallery() {
            // Unchecks everything first, so at most one style is ever checked.
            foreach (GalleryItem item in styleRibbonGallery.Gallery.Groups[0].GetCheckedItems()) {
                item.Checked = false;
            }
            if (htmlEditControl.Style != null) {
                // The lookup uses the upper-cased style name, so "p" finds an item whose value is
                // "P". Group 0 is the single group added in the designer.
                GalleryItem styleItem = styleRibbonGallery.Gallery.Groups[0].GetItemByValue(htmlEditControl.Style.ToUpperInvariant());
                if (styleItem != null) {
                    styleItem.Checked = true;
                }
            }
        }

        /// <summary>
        /// With no subscriber, nothing happens. A subscriber may leave Url null or set Cancel, and
        /// in either case no image is inserted.
        /// </summary>
        void InsertIfsPicture() {
            if (InsertIfsPictureClick != null) {
                InsertIfsPictureEventArgs e = new InsertIfsPictureEventArgs();
                InsertIfsPictureClick(this, e);
                if (e.Cancel == false && e.Url != null) {
                    htmlEditControl.ExecuteInsertImage(e.Url.ToString());
                }
            }
        }

        /// <summary>
        /// Inserts the reference to the supplied URL at the position of the cursor in the HtmlEditor.
        /// </summary>
        /// <param name="imageSource"></param>
        public void InsertPicture(string imageSource) {
            // The string is passed to ExecuteInsertImage as given, with no check here for null or
            // empty values.
            htmlEditControl.ExecuteInsertImage(imageSource);
        }

        /// <summary>
        /// Loads an HTML file into the editor.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void ImportFile(string fileName) {
            // StreamReader detects UTF encodings from a byte-order mark and falls back to UTF-8.
            // I/O errors such as a missing file propagate to the caller.
            using (StreamReader stream = new StreamReader(fileName)) {
                this.BodyHtml = stream.ReadToEnd();
            }
        }

        /// <summary>
        /// Exports the contents of the editor to an HTML file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void ExportFile(string fileName) {
            // Overwrites any existing file. Encoding.UTF8 makes StreamWriter write a byte-order
            // mark first.
            using (StreamWriter stream = new StreamWriter(fileName, false, Encoding.UTF8)) {
                stream.Write(this.BodyHtml);
                stream.Flush();
            }
        }

        /// <summary>
        /// Prints the contents of the editor.
        /// </summary>
        public void PrintDocument() {
            htmlEditControl.ExecutePrint();
        }

        #region CustomHTMLEditControl Features

        /// <summary>
        /// Only records the last value assigned; the real effect is in the setter below.
        /// </summary>
        private bool readOnly = false;

        [Description("Controls whether the document can be edited or not. The ribbon is hidden in ReadOnly mode.")]
        public bool ReadOnly {
            get { return readOnly; }
            set {
                // Read-only means Web view, with the whole ribbon disabled and hidden. Turning it
                // off always returns to Design view, not to the mode in use before.
                if (value == true) {
                    this.ViewMode = ViewMode.Web;
                    ribbonControl.Enabled = false;
                    ribbonControl.Visible = false;
                } else {
                    this.ViewMode = ViewMode.Design;
                    ribbonControl.Enabled = true;
                    ribbonControl.Visible = true;
                }
                readOnly = value;
            }
        }

        /// <summary>
        /// The Can* properties below pass the edit control's flags straight through, as they stood
        /// at the time of the call.
        /// </summary>
        public bool CanUndo {
            get { return htmlEditControl.CanUndo; }
        }

        public bool CanRedo {
            get { return htmlEditControl.CanRedo; }
        }

        public bool CanPaste {
            get { return htmlEditControl.CanPaste; }
        }

        public bool CanCut {
            get { return htmlEditControl.CanCut; }
        }

        public bool CanCopy {
            get { return htmlEditControl.CanCopy; }
        }

        /// <summary>
        /// Undo one operation.
        /// </summary>
        public void Undo() {
            htmlEditControl.ExecuteUndo();
        }

        /// <summary>
        /// Redo one operation.
        /// </summary>
        public void Redo() {
            htmlEditControl.ExecuteRedo();
        }

        /// <summary>
        /// Pastes the current selection.
        /// </summary>
        public void Paste() {
            htmlEditControl.ExecutePaste();
        }

        /// <summary>
        /// Cuts the current selection.
        /// </summary>
        public void Cut() {
            htmlEditControl.ExecuteCut();
        }

        /// <summary>
        /// Copies the current selection.
        /// </summary>
        public void Copy() {
            htmlEditControl.ExecuteCopy();
        }

        /// <summary>
        /// Selects all the contents of the editor.
        /// </summary>
        public void SelectAll() {
            htmlEditControl.ExecuteSelectAll();
        }

        private ViewMode viewMode = ViewMode.Design;

        [Browsable(true)]
        [DefaultValue(ViewMode.Design)]
        public ViewMode ViewMode {
            get { return viewMode; }
            set {
                // Without the DOM view, the request is ignored and viewMode keeps its old value.
                if (document == null) { return; }

                HTMLBody body = document.body as HTMLBody;
                switch (value) {
                    case ViewMode.Design:
                        // Re-selecting the current mode skips the switch work and only resets the
                        // three check marks below.
                        if (viewMode != ViewMode.Design) {
                            if (sourceEditor != null) {
                                sourceEditor.Visible = false;
                                // Edits made in the source pane are loaded into the document
                                // before it becomes editable. The pane is then emptied and its
                                // flag cleared, so they are not applied twice.
                                if (sourceEditor.Modified) {
                                    htmlEditControl.LoadBodyHtml(sourceEditor.Text);
                                    sourceEditor.Text = string.Empty;
                                    sourceEditor.Modified = false;
                                }
                            }
                            // mshtml takes the contentEditable string "true" or "false"; Web view
                            // sets "false" to make the body read-only.
                            body.contentEditable = "true";

                            htmlEditControl.Visible = true;
                            ShowRibbonPages();
                            htmlEditControl.Focus();
                            // Only the switch into Design mode refreshes the ribbon, because the
                            // other modes hide the pages whose state updateStatus sets.
                            updateStatus();
                        }
                        viewDesign.Checked = true;
                        viewSource.Checked = false;
                        viewWeb.Checked = false;
                        break;
                    case ViewMode.Source:
                        if (viewMode != ViewMode.Source) {
                            // The source pane is created on the first switch to Source mode and
                            // reused afterward.
                            InitSourceEditor();
                            htmlEditControl.Visible = false;
                            // viewMode is still the old mode here, so the BodyHtml getter reads
                            // the document and does not read the empty pane back into it.
                            sourceEditor.Text = this.BodyHtml;
                            // Cleared after filling, so text loaded from the document is not
                            // treated as a user edit when leaving Source mode.
                            sourceEditor.Modified = false;
                            sourceEditor.Visible = true;
                            HideRibbonPages();
                            // The pane is docked Fill in the same Controls collection as the
                            // editor, so it must be brought to the front to cover the hidden
                            // editor.
                            sourceEditor.BringToFront();
                            sourceEditor.Focus();
                        }
                        viewDesign.Checked = false;
                        viewSource.Checked = true;
                        viewWeb.Checked = false;
                        break;
                    case ViewMode.Web:
                        if (viewMode != ViewMode.Web) {
                            if (sourceEditor != null) {
                                sourceEditor.Visible = false;
                                if (sourceEditor.Modified) {
                                    htmlEditControl.LoadBodyHtml(sourceEditor.Text);
                                    sourceEditor.Text = string.Empty;
                                    sourceEditor.Modified = false;
                                }
                            }
                            body.contentEditable = "false";
                            htmlEditControl.Visible = true;
                            HideRibbonPages();
                            htmlEditControl.Focus();
                        }
                        viewDesign.Checked = false;
                        viewSource.Checked = false;
                        viewWeb.Checked = true;
                        break;
                }
                // Stored only after the switch, which the BodyHtml read at 2097 depends on.
                viewMode = value;
            }
        }

        /// <summary>
        /// Pages are matched by Name against viewRibbonPage, so only the view page stays visible.
        /// Its options group is hidden too, leaving only the three view-mode buttons.
        /// </summary>
        private void HideRibbonPages() {
            for (int i = 0; i < ribbonControl.Pages.Count; i++) {
                if (ribbonControl.Pages[i].Name != viewRibbonPage.Name) {
                    ribbonControl.Pages[i].Visible = false;
                }
            }
            optionsRibbonPageGroup.Visible = false;
        }

        /// <summary>
        /// Shows every page and the options group again, undoing HideRibbonPages.
        /// </summary>
        private void ShowRibbonPages() {
            for (int i = 0; i < ribbonControl.Pages.Count; i++) {
                ribbonControl.Pages[i].Visible = true;
            }
            optionsRibbonPageGroup.Visible = true;
        }

        [Category("Appearance")]
        [Localizable(true)]
        [Description("Gets or sets the font used for ribbon and menu")]
        public Font MenuFont {
            // Reads and writes DevExpress's static default appearance font, so a change affects
            // every DevExpress control in the process, not just this editor.
            get { return DevExpress.Utils.AppearanceObject.DefaultFont; }
            set { DevExpress.Utils.AppearanceObject.DefaultFont = value; }
        }

        private void sourceEditor_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            // Runs each time the pane's menu opens and keeps character formatting hidden, so the
            // pane stays plain text.
            sourceEditor.Options.DocumentCapabilities.CharacterFormatting = DocumentCapability.Hidden;
        }

        /// <summary>
        /// Builds the source pane once. Later calls, made on every switch to Source mode, do
        /// nothing.
        /// </summary>
        private void InitSourceEditor() {
            if (sourceEditor == null) {
                // AppStarting shows a busy cursor while the rich edit control is built and added.
                Cursor = Cursors.AppStarting;

                sourceEditor = new RichEditControl();
                sourceEditor.ActiveViewType = RichEditViewType.Simple;
                sourceEditor.Appearance.Text.Font = new System.Drawing.Font("Consolas", 9.75F);
                sourceEditor.Appearance.Text.GradientMode = LinearGradientMode.Horizontal;
                sourceEditor.Appearance.Text.Image = null;
                sourceEditor.Appearance.Text.Options.UseFont = true;
                sourceEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                // Docked Fill, so the Location and Size set below do not decide where the pane
                // appears.
                sourceEditor.Dock = DockStyle.Fill;
                sourceEditor.EnableToolTips = true;
                sourceEditor.Location = new Point(0, 117);
                sourceEditor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                sourceEditor.LookAndFeel.UseDefaultLookAndFeel = false;
                sourceEditor.LookAndFeel.UseWindowsXPTheme = true;
                sourceEditor.MenuManager = this.ribbonControl;
                sourceEditor.Name = "sourceEditor";
                // Open, save, print and new-document commands are hidden, so the pane's text only
                // leaves through BodyHtml and the ViewMode switches.
                sourceEditor.Options.Behavior.CreateNew = DocumentCapability.Hidden;
                sourceEditor.Options.Behavior.FontSource = RichEditBaseValueSource.Control;
                sourceEditor.Options.Behavior.Open = DocumentCapability.Hidden;
                // Paste is the one behavior left enabled, so HTML can be pasted in as text. The
                // document features below are all hidden.
                sourceEditor.Options.Behavior.Paste = DocumentCapability.Enabled;
                sourceEditor.Options.Behavior.Printing = DocumentCapability.Hidden;
                sourceEditor.Options.Behavior.Save = DocumentCapability.Hidden;
                sourceEditor.Options.Behavior.SaveAs = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.Bookmarks = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.CharacterStyle = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.Comments = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.EndNotes = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.Fields = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.FloatingObjects = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.FootNotes = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.HeadersFooters = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.Hyperlinks = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.InlinePictures = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.Numbering.Bulleted = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.Numbering.MultiLevel = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.Numbering.Simple = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.ParagraphFormatting = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.ParagraphFrames = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.ParagraphStyle = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.ParagraphTabs = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.Sections = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.Tables = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.TableStyle = DocumentCapability.Hidden;
                sourceEditor.Options.DocumentCapabilities.TabSymbol = DocumentCapability.Hidden;
                sourceEditor.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
                sourceEditor.Options.VerticalRuler.Visibility = RichEditRulerVisibility.Hidden;
                sourceEditor.Size = new Size(879, 393);
                sourceEditor.TabIndex = 2;
                // Line numbers are shown in the simple view.
                sourceEditor.Views.SimpleView.AllowDisplayLineNumbers = true;
                sourceEditor.PopupMenuShowing += sourceEditor_PopupMenuShowing;

                // Added to this control's Controls collection, so the pane is disposed along with
                // the editor.
                this.Controls.Add(sourceEditor);
                // Syntax highlighting is installed by replacing the rich edit control's
                // ISyntaxHighlightService with this control's SyntaxHighlightService.
                sourceEditor.ReplaceService<ISyntaxHighlightService>(new SyntaxHighlightService(sourceEditor));

                // The default cursor is restored only after creation finishes. If an exception is
                // thrown earlier, the busy cursor stays.
                Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
