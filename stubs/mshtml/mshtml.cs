// Stand-in for the MSHTML interop assembly (Internet Explorer's document model), which Mono on Debian
// lacks. Only the interfaces and members that HtmlEditor's code calls are here, under their MSHTML names.
// The document tree is real and kept by HtmlAgilityPack (HTMLDocumentClass.cs); the editing commands
// belong to the renderer and are recorded, not performed.
namespace mshtml
{
    using System.Collections;

    public interface IHTMLDocument2
    {
        IHTMLElement body { get; }
        IHTMLSelectionObject selection { get; }
        IHTMLStyleSheetsCollection styleSheets { get; }
        IHTMLElement createElement(string eTag);
        IHTMLStyleSheet createStyleSheet(string bstrHref = "", int lIndex = -1);
        bool execCommand(string cmdID, bool showUI = false, object value = null);
        bool queryCommandEnabled(string cmdID);
        bool queryCommandState(string cmdID);
        object queryCommandValue(string cmdID);
    }

    public interface IHTMLDocument3
    {
        /// <summary>pdisp is a System.EventHandler, called when the event is raised.</summary>
        bool attachEvent(string @event, object pdisp);
        IHTMLElementCollection getElementsByTagName(string v);
    }

    /// <summary>The browser's command target; Exec of CGID_MSHTML commands is recorded.</summary>
    public interface IOleCommandTarget
    {
        int Exec(ref System.Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, ref object pvaIn, ref object pvaOut);
    }

    public interface IHTMLElement
    {
        string innerHTML { get; set; }
        string innerText { get; set; }
        string outerHTML { get; set; }
        string tagName { get; }
        string className { get; set; }
        IHTMLElement parentElement { get; }
        /// <summary>An IHTMLElementCollection of the element children.</summary>
        object children { get; }
        IHTMLStyle style { get; }
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1);
        object getAttribute(string strAttributeName, int lFlags = 0);
        bool removeAttribute(string strAttributeName, int lFlags = 1);
        void insertAdjacentHTML(string where, string html);
        bool contains(IHTMLElement pChild);
    }

    public interface IHTMLElement3
    {
        string contentEditable { get; set; }
    }

    public interface IHTMLElementCollection : IEnumerable
    {
        int length { get; }
        object item(object name = null, object index = null);
    }

    public interface IHTMLStyle
    {
        string cssText { get; set; }
    }

    /// <summary>Marks the elements a control range can hold: pictures and tables.</summary>
    public interface IHTMLControlElement
    {
    }

    public interface IHTMLBodyElement
    {
        IHTMLTxtRange createTextRange();
    }

    public interface HTMLBody : IHTMLElement, IHTMLElement3, IHTMLBodyElement
    {
        object createControlRange();
    }

    public interface IHTMLImgElement
    {
        string src { get; set; }
        string alt { get; set; }
    }

    public interface IHTMLAnchorElement
    {
        string href { get; set; }
    }

    public interface IHTMLTable
    {
        IHTMLElementCollection rows { get; }
        object insertRow(int index = -1);
        void deleteRow(int index = -1);
    }

    public interface IHTMLTableRow
    {
        int rowIndex { get; }
        IHTMLElementCollection cells { get; }
        object insertCell(int index = -1);
        void deleteCell(int index = -1);
    }

    public interface IHTMLTableCell
    {
        int cellIndex { get; }
    }

    public interface IHTMLSelectionObject
    {
        /// <summary>"None" (a caret), "Text" or "Control".</summary>
        string type { get; }
        /// <summary>An IHTMLTxtRange, or an IHTMLControlRange when type is "Control".</summary>
        object createRange();
        void empty();
    }

    public interface IHTMLTxtRange
    {
        string htmlText { get; }
        string text { get; set; }
        IHTMLElement parentElement();
        void moveToElementText(IHTMLElement element);
        void collapse(bool Start = true);
        void select();
        void pasteHTML(string html);
    }

    public interface IHTMLControlRange
    {
        int length { get; }
        void add(IHTMLControlElement item);
        IHTMLElement item(int index);
        void select();
        IHTMLElement commonParentElement();
    }

    public interface IHTMLStyleSheet
    {
        string href { get; }
        IHTMLElement owningElement { get; }
        IHTMLStyleSheetRulesCollection rules { get; }
    }

    public interface IHTMLStyleSheetsCollection
    {
        int length { get; }
        object item(ref object pvarIndex);
    }

    public interface IHTMLStyleSheetRulesCollection
    {
        int length { get; }
        IHTMLStyleSheetRule item(int index);
    }

    public interface IHTMLStyleSheetRule
    {
        string selectorText { get; }
        IHTMLRuleStyle style { get; }
    }

    public interface HTMLStyleSheetRule : IHTMLStyleSheetRule
    {
    }

    public interface IHTMLRuleStyle
    {
        string cssText { get; }
    }
}
