/*
 * Holds one cart rule as strings and adds a display text for the reduction and a rewritten voucher
 * code. tipo_vale builds its text on each read from Reduction_percent, Reduction_amount and
 * currency_symbol, so those must be set before it is read. Notifying setters raise PropertyChanged
 * after storing; currency_symbol and reduction_exclude_special are plain auto-properties and raise
 * nothing. Setting Reduction_percent or Reduction_amount raises PropertyChanged only for that
 * name, not for tipo_vale, so a listener showing tipo_vale must re-read it itself.
 */
using System;
using System.ComponentModel;

using System.Runtime.CompilerServices;
using System.Linq.Expressions;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Tabla cart_rule
    /// </summary>
    public class ps_cart_ruleDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Every column is stored as text, including dates, flags, amounts and restriction markers;
        /// only tipo_vale parses any of them.
        /// </summary>
        private string id_cart_rule;
        private string id_customer;
        private string date_from;
        private string date_to;
        private string description;
        private string quantity;
        private string quantity_per_user;
        private string priority;
        private string partial_use;
        private string code;
        private string minimum_amount;
        private string minimum_amount_tax;
        private string minimum_amount_currency;
        private string minimum_amount_shipping;
        private string country_restriction;
        private string carrier_restriction;
        private string group_restriction;
        private string cart_rule_restriction;
        private string product_restriction;
        private string shop_restriction;
        private string free_shipping;
        private string reduction_percent;
        private string reduction_amount;
        private string reduction_tax;
        private string reduction_currency;
        private string reduction_product;
        private string gift_product;
        private string gift_product_attribute;
        private string highlight;
        private string active;
        private string date_add;
        private string date_upd;
        private string name;

        /// <summary>
        /// Only tipo_vale reads this, appending it after the amount with one space; a null symbol
        /// adds nothing and leaves a trailing space.
        /// </summary>
        public string currency_symbol { get; set; }
        /// <summary>
        /// Stored as an int and not read anywhere in this class.
        /// </summary>
        public int reduction_exclude_special { get; set; }

        /// <summary>
        /// Shows the percent when Reduction_percent parses to a nonzero decimal, otherwise formats
        /// Reduction_amount as money; a rule with both set shows only the percent.
        /// </summary>
        public string tipo_vale
        {
            get 
            {
                string tmp = "";
                // Commas become dots before Convert.ToDecimal parses with the current culture. A
                // null Reduction_percent throws NullReferenceException and text that doesn't parse
                // throws FormatException, so it must hold a number before the getter runs.
                if (Convert.ToDecimal(this.reduction_percent.Replace(",", ".")) != 0)
                {
                    // Uses the raw stored text, not the parsed value, so "10.000000" is shown as
                    // "10.000000 %".
                    tmp = reduction_percent + " %";
                }
                else
                {
                    // Both '.' and ',' are turned into the current culture's currency decimal
                    // separator before parsing, then "N2" rounds to two decimals with group
                    // separators. Example with separator ',' and currency_symbol "EUR": "5.5"
                    // becomes "5,5", parses to 5.5 and yields "5,50 EUR". Text holding both marks,
                    // such as "1.234,5", ends up with two decimal separators and Convert.ToDecimal
                    // throws FormatException.
                    tmp = Convert.ToDecimal(this.reduction_amount.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator)).ToString("N2") + " " + currency_symbol;
                }
                return tmp;
            }
        }

        public string Id_cart_rule
        {
            get { return id_cart_rule; }
            set { id_cart_rule = value; RaisePropertyChanged("Id_cart_rule"); }
        }
        public string Id_customer
        {
            get { return id_customer; }
            set { id_customer = value; RaisePropertyChanged("Id_customer"); }
        }
        public string Date_from
        {
            get { return date_from; }
            set { date_from = value; RaisePropertyChanged("Date_from"); }
        }
        public string Date_to
        {
            get { return date_to; }
            set { date_to = value; RaisePropertyChanged("Date_to"); }
        }
        public string Description
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }
        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; RaisePropertyChanged("Quantity"); }
        }
        public string Quantity_per_user
        {
            get { return quantity_per_user; }
            set { quantity_per_user = value; RaisePropertyChanged("Quantity_per_user"); }
        }
        public string Priority
        {
            get { return priority; }
            set { priority = value; RaisePropertyChanged("Priority"); }
        }
        public string Partial_use
        {
            get { return partial_use; }
            set { partial_use = value; RaisePropertyChanged("Partial_use"); }
        }
        /// <summary>
        /// Codigo a mostrar del vale
        /// </summary>
        public string Code
        {
            get { return code; }
            set
            {
                // Every single quote becomes a backtick before storing, so the stored code never
                // contains one. A null value throws NullReferenceException before the field is
                // touched, leaving the previous code and raising no event.
                code = value.Replace('\'', '`');
                RaisePropertyChanged("Code");
            }
        }
        public string Minimum_amount
        {
            get { return minimum_amount; }
            set { minimum_amount = value; RaisePropertyChanged("Minimum_amount"); }
        }
        public string Minimum_amount_tax
        {
            get { return minimum_amount_tax; }
            set { minimum_amount_tax = value; RaisePropertyChanged("Minimum_amount_tax"); }
        }
        public string Minimum_amount_currency
        {
            get { return minimum_amount_currency; }
            set { minimum_amount_currency = value; RaisePropertyChanged("Minimum_amount_currency"); }
        }
        public string Minimum_amount_shipping
        {
            get { return minimum_amount_shipping; }
            set { minimum_amount_shipping = value; RaisePropertyChanged("Minimum_amount_shipping"); }
        }
        public string Country_restriction
        {
            get { return country_restriction; }
            set { country_restriction = value; RaisePropertyChanged("Country_restriction"); }
        }
        public string Carrier_restriction
        {
            get { return carrier_restriction; }
            set { carrier_restriction = value; RaisePropertyChanged("Carrier_restriction"); }
        }
        public string Group_restriction
        {
            get { return group_restriction; }
            set { group_restriction = value; RaisePropertyChanged("Group_restriction"); }
        }
        public string Cart_rule_restriction
        {
            get { return cart_rule_restriction; }
            set { cart_rule_restriction = value; RaisePropertyChanged("Cart_rule_restriction"); }
        }
        public string Product_restriction
        {
            get { return product_restriction; }
            set { product_restriction = value; RaisePropertyChanged("Product_restriction"); }
        }
        public string Shop_restriction
        {
            get { return shop_restriction; }
            set { shop_restriction = value; RaisePropertyChanged("Shop_restriction"); }
        }
        public string Free_shipping
        {
            get { return free_shipping; }
            set { free_shipping = value; RaisePropertyChanged("Free_shipping"); }
        }
        /// <summary>
        /// Read by tipo_vale; it must parse as a decimal once commas are turned into dots, and a
        /// zero value makes tipo_vale fall back to Reduction_amount.
        /// </summary>
        public string Reduction_percent
        {
            get { return reduction_percent; }
            set { reduction_percent = value; RaisePropertyChanged("Reduction_percent"); }
        }
        /// <summary>
        /// Shown by tipo_vale only when Reduction_percent is zero, and then it must parse as a
        /// decimal after separator normalization.
        /// </summary>
        public string Reduction_amount
        {
            get { return reduction_amount; }
            set { reduction_amount = value; RaisePropertyChanged("Reduction_amount"); }
        }
        public string Reduction_tax
        {
            get { return reduction_tax; }
            set { reduction_tax = value; RaisePropertyChanged("Reduction_tax"); }
        }
        public string Reduction_currency
        {
            get { return reduction_currency; }
            set { reduction_currency = value; RaisePropertyChanged("Reduction_currency"); }
        }
        public string Reduction_product
        {
            get { return reduction_product; }
            set { reduction_product = value; RaisePropertyChanged("Reduction_product"); }
        }
        public string Gift_product
        {
            get { return gift_product; }
            set { gift_product = value; RaisePropertyChanged("Gift_product"); }
        }
        public string Gift_product_attribute
        {
            get { return gift_product_attribute; }
            set { gift_product_attribute = value; RaisePropertyChanged("Gift_product_attribute"); }
        }
        public string Highlight
        {
            get { return highlight; }
            set { highlight = value; RaisePropertyChanged("Highlight"); }
        }
        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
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
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raise property change
        /// </summary>
        /// <param name="caller">nombre de la propiedad</param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            // With no handler subscribed nothing happens; otherwise every handler runs before the
            // setter returns.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
