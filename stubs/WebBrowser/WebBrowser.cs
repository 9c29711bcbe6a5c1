// Stand-in for the WinForms browser control (WebBrowser, HtmlDocument, HtmlElement), which has no engine
// under Mono on Debian. Compiled into the control's own assembly, these types take the place of Mono's
// there (NoWarn CS0436); the document is the MSHTML stand-in's. It paints the body's text, nothing more.
namespace System.Windows.Forms
{
    using System.Drawing;
    using mshtml;

    public delegate void HtmlElementEventHandler(object sender, HtmlElementEventArgs e);

    public sealed class HtmlElementEventArgs : EventArgs
    {
        internal HtmlElementEventArgs(Point clientMousePosition) => ClientMousePosition = clientMousePosition;

        public Point ClientMousePosition { get; }
    }

    public class WebBrowser : Control
    {
        public WebBrowser() => SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);

        /// <summary>Null until markup is loaded through DocumentText.</summary>
        public HtmlDocument Document { get; private set; }

        /// <summary>
        /// Complete as soon as a document exists; the real control passes through Loading and
        /// Interactive and completes asynchronously.
        /// </summary>
        public WebBrowserReadyState ReadyState => Document == null ? WebBrowserReadyState.Uninitialized : WebBrowserReadyState.Complete;

        /// <summary>
        /// This flag and the three below are only stored and change nothing here; in the real
        /// control they govern navigation, drops, the context menu and shortcut keys.
        /// </summary>
        public bool AllowNavigation { get; set; } = true;

        public bool AllowWebBrowserDrop { get; set; } = true;

        public bool IsWebBrowserContextMenuEnabled { get; set; } = true;

        public bool WebBrowserShortcutsEnabled { get; set; } = true;

        /// <summary>The whole document's markup; setting it loads the markup at once.</summary>
        public string DocumentText
        {
            get => Document?.Dom.body?.parentElement.outerHTML ?? string.Empty;
            set
            {
                Document = Document ?? new HtmlDocument(new HTMLDocumentClass());
                Document.Dom.write(value);
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Right)
            {
                Document?.Raise(true, e.Location);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Document?.Raise(false, Point.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            Document?.Dom.fireEvent("onkeypress");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Window);
            e.Graphics.DrawString(Document?.Body?.InnerText, Font, SystemBrushes.WindowText, ClientRectangle);
            base.OnPaint(e);
        }
    }

    public sealed class HtmlDocument
    {
        internal HtmlDocument(HTMLDocumentClass dom) => Dom = dom;

        public event HtmlElementEventHandler ContextMenuShowing;

        public event HtmlElementEventHandler Focusing;

        public object DomDocument => Dom;

        public HtmlElement Body => Dom.body == null ? null : new HtmlElement(Dom.body);

        internal HTMLDocumentClass Dom { get; }

        public void AttachEventHandler(string eventName, EventHandler eventHandler) => Dom.attachEvent(eventName, eventHandler);

        /// <summary>Raises ContextMenuShowing (contextMenu) or Focusing.</summary>
        internal void Raise(bool contextMenu, Point position) =>
            (contextMenu ? ContextMenuShowing : Focusing)?.Invoke(this, new HtmlElementEventArgs(position));
    }

    public sealed class HtmlElement
    {
        readonly IHTMLElement element;

        internal HtmlElement(IHTMLElement element) => this.element = element;

        public string InnerHtml
        {
            get => element.innerHTML;
            set => element.innerHTML = value;
        }

        public string InnerText
        {
            get => element.innerText;
            set => element.innerText = value;
        }

        public string Style
        {
            get => element.style.cssText;
            set => element.style.cssText = value;
        }
    }
}
