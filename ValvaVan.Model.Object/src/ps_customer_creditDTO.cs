/*
 * Pairs a customer id with a maximum credit and a current balance, all as text, and raises
 * PropertyChanged after each assignment. No rule ties the balance to the maximum here, so a
 * balance above Credit_max is stored and announced like any other value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_customer_creditDTO : INotifyPropertyChanged
    {
        private string id_customer;
        public string Id_customer
        {
            get { return id_customer; }
            set
            {
                id_customer = value;
                RaisePropertyChanged("Id_customer");
            }
        }

        private string credit_max;
        public string Credit_max
        {
            get { return credit_max; }
            set
            {
                credit_max = value;
                RaisePropertyChanged("Credit_max");
            }
        }

        private string balance_actual;
        public string Balance_actual
        {
            get { return balance_actual; }
            set
            {
                balance_actual = value;
                RaisePropertyChanged("Balance_actual");
            }
        }

        #region implement INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters pass explicit names; if this were called with no argument from inside a
        /// property, CallerMemberName would supply that property's name instead.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion
    }
}
