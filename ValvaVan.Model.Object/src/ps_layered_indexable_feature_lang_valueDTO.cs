/*
 * Holds Id_feature, Id_lang, Url_name and Meta_title as strings. Each assignment is stored before
 * PropertyChanged is raised with the literal property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_layered_indexable_feature_lang_valueDTO : INotifyPropertyChanged
    {
 
        private string id_feature;
        public string Id_feature
        {
            get { return id_feature; }
            set { id_feature = value; RaisePropertyChanged("Id_feature"); }
        }
 
 
        private string id_lang;
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
 
 
        private string url_name;
        /// <summary>
        /// Url_name is stored verbatim: no slug conversion, encoding or uniqueness check happens
        /// here, so spaces or duplicates pass through.
        /// </summary>
        public string Url_name
        {
            get { return url_name; }
            set { url_name = value; RaisePropertyChanged("Url_name"); }
        }
 
 
        private string meta_title;
        public string Meta_title
        {
            get { return meta_title; }
            set { meta_title = value; RaisePropertyChanged("Meta_title"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously. One that throws interrupts the setter after its field has
        /// already changed, leaving the new value in place.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion
    }
}
