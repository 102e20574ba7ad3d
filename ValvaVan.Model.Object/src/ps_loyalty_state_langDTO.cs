/*
 * Holds two identifiers and a name as strings and implements INotifyPropertyChanged. Its setters
 * only store the value and do not call RaisePropertyChanged. Listeners therefore learn of a change
 * only when some caller invokes RaisePropertyChanged itself.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_loyalty_state_langDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_loyalty_state;
        private string id_lang;
        private string name;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_loyalty_state
        {
            get { return id_loyalty_state; }
            // Plain assignment: no event follows, unlike the setters in the other records.
            set { id_loyalty_state = value; }
        }

        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        } 
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so outside code can raise the event for any property name; with no argument the
        /// compiler passes the calling member's name.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
