/*
 * Holds four string values for one record and raises PropertyChanged from every setter. Active and
 * Version are text, so neither a boolean nor a version ordering is enforced.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_moduleDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_module;
        private string name;
        private string active;
        private string version;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_module
        {
            get { return id_module; }
            set { id_module = value; RaisePropertyChanged("Id_module"); }
        }

        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }

        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }

        public string Version
        {
            get { return version; }
            // As text, versions compare character by character: ordinally "1.10" sorts before
            // "1.9", because '1' is less than '9' at the third character.
            set { version = value; RaisePropertyChanged("Version"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name for subscribed handlers.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
