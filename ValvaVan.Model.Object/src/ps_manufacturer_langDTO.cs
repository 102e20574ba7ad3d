/*
 * Holds seven string values with change notification and is also typed as ILangDTO, so it can be
 * passed where that interface is expected. Each setter writes its backing field before raising
 * PropertyChanged with the property's name. The descriptive and meta texts are stored verbatim,
 * with no length limit, trimming or escaping.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// No interface members are implemented explicitly, so anything ILangDTO requires is met by the
    /// public members declared in this class.
    /// </summary>
    public class ps_manufacturer_langDTO : ILangDTO, System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_manufacturer;
        private string id_lang;
        private string description;
        private string short_description;
        private string meta_title;
        private string meta_keywords;
        private string meta_description;
        
        #endregion Class Variables

        #region Get-Set Properties

        public string Id_manufacturer
        {
            get { return id_manufacturer; }
            set { id_manufacturer = value; RaisePropertyChanged("Id_manufacturer"); }
        }

        public string Id_lang
        {
            get { return id_lang; }
            // Id_lang is kept as text, so "1" and "01" are different values to any string
            // comparison.
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }

        public string Description
        {
            get { return description; }
            // Stored exactly as assigned; null and an empty string are kept apart and both raise
            // the event.
            set { description = value; RaisePropertyChanged("Description"); }
        }

        public string Short_description
        {
            get { return short_description; }
            set { short_description = value; RaisePropertyChanged("Short_description"); }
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
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shared by all seven setters, each of which passes its own property name.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
