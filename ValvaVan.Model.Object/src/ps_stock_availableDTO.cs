/*
 * Bindable record for available stock per product, attribute and shop: eight string properties
 * whose setters store the value and then raise PropertyChanged under the property name. Unlike
 * ps_stockDTO, the quantity here is a notifying string property, so its changes reach subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_stock_availableDTO : INotifyPropertyChanged
    {
        string id_stock_available;
        public string Id_stock_available
        {
            get { return id_stock_available; }
            set
            {
                id_stock_available = value;
                RaisePropertyChanged("Id_stock_available");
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
        string id_product_attribute;
        public string Id_product_attribute
        {
            get { return id_product_attribute; }
            set
            {
                id_product_attribute = value;
                RaisePropertyChanged("Id_product_attribute");
            }
        }
        /// <summary>
        /// Id_shop and Id_shop_group are kept independently; both, one or neither may be set.
        /// </summary>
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
        string id_shop_group;
        public string Id_shop_group
        {
            get { return id_shop_group; }
            set
            {
                id_shop_group = value;
                RaisePropertyChanged("Id_shop_group");
            }
        }
        /// <summary>
        /// Quantity is text, so "-3" or "" are stored unchanged; arithmetic on it needs parsing by
        /// the caller.
        /// </summary>
        string quantity;
        public string Quantity
        {
            get { return quantity; }
            set
            {
                quantity = value;
                RaisePropertyChanged("Quantity");
            }
        }
        /// <summary>
        /// Depends_on_stock and Out_of_stock are strings, not bools or enums; the class does not
        /// restrict their values or relate them to Quantity.
        /// </summary>
        string depends_on_stock;
        public string Depends_on_stock
        {
            get { return depends_on_stock; }
            set
            {
                depends_on_stock = value;
                RaisePropertyChanged("Depends_on_stock");
            }
        }
        string out_of_stock;
        public string Out_of_stock
        {
            get { return out_of_stock; }
            set
            {
                out_of_stock = value;
                RaisePropertyChanged("Out_of_stock");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers attached, populating the object only stores the fields.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
