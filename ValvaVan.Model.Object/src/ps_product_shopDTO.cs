/*
 * Mixes string fields with four decimal money fields and a dictionary of integer tax ids, and
 * raises PropertyChanged after each write to a string or decimal property. Each setter stores the
 * value first and then notifies with the property's name, so handlers read the new value. The
 * decimal properties start at zero and the string ones at null, so an unset price reads as 0
 * rather than as missing. The tax_id_shop dictionary is an auto-property that raises no
 * notification and has no instance until a caller assigns one.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Maneja los datos del producto en la tienda especificada
    /// </summary>
    public class ps_product_shopDTO : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// Id_product and Id_shop are strings like most fields here; no field is checked against
        /// the others, so an instance can hold any mix of values.
        /// </summary>
        private string id_product;
        private string id_shop;
        private string id_category_default;
        /// <summary>
        /// This id is stored as a string and is independent of the integer tax_id_shop dictionary;
        /// its setter neither reads nor updates that dictionary.
        /// </summary>
        private string id_tax_rules_group;
        private string on_sale;
        private string online_only;
        /// <summary>
        /// Ecotax, Price, Wholesale_price and Additional_shipping_cost are decimal, so they keep
        /// exact base-ten values such as 19.99 without binary rounding and default to 0 when never
        /// assigned.
        /// </summary>
        private decimal ecotax;
        private string minimal_quantity;
        private decimal price;
        private decimal wholesale_price;
        private string unity;
        /// <summary>
        /// Unit_price_ratio stays a string although the other amounts are decimal, so any
        /// arithmetic on it needs a parse by the caller.
        /// </summary>
        private string unit_price_ratio;
        private decimal additional_shipping_cost;
        private string customizable;
        private string uploadable_files;
        private string text_fields;
        private string active;
        private string redirect_type;
        private string id_product_redirected;
        private string available_for_order;
        private string available_date;
        private string condition;
        private string show_price;
        private string indexed;
        private string visibility;
        private string cache_default_attribute;
        private string advanced_stock_management;
        private string date_add;
        private string date_upd;
        #endregion Private Members
        #region Public Members

        /// <summary>
        /// Diccionario que mantiene una clave interna de impuestos configurados en una tienda. 
        /// Por razones inexplicables en PrestaShop, los ids de las reglas de impuestos no
        /// son iguales en distintas tiendas. 
        /// </summary>
        public Dictionary<int, int> tax_id_shop { get; set; }

        public string Id_product
        {
            get { return id_product; }
            set
            {
                // Assigning the same id again still raises PropertyChanged; no setter in this
                // class compares the old and new values.
                id_product = value;
                RaisePropertyChanged("Id_product");
            }
        }

        public string Id_shop
        {
            get { return id_shop; }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        public string Id_category_default
        {
            get { return id_category_default; }
            set
            {
                id_category_default = value;
                RaisePropertyChanged("Id_category_default");
            }
        }

        public string Id_tax_rules_group
        {
            get { return id_tax_rules_group; }
            set
            {
                id_tax_rules_group = value;
                RaisePropertyChanged("Id_tax_rules_group");
            }
        }

        public string On_sale
        {
            get { return on_sale; }
            set
            {
                on_sale = value;
                RaisePropertyChanged("On_sale");
            }
        }

        public string Online_only
        {
            get { return online_only; }
            set
            {
                online_only = value;
                RaisePropertyChanged("Online_only");
            }
        }

        public decimal Ecotax
        {
            get { return ecotax; }
            set
            {
                // Any decimal is accepted, including negative values; the setter neither rounds
                // nor checks the range.
                ecotax = value;
                RaisePropertyChanged("Ecotax");
            }
        }

        public string Minimal_quantity
        {
            get { return minimal_quantity; }
            set
            {
                minimal_quantity = value;
                RaisePropertyChanged("Minimal_quantity");
            }
        }

        public decimal Price
        {
            get { return price; }
            set
            {
                // Price is stored at full decimal precision; for example, 10.125 stays 10.125 and
                // is not rounded to two places by this setter.
                price = value;
                RaisePropertyChanged("Price");
            }
        }

        public decimal Wholesale_price
        {
            get { return wholesale_price; }
            set
            {
                wholesale_price = value;
                RaisePropertyChanged("Wholesale_price");
            }
        }

        public string Unity
        {
            get { return unity; }
            set
            {
                unity = value;
                RaisePropertyChanged("Unity");
            }
        }

        public string Unit_price_ratio
        {
            get { return unit_price_ratio; }
            set
            {
                unit_price_ratio = value;
                RaisePropertyChanged("Unit_price_ratio");
            }
        }

        public decimal Additional_shipping_cost
        {
            get { return additional_shipping_cost; }
            set
            {
                // As in every setter, the amount is stored before the notification, so a handler
                // reading Additional_shipping_cost gets the new amount.
                additional_shipping_cost = value;
                RaisePropertyChanged("Additional_shipping_cost");
            }
        }

        public string Customizable
        {
            get { return customizable; }
            set
            {
                customizable = value;
                RaisePropertyChanged("Customizable");
            }
        }

        public string Uploadable_files
        {
            get { return uploadable_files; }
            set
            {
                uploadable_files = value;
                RaisePropertyChanged("Uploadable_files");
            }
        }

        public string Text_fields
        {
            get { return text_fields; }
            set
            {
                text_fields = value;
                RaisePropertyChanged("Text_fields");
            }
        }

        public string Active
        {
            get { return active; }
            set
            {
                // Active and the other flag-like properties hold strings, so "1", "true" and ""
                // are all accepted and kept as different values.
                active = value;
                RaisePropertyChanged("Active");
            }
        }

        public string Redirect_type
        {
            get { return redirect_type; }
            set
            {
                redirect_type = value;
                RaisePropertyChanged("Redirect_type");
            }
        }

        /// <summary>
        /// Id_product_redirected is stored independently of Redirect_type; setting one neither
        /// clears nor checks the other.
        /// </summary>
        public string Id_product_redirected
        {
            get { return id_product_redirected; }
            set
            {
                id_product_redirected = value;
                RaisePropertyChanged("Id_product_redirected");
            }
        }

        public string Available_for_order
        {
            get { return available_for_order; }
            set
            {
                available_for_order = value;
                RaisePropertyChanged("Available_for_order");
            }
        }

        public string Available_date
        {
            get { return available_date; }
            set
            {
                // Available_date is kept as text, and an empty or malformed date is stored without
                // complaint.
                available_date = value;
                RaisePropertyChanged("Available_date");
            }
        }

        public string Condition
        {
            get { return condition; }
            set
            {
                condition = value;
                RaisePropertyChanged("Condition");
            }
        }

        public string Show_price
        {
            get { return show_price; }
            set
            {
                show_price = value;
                RaisePropertyChanged("Show_price");
            }
        }

        public string Indexed
        {
            get { return indexed; }
            set
            {
                indexed = value;
                RaisePropertyChanged("Indexed");
            }
        }

        public string Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                RaisePropertyChanged("Visibility");
            }
        }

        public string Cache_default_attribute
        {
            get { return cache_default_attribute; }
            set
            {
                cache_default_attribute = value;
                RaisePropertyChanged("Cache_default_attribute");
            }
        }

        public string Advanced_stock_management
        {
            get { return advanced_stock_management; }
            set
            {
                advanced_stock_management = value;
                RaisePropertyChanged("Advanced_stock_management");
            }
        }

        public string Date_add
        {
            get { return date_add; }
            set
            {
                // Date_add and Date_upd are plain strings that this class never sets itself, so
                // they change only when a caller assigns them.
                date_add = value;
                RaisePropertyChanged("Date_add");
            }
        }

        public string Date_upd
        {
            get { return date_upd; }
            set
            {
                date_upd = value;
                RaisePropertyChanged("Date_upd");
            }
        }

        #endregion Public Members

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Null while nobody listens; RaisePropertyChanged checks for that before invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes every attached handler with this instance as sender and the given property name.
        /// When it is called with no argument, CallerMemberName supplies the caller's member name,
        /// but all setters here pass their name explicitly.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion INotifyPropertyChanged Members
    }
}
