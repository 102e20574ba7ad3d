/*
 * Carries the per-language text of a category, its name, description, rewrite link and three meta
 * fields, together with the category and language identifiers the text belongs to. Each property
 * stores its string and then notifies listeners.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_cms_category_langDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_cms_category;
        private string id_lang;
        private string name;
        private string description;
        private string link_rewrite;
        private string meta_title;
        private string meta_keywords;
        private string meta_description;

        #endregion

        #region Property

        /// <summary>
        /// Id_cms_category and Id_lang are plain strings, and neither is validated or required
        /// here.
        /// </summary>
        public string Id_cms_category { get { return id_cms_category; } set { id_cms_category = value; RaisePropertyChanged(); } }
        public string Id_lang { get { return id_lang; } set { id_lang = value; RaisePropertyChanged(); } }
        public string Name { get { return name; } set { name = value; RaisePropertyChanged(); } }
        public string Description { get { return description; } set { description = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Link_rewrite is stored as given; no slug formatting or encoding is applied.
        /// </summary>
        public string Link_rewrite { get { return link_rewrite; } set { link_rewrite = value; RaisePropertyChanged(); } }
        public string Meta_title { get { return meta_title; } set { meta_title = value; RaisePropertyChanged(); } }
        public string Meta_keywords { get { return meta_keywords; } set { meta_keywords = value; RaisePropertyChanged(); } }
        public string Meta_description { get { return meta_description; } set { meta_description = value; RaisePropertyChanged(); } }


        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifications fire synchronously on the setter's thread, before the setter returns.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
