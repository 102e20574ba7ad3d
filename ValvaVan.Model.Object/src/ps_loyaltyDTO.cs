/*
 * Keeps eight string values for one record and raises PropertyChanged after each one is stored, so
 * bound views or other listeners can refresh. The identifiers, Points and both dates are plain
 * text here. A Points value such as "150" is never converted to a number, so any arithmetic on it
 * must parse it first.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_loyaltyDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        /// <summary>
        /// Every field starts as null, so a freshly created instance reports null for each property
        /// until it is set.
        /// </summary>
        private string id_loyalty;
        private string id_loyalty_state;
        private string id_customer;
        private string id_order;
        private string id_cart_rule;
        private string points;
        private string date_add;
        private string date_upd;

        #endregion Class Variables

        #region Get-Set Properties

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

        public string Id_customer
        {
            get { return id_customer; }
            set { id_customer = value; RaisePropertyChanged("Id_customer"); }
        }

        public string Id_order
        {
            get { return id_order; }
            set { id_order = value; RaisePropertyChanged("Id_order"); }
        }

        public string Id_cart_rule
        {
            get { return id_cart_rule; }
            set { id_cart_rule = value; RaisePropertyChanged("Id_cart_rule"); }
        }

        public string Points
        {
            get { return points; }
            // Points compared as text gives string order, not numeric order: ordinally "90" sorts
            // after "150" because '9' is greater than '1'.
            set { points = value; RaisePropertyChanged("Points"); }
        }

        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }

        public string Date_upd
        {
            get { return date_upd; }
            set { date_upd = value; RaisePropertyChanged("Date_upd"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called by each setter after its field is written, with that property's name, so
        /// listeners receive one event per assignment.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // Skips raising when nothing is subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
