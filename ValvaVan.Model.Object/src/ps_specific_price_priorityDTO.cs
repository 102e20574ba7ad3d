/*
 * Bindable holder for three string values keyed by Id_specific_price_priority; each setter stores
 * its value and then raises PropertyChanged with the property name, with no value comparison or
 * validation.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_specific_price_priorityDTO : INotifyPropertyChanged
    {
        string id_specific_price_priority;
        public string Id_specific_price_priority
        {
            get { return id_specific_price_priority; }
            set
            {
                id_specific_price_priority = value;
                RaisePropertyChanged("Id_specific_price_priority");
            }
        }
        string id_product;
        public string Id_product
        {
            get { return id_product; }
            set
            {
                id_product = value;
                RaisePropertyChanged("Id_product");
            }
        }
        /// <summary>
        /// Priority is a single opaque string; this class does not split or interpret it, so its
        /// format is whatever the caller assigns.
        /// </summary>
        string priority;
        public string Priority
        {
            get { return priority; }
            set
            {
                priority = value;
                RaisePropertyChanged("Priority");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Null-checks the event and passes the given name through unchanged.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
