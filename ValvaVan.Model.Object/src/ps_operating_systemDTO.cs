/*
 * Holds two string values, Id_operating_system and Name, and raises PropertyChanged each time
 * either one is assigned.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_operating_systemDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_operating_system;
        private string name;
        
        #endregion Class Variables

        #region Get-Set Properties

        public string Id_operating_system
        {
            get { return id_operating_system; }
            set { id_operating_system = value; RaisePropertyChanged("Id_operating_system"); }
        }

        public string Name
        {
            get { return name; }
            // Name is stored as given, with no trimming or case change.
            set { name = value; RaisePropertyChanged("Name"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event for the named property when handlers are attached.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
