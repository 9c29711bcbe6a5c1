// Plain stand-in for DevExpress WinForms, which is not served here: shared settings and a list.
namespace DevExpress.Utils
{
    using System;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Only True and False here; DevExpress also has Default.
    /// </summary>
    public enum DefaultBoolean
    {
        True,
        False
    }

    /// <summary>
    /// Only Center here; DevExpress also has Default, Near and Far.
    /// </summary>
    public enum HorzAlignment
    {
        Center
    }

    public class AppearanceObject
    {
        static Font defaultFont = Control.DefaultFont;

        /// <summary>The font of the ribbon and popup menus when next built.</summary>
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

    /// <summary>A list with AddRange that tells its owner of items added and of Clear.</summary>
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

        protected override void ClearItems()
        {
            base.ClearItems();
            changed?.Invoke();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Only Flat here; DevExpress also has UltraFlat, Style3D, Office2003, WindowsXP and Skin.
    /// </summary>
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
