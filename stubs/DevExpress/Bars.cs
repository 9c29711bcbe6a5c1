// Plain stand-in for DevExpress WinForms, which is not served here: bar items and the popup menu.
// Glyphs, ids, styles and appearance do nothing.
namespace DevExpress.XtraBars
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.XtraEditors.Repository;

    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public enum BarButtonStyle
    {
        DropDown
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// The args carry only the item; DevExpress also passes the link that was clicked, which
        /// this stub leaves out.
        /// </summary>
        internal ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItem
    {
        bool enabled = true;
        BarItemVisibility visibility;

        /// <summary>The ribbon whose Items hold this item; told of changes to what it shows.</summary>
        internal RibbonControl Ribbon;

        /// <summary>Shown as it was when the ribbon was last built.</summary>
        public string Caption { get; set; }
        public Guid CategoryGuid { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { Set(ref enabled, value, false); }
        }

        public Image Glyph { get; set; }
        public int Id { get; set; }
        public Image LargeGlyph { get; set; }
        public string Name { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }

        /// <summary>Never leaves the item out of the ribbon and popup menus.</summary>
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { Set(ref visibility, value, true); }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick, as a click on the item's button or menu entry does.</summary>
        public virtual void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>Sets a changed value and tells the ribbon; layout: the ribbon must be rebuilt.</summary>
        internal bool Set<T>(ref T field, T value, bool layout)
        {
            if (Equals(field, value))
            {
                return false;
            }
            field = value;
            Ribbon?.OnItemChanged(this, layout);
            return true;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>Shown by an arrow button beside the item's ribbon button.</summary>
        public PopupMenu DropDownControl { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public bool Checked
        {
            get { return isChecked; }
            set { Set(ref isChecked, value, false); }
        }

        /// <summary>Toggles Checked, then raises ItemClick, as a click does.</summary>
        public override void PerformClick()
        {
            // This stub has no CheckedChanged event, so a change of Checked is seen only through
            // ItemClick or the ribbon; DevExpress's BarCheckItem also raises CheckedChanged.
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public class BarEditItem : BarItem
    {
        object editValue;

        public RepositoryItem Edit { get; set; }

        /// <summary>Setting a different value raises EditValueChanged.</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Set(ref editValue, value, false))
                {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler EditValueChanged;
        public event ItemClickEventHandler ItemPress;

        /// <summary>Raises ItemPress, then ItemClick, as pressing the item's button does.</summary>
        public override void PerformClick()
        {
            ItemPress?.Invoke(this, new ItemClickEventArgs(this));
            base.PerformClick();
        }
    }

    public class BarSubItem : BarItem
    {
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
    }

    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem()
        {
            Gallery = new InRibbonGallery(this);
        }

        public InRibbonGallery Gallery { get; }
        public int MergeOrder { get; set; }
    }

    public class LinkPersistInfo
    {
        internal readonly BarItem Item;

        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }
    }

    public class BarItemLink
    {
        internal readonly bool BeginGroup;

        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool Visible { get; set; } = true;

        /// <summary>The item's Enabled.</summary>
        public bool Enabled
        {
            get { return Item.Enabled; }
        }
    }

    public class BarItemLinkCollection : ItemCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        /// <summary>beginGroup puts a separator before the link in popup menus.</summary>
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            base.Add(link);
            return link;
        }

        /// <summary>The key tips and the flag are designer settings.</summary>
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool flag)
        {
            // The key tips are dropped here, unlike DevExpress, which keeps them on the link for
            // ribbon keyboard access.
            return Add(item, beginGroup);
        }
    }

    public class MenuAppearance
    {
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
    }

    public class OptionsMultiColumn
    {
        public int ItemIndent { get; set; }
        public DefaultBoolean LargeImages { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip strip;

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
        /// <summary>Shown as the menu's first line when ShowCaption is set.</summary>
        public string MenuCaption { get; set; }
        public DefaultBoolean MultiColumn { get; set; }
        public string Name { get; set; }
        public OptionsMultiColumn OptionsMultiColumn { get; } = new OptionsMultiColumn();
        public RibbonControl Ribbon { get; set; }
        public bool ShowCaption { get; set; }

        /// <summary>Shows a context menu of the visible links whose item's Visibility is not Never.</summary>
        public void ShowPopup(Point screenPoint)
        {
            // Each call disposes the previous strip and builds a plain WinForms ContextMenuStrip
            // from the links, where DevExpress shows its own skinned popup; MenuAppearance,
            // MultiColumn and OptionsMultiColumn are never read here.
            strip?.Dispose();
            strip = new ContextMenuStrip();
            strip.Font = AppearanceObject.DefaultFont;
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                strip.Items.Add(new ToolStripLabel(MenuCaption));
            }
            foreach (BarItemLink link in ItemLinks)
            {
                if (link.Visible)
                {
                    AddMenuItem(strip.Items, link.Item, link.BeginGroup);
                }
            }
            strip.Show(screenPoint);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                strip?.Dispose();
            }
            base.Dispose(disposing);
        }

        static void AddMenuItem(ToolStripItemCollection items, BarItem item, bool beginGroup)
        {
            if (item.Visibility == BarItemVisibility.Never)
            {
                return;
            }
            if (beginGroup && items.Count > 0)
            {
                items.Add(new ToolStripSeparator());
            }
            // Entries show only the caption, the enabled state and the check mark; the Glyph is
            // not drawn, while DevExpress menus show an item's glyph beside its caption.
            ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Name = item.Name, Tag = item };
            BarCheckItem check = item as BarCheckItem;
            BarSubItem sub = item as BarSubItem;
            RibbonGalleryBarItem gallery = item as RibbonGalleryBarItem;
            if (check != null)
            {
                menuItem.Checked = check.Checked;
            }
            if (sub != null)
            {
                foreach (LinkPersistInfo info in sub.LinksPersistInfo)
                {
                    AddMenuItem(menuItem.DropDownItems, info.Item, false);
                }
            }
            else if (gallery != null)
            {
                foreach (GalleryItemGroup group in gallery.Gallery.Groups)
                {
                    foreach (GalleryItem galleryItem in group.Items)
                    {
                        ToolStripMenuItem entry = new ToolStripMenuItem(galleryItem.Caption) { Checked = galleryItem.Checked, Tag = galleryItem };
                        entry.Click += (sender, e) => gallery.Gallery.OnItemClick(galleryItem);
                        menuItem.DropDownItems.Add(entry);
                    }
                }
            }
            else
            {
                menuItem.Click += (sender, e) => item.PerformClick();
            }
            items.Add(menuItem);
        }
    }
}
