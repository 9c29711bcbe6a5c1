namespace Syvevia.Framework.HtmlEditorControl
{
	partial class HtmlEditor
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
		    if (disposing && components != null) {
		        components.Dispose();
		    }
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditor));
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.undoOperation = new DevExpress.XtraBars.BarButtonItem();
			this.redoOperation = new DevExpress.XtraBars.BarButtonItem();
			this.fileNewDocument = new DevExpress.XtraBars.BarButtonItem();
			this.fileImportDocument = new DevExpress.XtraBars.BarButtonItem();
			this.fileExportDocument = new DevExpress.XtraBars.BarButtonItem();
			this.filePrintDocument = new DevExpress.XtraBars.BarButtonItem();
			this.pasteSelection = new DevExpress.XtraBars.BarButtonItem();
			this.pastePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.pasteSelectionKeepFormatting = new DevExpress.XtraBars.BarButtonItem();
			this.pasteSelectionContentOnly = new DevExpress.XtraBars.BarButtonItem();
			this.pasteSelectionTextOnly = new DevExpress.XtraBars.BarButtonItem();
			this.cutSelection = new DevExpress.XtraBars.BarButtonItem();
			this.copySelection = new DevExpress.XtraBars.BarButtonItem();
			this.deleteSelection = new DevExpress.XtraBars.BarButtonItem();
			this.fontSizeIncrease = new DevExpress.XtraBars.BarButtonItem();
			this.fontSizeDecrease = new DevExpress.XtraBars.BarButtonItem();
			this.fontBoldToggle = new DevExpress.XtraBars.BarCheckItem();
			this.fontItalicToggle = new DevExpress.XtraBars.BarCheckItem();
			this.fontUnderlineToggle = new DevExpress.XtraBars.BarCheckItem();
			this.fontStrikethroughToggle = new DevExpress.XtraBars.BarCheckItem();
			this.fontSuperscriptToggle = new DevExpress.XtraBars.BarCheckItem();
			this.fontSubscriptToggle = new DevExpress.XtraBars.BarCheckItem();
			this.fontForeColor = new DevExpress.XtraBars.BarEditItem();
			this.fontForeColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
			this.fontName = new DevExpress.XtraBars.BarEditItem();
			this.fontNameEdit = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
			this.fontBackColor = new DevExpress.XtraBars.BarEditItem();
			this.fontHighlightColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
			this.fontClearFormatting = new DevExpress.XtraBars.BarButtonItem();
			this.paragraphBulletList = new DevExpress.XtraBars.BarCheckItem();
			this.paragraphNumberedList = new DevExpress.XtraBars.BarCheckItem();
			this.paragraphIncreaseIndent = new DevExpress.XtraBars.BarButtonItem();
			this.paragraphDecreaseIndent = new DevExpress.XtraBars.BarButtonItem();
			this.paragraphAlignLeft = new DevExpress.XtraBars.BarCheckItem();
			this.paragraphCenter = new DevExpress.XtraBars.BarCheckItem();
			this.paragraphAlignRight = new DevExpress.XtraBars.BarCheckItem();
			this.paragraphAlignJustify = new DevExpress.XtraBars.BarCheckItem();
			this.viewObjectBorders = new DevExpress.XtraBars.BarCheckItem();
			this.findTextInDocument = new DevExpress.XtraBars.BarButtonItem();
			this.tableInsertRibbon = new DevExpress.XtraBars.BarButtonItem();
			this.webPictureInsert = new DevExpress.XtraBars.BarButtonItem();
			this.ifsPictureInsert = new DevExpress.XtraBars.BarButtonItem();
			this.hyperlinkInsert = new DevExpress.XtraBars.BarButtonItem();
			this.hyperlinkRemove = new DevExpress.XtraBars.BarButtonItem();
			this.viewDesign = new DevExpress.XtraBars.BarCheckItem();
			this.viewSource = new DevExpress.XtraBars.BarCheckItem();
			this.viewWeb = new DevExpress.XtraBars.BarCheckItem();
			this.horizontalLineInsert = new DevExpress.XtraBars.BarButtonItem();
			this.fontPropertiesBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
			this.fontSize = new DevExpress.XtraBars.BarEditItem();
			this.fontSizeEdit = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit();
			this.listAndIndentBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
			this.alignmentBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
			this.fontGrowShrinkBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
			this.styleRibbonGallery = new DevExpress.XtraBars.RibbonGalleryBarItem();
			this.editSelectAll = new DevExpress.XtraBars.BarButtonItem();
			this.tableInsert = new DevExpress.XtraBars.BarButtonItem();
			this.tableDelete = new DevExpress.XtraBars.BarButtonItem();
			this.tableProperties = new DevExpress.XtraBars.BarButtonItem();
			this.tableRowInsertAbove = new DevExpress.XtraBars.BarButtonItem();
			this.tableRowInsertBelow = new DevExpress.XtraBars.BarButtonItem();
			this.tableRowDelete = new DevExpress.XtraBars.BarButtonItem();
			this.tableRowProperties = new DevExpress.XtraBars.BarButtonItem();
			this.tableColumnInsertLeft = new DevExpress.XtraBars.BarButtonItem();
			this.tableColumnInsertRight = new DevExpress.XtraBars.BarButtonItem();
			this.tableColumnDelete = new DevExpress.XtraBars.BarButtonItem();
			this.tableColumnProperties = new DevExpress.XtraBars.BarButtonItem();
			this.tableCellProperties = new DevExpress.XtraBars.BarButtonItem();
			this.tableInsertSubItem = new DevExpress.XtraBars.BarSubItem();
			this.tableDeleteSubItem = new DevExpress.XtraBars.BarSubItem();
			this.tablePropertiesSubItem = new DevExpress.XtraBars.BarSubItem();
			this.fontSubItem = new DevExpress.XtraBars.BarSubItem();
			this.paragraphSubItem = new DevExpress.XtraBars.BarSubItem();
			this.toolsSpellCheckToggle = new DevExpress.XtraBars.BarCheckItem();
			this.hyperlinkProperties = new DevExpress.XtraBars.BarButtonItem();
			this.pictureProperties = new DevExpress.XtraBars.BarButtonItem();
			this.superscriptSubscriptBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
			this.homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.editRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.fontRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.paragraphRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.stylesRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.insertRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.tableRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.pictureRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.hyperlinkRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.viewRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.viewModeRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.optionsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.toolsRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.commonRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.findRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.styleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupGalleryEdit();
			this.htmlEditControl = new Syvevia.Framework.HtmlEditorControl.HtmlEditControl();
			this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pastePopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontForeColorPickEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontNameEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontHighlightColorPickEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontSizeEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonControl
			// 
			resources.ApplyResources(this.ribbonControl, "ribbonControl");
			this.ribbonControl.AllowHtmlText = true;
			this.ribbonControl.AllowKeyTips = false;
			this.ribbonControl.AllowMdiChildButtons = false;
			this.ribbonControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
			this.ribbonControl.ExpandCollapseItem.Id = 0;
			this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.undoOperation,
            this.redoOperation,
            this.fileNewDocument,
            this.fileImportDocument,
            this.fileExportDocument,
            this.filePrintDocument,
            this.pasteSelection,
            this.cutSelection,
            this.copySelection,
            this.deleteSelection,
            this.fontSizeIncrease,
            this.fontSizeDecrease,
            this.fontBoldToggle,
            this.fontItalicToggle,
            this.fontUnderlineToggle,
            this.fontStrikethroughToggle,
            this.fontSuperscriptToggle,
            this.fontSubscriptToggle,
            this.fontForeColor,
            this.fontName,
            this.fontBackColor,
            this.fontClearFormatting,
            this.paragraphBulletList,
            this.paragraphNumberedList,
            this.paragraphIncreaseIndent,
            this.paragraphDecreaseIndent,
            this.paragraphAlignLeft,
            this.paragraphCenter,
            this.paragraphAlignRight,
            this.paragraphAlignJustify,
            this.viewObjectBorders,
            this.findTextInDocument,
            this.tableInsertRibbon,
            this.webPictureInsert,
            this.ifsPictureInsert,
            this.hyperlinkInsert,
            this.hyperlinkRemove,
            this.viewDesign,
            this.viewSource,
            this.viewWeb,
            this.horizontalLineInsert,
            this.fontPropertiesBarButtonGroup,
            this.fontSize,
            this.listAndIndentBarButtonGroup,
            this.alignmentBarButtonGroup,
            this.fontGrowShrinkBarButtonGroup,
            this.styleRibbonGallery,
            this.editSelectAll,
            this.tableInsert,
            this.tableDelete,
            this.tableProperties,
            this.tableRowInsertAbove,
            this.tableRowInsertBelow,
            this.tableRowDelete,
            this.tableRowProperties,
            this.tableColumnInsertLeft,
            this.tableColumnInsertRight,
            this.tableColumnDelete,
            this.tableColumnProperties,
            this.tableCellProperties,
            this.tableInsertSubItem,
            this.tableDeleteSubItem,
            this.tablePropertiesSubItem,
            this.fontSubItem,
            this.paragraphSubItem,
            this.pasteSelectionKeepFormatting,
            this.pasteSelectionContentOnly,
            this.pasteSelectionTextOnly,
            this.toolsSpellCheckToggle,
            this.hyperlinkProperties,
            this.pictureProperties,
            this.superscriptSubscriptBarButtonGroup});
			this.ribbonControl.MaxItemId = 1;
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.homeRibbonPage,
            this.insertRibbonPage,
            this.viewRibbonPage,
            this.toolsRibbonPage});
			this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.fontForeColorPickEdit,
            this.fontNameEdit,
            this.fontHighlightColorPickEdit,
            this.fontSizeEdit,
            this.styleEdit});
			this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
			this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl.ShowQatLocationSelector = false;
			this.ribbonControl.ShowToolbarCustomizeItem = false;
			this.ribbonControl.Toolbar.ShowCustomizeItem = false;
			this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// undoOperation
			// 
			resources.ApplyResources(this.undoOperation, "undoOperation");
			this.undoOperation.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.undoOperation.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.undo_16x16;
			this.undoOperation.Id = 1;
			this.undoOperation.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.undo_32x32;
			this.undoOperation.Name = "undoOperation";
			this.undoOperation.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
			// 
			// redoOperation
			// 
			resources.ApplyResources(this.redoOperation, "redoOperation");
			this.redoOperation.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.redoOperation.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.redo_16x16;
			this.redoOperation.Id = 2;
			this.redoOperation.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.redo_32x32;
			this.redoOperation.Name = "redoOperation";
			this.redoOperation.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
			// 
			// fileNewDocument
			// 
			resources.ApplyResources(this.fileNewDocument, "fileNewDocument");
			this.fileNewDocument.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fileNewDocument.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.document_new_16x16;
			this.fileNewDocument.Id = 3;
			this.fileNewDocument.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.document_new_32x32;
			this.fileNewDocument.Name = "fileNewDocument";
			// 
			// fileImportDocument
			// 
			resources.ApplyResources(this.fileImportDocument, "fileImportDocument");
			this.fileImportDocument.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fileImportDocument.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.import_html_16x16;
			this.fileImportDocument.Id = 4;
			this.fileImportDocument.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.import_html_32x32;
			this.fileImportDocument.Name = "fileImportDocument";
			// 
			// fileExportDocument
			// 
			resources.ApplyResources(this.fileExportDocument, "fileExportDocument");
			this.fileExportDocument.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fileExportDocument.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.export_html_16x16;
			this.fileExportDocument.Id = 5;
			this.fileExportDocument.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.export_html_32x32;
			this.fileExportDocument.Name = "fileExportDocument";
			// 
			// filePrintDocument
			// 
			resources.ApplyResources(this.filePrintDocument, "filePrintDocument");
			this.filePrintDocument.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.filePrintDocument.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.printer_16x16;
			this.filePrintDocument.Id = 6;
			this.filePrintDocument.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.printer_32x32;
			this.filePrintDocument.Name = "filePrintDocument";
			this.filePrintDocument.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
			// 
			// pasteSelection
			// 
			resources.ApplyResources(this.pasteSelection, "pasteSelection");
			this.pasteSelection.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.pasteSelection.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.pasteSelection.DropDownControl = this.pastePopupMenu;
			this.pasteSelection.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_paste_16x16;
			this.pasteSelection.Id = 7;
			this.pasteSelection.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_paste_32x32;
			this.pasteSelection.Name = "pasteSelection";
			// 
			// pastePopupMenu
			// 
			this.pastePopupMenu.ItemLinks.Add(this.pasteSelectionKeepFormatting);
			this.pastePopupMenu.ItemLinks.Add(this.pasteSelectionContentOnly);
			this.pastePopupMenu.ItemLinks.Add(this.pasteSelectionTextOnly);
			this.pastePopupMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("pastePopupMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.pastePopupMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("pastePopupMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.pastePopupMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pastePopupMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.pastePopupMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("pastePopupMenu.MenuAppearance.HeaderItemAppearance.Image")));
			this.pastePopupMenu.MenuCaption = "Einfügeoptionen:";
			this.pastePopupMenu.MultiColumn = DevExpress.Utils.DefaultBoolean.True;
			this.pastePopupMenu.Name = "pastePopupMenu";
			this.pastePopupMenu.OptionsMultiColumn.ItemIndent = 16;
			this.pastePopupMenu.OptionsMultiColumn.LargeImages = DevExpress.Utils.DefaultBoolean.True;
			this.pastePopupMenu.Ribbon = this.ribbonControl;
			this.pastePopupMenu.ShowCaption = true;
			// 
			// pasteSelectionKeepFormatting
			// 
			resources.ApplyResources(this.pasteSelectionKeepFormatting, "pasteSelectionKeepFormatting");
			this.pasteSelectionKeepFormatting.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.pasteSelectionKeepFormatting.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_edit_16x16;
			this.pasteSelectionKeepFormatting.Id = 21;
			this.pasteSelectionKeepFormatting.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_edit_32x32;
			this.pasteSelectionKeepFormatting.Name = "pasteSelectionKeepFormatting";
			// 
			// pasteSelectionContentOnly
			// 
			resources.ApplyResources(this.pasteSelectionContentOnly, "pasteSelectionContentOnly");
			this.pasteSelectionContentOnly.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.pasteSelectionContentOnly.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_import_16x16;
			this.pasteSelectionContentOnly.Id = 22;
			this.pasteSelectionContentOnly.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_import_32x32;
			this.pasteSelectionContentOnly.Name = "pasteSelectionContentOnly";
			// 
			// pasteSelectionTextOnly
			// 
			resources.ApplyResources(this.pasteSelectionTextOnly, "pasteSelectionTextOnly");
			this.pasteSelectionTextOnly.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.pasteSelectionTextOnly.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_txt_16x16;
			this.pasteSelectionTextOnly.Id = 23;
			this.pasteSelectionTextOnly.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_txt_32x32;
			this.pasteSelectionTextOnly.Name = "pasteSelectionTextOnly";
			// 
			// cutSelection
			// 
			resources.ApplyResources(this.cutSelection, "cutSelection");
			this.cutSelection.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.cutSelection.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_cut_16x16;
			this.cutSelection.Id = 8;
			this.cutSelection.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_cut_32x32;
			this.cutSelection.Name = "cutSelection";
			this.cutSelection.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
			// 
			// copySelection
			// 
			resources.ApplyResources(this.copySelection, "copySelection");
			this.copySelection.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.copySelection.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_copy_16x16;
			this.copySelection.Id = 9;
			this.copySelection.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_copy_32x32;
			this.copySelection.Name = "copySelection";
			this.copySelection.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
			// 
			// deleteSelection
			// 
			resources.ApplyResources(this.deleteSelection, "deleteSelection");
			this.deleteSelection.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.deleteSelection.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.delete_16x16;
			this.deleteSelection.Id = 10;
			this.deleteSelection.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.delete_32x32;
			this.deleteSelection.Name = "deleteSelection";
			// 
			// fontSizeIncrease
			// 
			resources.ApplyResources(this.fontSizeIncrease, "fontSizeIncrease");
			this.fontSizeIncrease.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontSizeIncrease.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.font_grow_16x16;
			this.fontSizeIncrease.Id = 13;
			this.fontSizeIncrease.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.font_grow_32x32;
			this.fontSizeIncrease.Name = "fontSizeIncrease";
			this.fontSizeIncrease.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// fontSizeDecrease
			// 
			resources.ApplyResources(this.fontSizeDecrease, "fontSizeDecrease");
			this.fontSizeDecrease.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontSizeDecrease.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.font_shrink_16x16;
			this.fontSizeDecrease.Id = 14;
			this.fontSizeDecrease.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.font_shrink_32x32;
			this.fontSizeDecrease.Name = "fontSizeDecrease";
			this.fontSizeDecrease.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// fontBoldToggle
			// 
			resources.ApplyResources(this.fontBoldToggle, "fontBoldToggle");
			this.fontBoldToggle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontBoldToggle.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_bold_small_16x16;
			this.fontBoldToggle.Id = 21;
			this.fontBoldToggle.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_bold_small_32x32;
			this.fontBoldToggle.Name = "fontBoldToggle";
			// 
			// fontItalicToggle
			// 
			resources.ApplyResources(this.fontItalicToggle, "fontItalicToggle");
			this.fontItalicToggle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontItalicToggle.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_italic_small_16x16;
			this.fontItalicToggle.Id = 23;
			this.fontItalicToggle.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_italic_small_32x32;
			this.fontItalicToggle.Name = "fontItalicToggle";
			// 
			// fontUnderlineToggle
			// 
			resources.ApplyResources(this.fontUnderlineToggle, "fontUnderlineToggle");
			this.fontUnderlineToggle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontUnderlineToggle.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_underline_small_16x16;
			this.fontUnderlineToggle.Id = 25;
			this.fontUnderlineToggle.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_underline_small_32x32;
			this.fontUnderlineToggle.Name = "fontUnderlineToggle";
			// 
			// fontStrikethroughToggle
			// 
			resources.ApplyResources(this.fontStrikethroughToggle, "fontStrikethroughToggle");
			this.fontStrikethroughToggle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontStrikethroughToggle.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_strikethrough_small_16x16;
			this.fontStrikethroughToggle.Id = 26;
			this.fontStrikethroughToggle.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_strikethrough_small_32x32;
			this.fontStrikethroughToggle.Name = "fontStrikethroughToggle";
			// 
			// fontSuperscriptToggle
			// 
			resources.ApplyResources(this.fontSuperscriptToggle, "fontSuperscriptToggle");
			this.fontSuperscriptToggle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontSuperscriptToggle.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_superscript_small_16x16;
			this.fontSuperscriptToggle.Id = 27;
			this.fontSuperscriptToggle.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_superscript_small_32x32;
			this.fontSuperscriptToggle.Name = "fontSuperscriptToggle";
			this.fontSuperscriptToggle.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// fontSubscriptToggle
			// 
			resources.ApplyResources(this.fontSubscriptToggle, "fontSubscriptToggle");
			this.fontSubscriptToggle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontSubscriptToggle.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_subscript_small_16x16;
			this.fontSubscriptToggle.Id = 28;
			this.fontSubscriptToggle.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_subscript_small_32x32;
			this.fontSubscriptToggle.Name = "fontSubscriptToggle";
			this.fontSubscriptToggle.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// fontForeColor
			// 
			resources.ApplyResources(this.fontForeColor, "fontForeColor");
			this.fontForeColor.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontForeColor.Edit = this.fontForeColorPickEdit;
			this.fontForeColor.Id = 39;
			this.fontForeColor.Name = "fontForeColor";
			this.fontForeColor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// fontForeColorPickEdit
			// 
			resources.ApplyResources(this.fontForeColorPickEdit, "fontForeColorPickEdit");
			this.fontForeColorPickEdit.AllowFocused = false;
			this.fontForeColorPickEdit.AutomaticBorderColor = System.Drawing.Color.Transparent;
			this.fontForeColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("fontForeColorPickEdit.Buttons")))) });
			this.fontForeColorPickEdit.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fontForeColorPickEdit.ColorDialogOptions.AllowTransparency = false;
			this.fontForeColorPickEdit.ContextImage = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_font_color_16x16;
			this.fontForeColorPickEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("fontForeColorPickEdit.Mask.AutoComplete")));
			this.fontForeColorPickEdit.Mask.BeepOnError = ((bool)(resources.GetObject("fontForeColorPickEdit.Mask.BeepOnError")));
			this.fontForeColorPickEdit.Mask.EditMask = resources.GetString("fontForeColorPickEdit.Mask.EditMask");
			this.fontForeColorPickEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("fontForeColorPickEdit.Mask.IgnoreMaskBlank")));
			this.fontForeColorPickEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("fontForeColorPickEdit.Mask.MaskType")));
			this.fontForeColorPickEdit.Mask.PlaceHolder = ((char)(resources.GetObject("fontForeColorPickEdit.Mask.PlaceHolder")));
			this.fontForeColorPickEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("fontForeColorPickEdit.Mask.SaveLiteral")));
			this.fontForeColorPickEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("fontForeColorPickEdit.Mask.ShowPlaceHolders")));
			this.fontForeColorPickEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("fontForeColorPickEdit.Mask.UseMaskAsDisplayFormat")));
			this.fontForeColorPickEdit.Name = "fontForeColorPickEdit";
			this.fontForeColorPickEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.fontForeColorPickEdit.ShowSystemColors = false;
			this.fontForeColorPickEdit.ShowWebColors = false;
			this.fontForeColorPickEdit.TooltipFormat = DevExpress.XtraEditors.ColorTooltipFormat.Hex;
			// 
			// fontName
			// 
			resources.ApplyResources(this.fontName, "fontName");
			this.fontName.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontName.Edit = this.fontNameEdit;
			this.fontName.Id = 41;
			this.fontName.Name = "fontName";
			this.fontName.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// fontNameEdit
			// 
			resources.ApplyResources(this.fontNameEdit, "fontNameEdit");
			this.fontNameEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("fontNameEdit.Buttons"))))});
			this.fontNameEdit.Name = "fontNameEdit";
			// 
			// fontBackColor
			// 
			resources.ApplyResources(this.fontBackColor, "fontBackColor");
			this.fontBackColor.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontBackColor.Edit = this.fontHighlightColorPickEdit;
			this.fontBackColor.Id = 48;
			this.fontBackColor.Name = "fontBackColor";
			this.fontBackColor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// fontHighlightColorPickEdit
			// 
			resources.ApplyResources(this.fontHighlightColorPickEdit, "fontHighlightColorPickEdit");
			this.fontHighlightColorPickEdit.AllowFocused = false;
			this.fontHighlightColorPickEdit.AutomaticBorderColor = System.Drawing.Color.White;
			this.fontHighlightColorPickEdit.AutomaticColor = System.Drawing.Color.White;
			this.fontHighlightColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("fontHighlightColorPickEdit.Buttons")))) });
			this.fontHighlightColorPickEdit.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.fontHighlightColorPickEdit.ColorDialogOptions.AllowTransparency = false;
			this.fontHighlightColorPickEdit.ContextImage = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.character_font_highlight_color_16x16;
			this.fontHighlightColorPickEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("fontHighlightColorPickEdit.Mask.AutoComplete")));
			this.fontHighlightColorPickEdit.Mask.BeepOnError = ((bool)(resources.GetObject("fontHighlightColorPickEdit.Mask.BeepOnError")));
			this.fontHighlightColorPickEdit.Mask.EditMask = resources.GetString("fontHighlightColorPickEdit.Mask.EditMask");
			this.fontHighlightColorPickEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("fontHighlightColorPickEdit.Mask.IgnoreMaskBlank")));
			this.fontHighlightColorPickEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("fontHighlightColorPickEdit.Mask.MaskType")));
			this.fontHighlightColorPickEdit.Mask.PlaceHolder = ((char)(resources.GetObject("fontHighlightColorPickEdit.Mask.PlaceHolder")));
			this.fontHighlightColorPickEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("fontHighlightColorPickEdit.Mask.SaveLiteral")));
			this.fontHighlightColorPickEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("fontHighlightColorPickEdit.Mask.ShowPlaceHolders")));
			this.fontHighlightColorPickEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("fontHighlightColorPickEdit.Mask.UseMaskAsDisplayFormat")));
			this.fontHighlightColorPickEdit.Name = "fontHighlightColorPickEdit";
			this.fontHighlightColorPickEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.fontHighlightColorPickEdit.ShowSystemColors = false;
			this.fontHighlightColorPickEdit.ShowWebColors = false;
			this.fontHighlightColorPickEdit.TooltipFormat = DevExpress.XtraEditors.ColorTooltipFormat.Hex;
			// 
			// fontClearFormatting
			// 
			resources.ApplyResources(this.fontClearFormatting, "fontClearFormatting");
			this.fontClearFormatting.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontClearFormatting.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.font_erase_16x16;
			this.fontClearFormatting.Id = 49;
			this.fontClearFormatting.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.font_erase_32x32;
			this.fontClearFormatting.Name = "fontClearFormatting";
			this.fontClearFormatting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// paragraphBulletList
			// 
			resources.ApplyResources(this.paragraphBulletList, "paragraphBulletList");
			this.paragraphBulletList.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.paragraphBulletList.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.list_bullets_16x16;
			this.paragraphBulletList.Id = 50;
			this.paragraphBulletList.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.list_bullets_32x32;
			this.paragraphBulletList.Name = "paragraphBulletList";
			// 
			// paragraphNumberedList
			// 
			resources.ApplyResources(this.paragraphNumberedList, "paragraphNumberedList");
			this.paragraphNumberedList.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.paragraphNumberedList.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.list_numbers_16x16;
			this.paragraphNumberedList.Id = 51;
			this.paragraphNumberedList.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.list_numbers_32x32;
			this.paragraphNumberedList.Name = "paragraphNumberedList";
			// 
			// paragraphIncreaseIndent
			// 
			resources.ApplyResources(this.paragraphIncreaseIndent, "paragraphIncreaseIndent");
			this.paragraphIncreaseIndent.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.paragraphIncreaseIndent.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_indent_left_16x16;
			this.paragraphIncreaseIndent.Id = 53;
			this.paragraphIncreaseIndent.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_indent_left_32x32;
			this.paragraphIncreaseIndent.Name = "paragraphIncreaseIndent";
			// 
			// paragraphDecreaseIndent
			// 
			resources.ApplyResources(this.paragraphDecreaseIndent, "paragraphDecreaseIndent");
			this.paragraphDecreaseIndent.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.paragraphDecreaseIndent.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_undent_left_16x16;
			this.paragraphDecreaseIndent.Id = 54;
			this.paragraphDecreaseIndent.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_undent_left_32x32;
			this.paragraphDecreaseIndent.Name = "paragraphDecreaseIndent";
			// 
			// paragraphAlignLeft
			// 
			resources.ApplyResources(this.paragraphAlignLeft, "paragraphAlignLeft");
			this.paragraphAlignLeft.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.paragraphAlignLeft.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_align_left_16x16;
			this.paragraphAlignLeft.Id = 55;
			this.paragraphAlignLeft.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_align_left_32x32;
			this.paragraphAlignLeft.Name = "paragraphAlignLeft";
			// 
			// paragraphCenter
			// 
			resources.ApplyResources(this.paragraphCenter, "paragraphCenter");
			this.paragraphCenter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.paragraphCenter.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_align_center_16x16;
			this.paragraphCenter.Id = 56;
			this.paragraphCenter.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_align_center_32x32;
			this.paragraphCenter.Name = "paragraphCenter";
			// 
			// paragraphAlignRight
			// 
			resources.ApplyResources(this.paragraphAlignRight, "paragraphAlignRight");
			this.paragraphAlignRight.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.paragraphAlignRight.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_align_right_16x16;
			this.paragraphAlignRight.Id = 57;
			this.paragraphAlignRight.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_align_right_32x32;
			this.paragraphAlignRight.Name = "paragraphAlignRight";
			// 
			// paragraphAlignJustify
			// 
			resources.ApplyResources(this.paragraphAlignJustify, "paragraphAlignJustify");
			this.paragraphAlignJustify.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.paragraphAlignJustify.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_align_justified_16x16;
			this.paragraphAlignJustify.Id = 58;
			this.paragraphAlignJustify.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.paragraph_align_justified_32x32;
			this.paragraphAlignJustify.Name = "paragraphAlignJustify";
			// 
			// viewObjectBorders
			// 
			resources.ApplyResources(this.viewObjectBorders, "viewObjectBorders");
			this.viewObjectBorders.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.viewObjectBorders.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.view_table_gridlines_16x16;
			this.viewObjectBorders.Id = 61;
			this.viewObjectBorders.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.view_table_gridlines_32x32;
			this.viewObjectBorders.Name = "viewObjectBorders";
			// 
			// findTextInDocument
			// 
			resources.ApplyResources(this.findTextInDocument, "findTextInDocument");
			this.findTextInDocument.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.findTextInDocument.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.find_16x16;
			this.findTextInDocument.Id = 62;
			this.findTextInDocument.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.find_32x32;
			this.findTextInDocument.Name = "findTextInDocument";
			// 
			// tableInsertRibbon
			// 
			resources.ApplyResources(this.tableInsertRibbon, "tableInsertRibbon");
			this.tableInsertRibbon.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableInsertRibbon.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_new_16x16;
			this.tableInsertRibbon.Id = 63;
			this.tableInsertRibbon.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_new_32x32;
			this.tableInsertRibbon.Name = "tableInsertRibbon";
			// 
			// webPictureInsert
			// 
			resources.ApplyResources(this.webPictureInsert, "webPictureInsert");
			this.webPictureInsert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.webPictureInsert.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.picture_internet_16x16;
			this.webPictureInsert.Id = 64;
			this.webPictureInsert.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.picture_internet_32x32;
			this.webPictureInsert.Name = "webPictureInsert";
			// 
			// ifsPictureInsert
			// 
			resources.ApplyResources(this.ifsPictureInsert, "ifsPictureInsert");
			this.ifsPictureInsert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.ifsPictureInsert.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.storage_network_find_16x16;
			this.ifsPictureInsert.Id = 65;
			this.ifsPictureInsert.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.storage_network_find_32x32;
			this.ifsPictureInsert.Name = "ifsPictureInsert";
			// 
			// hyperlinkInsert
			// 
			resources.ApplyResources(this.hyperlinkInsert, "hyperlinkInsert");
			this.hyperlinkInsert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.hyperlinkInsert.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.hyperlink_new_16x16;
			this.hyperlinkInsert.Id = 66;
			this.hyperlinkInsert.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.hyperlink_new_32x32;
			this.hyperlinkInsert.Name = "hyperlinkInsert";
			// 
			// hyperlinkRemove
			// 
			resources.ApplyResources(this.hyperlinkRemove, "hyperlinkRemove");
			this.hyperlinkRemove.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.hyperlinkRemove.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.hyperlink_delete_16x16;
			this.hyperlinkRemove.Id = 67;
			this.hyperlinkRemove.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.hyperlink_delete_32x32;
			this.hyperlinkRemove.Name = "hyperlinkRemove";
			// 
			// viewDesign
			// 
			resources.ApplyResources(this.viewDesign, "viewDesign");
			this.viewDesign.BindableChecked = true;
			this.viewDesign.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.viewDesign.Checked = true;
			this.viewDesign.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.document_text_design_16x16;
			this.viewDesign.Id = 69;
			this.viewDesign.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.document_text_design_32x32;
			this.viewDesign.Name = "viewDesign";
			// 
			// viewSource
			// 
			resources.ApplyResources(this.viewSource, "viewSource");
			this.viewSource.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.viewSource.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.source_code_htm_16x16;
			this.viewSource.Id = 70;
			this.viewSource.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.source_code_htm_32x32;
			this.viewSource.Name = "viewSource";
			// 
			// viewWeb
			// 
			resources.ApplyResources(this.viewWeb, "viewWeb");
			this.viewWeb.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.viewWeb.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.view_web_layout_16x16;
			this.viewWeb.Id = 71;
			this.viewWeb.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.view_web_layout_32x32;
			this.viewWeb.Name = "viewWeb";
			// 
			// horizontalLineInsert
			// 
			resources.ApplyResources(this.horizontalLineInsert, "horizontalLineInsert");
			this.horizontalLineInsert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.horizontalLineInsert.Glyph = ((System.Drawing.Image)(resources.GetObject("horizontalLineInsert.Glyph")));
			this.horizontalLineInsert.Id = 72;
			this.horizontalLineInsert.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("horizontalLineInsert.LargeGlyph")));
			this.horizontalLineInsert.Name = "horizontalLineInsert";
			// 
			// fontPropertiesBarButtonGroup
			// 
			resources.ApplyResources(this.fontPropertiesBarButtonGroup, "fontPropertiesBarButtonGroup");
			this.fontPropertiesBarButtonGroup.Id = 80;
			this.fontPropertiesBarButtonGroup.ItemLinks.Add(this.fontBoldToggle);
			this.fontPropertiesBarButtonGroup.ItemLinks.Add(this.fontItalicToggle);
			this.fontPropertiesBarButtonGroup.ItemLinks.Add(this.fontUnderlineToggle);
			this.fontPropertiesBarButtonGroup.ItemLinks.Add(this.fontStrikethroughToggle);
			this.fontPropertiesBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("fontPropertiesBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.fontPropertiesBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("fontPropertiesBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.fontPropertiesBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("fontPropertiesBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.fontPropertiesBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("fontPropertiesBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image")));
			this.fontPropertiesBarButtonGroup.Name = "fontPropertiesBarButtonGroup";
			// 
			// fontSize
			// 
			resources.ApplyResources(this.fontSize, "fontSize");
			this.fontSize.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontSize.Edit = this.fontSizeEdit;
			this.fontSize.Id = 83;
			this.fontSize.Name = "fontSize";
			this.fontSize.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			// 
			// fontSizeEdit
			// 
			resources.ApplyResources(this.fontSizeEdit, "fontSizeEdit");
			this.fontSizeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("fontSizeEdit.Buttons"))))});
			this.fontSizeEdit.Control = null;
			this.fontSizeEdit.Name = "fontSizeEdit";
			// 
			// listAndIndentBarButtonGroup
			// 
			resources.ApplyResources(this.listAndIndentBarButtonGroup, "listAndIndentBarButtonGroup");
			this.listAndIndentBarButtonGroup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.listAndIndentBarButtonGroup.Id = 90;
			this.listAndIndentBarButtonGroup.ItemLinks.Add(this.paragraphBulletList);
			this.listAndIndentBarButtonGroup.ItemLinks.Add(this.paragraphNumberedList);
			this.listAndIndentBarButtonGroup.ItemLinks.Add(this.paragraphIncreaseIndent);
			this.listAndIndentBarButtonGroup.ItemLinks.Add(this.paragraphDecreaseIndent);
			this.listAndIndentBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("listAndIndentBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.listAndIndentBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("listAndIndentBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.listAndIndentBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("listAndIndentBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.listAndIndentBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("listAndIndentBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image")));
			this.listAndIndentBarButtonGroup.Name = "listAndIndentBarButtonGroup";
			// 
			// alignmentBarButtonGroup
			// 
			resources.ApplyResources(this.alignmentBarButtonGroup, "alignmentBarButtonGroup");
			this.alignmentBarButtonGroup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.alignmentBarButtonGroup.Id = 92;
			this.alignmentBarButtonGroup.ItemLinks.Add(this.paragraphAlignLeft);
			this.alignmentBarButtonGroup.ItemLinks.Add(this.paragraphCenter);
			this.alignmentBarButtonGroup.ItemLinks.Add(this.paragraphAlignRight);
			this.alignmentBarButtonGroup.ItemLinks.Add(this.paragraphAlignJustify);
			this.alignmentBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("alignmentBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.alignmentBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("alignmentBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.alignmentBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("alignmentBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.alignmentBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("alignmentBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image")));
			this.alignmentBarButtonGroup.Name = "alignmentBarButtonGroup";
			// 
			// fontGrowShrinkBarButtonGroup
			// 
			resources.ApplyResources(this.fontGrowShrinkBarButtonGroup, "fontGrowShrinkBarButtonGroup");
			this.fontGrowShrinkBarButtonGroup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.fontGrowShrinkBarButtonGroup.Id = 93;
			this.fontGrowShrinkBarButtonGroup.ItemLinks.Add(this.fontSizeIncrease);
			this.fontGrowShrinkBarButtonGroup.ItemLinks.Add(this.fontSizeDecrease);
			this.fontGrowShrinkBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("fontGrowShrinkBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.fontGrowShrinkBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("fontGrowShrinkBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.fontGrowShrinkBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("fontGrowShrinkBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.fontGrowShrinkBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("fontGrowShrinkBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image")));
			this.fontGrowShrinkBarButtonGroup.Name = "fontGrowShrinkBarButtonGroup";
			// 
			// styleRibbonGallery
			// 
			resources.ApplyResources(this.styleRibbonGallery, "styleRibbonGallery");
			this.styleRibbonGallery.Gallery.ColumnCount = 10;
			this.styleRibbonGallery.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
			this.styleRibbonGallery.Gallery.ImageSize = new System.Drawing.Size(128, 48);
			this.styleRibbonGallery.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.styles_16x16;
			this.styleRibbonGallery.Id = 96;
			this.styleRibbonGallery.MergeOrder = -1;
			this.styleRibbonGallery.Name = "styleRibbonGallery";
			// 
			// editSelectAll
			// 
			resources.ApplyResources(this.editSelectAll, "editSelectAll");
			this.editSelectAll.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.editSelectAll.Id = 1;
			this.editSelectAll.Name = "editSelectAll";
			// 
			// tableInsert
			// 
			resources.ApplyResources(this.tableInsert, "tableInsert");
			this.tableInsert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableInsert.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_new_16x16;
			this.tableInsert.Id = 2;
			this.tableInsert.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_new_32x32;
			this.tableInsert.Name = "tableInsert";
			// 
			// tableDelete
			// 
			resources.ApplyResources(this.tableDelete, "tableDelete");
			this.tableDelete.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableDelete.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_delete2_16x16;
			this.tableDelete.Id = 3;
			this.tableDelete.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_delete2_32x32;
			this.tableDelete.Name = "tableDelete";
			// 
			// tableProperties
			// 
			resources.ApplyResources(this.tableProperties, "tableProperties");
			this.tableProperties.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableProperties.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_gear_16x16;
			this.tableProperties.Id = 4;
			this.tableProperties.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_gear_32x32;
			this.tableProperties.Name = "tableProperties";
			// 
			// tableRowInsertAbove
			// 
			resources.ApplyResources(this.tableRowInsertAbove, "tableRowInsertAbove");
			this.tableRowInsertAbove.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableRowInsertAbove.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_row_up_16x16;
			this.tableRowInsertAbove.Id = 5;
			this.tableRowInsertAbove.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_row_up_32x32;
			this.tableRowInsertAbove.Name = "tableRowInsertAbove";
			// 
			// tableRowInsertBelow
			// 
			resources.ApplyResources(this.tableRowInsertBelow, "tableRowInsertBelow");
			this.tableRowInsertBelow.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableRowInsertBelow.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_row_down_16x16;
			this.tableRowInsertBelow.Id = 6;
			this.tableRowInsertBelow.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_row_down_32x32;
			this.tableRowInsertBelow.Name = "tableRowInsertBelow";
			// 
			// tableRowDelete
			// 
			resources.ApplyResources(this.tableRowDelete, "tableRowDelete");
			this.tableRowDelete.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableRowDelete.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_row_delete2_16x16;
			this.tableRowDelete.Id = 7;
			this.tableRowDelete.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_row_delete2_32x32;
			this.tableRowDelete.Name = "tableRowDelete";
			// 
			// tableRowProperties
			// 
			resources.ApplyResources(this.tableRowProperties, "tableRowProperties");
			this.tableRowProperties.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableRowProperties.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.cells_row_list_16x16;
			this.tableRowProperties.Id = 8;
			this.tableRowProperties.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.cells_row_list_32x32;
			this.tableRowProperties.Name = "tableRowProperties";
			// 
			// tableColumnInsertLeft
			// 
			resources.ApplyResources(this.tableColumnInsertLeft, "tableColumnInsertLeft");
			this.tableColumnInsertLeft.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableColumnInsertLeft.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_column_left_16x16;
			this.tableColumnInsertLeft.Id = 9;
			this.tableColumnInsertLeft.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_column_left_32x32;
			this.tableColumnInsertLeft.Name = "tableColumnInsertLeft";
			// 
			// tableColumnInsertRight
			// 
			resources.ApplyResources(this.tableColumnInsertRight, "tableColumnInsertRight");
			this.tableColumnInsertRight.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableColumnInsertRight.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_column_right_16x16;
			this.tableColumnInsertRight.Id = 10;
			this.tableColumnInsertRight.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_column_right_32x32;
			this.tableColumnInsertRight.Name = "tableColumnInsertRight";
			// 
			// tableColumnDelete
			// 
			resources.ApplyResources(this.tableColumnDelete, "tableColumnDelete");
			this.tableColumnDelete.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableColumnDelete.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_column_delete2_16x16;
			this.tableColumnDelete.Id = 11;
			this.tableColumnDelete.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_column_delete2_32x32;
			this.tableColumnDelete.Name = "tableColumnDelete";
			// 
			// tableColumnProperties
			// 
			resources.ApplyResources(this.tableColumnProperties, "tableColumnProperties");
			this.tableColumnProperties.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableColumnProperties.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.cells_column_list_16x16;
			this.tableColumnProperties.Id = 12;
			this.tableColumnProperties.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.cells_column_list_32x32;
			this.tableColumnProperties.Name = "tableColumnProperties";
			// 
			// tableCellProperties
			// 
			resources.ApplyResources(this.tableCellProperties, "tableCellProperties");
			this.tableCellProperties.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.tableCellProperties.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.cells_list_16x16;
			this.tableCellProperties.Id = 13;
			this.tableCellProperties.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.cells_list_32x32;
			this.tableCellProperties.Name = "tableCellProperties";
			// 
			// tableInsertSubItem
			// 
			resources.ApplyResources(this.tableInsertSubItem, "tableInsertSubItem");
			this.tableInsertSubItem.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_add_16x16;
			this.tableInsertSubItem.Id = 14;
			this.tableInsertSubItem.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_add_32x32;
			this.tableInsertSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tableColumnInsertLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableColumnInsertRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableRowInsertAbove),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableRowInsertBelow)});
			this.tableInsertSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("tableInsertSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.tableInsertSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("tableInsertSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.tableInsertSubItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tableInsertSubItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.tableInsertSubItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("tableInsertSubItem.MenuAppearance.HeaderItemAppearance.Image")));
			this.tableInsertSubItem.Name = "tableInsertSubItem";
			// 
			// tableDeleteSubItem
			// 
			resources.ApplyResources(this.tableDeleteSubItem, "tableDeleteSubItem");
			this.tableDeleteSubItem.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_delete2_16x16;
			this.tableDeleteSubItem.Id = 15;
			this.tableDeleteSubItem.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_delete2_32x32;
			this.tableDeleteSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tableDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableColumnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableRowDelete)});
			this.tableDeleteSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("tableDeleteSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.tableDeleteSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("tableDeleteSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.tableDeleteSubItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tableDeleteSubItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.tableDeleteSubItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("tableDeleteSubItem.MenuAppearance.HeaderItemAppearance.Image")));
			this.tableDeleteSubItem.Name = "tableDeleteSubItem";
			// 
			// tablePropertiesSubItem
			// 
			resources.ApplyResources(this.tablePropertiesSubItem, "tablePropertiesSubItem");
			this.tablePropertiesSubItem.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_gear_16x16;
			this.tablePropertiesSubItem.Id = 16;
			this.tablePropertiesSubItem.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.table_gear_32x32;
			this.tablePropertiesSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tableProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableColumnProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableRowProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableCellProperties)});
			this.tablePropertiesSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("tablePropertiesSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.tablePropertiesSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("tablePropertiesSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.tablePropertiesSubItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tablePropertiesSubItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.tablePropertiesSubItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("tablePropertiesSubItem.MenuAppearance.HeaderItemAppearance.Image")));
			this.tablePropertiesSubItem.Name = "tablePropertiesSubItem";
			// 
			// fontSubItem
			// 
			resources.ApplyResources(this.fontSubItem, "fontSubItem");
			this.fontSubItem.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.font_16x16;
			this.fontSubItem.Id = 17;
			this.fontSubItem.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.font_32x32;
			this.fontSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fontName),
            new DevExpress.XtraBars.LinkPersistInfo(this.fontSizeIncrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.fontSizeDecrease),
            new DevExpress.XtraBars.LinkPersistInfo(this.fontBoldToggle),
            new DevExpress.XtraBars.LinkPersistInfo(this.fontItalicToggle),
            new DevExpress.XtraBars.LinkPersistInfo(this.fontUnderlineToggle)});
			this.fontSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("fontSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.fontSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("fontSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.fontSubItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("fontSubItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.fontSubItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("fontSubItem.MenuAppearance.HeaderItemAppearance.Image")));
			this.fontSubItem.Name = "fontSubItem";
			// 
			// paragraphSubItem
			// 
			resources.ApplyResources(this.paragraphSubItem, "paragraphSubItem");
			this.paragraphSubItem.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.list_bullets_16x16;
			this.paragraphSubItem.Id = 18;
			this.paragraphSubItem.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.list_bullets_32x32;
			this.paragraphSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.paragraphBulletList),
            new DevExpress.XtraBars.LinkPersistInfo(this.paragraphNumberedList),
            new DevExpress.XtraBars.LinkPersistInfo(this.paragraphDecreaseIndent),
            new DevExpress.XtraBars.LinkPersistInfo(this.paragraphIncreaseIndent),
            new DevExpress.XtraBars.LinkPersistInfo(this.paragraphAlignLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.paragraphCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.paragraphAlignRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.paragraphAlignJustify)});
			this.paragraphSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("paragraphSubItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.paragraphSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("paragraphSubItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.paragraphSubItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("paragraphSubItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.paragraphSubItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("paragraphSubItem.MenuAppearance.HeaderItemAppearance.Image")));
			this.paragraphSubItem.Name = "paragraphSubItem";
			// 
			// toolsSpellCheckToggle
			// 
			resources.ApplyResources(this.toolsSpellCheckToggle, "toolsSpellCheckToggle");
			this.toolsSpellCheckToggle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.toolsSpellCheckToggle.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.spell_check_16x16;
			this.toolsSpellCheckToggle.Id = 26;
			this.toolsSpellCheckToggle.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.spell_check_32x32;
			this.toolsSpellCheckToggle.Name = "toolsSpellCheckToggle";
			// 
			// hyperlinkProperties
			// 
			resources.ApplyResources(this.hyperlinkProperties, "hyperlinkProperties");
			this.hyperlinkProperties.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.hyperlinkProperties.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.hyperlink_info_16x16;
			this.hyperlinkProperties.Id = 1;
			this.hyperlinkProperties.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.hyperlink_info_32x32;
			this.hyperlinkProperties.Name = "hyperlinkProperties";
			// 
			// pictureProperties
			// 
			resources.ApplyResources(this.pictureProperties, "pictureProperties");
			this.pictureProperties.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.pictureProperties.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.picture_info_16x16;
			this.pictureProperties.Id = 2;
			this.pictureProperties.LargeGlyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.picture_info_32x32;
			this.pictureProperties.Name = "pictureProperties";
			// 
			// superscriptSubscriptBarButtonGroup
			// 
			resources.ApplyResources(this.superscriptSubscriptBarButtonGroup, "superscriptSubscriptBarButtonGroup");
			this.superscriptSubscriptBarButtonGroup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.superscriptSubscriptBarButtonGroup.Id = 1;
			this.superscriptSubscriptBarButtonGroup.ItemLinks.Add(this.fontSuperscriptToggle);
			this.superscriptSubscriptBarButtonGroup.ItemLinks.Add(this.fontSubscriptToggle);
			this.superscriptSubscriptBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("superscriptSubscriptBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.superscriptSubscriptBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("superscriptSubscriptBarButtonGroup.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.superscriptSubscriptBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("superscriptSubscriptBarButtonGroup.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.superscriptSubscriptBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("superscriptSubscriptBarButtonGroup.MenuAppearance.HeaderItemAppearance.Image")));
			this.superscriptSubscriptBarButtonGroup.Name = "superscriptSubscriptBarButtonGroup";
			// 
			// homeRibbonPage
			// 
			this.homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.editRibbonPageGroup,
            this.fontRibbonPageGroup,
            this.paragraphRibbonPageGroup,
            this.stylesRibbonPageGroup});
			this.homeRibbonPage.Name = "homeRibbonPage";
			resources.ApplyResources(this.homeRibbonPage, "homeRibbonPage");
			// 
			// editRibbonPageGroup
			// 
			this.editRibbonPageGroup.AllowMinimize = false;
			this.editRibbonPageGroup.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.clipboard_paste_32x32;
			this.editRibbonPageGroup.ItemLinks.Add(this.pasteSelection);
			this.editRibbonPageGroup.ItemLinks.Add(this.cutSelection);
			this.editRibbonPageGroup.ItemLinks.Add(this.copySelection);
			this.editRibbonPageGroup.ItemLinks.Add(this.undoOperation, false, "", "", true);
			this.editRibbonPageGroup.ItemLinks.Add(this.redoOperation, false, "", "", true);
			this.editRibbonPageGroup.Name = "editRibbonPageGroup";
			this.editRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.editRibbonPageGroup, "editRibbonPageGroup");
			// 
			// fontRibbonPageGroup
			// 
			this.fontRibbonPageGroup.AllowMinimize = false;
			this.fontRibbonPageGroup.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.font_32x32;
			this.fontRibbonPageGroup.ItemLinks.Add(this.fontName, true, "", "", true);
			this.fontRibbonPageGroup.ItemLinks.Add(this.fontPropertiesBarButtonGroup);
			this.fontRibbonPageGroup.ItemLinks.Add(this.fontSize, true, "", "", true);
			this.fontRibbonPageGroup.ItemLinks.Add(this.superscriptSubscriptBarButtonGroup);
			this.fontRibbonPageGroup.ItemLinks.Add(this.fontForeColor, true);
			this.fontRibbonPageGroup.ItemLinks.Add(this.fontBackColor);
			this.fontRibbonPageGroup.ItemLinks.Add(this.fontGrowShrinkBarButtonGroup);
			this.fontRibbonPageGroup.ItemLinks.Add(this.fontClearFormatting, false, "", "", true);
			this.fontRibbonPageGroup.Name = "fontRibbonPageGroup";
			this.fontRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.fontRibbonPageGroup, "fontRibbonPageGroup");
			// 
			// paragraphRibbonPageGroup
			// 
			this.paragraphRibbonPageGroup.AllowMinimize = false;
			this.paragraphRibbonPageGroup.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.list_bullets_32x32;
			this.paragraphRibbonPageGroup.ItemLinks.Add(this.listAndIndentBarButtonGroup);
			this.paragraphRibbonPageGroup.ItemLinks.Add(this.alignmentBarButtonGroup);
			this.paragraphRibbonPageGroup.Name = "paragraphRibbonPageGroup";
			this.paragraphRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.paragraphRibbonPageGroup, "paragraphRibbonPageGroup");
			// 
			// stylesRibbonPageGroup
			// 
			this.stylesRibbonPageGroup.Glyph = global::Syvevia.Framework.HtmlEditorControl.Properties.Resources.styles_32x32;
			this.stylesRibbonPageGroup.ItemLinks.Add(this.styleRibbonGallery);
			this.stylesRibbonPageGroup.Name = "stylesRibbonPageGroup";
			this.stylesRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.stylesRibbonPageGroup, "stylesRibbonPageGroup");
			// 
			// insertRibbonPage
			// 
			this.insertRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.tableRibbonPageGroup,
            this.pictureRibbonPageGroup,
            this.hyperlinkRibbonPageGroup});
			this.insertRibbonPage.Name = "insertRibbonPage";
			resources.ApplyResources(this.insertRibbonPage, "insertRibbonPage");
			// 
			// tableRibbonPageGroup
			// 
			this.tableRibbonPageGroup.AllowTextClipping = false;
			this.tableRibbonPageGroup.ItemLinks.Add(this.tableInsertRibbon);
			this.tableRibbonPageGroup.Name = "tableRibbonPageGroup";
			this.tableRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.tableRibbonPageGroup, "tableRibbonPageGroup");
			// 
			// pictureRibbonPageGroup
			// 
			this.pictureRibbonPageGroup.ItemLinks.Add(this.ifsPictureInsert);
			this.pictureRibbonPageGroup.ItemLinks.Add(this.webPictureInsert);
			this.pictureRibbonPageGroup.ItemLinks.Add(this.horizontalLineInsert);
			this.pictureRibbonPageGroup.Name = "pictureRibbonPageGroup";
			this.pictureRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.pictureRibbonPageGroup, "pictureRibbonPageGroup");
			// 
			// hyperlinkRibbonPageGroup
			// 
			this.hyperlinkRibbonPageGroup.ItemLinks.Add(this.hyperlinkInsert);
			this.hyperlinkRibbonPageGroup.Name = "hyperlinkRibbonPageGroup";
			this.hyperlinkRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.hyperlinkRibbonPageGroup, "hyperlinkRibbonPageGroup");
			// 
			// viewRibbonPage
			// 
			this.viewRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.viewModeRibbonPageGroup,
            this.optionsRibbonPageGroup});
			this.viewRibbonPage.Name = "viewRibbonPage";
			resources.ApplyResources(this.viewRibbonPage, "viewRibbonPage");
			// 
			// viewModeRibbonPageGroup
			// 
			this.viewModeRibbonPageGroup.ItemLinks.Add(this.viewDesign);
			this.viewModeRibbonPageGroup.ItemLinks.Add(this.viewSource);
			this.viewModeRibbonPageGroup.ItemLinks.Add(this.viewWeb);
			this.viewModeRibbonPageGroup.Name = "viewModeRibbonPageGroup";
			this.viewModeRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.viewModeRibbonPageGroup, "viewModeRibbonPageGroup");
			// 
			// optionsRibbonPageGroup
			// 
			this.optionsRibbonPageGroup.ItemLinks.Add(this.viewObjectBorders);
			this.optionsRibbonPageGroup.Name = "optionsRibbonPageGroup";
			this.optionsRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.optionsRibbonPageGroup, "optionsRibbonPageGroup");
			// 
			// toolsRibbonPage
			// 
			this.toolsRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.commonRibbonPageGroup,
            this.findRibbonPageGroup});
			this.toolsRibbonPage.Name = "toolsRibbonPage";
			resources.ApplyResources(this.toolsRibbonPage, "toolsRibbonPage");
			// 
			// commonRibbonPageGroup
			// 
			this.commonRibbonPageGroup.ItemLinks.Add(this.fileNewDocument);
			this.commonRibbonPageGroup.ItemLinks.Add(this.fileImportDocument);
			this.commonRibbonPageGroup.ItemLinks.Add(this.fileExportDocument);
			this.commonRibbonPageGroup.ItemLinks.Add(this.filePrintDocument);
			this.commonRibbonPageGroup.Name = "commonRibbonPageGroup";
			this.commonRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.commonRibbonPageGroup, "commonRibbonPageGroup");
			// 
			// findRibbonPageGroup
			// 
			this.findRibbonPageGroup.ItemLinks.Add(this.findTextInDocument);
			this.findRibbonPageGroup.Name = "findRibbonPageGroup";
			this.findRibbonPageGroup.ShowCaptionButton = false;
			resources.ApplyResources(this.findRibbonPageGroup, "findRibbonPageGroup");
			// 
			// styleEdit
			// 
			resources.ApplyResources(this.styleEdit, "styleEdit");
			this.styleEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("styleEdit.Buttons"))))});
			this.styleEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("styleEdit.Mask.AutoComplete")));
			this.styleEdit.Mask.BeepOnError = ((bool)(resources.GetObject("styleEdit.Mask.BeepOnError")));
			this.styleEdit.Mask.EditMask = resources.GetString("styleEdit.Mask.EditMask");
			this.styleEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("styleEdit.Mask.IgnoreMaskBlank")));
			this.styleEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("styleEdit.Mask.MaskType")));
			this.styleEdit.Mask.PlaceHolder = ((char)(resources.GetObject("styleEdit.Mask.PlaceHolder")));
			this.styleEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("styleEdit.Mask.SaveLiteral")));
			this.styleEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("styleEdit.Mask.ShowPlaceHolders")));
			this.styleEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("styleEdit.Mask.UseMaskAsDisplayFormat")));
			this.styleEdit.Name = "styleEdit";
			// 
			// htmlEditControl
			// 
			resources.ApplyResources(this.htmlEditControl, "htmlEditControl");
			this.htmlEditControl.AllowNavigation = false;
			this.htmlEditControl.AllowWebBrowserDrop = false;
			this.htmlEditControl.IsWebBrowserContextMenuEnabled = false;
			this.htmlEditControl.Name = "htmlEditControl";
			this.ribbonControl.SetPopupContextMenu(this.htmlEditControl, this.contextMenu);
			this.htmlEditControl.WebBrowserShortcutsEnabled = false;
			// 
			// contextMenu
			// 
			this.contextMenu.ItemLinks.Add(this.redoOperation);
			this.contextMenu.ItemLinks.Add(this.undoOperation);
			this.contextMenu.ItemLinks.Add(this.cutSelection, true);
			this.contextMenu.ItemLinks.Add(this.copySelection);
			this.contextMenu.ItemLinks.Add(this.pasteSelection);
			this.contextMenu.ItemLinks.Add(this.fontSubItem, true);
			this.contextMenu.ItemLinks.Add(this.paragraphSubItem);
			this.contextMenu.ItemLinks.Add(this.styleRibbonGallery, true);
			this.contextMenu.ItemLinks.Add(this.tableInsert, true);
			this.contextMenu.ItemLinks.Add(this.tableInsertSubItem);
			this.contextMenu.ItemLinks.Add(this.tableDeleteSubItem);
			this.contextMenu.ItemLinks.Add(this.tablePropertiesSubItem);
			this.contextMenu.ItemLinks.Add(this.ifsPictureInsert, true);
			this.contextMenu.ItemLinks.Add(this.webPictureInsert);
			this.contextMenu.ItemLinks.Add(this.pictureProperties);
			this.contextMenu.ItemLinks.Add(this.hyperlinkInsert, true);
			this.contextMenu.ItemLinks.Add(this.hyperlinkProperties);
			this.contextMenu.ItemLinks.Add(this.hyperlinkRemove);
			this.contextMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("contextMenu.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
			this.contextMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("contextMenu.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
			this.contextMenu.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("contextMenu.MenuAppearance.HeaderItemAppearance.GradientMode")));
			this.contextMenu.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("contextMenu.MenuAppearance.HeaderItemAppearance.Image")));
			this.contextMenu.Name = "contextMenu";
			this.contextMenu.Ribbon = this.ribbonControl;
			// 
			// HtmlEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.htmlEditControl);
			this.Controls.Add(this.ribbonControl);
			this.DoubleBuffered = true;
			this.Name = "HtmlEditor";
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pastePopupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontForeColorPickEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontNameEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontHighlightColorPickEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontSizeEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
		private DevExpress.XtraBars.BarButtonItem undoOperation;
		private DevExpress.XtraBars.BarButtonItem redoOperation;
		private DevExpress.XtraBars.BarButtonItem fileNewDocument;
		private DevExpress.XtraBars.BarButtonItem fileImportDocument;
		private DevExpress.XtraBars.BarButtonItem fileExportDocument;
		private DevExpress.XtraBars.BarButtonItem filePrintDocument;
		private DevExpress.XtraBars.BarButtonItem pasteSelection;
		private DevExpress.XtraBars.BarButtonItem cutSelection;
		private DevExpress.XtraBars.BarButtonItem copySelection;
		private DevExpress.XtraBars.BarButtonItem deleteSelection;
		private DevExpress.XtraBars.BarButtonItem fontSizeIncrease;
		private DevExpress.XtraBars.BarButtonItem fontSizeDecrease;
		private DevExpress.XtraBars.BarCheckItem fontBoldToggle;
		private DevExpress.XtraBars.BarCheckItem fontItalicToggle;
		private DevExpress.XtraBars.BarCheckItem fontUnderlineToggle;
		private DevExpress.XtraBars.BarCheckItem fontStrikethroughToggle;
		private DevExpress.XtraBars.BarCheckItem fontSuperscriptToggle;
		private DevExpress.XtraBars.BarCheckItem fontSubscriptToggle;
		private DevExpress.XtraBars.BarEditItem fontForeColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit fontForeColorPickEdit;
		private DevExpress.XtraBars.BarEditItem fontName;
		private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit fontNameEdit;
		private DevExpress.XtraBars.BarEditItem fontBackColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit fontHighlightColorPickEdit;
		private DevExpress.XtraBars.BarButtonItem fontClearFormatting;
		private DevExpress.XtraBars.BarCheckItem paragraphBulletList;
		private DevExpress.XtraBars.BarCheckItem paragraphNumberedList;
		private DevExpress.XtraBars.BarButtonItem paragraphIncreaseIndent;
		private DevExpress.XtraBars.BarButtonItem paragraphDecreaseIndent;
		private DevExpress.XtraBars.BarCheckItem paragraphAlignLeft;
		private DevExpress.XtraBars.BarCheckItem paragraphCenter;
		private DevExpress.XtraBars.BarCheckItem paragraphAlignRight;
		private DevExpress.XtraBars.BarCheckItem paragraphAlignJustify;
		private DevExpress.XtraBars.BarCheckItem viewObjectBorders;
		private DevExpress.XtraBars.BarButtonItem findTextInDocument;
		private DevExpress.XtraBars.BarButtonItem tableInsertRibbon;
		private DevExpress.XtraBars.BarButtonItem webPictureInsert;
		private DevExpress.XtraBars.BarButtonItem ifsPictureInsert;
		private DevExpress.XtraBars.BarButtonItem hyperlinkInsert;
		private DevExpress.XtraBars.BarButtonItem hyperlinkRemove;
		private DevExpress.XtraBars.BarCheckItem viewDesign;
		private DevExpress.XtraBars.BarCheckItem viewSource;
		private DevExpress.XtraBars.BarCheckItem viewWeb;
		private DevExpress.XtraBars.BarButtonItem horizontalLineInsert;
		private DevExpress.XtraBars.BarButtonGroup fontPropertiesBarButtonGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPage homeRibbonPage;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup editRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup fontRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup paragraphRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup stylesRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPage insertRibbonPage;
		private DevExpress.XtraBars.BarEditItem fontSize;
		private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit fontSizeEdit;
		private DevExpress.XtraBars.BarButtonGroup listAndIndentBarButtonGroup;
		private DevExpress.XtraBars.BarButtonGroup alignmentBarButtonGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup tableRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup pictureRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup hyperlinkRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPage viewRibbonPage;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup viewModeRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPage toolsRibbonPage;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup commonRibbonPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup findRibbonPageGroup;
		private DevExpress.XtraBars.BarButtonGroup fontGrowShrinkBarButtonGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup optionsRibbonPageGroup;
		private DevExpress.XtraBars.RibbonGalleryBarItem styleRibbonGallery;
		private DevExpress.XtraBars.PopupMenu contextMenu;
		private DevExpress.XtraBars.BarButtonItem editSelectAll;
		private HtmlEditControl htmlEditControl;
		private DevExpress.XtraBars.BarButtonItem tableInsert;
		private DevExpress.XtraBars.BarButtonItem tableDelete;
		private DevExpress.XtraBars.BarButtonItem tableProperties;
		private DevExpress.XtraBars.BarButtonItem tableRowInsertAbove;
		private DevExpress.XtraBars.BarButtonItem tableRowInsertBelow;
		private DevExpress.XtraBars.BarButtonItem tableRowDelete;
		private DevExpress.XtraBars.BarButtonItem tableRowProperties;
		private DevExpress.XtraBars.BarButtonItem tableColumnInsertLeft;
		private DevExpress.XtraBars.BarButtonItem tableColumnInsertRight;
		private DevExpress.XtraBars.BarButtonItem tableColumnDelete;
		private DevExpress.XtraBars.BarButtonItem tableColumnProperties;
		private DevExpress.XtraBars.BarButtonItem tableCellProperties;
		private DevExpress.XtraBars.BarSubItem tableInsertSubItem;
		private DevExpress.XtraBars.BarSubItem tableDeleteSubItem;
		private DevExpress.XtraBars.BarSubItem tablePropertiesSubItem;
		private DevExpress.XtraBars.BarSubItem fontSubItem;
		private DevExpress.XtraBars.BarSubItem paragraphSubItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupGalleryEdit styleEdit;
		private DevExpress.XtraBars.BarButtonItem pasteSelectionKeepFormatting;
		private DevExpress.XtraBars.BarButtonItem pasteSelectionContentOnly;
		private DevExpress.XtraBars.BarButtonItem pasteSelectionTextOnly;
		private DevExpress.XtraBars.PopupMenu pastePopupMenu;
		private DevExpress.XtraBars.BarCheckItem toolsSpellCheckToggle;
		private DevExpress.XtraBars.BarButtonItem hyperlinkProperties;
		private DevExpress.XtraBars.BarButtonItem pictureProperties;
		private DevExpress.XtraBars.BarButtonGroup superscriptSubscriptBarButtonGroup;
	}
}
