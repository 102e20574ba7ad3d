/*
 * Groups three string identifiers, Id_module, Id_shop and Id_currency, and raises PropertyChanged
 * whenever one is assigned. No checks are made, so null is accepted for each.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_module_currencyDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_module;
        private string id_shop;
        private string id_currency;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_module
        {
            get { return id_module; }
            set { id_module = value; RaisePropertyChanged("Id_module"); }
        }

        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }

        public string Id_currency
        {
            get { return id_currency; }
            // The store happens before the event, so handlers observe the new Id_currency.
            set { id_currency = value; RaisePropertyChanged("Id_currency"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event for the named property when there are subscribers.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
