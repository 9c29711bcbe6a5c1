using System;
using mshtml;

namespace Syvevia.Framework.HtmlEditorControl.Helper {
    /// <summary>
    /// Browser features reached only through its COM command target.
    /// </summary>
    internal static class ComHelper {
        // MSHTML's command group and its find command (IDM_FIND), which IHTMLDocument2 does not offer.
        static readonly Guid CGID_MSHTML = new Guid("DE4BA900-59CA-11CF-9592-444553540000");
        const uint IDM_FIND = 67;
        const uint OLECMDEXECOPT_PROMPTUSER = 1;

        /// <summary>
        /// Opens the browser's own find dialog over the document; a null document does nothing.
        /// </summary>
        public static void ShowSearchDialog(IHTMLDocument2 document) {
            IOleCommandTarget target = document as IOleCommandTarget;
            if (target == null) { return; }
            Guid group = CGID_MSHTML;
            object input = null, output = null;
            target.Exec(ref group, IDM_FIND, OLECMDEXECOPT_PROMPTUSER, ref input, ref output);
        }
    }
}
