/*
 * Holds a page's content and meta text for a single language, keyed by page and language
 * identifiers, all as strings with a change notification on every set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_cms_langDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_cms;
        private string id_lang;
        private string meta_title;
        private string meta_description;
        private string meta_keywords;
        private string content;
        private string link_rewrite;

        #endregion

        #region Property

        /// <summary>
        /// Assigning null is allowed and still raises the event.
        /// </summary>
        public string Id_cms { get { return id_cms; } set { id_cms = value; RaisePropertyChanged(); } }
        public string Id_lang { get { return id_lang; } set { id_lang = value; RaisePropertyChanged(); } }
        public string Meta_title { get { return meta_title; } set { meta_title = value; RaisePropertyChanged(); } }
        public string Meta_description { get { return meta_description; } set { meta_description = value; RaisePropertyChanged(); } }
        public string Meta_keywords { get { return meta_keywords; } set { meta_keywords = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Content is kept exactly as assigned, with no trimming, length limit or encoding.
        /// </summary>
        public string Content { get { return content; } set { content = value; RaisePropertyChanged(); } }
        public string Link_rewrite { get { return link_rewrite; } set { link_rewrite = value; RaisePropertyChanged(); } }


        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers receive this instance as the sender, so one handler can serve many objects.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
