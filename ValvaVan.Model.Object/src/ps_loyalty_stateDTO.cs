/*
 * Pairs two string identifiers in one object and raises PropertyChanged each time either one is
 * set; it has no other behavior.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_loyalty_stateDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_loyalty_state;
        private string id_order_state;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_loyalty_state
        {
            get { return id_loyalty_state; }
            // Stores first, then notifies, so handlers read the updated value.
            set { id_loyalty_state = value; RaisePropertyChanged("Id_loyalty_state"); }
        }

        public string Id_order_state
        {
            get { return id_order_state; }
            set { id_order_state = value; RaisePropertyChanged("Id_order_state"); }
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
