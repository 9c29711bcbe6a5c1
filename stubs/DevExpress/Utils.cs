// Plain stand-in for DevExpress WinForms, which is not served here: the shared settings and a list
// type. Only what HtmlEditor and its own code call is here; settings that only the designer sets do
// nothing.
namespace DevExpress.Utils
{
    using System;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public enum DefaultBoolean
    {
        True,
        False
    }

    public enum HorzAlignment
    {
        Center
    }

    public class AppearanceObject
    {
        static Font defaultFont = Control.DefaultFont;

        /// <summary>The font of the stand-in's ribbon and popup menus (read when they are next built).</summary>
        public static Font DefaultFont
        {
            get { return defaultFont; }
            set { defaultFont = value ?? Control.DefaultFont; }
        }

        public Font Font { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    /// <summary>A plain list with AddRange that tells its owner of each item added and of any change.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        readonly Action<T> added;
        readonly Action changed;

        internal ItemCollection(Action<T> added = null, Action changed = null)
        {
            this.added = added;
            this.changed = changed;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
            changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            added?.Invoke(item);
            changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed?.Invoke();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat
    }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }
}
