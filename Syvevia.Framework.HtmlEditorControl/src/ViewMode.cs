namespace Syvevia.Framework.HtmlEditorControl {
    /// <summary>
    /// How the editor shows its document.
    /// </summary>
    public enum ViewMode {
        /// <summary>
        /// The document is edited in place.
        /// </summary>
        Design,
        /// <summary>
        /// The body's markup is edited as text.
        /// </summary>
        Source,
        /// <summary>
        /// The document is shown as a browser would, read-only.
        /// </summary>
        Web
    }
}
