// Plain stand-in for DevExpress WinForms, which is not served here: the edit items' settings, which
// do nothing. HtmlEditor.resx holds values of the enums.
namespace DevExpress.XtraEditors
{
    public enum ColorTooltipFormat
    {
        Hex
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public enum ShowDropDown
    {
        Never
    }

    public enum BorderStyles
    {
        NoBorder
    }

    public class EditorButton
    {
        /// <summary>
        /// Ignores kind. In DevExpress, this constructor sets the button's Kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None
    }

    public enum AutoCompleteType
    {
        Default
    }

    /// <summary>
    /// These settings are only stored, so nothing masks input here. DevExpress checks editor input
    /// against EditMask according to MaskType.
    /// </summary>
    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;

    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        /// <summary>Always false: the stand-in has nothing to load.</summary>
        public bool IsLoading
        {
            get { return false; }
        }

        /// <summary>Raised when the ribbon's edit box of an item using this loses the focus.</summary>
        public event EventHandler Leave;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void OnLeave()
        {
            Leave?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    /// <summary>
    /// Its settings are only stored. The ribbon here shows a plain button with a ColorDialog in
    /// place of the DevExpress drop-down color picker.
    /// </summary>
    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
        public bool AllowFocused { get; set; }
        public Color AutomaticBorderColor { get; set; }
        public Color AutomaticColor { get; set; } = Color.Black;
        public HorzAlignment ColorAlignment { get; set; }
        public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();
        public Image ContextImage { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public bool ShowSystemColors { get; set; }
        public bool ShowWebColors { get; set; }
        public ColorTooltipFormat TooltipFormat { get; set; }
    }

    public class ColorDialogOptions
    {
        public bool AllowTransparency { get; set; }
    }

    public class RepositoryItemFontEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemPopupGalleryEdit : RepositoryItemButtonEdit
    {
    }
}
