/*
 * Event data holding a picture URL and a cancel flag, both settable.
 */
namespace Syvevia.Framework.HtmlEditorControl
{
    using System;

    public class InsertIfsPictureEventArgs : EventArgs
    {
        public InsertIfsPictureEventArgs()
        {
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public System.Uri Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// False unless a handler sets it.
        /// </summary>
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        private System.Uri _url = null;
        private bool _cancel = false;
    }
}
