/*
 * Holds one category's localized texts for a given shop and language: name, description, rewritten
 * link, and meta title, keywords and description, all as strings. Each setter stores the value,
 * then raises PropertyChanged with its property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Implements ILangDTO as well as INotifyPropertyChanged, so it can be handled through either
    /// interface.
    /// </summary>
    public class ps_category_langDTO:ILangDTO,INotifyPropertyChanged
    {
        /// <summary>
        /// A row is identified by the three identifiers together; nothing here checks that they are
        /// set, and two instances with equal values remain distinct objects since equality is not
        /// overridden.
        /// </summary>
        private string id_category;
        private string id_shop;
        private string id_lang;
        private string name;
        private string description;
        /// <summary>
        /// Texts are kept exactly as given, with no trimming, escaping or length check.
        /// </summary>
        private string link_rewrite;
        private string meta_title;
        private string meta_keywords;
        private string meta_description;

        public string Id_category
        {
            get { return id_category; }
            set { id_category = value; RaisePropertyChanged("Id_category"); }
        }
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
        public string Description
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }
        public string Link_rewrite
        {
            get { return link_rewrite; }
            set { link_rewrite = value; RaisePropertyChanged("Link_rewrite"); }
        }
        public string Meta_title
        {
            get { return meta_title; }
            set { meta_title = value; RaisePropertyChanged("Meta_title"); }
        }
        public string Meta_keywords
        {
            get { return meta_keywords; }
            set { meta_keywords = value; RaisePropertyChanged("Meta_keywords"); }
        }
        public string Meta_description
        {
            get { return meta_description; }
            set { meta_description = value; RaisePropertyChanged("Meta_description"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
