using System.Drawing;
using System.Windows.Forms;

namespace Syvevia.Framework.HtmlEditorControl {
    /// <summary>
    /// The editor's small dialogs (hyperlink, picture, table, properties): labelled fields one
    /// below the other, then OK and Cancel. Built in code, so they need no designer files.
    /// </summary>
    internal class DialogForm : Form {
        int top = 12;

        public DialogForm(string caption) {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Adds a label and its input control on the next line and returns the control.
        /// </summary>
        public T AddField<T>(string label, T control) where T : Control {
            Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(12, top + 3) });
            control.Location = new Point(130, top);
            control.Width = 240;
            Controls.Add(control);
            top += 28;
            return control;
        }

        /// <summary>
        /// Adds OK and Cancel below the fields and shows the form; true when OK closed it.
        /// </summary>
        public bool Ask(IWin32Window owner) {
            // The buttons' DialogResult closes the form, so no click handlers are needed; Return
            // and Escape reach them through AcceptButton and CancelButton.
            Button ok = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(214, top + 8) };
            Button cancel = new Button { Name = "cancelButton", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(295, top + 8) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(382, top + 43);
            return ShowDialog(owner) == DialogResult.OK;
        }
    }
}
