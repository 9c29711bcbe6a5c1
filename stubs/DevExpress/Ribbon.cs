// Plain stand-in for DevExpress WinForms, which is not served here: the ribbon and the gallery.
// RibbonControl is a plain control: a row of page tabs over the selected page's groups, each a
// caption followed by its item links as plain buttons, toggle buttons and combo boxes. No drawing,
// skins or look-and-feel.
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
        /// <summary>The stand-in has no customization menu, so this only reaches the handlers.</summary>
        public bool ShowCustomizationMenu { get; set; } = true;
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
    /// A control docked on top: a tab (a toggle button named and tagged as the page) for each visible
    /// page, and for the selected page's visible groups a caption label and a control per visible
    /// link whose item is not of Visibility Never, tagged with the item and named as it: a Button for
    /// plain items (a dropdown arrow beside it when it has a DropDownControl), a toggle RadioButton
    /// for check items (showing Checked), a ComboBox for edit items (showing EditValue; typing then
    /// leaving, Return or a pick sets EditValue, and leaving raises the repository item's Leave), a
    /// colour button and a "..." picker for colour edit items, and for a gallery a toggle RadioButton
    /// per gallery item tagged with it (clicking raises the gallery's ItemClick). Clicking a button
    /// calls the item's PerformClick. Enabled, Checked and EditValue changes update the shown
    /// controls at once; other changes rebuild them, at once before the ribbon's handle exists and
    /// otherwise once the queued messages run, and Refresh rebuilds at once.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        static string[] fontNames;
        readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
        readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        RibbonPage selectedPage;
        bool initializing;
        bool pending;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Items = new ItemCollection<BarItem>(item => item.Ribbon = this);
            Pages = new ItemCollection<RibbonPage>(page => page.Ribbon = this, Rebuild);
            Controls.Add(body);
            Controls.Add(tabs);
            tabs.MouseUp += PanelMouseUp;
            body.MouseUp += PanelMouseUp;
        }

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

        /// <summary>Raised by a right click on the ribbon's free space.</summary>
        public event EventHandler<RibbonCustomizationMenuEventArgs> ShowCustomizationMenu;

        /// <summary>Does nothing: the host shows its context menu itself.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
        }

        /// <summary>Rebuilds the shown pages, groups and items at once, then repaints.</summary>
        public override void Refresh()
        {
            Build();
            base.Refresh();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Build();
        }

        internal void OnItemChanged(object source, bool layout)
        {
            if (layout)
            {
                Rebuild();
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
            if (!IsHandleCreated)
            {
                Build();
            }
            else if (!pending)
            {
                pending = true;
                BeginInvoke(new Action(Build));
            }
        }

        void Build()
        {
            pending = false;
            if (initializing)
            {
                return;
            }
            Font = AppearanceObject.DefaultFont;
            Discard(tabs);
            Discard(body);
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
                    body.Controls.Add(new Label { AutoSize = true, ForeColor = SystemColors.GrayText, Margin = new Padding(9, 8, 0, 0), Name = group.Name, Tag = group, Text = group.Text });
                    AddLinks(group.ItemLinks);
                }
            }
            tabs.ResumeLayout();
            body.ResumeLayout();
        }

        void AddLinks(IEnumerable<BarItemLink> links)
        {
            foreach (BarItemLink link in links.Where(link => link.Visible && link.Item.Visibility != BarItemVisibility.Never))
            {
                BarItem item = link.Item;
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
                        Add(Toggle(), galleryItem, galleryItem.Caption, () => gallery.Gallery.OnItemClick(galleryItem)).Enabled = item.Enabled;
                    }
                }
                else if (edit != null && edit.Edit is RepositoryItemColorPickEdit)
                {
                    Add(new Button(), item, item.Caption, item.PerformClick).Name = item.Name;
                    Add(new Button(), item, "...", () => PickColour(edit));
                }
                else if (edit != null)
                {
                    AddComboBox(edit);
                }
                else
                {
                    Add(item is BarCheckItem ? Toggle() : (Control)new Button(), item, item.Caption, item.PerformClick).Name = item.Name;
                    if (button != null && button.DropDownControl != null)
                    {
                        Control arrow = null;
                        arrow = Add(new Button(), item, "v", () => button.DropDownControl.ShowPopup(arrow.PointToScreen(new Point(0, arrow.Height))));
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
            combo.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    edit.EditValue = combo.Text;
                }
            };
            combo.Leave += (sender, e) =>
            {
                edit.EditValue = combo.Text;
                edit.Edit?.OnLeave();
            };
            Add(combo, edit, null, null).Name = edit.Name;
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
            GalleryItem galleryItem = control.Tag as GalleryItem;
            BarItem item = control.Tag as BarItem;
            BarEditItem edit = item as BarEditItem;
            if (galleryItem != null)
            {
                ((RadioButton)control).Checked = galleryItem.Checked;
            }
            if (item == null)
            {
                return;
            }
            control.Enabled = item.Enabled;
            if (item is BarCheckItem)
            {
                ((RadioButton)control).Checked = ((BarCheckItem)item).Checked;
            }
            if (control is ComboBox)
            {
                control.Text = Convert.ToString(edit.EditValue, CultureInfo.InvariantCulture);
            }
            else if (edit != null && edit.EditValue is Color && ((Color)edit.EditValue).A == 255)
            {
                Color colour = (Color)edit.EditValue;
                control.BackColor = colour;
                control.ForeColor = colour.GetBrightness() < 0.5 ? Color.White : Color.Black;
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
            // A clicked button may be among them, still inside its Click: dispose after it returns.
            Action dispose = () =>
            {
                foreach (Control control in old)
                {
                    control.Dispose();
                }
            };
            if (IsHandleCreated)
            {
                BeginInvoke(dispose);
            }
            else
            {
                dispose();
            }
        }

        void PanelMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ShowCustomizationMenu?.Invoke(this, new RibbonCustomizationMenuEventArgs());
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

        /// <summary>A copy, so the items can be unchecked while it is walked.</summary>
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
