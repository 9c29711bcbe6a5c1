// Plain stand-in for DevExpress WinForms, which is not served here: the ribbon, shown with plain
// controls, and the gallery.
namespace DevExpress.XtraBars.Ribbon
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraRichEdit.Design;

    public enum RibbonControlColorScheme
    {
        Green
    }

    public enum RibbonControlStyle
    {
        Office2013
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Hidden
    }

    [Flags]
    public enum RibbonItemStyles
    {
        SmallWithText = 1,
        SmallWithoutText = 2
    }

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public bool ShowCustomizationMenu { get; set; }
    }

    public class RibbonBarManager
    {
        public bool UseAltKeyForMenu { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>
    /// Page tabs over the selected page's visible groups: a caption, then per shown link a control
    /// tagged with its item and named as it: Button, toggle RadioButton (check and gallery items) or
    /// ComboBox (edit items: leaving or a pick sets EditValue; leaving raises the Edit's Leave). A
    /// click calls PerformClick. Enabled, Checked and EditValue changes update the controls; other
    /// changes and Refresh rebuild them.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        static string[] fontNames;
        readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
        readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly HashSet<BarItem> onPage = new HashSet<BarItem>();
        RibbonPage selectedPage;
        bool initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Items = new ItemCollection<BarItem>(item => item.Ribbon = this);
            Pages = new ItemCollection<RibbonPage>(page => page.Ribbon = this, Rebuild);
            Controls.Add(body);
            Controls.Add(tabs);
        }

        /// <summary>
        /// Like most settings below, this is only stored. DevExpress paints its ribbon by style,
        /// color scheme and toolbar location; here plain WinForms buttons, radio buttons and combo
        /// boxes are laid out in two flow panels.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public bool AllowKeyTips { get; set; }
        public bool AllowMdiChildButtons { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public ItemCollection<BarItem> Items { get; }
        public RibbonBarManager Manager { get; } = new RibbonBarManager();
        public int MaxItemId { get; set; }
        public ItemCollection<RibbonPage> Pages { get; }
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        protected override Size DefaultSize
        {
            get { return new Size(600, 120); }
        }

        /// <summary>Never raised: there is no customization menu.</summary>
        public event EventHandler<RibbonCustomizationMenuEventArgs> ShowCustomizationMenu
        {
            add { }
            remove { }
        }

        /// <summary>Does nothing: the host shows its context menu itself.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
        }

        /// <summary>Rebuilds the shown controls, then repaints.</summary>
        public override void Refresh()
        {
            // In DevExpress, Refresh only repaints. Here every shown control is first dropped and
            // made anew, so a reference kept to an old control no longer points into the ribbon.
            Rebuild();
            base.Refresh();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        internal void OnItemChanged(object source, bool layout)
        {
            if (layout)
            {
                if (onPage.Contains(source as BarItem))
                {
                    Rebuild();
                }
                return;
            }
            foreach (Control control in body.Controls)
            {
                if (control.Tag == source)
                {
                    Show(control);
                }
            }
        }

        internal void Rebuild()
        {
            if (initializing || IsDisposed)
            {
                return;
            }
            Font = AppearanceObject.DefaultFont;
            Discard(tabs);
            Discard(body);
            onPage.Clear();
            if (selectedPage == null || !selectedPage.Visible || !Pages.Contains(selectedPage))
            {
                selectedPage = Pages.FirstOrDefault(page => page.Visible);
            }
            tabs.SuspendLayout();
            body.SuspendLayout();
            foreach (RibbonPage page in Pages.Where(page => page.Visible))
            {
                RadioButton tab = new RadioButton { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, Checked = page == selectedPage, Name = page.Name, Tag = page, Text = page.Text };
                tab.Click += (sender, e) =>
                {
                    selectedPage = page;
                    Rebuild();
                };
                tabs.Controls.Add(tab);
            }
            if (selectedPage != null)
            {
                foreach (RibbonPageGroup group in selectedPage.Groups.Where(group => group.Visible))
                {
                    // The group caption is a gray label placed before the group's controls, not a
                    // DevExpress caption bar drawn under the group.
                    body.Controls.Add(new Label { AutoSize = true, ForeColor = SystemColors.GrayText, Margin = new Padding(9, 8, 0, 0), Name = group.Name, Tag = group, Text = group.Text });
                    AddLinks(group.ItemLinks);
                }
            }
            tabs.ResumeLayout();
            body.ResumeLayout();
        }

        void AddLinks(IEnumerable<BarItemLink> links)
        {
            foreach (BarItemLink link in links)
            {
                BarItem item = link.Item;
                onPage.Add(item);
                if (!link.Visible || item.Visibility == BarItemVisibility.Never)
                {
                    continue;
                }
                BarEditItem edit = item as BarEditItem;
                RibbonGalleryBarItem gallery = item as RibbonGalleryBarItem;
                BarButtonItem button = item as BarButtonItem;
                if (item is BarButtonGroup)
                {
                    AddLinks(((BarButtonGroup)item).ItemLinks);
                }
                else if (gallery != null)
                {
                    foreach (GalleryItem galleryItem in gallery.Gallery.Groups.SelectMany(group => group.Items))
                    {
                        // Each gallery item becomes a toggle button showing its caption, in place
                        // of the DevExpress gallery of images. A click raises ItemClick.
                        Add(Toggle(), galleryItem, galleryItem.Caption, () => gallery.Gallery.OnItemClick(galleryItem)).Enabled = item.Enabled;
                    }
                }
                else if (edit != null && edit.Edit is RepositoryItemColorPickEdit)
                {
                    // A color pick edit shows as the item's own button plus a "..." button that
                    // opens a ColorDialog, not the DevExpress drop-down palette.
                    Add(Plain(), item, item.Caption, item.PerformClick).Name = item.Name;
                    Add(Plain(), item, "...", () => PickColour(edit));
                }
                else if (edit != null)
                {
                    // Every other edit item becomes a ComboBox, and only font size and font edits
                    // get a list. DevExpress shows the repository item's own editor.
                    AddComboBox(edit);
                }
                else
                {
                    Add(item is BarCheckItem ? Toggle() : (Control)Plain(), item, item.Caption, item.PerformClick).Name = item.Name;
                    if (button != null && button.DropDownControl != null)
                    {
                        Control arrow = null;
                        arrow = Add(Plain(), item, "v", () => button.DropDownControl.ShowPopup(arrow.PointToScreen(new Point(0, arrow.Height))));
                    }
                }
            }
        }

        void AddComboBox(BarEditItem edit)
        {
            RepositoryItemRichEditFontSizeEdit sizes = edit.Edit as RepositoryItemRichEditFontSizeEdit;
            ComboBox combo = new ComboBox { Width = sizes != null ? 50 : 130 };
            if (sizes != null)
            {
                combo.Items.AddRange(sizes.Items.ToArray());
            }
            else if (edit.Edit is RepositoryItemFontEdit)
            {
                fontNames = fontNames ?? FontFamily.Families.Select(family => family.Name).ToArray();
                combo.Items.AddRange(fontNames);
            }
            combo.SelectedIndexChanged += (sender, e) => edit.EditValue = combo.SelectedItem != null ? combo.SelectedItem.ToString() : combo.Text;
            combo.Leave += (sender, e) =>
            {
                edit.EditValue = combo.Text;
                edit.Edit?.OnLeave();
            };
            Add(combo, edit, null, null).Name = edit.Name;
        }

        static Button Plain()
        {
            return new Button { AutoSizeMode = AutoSizeMode.GrowAndShrink };
        }

        static RadioButton Toggle()
        {
            return new RadioButton { Appearance = Appearance.Button, AutoCheck = false };
        }

        Control Add(Control control, object tag, string text, Action click)
        {
            control.AutoSize = !(control is ComboBox);
            control.Tag = tag;
            if (text != null)
            {
                control.Text = text;
            }
            if (click != null)
            {
                // Shown again afterwards: a RadioButton may toggle itself when clicked.
                control.Click += (sender, e) =>
                {
                    click();
                    Show(control);
                };
            }
            Show(control);
            body.Controls.Add(control);
            return control;
        }

        static void Show(Control control)
        {
            BarItem item = control.Tag as BarItem;
            BarEditItem edit = item as BarEditItem;
            object value = edit != null ? edit.EditValue : null;
            if (control.Tag is GalleryItem)
            {
                ((RadioButton)control).Checked = ((GalleryItem)control.Tag).Checked;
            }
            else if (item is BarCheckItem)
            {
                ((RadioButton)control).Checked = ((BarCheckItem)item).Checked;
            }
            else if (control is ComboBox)
            {
                control.Text = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            else if (value is Color && ((Color)value).A == 255)
            {
                control.BackColor = (Color)value;
                control.ForeColor = ((Color)value).GetBrightness() < 0.5 ? Color.White : Color.Black;
            }
            if (item != null)
            {
                control.Enabled = item.Enabled;
            }
        }

        void PickColour(BarEditItem edit)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                if (edit.EditValue is Color)
                {
                    dialog.Color = (Color)edit.EditValue;
                }
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    edit.EditValue = dialog.Color;
                }
            }
        }

        void Discard(Control panel)
        {
            Control[] old = new Control[panel.Controls.Count];
            panel.Controls.CopyTo(old, 0);
            panel.Controls.Clear();
            // A clicked button may be among them, still in its Click: dispose after it returns.
            Action dispose = () => Array.ForEach(old, control => control.Dispose());
            if (IsHandleCreated)
            {
                BeginInvoke(dispose);
            }
            else
            {
                dispose();
            }
        }
    }

    public class RibbonPage
    {
        bool visible = true;
        internal RibbonControl Ribbon;

        public RibbonPage()
        {
            Groups = new ItemCollection<RibbonPageGroup>(group => group.Page = this, () => Ribbon?.Rebuild());
        }

        public ItemCollection<RibbonPageGroup> Groups { get; }
        public string Name { get; set; }
        public string Text { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible != value)
                {
                    visible = value;
                    Ribbon?.Rebuild();
                }
            }
        }
    }

    public class RibbonPageGroup
    {
        bool visible = true;
        internal RibbonPage Page;

        public bool AllowMinimize { get; set; }
        public bool AllowTextClipping { get; set; }
        public Image Glyph { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; }
        public string Text { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible != value)
                {
                    visible = value;
                    Page?.Ribbon?.Rebuild();
                }
            }
        }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        internal GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public class GalleryItemGroup
    {
        internal InRibbonGallery Gallery;

        public GalleryItemGroup()
        {
            Items = new ItemCollection<GalleryItem>(item => item.Group = this, () => Gallery?.Changed(Gallery.Owner, true));
        }

        public ItemCollection<GalleryItem> Items { get; }

        /// <summary>A copy: items can be unchecked while it is walked.</summary>
        public List<GalleryItem> GetCheckedItems()
        {
            return Items.Where(item => item.Checked).ToList();
        }

        /// <summary>The first item whose Value equals the value, or null.</summary>
        public GalleryItem GetItemByValue(object value)
        {
            return Items.FirstOrDefault(item => Equals(item.Value, value));
        }
    }

    public class GalleryItem
    {
        bool isChecked;
        internal GalleryItemGroup Group;

        public string Caption { get; set; }
        public object Value { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    Group?.Gallery?.Changed(this, false);
                }
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    using System.Drawing;
    using DevExpress.Utils;

    /// <summary>The gallery of a RibbonGalleryBarItem.</summary>
    public class InRibbonGallery
    {
        internal readonly RibbonGalleryBarItem Owner;

        internal InRibbonGallery(RibbonGalleryBarItem owner)
        {
            Owner = owner;
            Groups = new ItemCollection<GalleryItemGroup>(group => group.Gallery = this, () => Changed(owner, true));
        }

        /// <summary>
        /// ColumnCount and ImageSize are only stored, and items show as text buttons. DevExpress
        /// lays the gallery out as images of this size in this many columns.
        /// </summary>
        public int ColumnCount { get; set; }
        public ItemCollection<GalleryItemGroup> Groups { get; }
        public Size ImageSize { get; set; }

        /// <summary>Raised by clicking a gallery item's button in the ribbon or its popup menu entry.</summary>
        public event GalleryItemClickEventHandler ItemClick;

        internal void OnItemClick(GalleryItem item)
        {
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }

        internal void Changed(object source, bool layout)
        {
            Owner.Ribbon?.OnItemChanged(source, layout);
        }
    }
}
