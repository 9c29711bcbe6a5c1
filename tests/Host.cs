using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using mshtml;
using Xunit;

// The editor is a Windows Forms control: its tests share one UI thread's state, one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Syvevia.Framework.HtmlEditorControl.Tests {
    /// <summary>
    /// Hosts an HtmlEditor in a shown form, as the example does, and reaches its ribbon and document.
    /// </summary>
    internal static class Host {
        static Form current;

        /// <summary>A new editor docked in a new shown form; the previous test's form is closed.</summary>
        public static HtmlEditor NewEditor() {
            if (current != null) {
                current.Dispose();
            }
            current = new Form { Width = 1000, Height = 700 };
            HtmlEditor editor = new HtmlEditor { Dock = DockStyle.Fill };
            current.Controls.Add(editor);
            current.Show();
            Application.DoEvents();
            return editor;
        }

        public static HtmlEditControl Browser(HtmlEditor editor) {
            return editor.Controls.OfType<HtmlEditControl>().Single();
        }

        public static RibbonControl Ribbon(HtmlEditor editor) {
            return editor.Controls.OfType<RibbonControl>().Single();
        }

        public static HTMLDocumentClass Dom(HtmlEditor editor) {
            return (HTMLDocumentClass)Browser(editor).Document.DomDocument;
        }

        public static BarItem Item(HtmlEditor editor, string name) {
            return Ribbon(editor).Items.Cast<BarItem>().Single(item => item.Name == name);
        }

        public static void Click(HtmlEditor editor, string name) {
            Item(editor, name).PerformClick();
        }

        /// <summary>The index-th element of that tag in the document.</summary>
        public static IHTMLElement Element(HtmlEditor editor, string tag, int index = 0) {
            return (IHTMLElement)Dom(editor).getElementsByTagName(tag).item(index);
        }

        /// <summary>Puts the caret at the start (or end) of the element's content, as a click there would.</summary>
        public static void PutCaret(HtmlEditor editor, IHTMLElement element, bool atStart = true) {
            IHTMLTxtRange range = ((HTMLBody)Dom(editor).body).createTextRange();
            range.moveToElementText(element);
            range.collapse(atStart);
            range.select();
        }

        /// <summary>Selects a picture or table as a control selection.</summary>
        public static void SelectControl(HtmlEditor editor, IHTMLElement element) {
            IHTMLControlRange range = (IHTMLControlRange)((HTMLBody)Dom(editor).body).createControlRange();
            range.add((IHTMLControlElement)element);
            range.select();
        }

        /// <summary>
        /// Answers the next modal dialog that opens: a timer ticking inside its modal loop hands it to
        /// the answer, which fills its fields and presses a button.
        /// </summary>
        public static void AnswerDialog(Action<Form> answer) {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (object sender, EventArgs e) => {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible);
                if (dialog != null) {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        public static T Field<T>(Form form, string name) where T : Control {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
