// Stand-in for MSHTML (Internet Explorer's document model), not served on this machine: the document, its
// tree (HtmlAgilityPack), selection, events and style sheets, and a record of the editing commands sent.
namespace mshtml
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using HtmlAgilityPack;

    public class HTMLDocumentClass : IHTMLDocument2, IHTMLDocument3, IOleCommandTarget
    {
        static readonly StringComparer NoCase = StringComparer.OrdinalIgnoreCase;
        static readonly string[] Justify = { "JustifyLeft", "JustifyCenter", "JustifyRight", "JustifyFull" };
        static readonly HashSet<string> Toggles = new HashSet<string>(Justify.Concat(new[] { "Bold", "Italic", "Underline", "StrikeThrough", "Subscript", "Superscript", "InsertOrderedList", "InsertUnorderedList" }), NoCase);
        static readonly HashSet<string> NotEditing = new HashSet<string>(new[] { "Undo", "Redo", "ms-clearUndoStack", "Copy", "SelectAll", "Unselect", "Print", "Refresh" }, NoCase);

        readonly ConditionalWeakTable<HtmlNode, HTMLElementClass> wrappers = new ConditionalWeakTable<HtmlNode, HTMLElementClass>();
        readonly Dictionary<string, EventHandler> events = new Dictionary<string, EventHandler>(NoCase);
        readonly HashSet<string> states = new HashSet<string>(NoCase);
        readonly Dictionary<string, object> values = new Dictionary<string, object>(NoCase);
        readonly List<KeyValuePair<string, object>> commands = new List<KeyValuePair<string, object>>();
        readonly List<KeyValuePair<Guid, uint>> oleCommands = new List<KeyValuePair<Guid, uint>>();
        readonly List<StyleSheet> sheets = new List<StyleSheet>();
        HtmlDocument tree;
        object selected;
        int undo, redo;

        /// <summary>An empty document: html, head and body.</summary>
        public HTMLDocumentClass()
        {
            selection = new SelectionObject(this);
            write(string.Empty);
        }

        /// <summary>Every execCommand sent (the renderer's part is not rebuilt), with its value.</summary>
        public IList<KeyValuePair<string, object>> ExecutedCommands => commands.AsReadOnly();

        /// <summary>Every IOleCommandTarget.Exec: command group and id.</summary>
        public IList<KeyValuePair<Guid, uint>> ExecutedOleCommands => oleCommands.AsReadOnly();

        public IHTMLSelectionObject selection { get; }

        public IHTMLElement body => Wrap(Html.Element("body"));

        public IHTMLStyleSheetsCollection styleSheets => new StyleSheets(LiveSheets());

        internal HtmlDocument Tree => tree;

        HtmlNode Html => tree.DocumentNode.Element("html");

        /// <summary>Replaces the whole document; the selection becomes a caret at the start of the body.</summary>
        public void write(string html)
        {
            // Each call starts a fresh tree, where MSHTML's write adds to the stream opened by
            // open until close.
            tree = new HtmlDocument();
            html = html ?? string.Empty;
            tree.LoadHtml(html.IndexOf("<html", StringComparison.OrdinalIgnoreCase) < 0 ? "<html><body>" + html + "</body></html>" : html);
            EncodePictures(tree.DocumentNode);
            if (Html.Element("body") == null)
            {
                Html.AppendChild(tree.CreateElement("body"));
            }
            if (Html.Element("head") == null)
            {
                Html.PrependChild(tree.CreateElement("head"));
            }
            selected = new TxtRange(this, null, true);
        }

        /// <summary>Raises the handlers attached to the event (e.g. "onkeypress").</summary>
        public void fireEvent(string name)
        {
            EventHandler handlers;
            events.TryGetValue(name, out handlers);
            handlers?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Attaching the same handler again keeps one.</summary>
        public bool attachEvent(string @event, object pdisp)
        {
            EventHandler handlers;
            events.TryGetValue(@event, out handlers);
            events[@event] = handlers - (EventHandler)pdisp + (EventHandler)pdisp;
            return true;
        }

        public IHTMLElement createElement(string eTag) => Wrap(tree.CreateElement(eTag.ToLowerInvariant()));

        public IHTMLElementCollection getElementsByTagName(string v) =>
            new ElementCollection(tree.DocumentNode.Descendants().Where(n => v == "*" || NoCase.Equals(n.Name, v)).Select(Wrap));

        public IHTMLStyleSheet createStyleSheet(string bstrHref = "", int lIndex = -1)
        {
            List<StyleSheet> live = LiveSheets();
            HtmlNode link = tree.CreateElement("link");
            link.SetAttributeValue("rel", "stylesheet");
            if (!string.IsNullOrEmpty(bstrHref))
            {
                link.SetAttributeValue("href", HTMLElementClass.Escape(bstrHref));
            }
            int index = lIndex < 0 || lIndex > live.Count ? live.Count : lIndex;
            if (index < live.Count)
            {
                live[index].Element.Node.ParentNode.InsertBefore(link, live[index].Element.Node);
            }
            else
            {
                Html.Element("head").AppendChild(link);
            }
            var sheet = new StyleSheet(bstrHref ?? string.Empty, Wrap(link), ReadRules(bstrHref));
            sheets.Insert(index, sheet);
            return sheet;
        }

        /// <summary>
        /// No markup changes: the command is recorded, editing ones count an undo step, toggles
        /// flip a state and other values are kept for queryCommandValue, whereas MSHTML applies the
        /// command to the selection.
        /// </summary>
        public bool execCommand(string cmdID, bool showUI = false, object value = null)
        {
            cmdID = cmdID ?? string.Empty;
            commands.Add(new KeyValuePair<string, object>(cmdID, value));
            // Undo and Redo only move a count between the two stacks; no content is restored.
            if (NoCase.Equals(cmdID, "Undo") && undo > 0)
            {
                undo--;
                redo++;
            }
            else if (NoCase.Equals(cmdID, "Redo") && redo > 0)
            {
                redo--;
                undo++;
            }
            else if (NoCase.Equals(cmdID, "ms-clearUndoStack"))
            {
                undo = redo = 0;
            }
            else if (!NotEditing.Contains(cmdID))
            {
                Edited();
            }

            // A toggle's state just flips on each call, a justification clearing the other three;
            // MSHTML reports the state of the text at the selection instead.
            if (Toggles.Contains(cmdID))
            {
                if (!states.Remove(cmdID))
                {
                    states.ExceptWith(Justify.Contains(cmdID, NoCase) ? Justify : new string[0]);
                    states.Add(cmdID);
                }
            }
            else if (value != null)
            {
                values[cmdID] = value;
            }
            // SelectAll is the only command that moves the selection; Unselect, for one, is
            // recorded but leaves it as it is.
            if (NoCase.Equals(cmdID, "SelectAll"))
            {
                Select(new TxtRange(this, null, false));
            }
            return true;
        }

        public bool queryCommandEnabled(string cmdID)
        {
            switch ((cmdID ?? string.Empty).ToLowerInvariant())
            {
                case "undo":
                    return undo > 0;
                case "redo":
                    return redo > 0;
                case "cut":
                case "copy":
                case "delete":
                    return selection.type != "None";
                case "paste":
                    try
                    {
                        return System.Windows.Forms.Clipboard.ContainsText();
                    }
                    catch (Exception)
                    {
                        return false;
                    }
            }
            // Any other command counts as enabled, whatever the selection or editing mode.
            return true;
        }

        public bool queryCommandState(string cmdID) => states.Contains(cmdID);

        /// <summary>
        /// The last value sent with the command, not the value at the selection as in MSHTML.
        /// </summary>
        public object queryCommandValue(string cmdID)
        {
            object value;
            return values.TryGetValue(cmdID, out value) ? value : null;
        }

        /// <summary>
        /// Does nothing but record the group and id, and always reports success (S_OK).
        /// </summary>
        public int Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, ref object pvaIn, ref object pvaOut)
        {
            oleCommands.Add(new KeyValuePair<Guid, uint>(pguidCmdGroup, nCmdID));
            return 0;
        }

        internal HTMLElementClass Wrap(HtmlNode node) =>
            node == null || node.NodeType != HtmlNodeType.Element ? null : wrappers.GetValue(node, n => HTMLElementClass.Create(this, n));

        internal bool InTree(HtmlNode node)
        {
            while (node != null && node != tree.DocumentNode)
            {
                node = node.ParentNode;
            }
            return node != null;
        }

        /// <summary>The selection: a TxtRange or a ControlRange; a caret at the start of the body once what it held has left the tree.</summary>
        internal object Selected
        {
            get
            {
                var controls = selected as ControlRange;
                if (controls != null ? !controls.Valid : ((TxtRange)selected).Lost)
                {
                    selected = new TxtRange(this, null, true);
                }
                return selected;
            }
            set => selected = value;
        }

        internal void Select(object range)
        {
            selected = range;
            fireEvent("onselectionchange");
        }

        internal void Edited()
        {
            undo++;
            redo = 0;
        }

        /// <summary>Parses markup into nodes outside the tree, pictures' sources encoded.</summary>
        internal List<HtmlNode> Parse(string html)
        {
            var fragment = new HtmlDocument();
            fragment.LoadHtml(html ?? string.Empty);
            EncodePictures(fragment.DocumentNode);
            List<HtmlNode> nodes = fragment.DocumentNode.ChildNodes.ToList();
            nodes.ForEach(n => n.Remove());
            return nodes;
        }

        static void EncodePictures(HtmlNode root)
        {
            foreach (HtmlAttribute src in root.Descendants("img").Select(n => n.Attributes["src"]).Where(a => a != null))
            {
                src.Value = HTMLElementClass.Escape(HTMLElementClass.EncodeSource(HtmlEntity.DeEntitize(src.Value)));
            }
        }

        List<StyleSheet> LiveSheets()
        {
            sheets.RemoveAll(s => !InTree(s.Element.Node));
            return sheets.ToList();
        }

        /// <summary>A sheet's rules, one per selector, read from a file URL or path (query ignored); none when unreadable.</summary>
        static List<Rule> ReadRules(string href)
        {
            var rules = new List<Rule>();
            string css;
            try
            {
                string path = href.Split('?')[0];
                Uri uri;
                // Only local files are read; an http address gives no rules, where MSHTML would
                // download the sheet.
                css = File.ReadAllText(Uri.TryCreate(path, UriKind.Absolute, out uri) ? (uri.IsFile ? uri.LocalPath : null) : path);
            }
            catch (Exception)
            {
                return rules;
            }
            // Comments and @-rules (with their blocks, one level of nesting) go; each selector of a block is a rule.
            css = Regex.Replace(css, @"/\*.*?\*/|@[^{;]*(;|\{([^{}]*\{[^{}]*\})*[^{}]*\})", string.Empty, RegexOptions.Singleline);
            foreach (Match block in Regex.Matches(css, @"([^{}]+)\{([^}]*)\}"))
            {
                rules.AddRange(block.Groups[1].Value.Split(',').Select(t => t.Trim()).Where(t => t.Length > 0)
                    .Select(t => new Rule(t, block.Groups[2].Value.Trim())));
            }
            return rules;
        }
    }

    class SelectionObject : IHTMLSelectionObject
    {
        readonly HTMLDocumentClass doc;

        public SelectionObject(HTMLDocumentClass doc) => this.doc = doc;

        public string type => (doc.Selected as TxtRange)?.Collapsed == false ? "Text" : doc.Selected is ControlRange ? "Control" : "None";

        public object createRange() => (doc.Selected as TxtRange)?.Copy() ?? (object)((ControlRange)doc.Selected).Copy();

        public void empty() => doc.Select(new TxtRange(doc, (doc.Selected as TxtRange)?.Element, true));
    }

    /// <summary>A text range covers an element's content, or is a caret at its start or end (collapsed).</summary>
    class TxtRange : IHTMLTxtRange
    {
        readonly HTMLDocumentClass doc;
        HTMLElementClass element;
        bool collapsed;
        bool atStart = true;

        /// <param name="element">null for the body.</param>
        public TxtRange(HTMLDocumentClass doc, HTMLElementClass element, bool collapsed)
        {
            this.doc = doc;
            this.element = element;
            this.collapsed = collapsed;
        }

        /// <summary>The element has left the tree: the range is a caret at the start of the body.</summary>
        public bool Lost => element != null && !doc.InTree(element.Node);

        public HTMLElementClass Element => Lost || element == null ? (HTMLElementClass)doc.body : element;

        public bool Collapsed => collapsed || Lost;

        public string htmlText => Collapsed ? string.Empty : Element.innerHTML;

        public string text
        {
            get => Collapsed ? string.Empty : Element.innerText;
            set => pasteHTML(HTMLElementClass.TextToHtml(value));
        }

        public TxtRange Copy() => new TxtRange(doc, element, collapsed) { atStart = atStart };

        public IHTMLElement parentElement() => Element;

        public void moveToElementText(IHTMLElement element)
        {
            this.element = (HTMLElementClass)element;
            collapsed = false;
        }

        public void collapse(bool Start = true)
        {
            atStart = Start || Lost;
            element = Element;
            collapsed = true;
        }

        public void select() => doc.Select(Copy());

        /// <summary>At a caret inserts at the element's start or end, over content replaces it; then a caret at the element's end.</summary>
        public void pasteHTML(string html)
        {
            HTMLElementClass target = Element;
            bool isSelection = (doc.Selected as TxtRange)?.Element == target;
            if (Collapsed)
            {
                target.insertAdjacentHTML(atStart || Lost ? "afterBegin" : "beforeEnd", html);
            }
            else
            {
                target.innerHTML = html;
            }
            element = target;
            collapsed = true;
            atStart = false;
            doc.Edited();
            if (isSelection)
            {
                doc.Selected = Copy();
            }
        }
    }

    class ControlRange : IHTMLControlRange
    {
        readonly HTMLDocumentClass doc;
        readonly List<HTMLElementClass> items = new List<HTMLElementClass>();

        public ControlRange(HTMLDocumentClass doc) => this.doc = doc;

        public bool Valid => items.Count > 0 && items.All(i => doc.InTree(i.Node));

        public int length => items.Count;

        public ControlRange Copy()
        {
            var copy = new ControlRange(doc);
            copy.items.AddRange(items);
            return copy;
        }

        public void add(IHTMLControlElement item)
        {
            var element = (HTMLElementClass)item;
            if (!items.Contains(element))
            {
                items.Add(element);
            }
        }

        public IHTMLElement item(int index) => items[index];

        public void select() => doc.Select(Copy());

        /// <summary>The innermost element holding them all (one element holds itself).</summary>
        public IHTMLElement commonParentElement()
        {
            IHTMLElement parent = items.FirstOrDefault();
            while (parent != null && !items.All(parent.contains))
            {
                parent = parent.parentElement;
            }
            return parent;
        }
    }

    class StyleSheet : IHTMLStyleSheet, IHTMLStyleSheetRulesCollection
    {
        readonly List<Rule> list;

        public StyleSheet(string href, HTMLElementClass element, List<Rule> rules)
        {
            this.href = href;
            Element = element;
            list = rules;
        }

        public HTMLElementClass Element { get; }

        public string href { get; }

        public IHTMLElement owningElement => Element;

        public IHTMLStyleSheetRulesCollection rules => this;

        public int length => list.Count;

        public IHTMLStyleSheetRule item(int index) => list[index];
    }

    class StyleSheets : IHTMLStyleSheetsCollection
    {
        readonly List<StyleSheet> list;

        public StyleSheets(List<StyleSheet> sheets) => list = sheets;

        public int length => list.Count;

        public object item(ref object pvarIndex) => list[Convert.ToInt32(pvarIndex)];
    }

    class Rule : HTMLStyleSheetRule, IHTMLRuleStyle
    {
        public Rule(string selector, string declarations)
        {
            selectorText = selector;
            cssText = declarations;
        }

        public string selectorText { get; }

        public string cssText { get; }

        public IHTMLRuleStyle style => this;
    }
}
