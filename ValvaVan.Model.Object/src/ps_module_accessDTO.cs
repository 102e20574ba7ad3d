/*
 * Holds four string values, Id_profile, Id_module, View and Configure, with change notification
 * from each setter. View and Configure are text flags, so this class does not decide what counts
 * as granted.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_module_accessDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_profile;
        private string id_module;
        private string view;
        private string configure;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_profile
        {
            get { return id_profile; }
            set { id_profile = value; RaisePropertyChanged("Id_profile"); }
        }

        public string Id_module
        {
            get { return id_module; }
            set { id_module = value; RaisePropertyChanged("Id_module"); }
        }

        public string View
        {
            get { return view; }
            // Any text is accepted here; "1", "true" and null are all stored as given.
            set { view = value; RaisePropertyChanged("View"); }
        }

        public string Configure
        {
            get { return configure; }
            set { configure = value; RaisePropertyChanged("Configure"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
