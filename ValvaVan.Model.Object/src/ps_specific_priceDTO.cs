/*
 * Holds one row of specific-price data as a bindable object. Every value is kept as a string in a
 * private field, and each property setter stores the incoming value and then calls
 * RaisePropertyChanged with the property's own name. That fires PropertyChanged for any
 * subscriber, such as a data-binding layer. No setter compares old and new values, parses or
 * validates, so whatever string or null the caller passes is kept as-is and announced.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so listeners that attach to PropertyChanged are told
    /// after each assignment which property changed, by its exact public name.
    /// </summary>
    public class ps_specific_priceDTO : INotifyPropertyChanged
    {
        string id_specific_price;
        public string Id_specific_price
        {
            get { return id_specific_price; }
            set
            {
                // The field is written before the event is raised, so a handler that reads
                // Id_specific_price back sees the new value.
                id_specific_price = value;
                // The name is passed as a literal, so the CallerMemberName default is not used
                // here; renaming the property without editing this string would make listeners
                // receive the old name.
                RaisePropertyChanged("Id_specific_price");
            }
        }
        /// <summary>
        /// Stored as a plain string; nothing in this class ties it to any rule object or checks
        /// that it matches one.
        /// </summary>
        string id_specific_price_rule;
        public string Id_specific_price_rule
        {
            get { return id_specific_price_rule; }
            set
            {
                id_specific_price_rule = value;
                RaisePropertyChanged("Id_specific_price_rule");
            }
        }
        string id_cart;
        public string Id_cart
        {
            get { return id_cart; }
            set
            {
                id_cart = value;
                RaisePropertyChanged("Id_cart");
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
        string id_currency;
        public string Id_currency
        {
            get { return id_currency; }
            set
            {
                id_currency = value;
                RaisePropertyChanged("Id_currency");
            }
        }
        string id_country;
        public string Id_country
        {
            get { return id_country; }
            set
            {
                id_country = value;
                RaisePropertyChanged("Id_country");
            }
        }
        string id_group;
        public string Id_group
        {
            get { return id_group; }
            set
            {
                id_group = value;
                RaisePropertyChanged("Id_group");
            }
        }
        string id_customer;
        public string Id_customer
        {
            get { return id_customer; }
            set
            {
                id_customer = value;
                RaisePropertyChanged("Id_customer");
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
        /// Price is a string, so a value like "12.50" is stored and announced as text; any numeric
        /// reading is up to the caller, and "" or null are accepted too.
        /// </summary>
        string price;
        public string Price
        {
            get { return price; }
            set
            {
                price = value;
                RaisePropertyChanged("Price");
            }
        }
        /// <summary>
        /// From_quantity is text as well; no minimum is enforced, so "0" or "-1" are stored
        /// unchanged.
        /// </summary>
        string from_quantity;
        public string From_quantity
        {
            get { return from_quantity; }
            set
            {
                from_quantity = value;
                RaisePropertyChanged("From_quantity");
            }
        }
        /// <summary>
        /// Reduction and Reduction_type are independent fields; setting one neither updates nor
        /// checks the other, and each assignment raises its own event.
        /// </summary>
        string reduction;
        public string Reduction
        {
            get { return reduction; }
            set
            {
                reduction = value;
                RaisePropertyChanged("Reduction");
            }
        }
        string reduction_tax;
        public string Reduction_tax
        {
            get { return reduction_tax; }
            set
            {
                reduction_tax = value;
                RaisePropertyChanged("Reduction_tax");
            }
        }
        string reduction_type;
        public string Reduction_type
        {
            get { return reduction_type; }
            set
            {
                reduction_type = value;
                RaisePropertyChanged("Reduction_type");
            }
        }
        /// <summary>
        /// From and To are kept as raw strings and never compared, so a To earlier than From is
        /// stored like any other value.
        /// </summary>
        string from;
        public string From
        {
            get { return from; }
            set
            {
                from = value;
                RaisePropertyChanged("From");
            }
        }
        string to;
        public string To
        {
            get { return to; }
            set
            {
                to = value;
                RaisePropertyChanged("To");
            }
        }
        /// <summary>
        /// Score is not derived from any other field here; it changes only when assigned.
        /// </summary>
        string score;
        public string Score
        {
            get { return score; }
            set
            {
                score = value;
                RaisePropertyChanged("Score");
            }
        }


        /// <summary>
        /// Null until a handler subscribes; RaisePropertyChanged checks for that before invoking
        /// it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no argument, CallerMemberName supplies the calling member's name, but the setters
        /// here all pass their names explicitly. A call from outside with any string raises an
        /// event with that string, even if no such property exists.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            // Skipping the call when there are no subscribers avoids invoking a null delegate.
            // Example: with one subscriber, assigning Price = "5" twice in a row raises two
            // events, both named "Price", because nothing compares values.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
