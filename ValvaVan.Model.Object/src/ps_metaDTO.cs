/*
 * Holds two string values, Id_meta and Page, and raises PropertyChanged each time either one is
 * assigned.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_metaDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_meta;
        private string page;
        
        #endregion Class Variables

        #region Get-Set Properties

        public string Id_meta
        {
            get { return id_meta; }
            set { id_meta = value; RaisePropertyChanged("Id_meta"); }
        }

        public string Page
        {
            get { return page; }
            // Page is stored as given; no case folding applies, so "Index" and "index" differ.
            set { page = value; RaisePropertyChanged("Page"); }
        }

        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies attached handlers; does nothing when none are attached.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
