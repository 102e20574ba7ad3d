/*
 * Bindable link record pairing a supplier id with a shop id, both strings; each setter stores the
 * value and raises PropertyChanged by name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_supplier_shopDTO : INotifyPropertyChanged
    {
        string id_supplier;
        public string Id_supplier
        {
            get { return id_supplier; }
            set
            {
                id_supplier = value;
                RaisePropertyChanged("Id_supplier");
            }
        }
        string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires the event only when handlers exist; nothing checks that either id is non-empty.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
