/*
 * Holds one order record as string properties. Most are backed by a private field whose setter
 * stores the value and then raises PropertyChanged with the property's name. Three
 * auto-properties, note, round_mode and round_type, break that pattern: they store values without
 * any notification, so listeners never hear of their changes. Totals, tax variants, states, flags
 * and dates are all kept as text exactly as set, with no parsing, defaults or cross-checks between
 * related values, so callers that need numbers or dates convert the strings themselves.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_ordersDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region private properties
        /// <summary>
        /// The class declares no constructor, so each field begins as null until its property is
        /// set.
        /// </summary>
        private string id_order;
        private string reference;
        /// <summary>
        /// Shop group and shop identifiers are independent strings; nothing ties id_shop to
        /// id_shop_group.
        /// </summary>
        private string id_shop_group;
        private string id_shop;
        private string id_carrier;
        private string id_lang;
        private string id_customer;
        /// <summary>
        /// Stored beside id_customer but set on its own; changing one never updates the other.
        /// </summary>
        private string customer_name;
        /// <summary>
        /// Cart, currency and address identifiers are stored as given; none is looked up or checked
        /// here.
        /// </summary>
        private string id_cart;
        private string id_currency;
        /// <summary>
        /// Delivery and invoice address identifiers are separate fields, so an order may carry the
        /// same value or different values in each.
        /// </summary>
        private string id_address_delivery;
        private string id_address_invoice;
        /// <summary>
        /// Kept as text; setting it updates only this field and raises only "Current_state", and
        /// this class touches no history entry or other field.
        /// </summary>
        private string current_state;
        private string secure_key;
        private string payment;
        /// <summary>
        /// Kept as text, so no arithmetic happens here; applying it to any total is left to the
        /// caller after parsing.
        /// </summary>
        private string conversion_rate;
        private string module;
        /// <summary>
        /// Flag-like values such as recyclable, gift and valid are strings, not bools, so "0",
        /// "false" and null are all distinct values here.
        /// </summary>
        private string recyclable;
        private string gift;
        /// <summary>
        /// Stored unchanged even when gift is "0" or empty; the two fields are not kept in step.
        /// </summary>
        private string gift_message;
        private string mobile_theme;
        private string shipping_number;
        /// <summary>
        /// Discount, paid, product, shipping and wrapping totals each come in separate fields. None
        /// is summed from or checked against another, so an order can hold a total_paid that
        /// differs from its parts.
        /// </summary>
        private string total_discounts;
        private string total_discounts_tax_incl;
        private string total_discounts_tax_excl;
        private string total_paid;
        private string total_paid_tax_incl;
        private string total_paid_tax_excl;
        private string total_paid_real;
        private string total_products;
        private string total_products_wt;
        private string total_shipping;
        private string total_shipping_tax_incl;
        private string total_shipping_tax_excl;
        /// <summary>
        /// Stored alongside the shipping totals but never applied to them; changing it leaves
        /// total_shipping_tax_incl as it was.
        /// </summary>
        private string carrier_tax_rate;
        private string total_wrapping;
        private string total_wrapping_tax_incl;
        private string total_wrapping_tax_excl;
        /// <summary>
        /// Invoice and delivery numbers are strings, so "010" keeps its leading zero and "9" sorts
        /// after "10" under ordinal string comparison.
        /// </summary>
        private string invoice_number;
        private string delivery_number;
        /// <summary>
        /// Dates stay text with no format enforced; comparing two of them compares characters, not
        /// points in time.
        /// </summary>
        private string invoice_date;
        private string delivery_date;
        private string valid;
        private string date_add;
        private string date_upd;
        #endregion

        #region public properties
        public string Id_order
        {
            get
            {
                return id_order;
            }
            set
            {
                // The field is written before the event, so a handler that reads Id_order during
                // the notification sees the new value.
                this.id_order = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// An auto-property with no field above and no RaisePropertyChanged call, so assigning note
        /// notifies nothing.
        /// </summary>
        public string note { get; set; }
        public string Reference
        {
            get
            {
                return reference;
            }
            set
            {
                // Every assignment raises one event named "Reference", including one that repeats
                // the current value.
                this.reference = value;
                RaisePropertyChanged();
            }
        }
        public string Id_shop_group
        {
            get
            {
                return id_shop_group;
            }
            set
            {
                this.id_shop_group = value;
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
                this.id_shop = value;
                RaisePropertyChanged();
            }
        }
        public string Id_carrier
        {
            get
            {
                return id_carrier;
            }
            set
            {
                this.id_carrier = value;
                RaisePropertyChanged();
            }
        }
        public string Id_lang
        {
            get
            {
                return id_lang;
            }
            set
            {
                this.id_lang = value;
                RaisePropertyChanged();
            }
        }
        public string Id_customer
        {
            get
            {
                return id_customer;
            }
            set
            {
                this.id_customer = value;
                RaisePropertyChanged();
            }
        }
        public string Customer_name
        {
            get
            {
                return customer_name;
            }
            set
            {
                // Unlike Product_name in ps_order_detailDTO, this setter leaves quotes in place,
                // so "Kid's Club" is stored as is.
                this.customer_name = value;
                RaisePropertyChanged();
            }
        }
        public string Id_cart
        {
            get
            {
                return id_cart;
            }
            set
            {
                this.id_cart = value;
                RaisePropertyChanged();
            }
        }
        public string Id_currency
        {
            get
            {
                return id_currency;
            }
            set
            {
                this.id_currency = value;
                RaisePropertyChanged();
            }
        }
        public string Id_address_delivery
        {
            get
            {
                return id_address_delivery;
            }
            set
            {
                this.id_address_delivery = value;
                RaisePropertyChanged();
            }
        }
        public string Id_address_invoice
        {
            get
            {
                return id_address_invoice;
            }
            set
            {
                this.id_address_invoice = value;
                RaisePropertyChanged();
            }
        }
        public string Current_state
        {
            get
            {
                return current_state;
            }
            set
            {
                this.current_state = value;
                RaisePropertyChanged();
            }
        }
        public string Secure_key
        {
            get
            {
                return secure_key;
            }
            set
            {
                this.secure_key = value;
                RaisePropertyChanged();
            }
        }
        public string Payment
        {
            get
            {
                return payment;
            }
            set
            {
                // Free text stored unchanged; this class has no list of accepted payment values.
                this.payment = value;
                RaisePropertyChanged();
            }
        }
        public string Conversion_rate
        {
            get
            {
                return conversion_rate;
            }
            set
            {
                this.conversion_rate = value;
                RaisePropertyChanged();
            }
        }
        public string Module
        {
            get
            {
                return module;
            }
            set
            {
                // Held as text and returned unchanged; no behavior in this class depends on it.
                this.module = value;
                RaisePropertyChanged();
            }
        }
        public string Recyclable
        {
            get
            {
                return recyclable;
            }
            set
            {
                this.recyclable = value;
                RaisePropertyChanged();
            }
        }
        public string Gift
        {
            get
            {
                return gift;
            }
            set
            {
                // Setting Gift does not clear or alter Gift_message; each property raises its own
                // event.
                this.gift = value;
                RaisePropertyChanged();
            }
        }
        public string Gift_message
        {
            get
            {
                return gift_message;
            }
            set
            {
                this.gift_message = value;
                RaisePropertyChanged();
            }
        }
        public string Mobile_theme
        {
            get
            {
                return mobile_theme;
            }
            set
            {
                this.mobile_theme = value;
                RaisePropertyChanged();
            }
        }
        public string Shipping_number
        {
            get
            {
                return shipping_number;
            }
            set
            {
                this.shipping_number = value;
                RaisePropertyChanged();
            }
        }
        public string Total_discounts
        {
            get
            {
                return total_discounts;
            }
            set
            {
                // Stores only this total; total_discounts_tax_incl and total_discounts_tax_excl
                // keep their previous strings.
                this.total_discounts = value;
                RaisePropertyChanged();
            }
        }
        public string Total_discounts_tax_incl
        {
            get
            {
                return total_discounts_tax_incl;
            }
            set
            {
                this.total_discounts_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_discounts_tax_excl
        {
            get
            {
                return total_discounts_tax_excl;
            }
            set
            {
                this.total_discounts_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_paid
        {
            get
            {
                return total_paid;
            }
            set
            {
                // Only "Total_paid" is announced; a bound view refreshes the tax-inclusive and
                // tax-exclusive paid totals only when those properties are set themselves.
                this.total_paid = value;
                RaisePropertyChanged();
            }
        }
        public string Total_paid_tax_incl
        {
            get
            {
                return total_paid_tax_incl;
            }
            set
            {
                this.total_paid_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_paid_tax_excl
        {
            get
            {
                return total_paid_tax_excl;
            }
            set
            {
                this.total_paid_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_paid_real
        {
            get
            {
                return total_paid_real;
            }
            set
            {
                // Independent of total_paid; setting one does not copy its value into the other.
                this.total_paid_real = value;
                RaisePropertyChanged();
            }
        }
        public string Total_products
        {
            get
            {
                return total_products;
            }
            set
            {
                this.total_products = value;
                RaisePropertyChanged();
            }
        }
        public string Total_products_wt
        {
            get
            {
                return total_products_wt;
            }
            set
            {
                this.total_products_wt = value;
                RaisePropertyChanged();
            }
        }
        public string Total_shipping
        {
            get
            {
                return total_shipping;
            }
            set
            {
                this.total_shipping = value;
                RaisePropertyChanged();
            }
        }
        public string Total_shipping_tax_incl
        {
            get
            {
                return total_shipping_tax_incl;
            }
            set
            {
                this.total_shipping_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_shipping_tax_excl
        {
            get
            {
                return total_shipping_tax_excl;
            }
            set
            {
                this.total_shipping_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Carrier_tax_rate
        {
            get
            {
                return carrier_tax_rate;
            }
            set
            {
                this.carrier_tax_rate = value;
                RaisePropertyChanged();
            }
        }
        public string Total_wrapping
        {
            get
            {
                return total_wrapping;
            }
            set
            {
                this.total_wrapping = value;
                RaisePropertyChanged();
            }
        }
        public string Total_wrapping_tax_incl
        {
            get
            {
                return total_wrapping_tax_incl;
            }
            set
            {
                this.total_wrapping_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_wrapping_tax_excl
        {
            get
            {
                return total_wrapping_tax_excl;
            }
            set
            {
                this.total_wrapping_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Invoice_number
        {
            get
            {
                return invoice_number;
            }
            set
            {
                // A number set here is not copied to any invoice object; ps_order_invoiceDTO holds
                // its own Number.
                this.invoice_number = value;
                RaisePropertyChanged();
            }
        }
        public string Delivery_number
        {
            get
            {
                return delivery_number;
            }
            set
            {
                this.delivery_number = value;
                RaisePropertyChanged();
            }
        }
        public string Invoice_date
        {
            get
            {
                return invoice_date;
            }
            set
            {
                // Any string is accepted, including one that is not a date at all, and it is
                // announced like any other value.
                this.invoice_date = value;
                RaisePropertyChanged();
            }
        }
        public string Delivery_date
        {
            get
            {
                return delivery_date;
            }
            set
            {
                this.delivery_date = value;
                RaisePropertyChanged();
            }
        }
        public string Valid
        {
            get
            {
                return valid;
            }
            set
            {
                // Any string is accepted, so a caller testing validity must decide how to read
                // values such as "1", "true" or an empty string.
                this.valid = value;
                RaisePropertyChanged();
            }
        }
        public string Date_add
        {
            get
            {
                return date_add;
            }
            set
            {
                this.date_add = value;
                RaisePropertyChanged();
            }
        }
        public string Date_upd
        {
            get
            {
                return date_upd;
            }
            set
            {
                // Nothing here sets Date_upd when another property changes; it holds only what a
                // caller assigns.
                this.date_upd = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// An auto-property like note, set and read directly with no field above and no
        /// PropertyChanged event.
        /// </summary>
        public string round_mode { get; set; }
        /// <summary>
        /// Also unannounced, so a view bound to round_type does not refresh when code changes it
        /// after binding.
        /// </summary>
        public string round_type { get; set; }
        #endregion
        #region public events
        /// <summary>
        /// Raised once per call of a field-backed setter; note, round_mode and round_type never
        /// raise it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To refresh user interface on control update of properties
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // The null check skips the call while no handler is attached. Otherwise every
            // subscriber receives this instance and the property name supplied by
            // CallerMemberName, such as "Total_paid".
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
        #endregion
    }
}
