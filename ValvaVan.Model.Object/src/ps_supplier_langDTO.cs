/*
 * Bindable record for supplier text in one language: a supplier id, a language id, a description
 * and three meta fields. All are strings whose setters store the value and then raise
 * PropertyChanged by name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Also implements ILangDTO, so code written against that interface can take this object, as
    /// can code that only needs INotifyPropertyChanged.
    /// </summary>
    public class ps_supplier_langDTO : ILangDTO, INotifyPropertyChanged
    {
        string id_supplier;
        public string Id_supplier
        {
            get { return id_supplier; }
            set
            {
                id_supplier = value;
                RaisePropertyChanged("Id_supplier");
            }
        }
        string id_lang;
        public string Id_lang
        {
            get { return id_lang; }
            set
            {
                id_lang = value;
                RaisePropertyChanged("Id_lang");
            }
        }
        /// <summary>
        /// Description and the meta fields are stored as given; no length limit, trimming or markup
        /// handling happens here.
        /// </summary>
        string description;
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                RaisePropertyChanged("Description");
            }
        }
        string meta_title;
        public string Meta_title
        {
            get { return meta_title; }
            set
            {
                meta_title = value;
                RaisePropertyChanged("Meta_title");
            }
        }
        string meta_keywords;
        public string Meta_keywords
        {
            get { return meta_keywords; }
            set
            {
                meta_keywords = value;
                RaisePropertyChanged("Meta_keywords");
            }
        }
        string meta_description;
        public string Meta_description
        {
            get { return meta_description; }
            set
            {
                meta_description = value;
                RaisePropertyChanged("Meta_description");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers, the setters only store their values.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
