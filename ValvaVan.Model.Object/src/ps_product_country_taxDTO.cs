/*
 * Links a product, a country and a tax by three string identifiers, all null until assigned. Each
 * setter stores its value and then raises PropertyChanged with that property's name through
 * RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_country_taxDTO : INotifyPropertyChanged
    {
        string id_product = null;
        string id_country = null;
        /// <summary>
        /// id_tax is only an identifier. No rate or amount is held or computed in this class.
        /// </summary>
        string id_tax = null;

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

        public string Id_country
        {
            get
            {
                return id_country;
            }
            set
            {
                id_country = value;
                RaisePropertyChanged();
            }
        }

        public string Id_tax
        {
            get
            {
                return id_tax;
            }
            set
            {
                id_tax = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing with no subscribers. Otherwise it sends this object and the property name
        /// that CallerMemberName supplies from the calling setter.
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
