/*
 * Links a product to a carrier reference within a shop, using three string identifiers that start
 * null. Each setter stores its value and then raises PropertyChanged with that property's name
 * through RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_carrierDTO : INotifyPropertyChanged
    {
        string id_product = null;
        string id_carrier_reference = null;
        /// <summary>
        /// id_shop is part of the link, so the same product and carrier reference can appear once
        /// per shop in separate objects. Nothing here enforces uniqueness.
        /// </summary>
        string id_shop = null;

        public string Id_product
        {
            get
            {
                return id_product;
            }
            set
            {
                id_product = value;
                RaisePropertyChanged();
            }
        }

        public string Id_carrier_reference
        {
            get
            {
                return id_carrier_reference;
            }
            set
            {
                id_carrier_reference = value;
                RaisePropertyChanged();
            }
        }

        public string Id_shop
        {
            get
            {
                return id_shop;
            }
            set
            {
                id_shop = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns without doing anything when PropertyChanged has no handlers. Otherwise it passes
        /// this object and the calling property's name.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }

        }
        #endregion
    }
    
}
