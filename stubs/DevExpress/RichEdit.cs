// Plain stand-in for DevExpress WinForms, which is not served here: the rich edit control, a plain
// RichTextBox whose options do nothing, with the syntax highlight hook.
namespace DevExpress.XtraRichEdit
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraRichEdit.API.Native;
    using DevExpress.XtraRichEdit.Services;

    public enum RichEditViewType
    {
        Simple
    }

    public enum DocumentCapability
    {
        Hidden,
        Enabled
    }

    public enum RichEditBaseValueSource
    {
        Control
    }

    public enum RichEditRulerVisibility
    {
        Hidden
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        /// <summary>
        /// Carries no menu. In DevExpress, the arguments hand handlers the context menu that is
        /// about to be shown, so they can change it.
        /// </summary>
        internal PopupMenuShowingEventArgs()
        {
        }
    }

    public class RichEditControl : RichTextBox
    {
        ISyntaxHighlightService highlighter;
        bool highlighting;

        public RichEditControl()
        {
            Document = new Document(this);
        }

        /// <summary>
        /// Only stored, so the box stays one plain text view. DevExpress switches its display by
        /// this value.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        /// <summary>
        /// Hides RichTextBox.BorderStyle and is only stored, so the box keeps its own border. In
        /// DevExpress, NoBorder removes the border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public Document Document { get; }
        public bool EnableToolTips { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object MenuManager { get; set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViews Views { get; } = new RichEditViews();

        /// <summary>Raised by a right click; no menu is shown.</summary>
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>Keeps an ISyntaxHighlightService: ForceExecute at once, Execute after each text change.</summary>
        public void ReplaceService<T>(T service) where T : class
        {
            // Only a syntax highlight service is kept; a service of any other type is dropped.
            // DevExpress puts any service in place of the one it replaces.
            ISyntaxHighlightService highlightService = service as ISyntaxHighlightService;
            if (highlightService != null)
            {
                highlighter = highlightService;
                highlighter.ForceExecute();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!highlighting)
            {
                highlighter?.Execute();
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (mevent.Button == MouseButtons.Right)
            {
                PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs());
            }
        }

        internal void Highlight(List<SyntaxHighlightToken> tokens)
        {
            bool modified = Modified;
            int start = SelectionStart;
            int length = SelectionLength;
            int textLength = TextLength;
            highlighting = true;
            try
            {
                SelectAll();
                SelectionColor = ForeColor;
                foreach (SyntaxHighlightToken token in tokens)
                {
                    if (token.Properties != null && token.Properties.ForeColor.HasValue && token.Start >= 0 && token.Length > 0 && token.Start + token.Length <= textLength)
                    {
                        Select(token.Start, token.Length);
                        SelectionColor = token.Properties.ForeColor.Value;
                    }
                }
                Select(start, length);
            }
            finally
            {
                highlighting = false;
                Modified = modified;
            }
        }
    }

    public class RichEditAppearance
    {
        public AppearanceObject Text { get; } = new AppearanceObject();
    }

    public class RichEditControlOptions
    {
        public BehaviorOptions Behavior { get; } = new BehaviorOptions();
        /// <summary>
        /// Capabilities are only stored, so the RichTextBox keeps its own features, such as pasting
        /// formatted text. DevExpress turns off a capability that is set to Hidden.
        /// </summary>
        public DocumentCapabilitiesOptions DocumentCapabilities { get; } = new DocumentCapabilitiesOptions();
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
    }

    public class BehaviorOptions
    {
        public DocumentCapability CreateNew { get; set; }
        public RichEditBaseValueSource FontSource { get; set; }
        public DocumentCapability Open { get; set; }
        public DocumentCapability Paste { get; set; }
        public DocumentCapability Printing { get; set; }
        public DocumentCapability Save { get; set; }
        public DocumentCapability SaveAs { get; set; }
    }

    public class DocumentCapabilitiesOptions
    {
        public DocumentCapability Bookmarks { get; set; }
        public DocumentCapability CharacterFormatting { get; set; }
        public DocumentCapability CharacterStyle { get; set; }
        public DocumentCapability Comments { get; set; }
        public DocumentCapability EndNotes { get; set; }
        public DocumentCapability Fields { get; set; }
        public DocumentCapability FloatingObjects { get; set; }
        public DocumentCapability FootNotes { get; set; }
        public DocumentCapability HeadersFooters { get; set; }
        public DocumentCapability Hyperlinks { get; set; }
        public DocumentCapability InlinePictures { get; set; }
        public NumberingOptions Numbering { get; } = new NumberingOptions();
        public DocumentCapability ParagraphFormatting { get; set; }
        public DocumentCapability ParagraphFrames { get; set; }
        public DocumentCapability ParagraphStyle { get; set; }
        public DocumentCapability ParagraphTabs { get; set; }
        public DocumentCapability Sections { get; set; }
        public DocumentCapability Tables { get; set; }
        public DocumentCapability TableStyle { get; set; }
        public DocumentCapability TabSymbol { get; set; }
    }

    public class NumberingOptions
    {
        public DocumentCapability Bulleted { get; set; }
        public DocumentCapability MultiLevel { get; set; }
        public DocumentCapability Simple { get; set; }
    }

    public class RulerOptions
    {
        public RichEditRulerVisibility Visibility { get; set; }
    }

    public class RichEditViews
    {
        public RichEditView SimpleView { get; } = new RichEditView();
    }

    public class RichEditView
    {
        public bool AllowDisplayLineNumbers { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.Services
{
    public interface ISyntaxHighlightService
    {
        void Execute();
        void ForceExecute();
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>The text of a RichEditControl.</summary>
    public class Document
    {
        readonly RichEditControl control;

        internal Document(RichEditControl control)
        {
            this.control = control;
        }

        /// <summary>The control's Text.</summary>
        public string Text
        {
            get { return control.Text; }
        }

        /// <summary>
        /// Sets the whole text to the control's ForeColor, then each token's range (offsets into
        /// Text) to its ForeColor. The selection and Modified stay as they were; no Execute follows.
        /// </summary>
        public void ApplySyntaxHighlight(List<SyntaxHighlightToken> tokens)
        {
            control.Highlight(tokens);
        }
    }

    public class SyntaxHighlightToken
    {
        public SyntaxHighlightToken(int start, int length, SyntaxHighlightProperties properties)
        {
            Start = start;
            Length = length;
            Properties = properties;
        }

        public int Start { get; }
        public int Length { get; }
        public SyntaxHighlightProperties Properties { get; }
    }

    public class SyntaxHighlightProperties
    {
        public Color? ForeColor { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.Design
{
    using System.Collections.Generic;
    using DevExpress.XtraEditors.Repository;

    /// <summary>Shown by the ribbon as a combo box listing Items.</summary>
    public class RepositoryItemRichEditFontSizeEdit : RepositoryItemButtonEdit
    {
        public RichEditControl Control { get; set; }
        public List<object> Items { get; } = new List<object>();
    }
}
