namespace Syvevia.Framework.HtmlEditorControl {
    /// <summary>
    /// The seven HTML font sizes. Each value is the HTML size minus one, so the ribbon can step
    /// through the int range 0 to 6.
    /// </summary>
    public enum FontSize {
        One = 0,
        Two = 1,
        Three = 2,
        Four = 3,
        Five = 4,
        Six = 5,
        Seven = 6,
        /// <summary>
        /// No single size applies: the selection mixes sizes, or the size is not known.
        /// </summary>
        NA
    }
}
