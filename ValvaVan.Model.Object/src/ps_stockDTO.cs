/*
 * Bindable record for a stock row: ten string properties with notifying setters, plus one int
 * auto-property, quantity, that sits outside that pattern. Setting any of the string properties
 * stores the value and raises PropertyChanged with its name. Setting quantity only stores the
 * number.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_stockDTO : INotifyPropertyChanged
    {
        string id_stock;
        public string Id_stock
        {
            get { return id_stock; }
            set
            {
                id_stock = value;
                RaisePropertyChanged("Id_stock");
            }
        }
        string id_warehouse;
        public string Id_warehouse
        {
            get { return id_warehouse; }
            set
            {
                id_warehouse = value;
                RaisePropertyChanged("Id_warehouse");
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
        string reference;
        public string Reference
        {
            get { return reference; }
            set
            {
                reference = value;
                RaisePropertyChanged("Reference");
            }
        }
        /// <summary>
        /// Ean13 and Upc are text, so leading zeros survive; no length or check digit is verified.
        /// </summary>
        string ean13;
        public string Ean13
        {
            get { return ean13; }
            set
            {
                ean13 = value;
                RaisePropertyChanged("Ean13");
            }
        }
        string upc;
        public string Upc
        {
            get { return upc; }
            set
            {
                upc = value;
                RaisePropertyChanged("Upc");
            }
        }
        /// <summary>
        /// Physical_quantity and Usable_quantity are separate strings; neither is derived from or
        /// kept in step with the other, or with the int quantity below.
        /// </summary>
        string physical_quantity;
        public string Physical_quantity
        {
            get { return physical_quantity; }
            set
            {
                physical_quantity = value;
                RaisePropertyChanged("Physical_quantity");
            }
        }
        string usable_quantity;
        public string Usable_quantity
        {
            get { return usable_quantity; }
            set
            {
                usable_quantity = value;
                RaisePropertyChanged("Usable_quantity");
            }
        }
        string price_te;
        public string Price_te
        {
            get { return price_te; }
            set
            {
                price_te = value;
                RaisePropertyChanged("Price_te");
            }
        }
        /// <summary>
        /// An auto-property with no RaisePropertyChanged call, so a bound view is not told when it
        /// changes. It defaults to 0, while the string properties default to null.
        /// </summary>
        public int quantity { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Only the string setters call this; quantity never does.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
