using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using mshtml;

namespace Syvevia.Framework.HtmlEditorControl {
    /// <summary>
    /// Reads a style sheet's rules through MSHTML and offers its block styles in the style gallery.
    /// </summary>
    internal static class CssParser {
        /// <summary>
        /// Empties the gallery's first group and, given a URL, fills it with one item per block
        /// style of the sheet (caption the rule's name, value the upper-case selector). The sheet
        /// is read under the same ForceReload URL HtmlEditor.CreateStyleSheet gave the document.
        /// Returns every rule of the sheet.
        /// </summary>
        public static List<CssStyleRule> CreateStyles(Uri styleSheetUrl, Guid forceReloadToken, InRibbonGallery gallery) {
            List<CssStyleRule> styles = new List<CssStyleRule>();
            GalleryItemGroup group = gallery.Groups[0];
            group.Items.Clear();
            if (styleSheetUrl == null) { return styles; }

            IHTMLDocument2 reader = new HTMLDocumentClass();
            IHTMLStyleSheetRulesCollection rules = reader.createStyleSheet(styleSheetUrl.ToString() + "?ForceReload=" + forceReloadToken.ToString("D", CultureInfo.InvariantCulture), 0).rules;
            for (int i = 0; i < rules.length; i++) {
                IHTMLStyleSheetRule rule = rules.item(i);
                string name = rule.selectorText.Trim();
                CssStyleRule style = new CssStyleRule { Name = name, Selector = name.ToUpperInvariant(), StyleSheetRule = (HTMLStyleSheetRule)rule };
                styles.Add(style);
                // Only a rule for a bare block tag is offered: HtmlEditControl.Style sets the block at
                // the selection as one of its Blocks, and a class or id can't be set so. A tag styled
                // by several rules is still one style.
                if (HtmlEditControl.Blocks.Contains("|" + style.Selector + "|") && group.GetItemByValue(style.Selector) == null) {
                    group.Items.Add(new GalleryItem { Caption = style.Name, Value = style.Selector });
                }
            }
            return styles;
        }
    }
}
