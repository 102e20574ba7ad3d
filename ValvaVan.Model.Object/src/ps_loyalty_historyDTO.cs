/*
 * Stores five string values of one record and raises change notification from every setter. No
 * validation is done, so Id_loyalty_state and Points accept any text or null.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_loyalty_historyDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_loyalty_history;
        private string id_loyalty;
        private string id_loyalty_state;
        private string points;
        private string date_add;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_loyalty_history
        {
            get { return id_loyalty_history; }
            // The literal must match the property name exactly, since listeners match on
            // PropertyChangedEventArgs.PropertyName; renaming the property without the literal
            // would notify under the old name.
            set { id_loyalty_history = value; RaisePropertyChanged("Id_loyalty_history"); }
        }

        public string Id_loyalty
        {
            get { return id_loyalty; }
            set { id_loyalty = value; RaisePropertyChanged("Id_loyalty"); }
        }

        public string Id_loyalty_state
        {
            get { return id_loyalty_state; }
            set { id_loyalty_state = value; RaisePropertyChanged("Id_loyalty_state"); }
        }

        public string Points
        {
            get { return points; }
            set { points = value; RaisePropertyChanged("Points"); }
        }

        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the supplied name, or with the caller's member name when
        /// none is given.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
