/*
 * Holds the three strings Id_help_access, Label and Version. Each assignment is reported through
 * PropertyChanged, so a bound view refreshes whenever any one of them is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_help_accessDTO : INotifyPropertyChanged
    {
 
        private string id_help_access;
        public string Id_help_access
        {
            get { return id_help_access; }
            set { id_help_access = value; RaisePropertyChanged("Id_help_access"); }
        }
 
 
        private string label;
        public string Label
        {
            get { return label; }
            set { label = value; RaisePropertyChanged("Label"); }
        }
 
 
        private string version;
        public string Version
        {
            get { return version; }
            set { version = value; RaisePropertyChanged("Version"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes subscribers synchronously on the calling thread, so every handler finishes
        /// before the setter returns. With no subscribers the call does nothing.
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
