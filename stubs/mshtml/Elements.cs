// Stand-in for MSHTML (Internet Explorer's document model), not served on this machine: the elements,
// one wrapper per HtmlAgilityPack node, with the interfaces its tag has in MSHTML.
namespace mshtml
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using HtmlAgilityPack;

    class HTMLElementClass : IHTMLElement, IHTMLElement3
    {
        /// <summary>
        /// Blocks for innerText come from this fixed tag list; MSHTML goes by the rendered layout,
        /// so a CSS display setting changes nothing here.
        /// </summary>
        static readonly string[] Blocks = { "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "li", "ul", "ol", "tr", "table", "blockquote", "pre", "hr" };

        protected HTMLDocumentClass Doc { get; private set; }

        public HtmlNode Node { get; private set; }

        public static HTMLElementClass Create(HTMLDocumentClass doc, HtmlNode node)
        {
            string tag = node.Name;
            HTMLElementClass element = tag == "body" ? new BodyElement()
                : tag == "img" ? new ImgElement()
                : tag == "a" ? new AnchorElement()
                : tag == "table" ? new TableElement()
                : tag == "tr" ? new RowElement()
                : tag == "td" || tag == "th" ? new CellElement()
                : new HTMLElementClass();
            element.Doc = doc;
            element.Node = node;
            return element;
        }

        public string innerHTML
        {
            get => Node.InnerHtml;
            set
            {
                Node.RemoveAllChildren();
                insertAdjacentHTML("beforeEnd", value);
            }
        }

        public string innerText
        {
            get
            {
                var text = new StringBuilder();
                Node.ChildNodes.ToList().ForEach(n => AppendText(n, text));
                return text.ToString().TrimEnd();
            }
            set => innerHTML = TextToHtml(value);
        }

        /// <summary>Setting it replaces the element; "" removes it.</summary>
        public string outerHTML
        {
            get => Node.OuterHtml;
            set
            {
                if (Node.ParentNode != null)
                {
                    insertAdjacentHTML("beforeBegin", value);
                    Node.Remove();
                }
            }
        }

        public string tagName => Node.Name.ToUpperInvariant();

        public string className
        {
            get => (string)getAttribute("class") ?? string.Empty;
            set => setAttribute("class", value);
        }

        /// <summary>Null above HTML and outside the tree.</summary>
        public IHTMLElement parentElement => Doc.Wrap(Node.ParentNode);

        public object children => new ElementCollection(Node.ChildNodes.Select(Doc.Wrap).Where(e => e != null));

        /// <summary>
        /// A new wrapper on each read that knows only cssText, kept as the raw style attribute;
        /// MSHTML parses the declarations into its style properties.
        /// </summary>
        public IHTMLStyle style => new Style(this);

        public string contentEditable
        {
            get => (string)getAttribute("contenteditable") ?? "inherit";
            set => setAttribute("contenteditable", value);
        }

        /// <summary>
        /// lFlags is ignored and names are always lowered, where MSHTML matches case when lFlags is
        /// 1.
        /// </summary>
        public virtual void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1) =>
            Node.SetAttributeValue(strAttributeName.ToLowerInvariant(), Escape(Convert.ToString(AttributeValue, CultureInfo.InvariantCulture)));

        public object getAttribute(string strAttributeName, int lFlags = 0)
        {
            HtmlAttribute attribute = Node.Attributes[strAttributeName.ToLowerInvariant()];
            return attribute == null ? null : HtmlEntity.DeEntitize(attribute.Value);
        }

        public bool removeAttribute(string strAttributeName, int lFlags = 1)
        {
            bool had = getAttribute(strAttributeName) != null;
            Node.Attributes.Remove(strAttributeName.ToLowerInvariant());
            return had;
        }

        public void insertAdjacentHTML(string where, string html)
        {
            List<HtmlNode> nodes = Doc.Parse(html);
            switch (where.ToLowerInvariant())
            {
                case "beforebegin":
                    nodes.ForEach(n => Node.ParentNode.InsertBefore(n, Node));
                    break;
                case "afterbegin":
                    HtmlNode first = Node.FirstChild;
                    nodes.ForEach(n => Node.InsertBefore(n, first));
                    break;
                case "beforeend":
                    nodes.ForEach(n => Node.AppendChild(n));
                    break;
                case "afterend":
                    HtmlNode next = Node.NextSibling;
                    nodes.ForEach(n => Node.ParentNode.InsertBefore(n, next));
                    break;
                default:
                    throw new ArgumentException("where");
            }
        }

        public bool contains(IHTMLElement pChild)
        {
            HtmlNode node = (pChild as HTMLElementClass)?.Node;
            while (node != null && node != Node)
            {
                node = node.ParentNode;
            }
            return node != null;
        }

        public static string Escape(string text) =>
            (text ?? string.Empty).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");

        public static string TextToHtml(string text) => Regex.Replace(Escape(text), "\r\n|\r|\n", "<br>");

        /// <summary>A picture's source as the browser keeps it: spaces, controls and non-ASCII %-encoded (UTF-8).</summary>
        public static string EncodeSource(string src)
        {
            var encoded = new StringBuilder();
            for (int i = 0; i < src.Length; i++)
            {
                int count = char.IsHighSurrogate(src[i]) && i + 1 < src.Length ? 2 : 1;
                if (src[i] > ' ' && src[i] < 127)
                {
                    encoded.Append(src[i]);
                }
                else
                {
                    foreach (byte b in Encoding.UTF8.GetBytes(src.Substring(i, count)))
                    {
                        encoded.Append('%').Append(b.ToString("X2", CultureInfo.InvariantCulture));
                    }
                }
                i += count - 1;
            }
            return encoded.ToString();
        }

        /// <summary>Text with whitespace collapsed; BR and block ends give line breaks.</summary>
        static void AppendText(HtmlNode node, StringBuilder text)
        {
            if (node.NodeType == HtmlNodeType.Text)
            {
                string chunk = Regex.Replace(HtmlEntity.DeEntitize(((HtmlTextNode)node).Text), "[ \t\r\n]+", " ");
                text.Append(text.Length == 0 || text[text.Length - 1] == '\n' ? chunk.TrimStart(' ') : chunk);
            }
            else if (node.NodeType == HtmlNodeType.Element && node.Name != "script" && node.Name != "style")
            {
                bool block = Blocks.Contains(node.Name);
                if (block || node.Name == "br")
                {
                    NewLine(text, !block);
                }
                node.ChildNodes.ToList().ForEach(n => AppendText(n, text));
                if (block)
                {
                    NewLine(text, false);
                }
            }
        }

        static void NewLine(StringBuilder text, bool always)
        {
            text.Length = text.ToString().TrimEnd(' ').Length;
            if (always || (text.Length > 0 && text[text.Length - 1] != '\n'))
            {
                text.Append("\r\n");
            }
        }
    }

    /// <summary>An element's style: its style attribute, as set (null when there is none).</summary>
    class Style : IHTMLStyle
    {
        readonly IHTMLElement element;

        public Style(IHTMLElement element) => this.element = element;

        public string cssText
        {
            get => (string)element.getAttribute("style");
            set
            {
                element.removeAttribute("style");
                if (!string.IsNullOrEmpty(value))
                {
                    element.setAttribute("style", value);
                }
            }
        }
    }

    class BodyElement : HTMLElementClass, HTMLBody
    {
        public IHTMLTxtRange createTextRange() => new TxtRange(Doc, this, false);

        public object createControlRange() => new ControlRange(Doc);
    }

    class ImgElement : HTMLElementClass, IHTMLImgElement, IHTMLControlElement
    {
        public string src
        {
            get => (string)getAttribute("src");
            set => setAttribute("src", value);
        }

        public string alt
        {
            get => (string)getAttribute("alt");
            set => setAttribute("alt", value);
        }

        public override void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1)
        {
            if (string.Equals(strAttributeName, "src", StringComparison.OrdinalIgnoreCase))
            {
                AttributeValue = EncodeSource(Convert.ToString(AttributeValue, CultureInfo.InvariantCulture));
            }
            base.setAttribute(strAttributeName, AttributeValue, lFlags);
        }
    }

    class AnchorElement : HTMLElementClass, IHTMLAnchorElement
    {
        public string href
        {
            get => (string)getAttribute("href");
            set => setAttribute("href", value);
        }
    }

    class TableElement : HTMLElementClass, IHTMLTable, IHTMLControlElement
    {
        static readonly string[] Sections = { "thead", "tbody", "tfoot" };

        /// <summary>The rows, also those inside THEAD, TBODY and TFOOT.</summary>
        public List<HtmlNode> Rows =>
            Node.ChildNodes.SelectMany(n => Sections.Contains(n.Name) ? n.ChildNodes : Enumerable.Repeat(n, 1)).Where(n => n.Name == "tr").ToList();

        public IHTMLElementCollection rows => new ElementCollection(Rows.Select(Doc.Wrap));

        /// <summary>Before row i; -1 (or past the end) appends to the last row's section, else the last section or the table.</summary>
        public object insertRow(int index = -1)
        {
            List<HtmlNode> all = Rows;
            HtmlNode row = Doc.Tree.CreateElement("tr");
            // With no row and no THEAD, TBODY or TFOOT, the row goes straight into the table,
            // where MSHTML would first add a TBODY.
            if (index >= 0 && index < all.Count)
            {
                all[index].ParentNode.InsertBefore(row, all[index]);
            }
            else
            {
                HtmlNode parent = all.Count > 0 ? all[all.Count - 1].ParentNode : Node.ChildNodes.LastOrDefault(n => Sections.Contains(n.Name));
                (parent ?? Node).AppendChild(row);
            }
            return Doc.Wrap(row);
        }

        public void deleteRow(int index = -1)
        {
            List<HtmlNode> all = Rows;
            all[index < 0 ? all.Count - 1 : index].Remove();
        }
    }

    class RowElement : HTMLElementClass, IHTMLTableRow
    {
        public List<HtmlNode> Cells => Node.ChildNodes.Where(n => n.Name == "td" || n.Name == "th").ToList();

        public int rowIndex
        {
            get
            {
                HtmlNode parent = Node.ParentNode;
                var table = Doc.Wrap(parent?.Name == "table" ? parent : parent?.ParentNode) as TableElement;
                return table == null ? -1 : table.Rows.IndexOf(Node);
            }
        }

        public IHTMLElementCollection cells => new ElementCollection(Cells.Select(Doc.Wrap));

        public object insertCell(int index = -1)
        {
            List<HtmlNode> all = Cells;
            HtmlNode cell = Doc.Tree.CreateElement("td");
            Node.InsertBefore(cell, index >= 0 && index < all.Count ? all[index] : null);
            return Doc.Wrap(cell);
        }

        public void deleteCell(int index = -1)
        {
            List<HtmlNode> all = Cells;
            all[index < 0 ? all.Count - 1 : index].Remove();
        }
    }

    class CellElement : HTMLElementClass, IHTMLTableCell
    {
        public int cellIndex => (Doc.Wrap(Node.ParentNode) as RowElement)?.Cells.IndexOf(Node) ?? -1;
    }

    class ElementCollection : IHTMLElementCollection
    {
        readonly List<HTMLElementClass> list;

        public ElementCollection(IEnumerable<HTMLElementClass> elements) => list = elements.ToList();

        public int length => list.Count;

        /// <summary>By position, or by id or name (then index picks among those).</summary>
        public object item(object name = null, object index = null)
        {
            // When several elements share the id or name, the first one (after skipping index) is
            // given; MSHTML gives a collection of them when no index is passed.
            string key = name as string;
            if (key != null)
            {
                return list.Where(e => (string)e.getAttribute("id") == key || (string)e.getAttribute("name") == key)
                    .Skip(index == null ? 0 : Convert.ToInt32(index)).FirstOrDefault();
            }
            int position = Convert.ToInt32(name ?? index);
            return position >= 0 && position < list.Count ? list[position] : null;
        }

        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }
}
