/*
 * Holds one row that links an id to an order, with an amount and two timestamps, all stored as
 * strings, and raises PropertyChanged after each property write. Amount is text, so a value such
 * as "4.20" must be parsed before it can be added to other amounts, and its format depends on
 * whoever set it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_recargo_eq_ordersDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_recargo_eq;
        private string id_order;
        /// <summary>
        /// Kept as a string; no decimal conversion, rounding or sign check happens on assignment.
        /// </summary>
        private string amount;
        private string date_add;
        private string date_upd;
        #endregion Private Members

        #region Public Members
        public string Id_recargo_eq
        {
            get { return id_recargo_eq; }
            set
            {
                id_recargo_eq = value;
                RaisePropertyChanged("Id_recargo_eq");
            }
        }

        public string Id_order
        {
            get { return id_order; }
            set
            {
                id_order = value;
                RaisePropertyChanged("Id_order");
            }
        }

        public string Amount
        {
            get { return amount; }
            set
            {
                amount = value;
                RaisePropertyChanged("Amount");
            }
        }

        public string Date_add
        {
            get { return date_add; }
            set
            {
                // Neither date is filled in automatically; both stay null until assigned and are
                // stored without format checks.
                date_add = value;
                RaisePropertyChanged("Date_add");
            }
        }

        public string Date_upd
        {
            get { return date_upd; }
            set
            {
                date_upd = value;
                RaisePropertyChanged("Date_upd");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event for the given name when handlers exist and does nothing otherwise.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion INotifyPropertyChanged Members
    }
}
