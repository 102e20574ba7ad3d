/*
 * Bindable link record holding a store id and a shop id as strings, each setter storing and
 * announcing its change by name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_store_shopDTO : INotifyPropertyChanged
    {
        string id_store;
        public string Id_store
        {
            get { return id_store; }
            set
            {
                id_store = value;
                RaisePropertyChanged("Id_store");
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
        /// Raises PropertyChanged only when handlers exist; nothing checks that both ids are set.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
