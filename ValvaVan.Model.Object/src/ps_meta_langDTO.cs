/*
 * Holds seven string values for one record and raises PropertyChanged after every assignment.
 * Three of them are identifiers (Id_meta, Id_shop, Id_lang) and the rest are free text. All of
 * them are kept verbatim, with no encoding, trimming or length checks.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_meta_langDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_meta;
        private string id_shop;
        private string id_lang;
        private string title;
        private string description;
        private string keywords;
        /// <summary>
        /// Url_rewrite is kept exactly as given; no normalisation or URL encoding is applied, so
        /// spaces or upper case survive.
        /// </summary>
        private string url_rewrite;
        
        #endregion Class Variables

        #region Get-Set Properties

        public string Id_meta
        {
            get { return id_meta; }
            set { id_meta = value; RaisePropertyChanged("Id_meta"); }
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

        public string Title
        {
            get { return title; }
            set { title = value; RaisePropertyChanged("Title"); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }

        public string Keywords
        {
            get { return keywords; }
            // Keywords is one string, not a list, so any separator inside it is left for the
            // reader to split.
            set { keywords = value; RaisePropertyChanged("Keywords"); }
        }

        public string Url_rewrite
        {
            get { return url_rewrite; }
            set { url_rewrite = value; RaisePropertyChanged("Url_rewrite"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each setter calls this with its own property name once its field is written.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
