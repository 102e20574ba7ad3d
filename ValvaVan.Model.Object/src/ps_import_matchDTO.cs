/*
 * Holds Id_import_match, Name, Match and Skip as strings and raises PropertyChanged after every
 * assignment, unlike the import records above whose setters only store.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_import_matchDTO : INotifyPropertyChanged
    {
 
        private string id_import_match;
        public string Id_import_match
        {
            get { return id_import_match; }
            set { id_import_match = value; RaisePropertyChanged("Id_import_match"); }
        }
 
 
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
 
 
        private string match;
        public string Match
        {
            get { return match; }
            set { match = value; RaisePropertyChanged("Match"); }
        }
 
 
        private string skip;
        /// <summary>
        /// Skip is stored as text; whether a given value means anything is decided by the code that
        /// reads it.
        /// </summary>
        public string Skip
        {
            get { return skip; }
            set { skip = value; RaisePropertyChanged("Skip"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called from each setter with the property's literal name, after the field has been
        /// updated.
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
