/*
 * Holds one cart line as strings: the cart, product, product attribute, shop, delivery address,
 * quantity and date added. Each notifying setter stores the value and then raises PropertyChanged
 * with its property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Tabla cart_product
    /// </summary>
    public  class ps_cart_productDTO : INotifyPropertyChanged
    {
        private string id_cart;
        private string id_product;
        private string id_address_delivery;
        private string id_shop;
        private string id_product_attribute;
        private string quantity;
        private string date_add;

        /// <summary>
        /// Unlike the other members, this auto-property has no explicit backing field and no
        /// notification, so assigning it raises no PropertyChanged event.
        /// </summary>
        public string id_cart_product { get; set; }
        public string Id_cart
        {
            get { return id_cart; }
            set { id_cart = value; RaisePropertyChanged("Id_cart"); }
        }
        public string Id_product
        {
            get { return id_product; }
            set { id_product = value; RaisePropertyChanged("Id_product"); }
        }
        public string Id_address_delivery
        {
            get { return id_address_delivery; }
            set { id_address_delivery = value; RaisePropertyChanged("Id_address_delivery"); }
        }
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        public string Id_product_attribute
        {
            get { return id_product_attribute; }
            set { id_product_attribute = value; RaisePropertyChanged("Id_product_attribute"); }
        }
        /// <summary>
        /// Quantity is text, not a number; any arithmetic must parse it first, and nothing here
        /// rejects empty or non-numeric values.
        /// </summary>
        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; RaisePropertyChanged("Quantity"); }
        }
        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }
    

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raise property change
        /// </summary>
        /// <param name="caller">nombre de la propiedad</param>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // Handlers subscribed at the moment of the call run synchronously on the calling
            // thread before the setter returns.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
