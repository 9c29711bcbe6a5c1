using System;
using System.Windows.Forms;
using Syvevia.Framework.HtmlEditorControl;

namespace HtmlEditorExample {
    /// <summary>
    /// Hosts one HtmlEditor: optional arguments name an HTML file to import and a style sheet.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Form form = new Form { Text = "HtmlEditor", Width = 1000, Height = 700 };
            HtmlEditor editor = new HtmlEditor { Dock = DockStyle.Fill };
            form.Controls.Add(editor);
            if (args.Length > 1) {
                editor.StyleSheetUrl = new Uri(System.IO.Path.GetFullPath(args[1]));
            }
            if (args.Length > 0) {
                editor.ImportFile(args[0]);
            }
            editor.InsertIfsPictureClick += (object sender, InsertIfsPictureEventArgs e) => {
                // The host supplies the picture: a chosen file becomes the URL, a closed dialog cancels.
                using (OpenFileDialog dialog = new OpenFileDialog()) {
                    dialog.Filter = "Pictures|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files|*.*";
                    if (dialog.ShowDialog(form) == DialogResult.OK) {
                        e.Url = new Uri(dialog.FileName);
                    } else {
                        e.Cancel = true;
                    }
                }
            };
            Application.Run(form);
        }
    }
}
