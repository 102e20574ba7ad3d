/*
 * Holds one cart row as strings and reports every property assignment to listeners through
 * INotifyPropertyChanged. Each setter stores the value in its private field first and then calls
 * RaisePropertyChanged with the property's own name, so a handler that reads the property back
 * sees the new value. No setter compares the old and new values, so assigning the same value again
 * still raises the event. When serialized with Newtonsoft.Json, Id_cart travels under the key "id"
 * while the other properties keep their C# names.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Newtonsoft.Json;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Tabla cart
    /// </summary>
    [JsonObject("cart")]
    public class ps_cartDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// All columns are kept as strings, including identifiers, flags and dates, so no parsing
        /// or validation happens here and any text, including null, is stored as given.
        /// </summary>
        private string id_cart;
        private string id_shop_group;
        private string id_shop;
        private string id_carrier;
        private string delivery_option;
        private string id_lang;
        private string id_address_delivery;
        private string id_address_invoice;
        private string id_currency;
        private string id_customer;
        private string id_guest;
        private string secure_key;
        private string recyclable;
        private string gift;
        private string gift_message;
        private string mobile_theme;
        private string allow_seperated_package;
        private string date_add;
        private string date_upd;

        /// <summary>
        /// Maps the JSON key "id" to Id_cart for both reading and writing; without this attribute
        /// Newtonsoft.Json would use the name "Id_cart".
        /// </summary>
        [JsonProperty("id")]
        public string Id_cart
        {
            get { return id_cart; }
            set { id_cart = value; RaisePropertyChanged("Id_cart"); }
        }
        public string Id_shop_group
        {
            get { return id_shop_group; }
            set { id_shop_group = value; RaisePropertyChanged("Id_shop_group"); }
        }
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value; RaisePropertyChanged("Id_shop"); }
        }
        public string Id_carrier
        {
            get { return id_carrier; }
            set { id_carrier = value; RaisePropertyChanged("Id_carrier"); }
        }
        public string Delivery_option
        {
            get { return delivery_option; }
            set { delivery_option = value; RaisePropertyChanged("Delivery_option"); }
        }
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
        public string Id_address_delivery
        {
            get { return id_address_delivery; }
            set { id_address_delivery = value; RaisePropertyChanged("Id_address_delivery"); }
        }
        public string Id_address_invoice
        {
            get { return id_address_invoice; }
            set { id_address_invoice = value; RaisePropertyChanged("Id_address_invoice"); }
        }
        public string Id_currency
        {
            get { return id_currency; }
            set { id_currency = value; RaisePropertyChanged("Id_currency"); }
        }
        public string Id_customer
        {
            get { return id_customer; }
            set { id_customer = value; RaisePropertyChanged("Id_customer"); }
        }
        public string Id_guest
        {
            get { return id_guest; }
            set { id_guest = value; RaisePropertyChanged("Id_guest"); }
        }
        public string Secure_key
        {
            get { return secure_key; }
            set { secure_key = value; RaisePropertyChanged("Secure_key"); }
        }
        public string Recyclable
        {
            get { return recyclable; }
            set { recyclable = value; RaisePropertyChanged("Recyclable"); }
        }
        public string Gift
        {
            get { return gift; }
            set { gift = value; RaisePropertyChanged("Gift"); }
        }
        public string Gift_message
        {
            get { return gift_message; }
            set { gift_message = value; RaisePropertyChanged("Gift_message"); }
        }
        public string Mobile_theme
        {
            get { return mobile_theme; }
            set { mobile_theme = value; RaisePropertyChanged("Mobile_theme"); }
        }
        public string Allow_seperated_package
        {
            get { return allow_seperated_package; }
            set { allow_seperated_package = value; RaisePropertyChanged("Allow_seperated_package"); }
        }
        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }
        public string Date_upd
        {
            get { return date_upd; }
            set { date_upd = value; RaisePropertyChanged("Date_upd"); }
        }


        /// <summary>
        /// Handlers receive this instance as sender and the changed property's name in
        /// PropertyChangedEventArgs.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The setters pass the name explicitly; CallerMemberName only fills in caller when the
        /// argument is omitted, in which case a call from inside a property setter, such as that of
        /// Id_cart, yields "Id_cart".
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // Skips raising when no handler is subscribed, since invoking a null delegate would
            // throw NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
