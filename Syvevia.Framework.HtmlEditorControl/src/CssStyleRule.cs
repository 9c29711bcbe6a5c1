/*
 * Stores a CSS rule's name and selector, both starting as String.Empty, next to an mshtml
 * HTMLStyleSheetRule reference that starts as null, and adds no logic beyond holding these values.
 */
namespace Syvevia.Framework.HtmlEditorControl {
	#region using

	using System;

	using mshtml;

	#endregion

	internal class CssStyleRule {
		#region 属性
		/// <summary>
		/// 样式名称
		/// </summary>
		public String Name {
			get {
				return this.name;
			}
			set {
				this.name = value;
			}
		}

		/// <summary>
		/// 样式选择器
		/// </summary>
		public String Selector {
			get {
				return this.selector;
			}
			set {
				this.selector = value;
			}
		}

		/// <summary>
		/// 样式表
		/// </summary>
		public HTMLStyleSheetRule StyleSheetRule {
			get {
				return this.styleSheetRule;
			}
			set {
				this.styleSheetRule = value;
			}
		}
		#endregion

		/// <summary>
		/// The rule converts to text as its Name alone, so the selector is not shown; setters do no
		/// checks, so this gives null if null was assigned.
		/// </summary>
		public override string ToString() {
			return this.Name;
		}

		#region 字段
		/// <summary>
		/// 样式名称
		/// </summary>
		private String name = String.Empty;

		/// <summary>
		/// 样式选择器
		/// </summary>
		private String selector = String.Empty;

		/// <summary>
		/// 样式表
		/// </summary>
		private HTMLStyleSheetRule styleSheetRule = null;
		#endregion
	}
}
