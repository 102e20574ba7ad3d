/*
 * Holds one order-detail line as string properties, each backed by a private field and announced
 * through PropertyChanged after assignment. Quantities, prices, tax rates and identifiers are all
 * kept as text exactly as set, with no parsing and no cross-checks between related values.
 * Product_name is the one setter that alters its input: it swaps each single quote for a backquote
 * before storing. Any consumer that needs numbers must convert the strings itself.
 */
using System;
using System.Runtime.CompilerServices;
namespace ValvaVan.Model.Object
{
    public class ps_order_detailDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region private properties
        /// <summary>
        /// The class declares no constructor, so every field starts as null and stays null until
        /// its property is set.
        /// </summary>
        private string id_order_detail;
        private string id_order;
        private string id_order_invoice;
        private string id_warehouse;
        private string id_shop;
        /// <summary>
        /// Product_id and product_attribute_id are independent strings; setting one never updates
        /// or clears the other.
        /// </summary>
        private string product_id;
        private string product_attribute_id;
        private string product_name;
        /// <summary>
        /// The quantity fields below are separate strings. Nothing here keeps
        /// product_quantity_refunded or product_quantity_return within product_quantity, so "2"
        /// refunded against "1" ordered is stored without complaint.
        /// </summary>
        private string product_quantity;
        private string product_quantity_in_stock;
        private string product_quantity_refunded;
        private string product_quantity_return;
        private string product_quantity_reinjected;
        /// <summary>
        /// Price and reduction fields hold text as given; for instance "19.90" and "19,90" are both
        /// stored verbatim, so parsing with a chosen culture is left to the caller.
        /// </summary>
        private string product_price;
        private string reduction_percent;
        private string reduction_amount;
        /// <summary>
        /// These sit beside reduction_amount and reduction_percent, but each is set on its own;
        /// setting reduction_percent to "10" changes no amount.
        /// </summary>
        private string reduction_amount_tax_incl;
        private string reduction_amount_tax_excl;
        private string group_reduction;
        private string product_quantity_discount;
        /// <summary>
        /// product_ean13, product_upc and the reference fields are strings, so a value such as
        /// "00123" keeps its leading zeros, which a numeric type would drop.
        /// </summary>
        private string product_ean13;
        private string product_upc;
        private string product_reference;
        private string product_supplier_reference;
        /// <summary>
        /// Held as text, so units and decimal separator are whatever the caller supplied.
        /// </summary>
        private string product_weight;
        /// <summary>
        /// Stored as text with no mapping to any set of methods in this class; whatever string is
        /// set is returned unchanged.
        /// </summary>
        private string tax_computation_method;
        /// <summary>
        /// Free text with no link to tax_rate; changing the name here does not change the rate.
        /// </summary>
        private string tax_name;
        private string tax_rate;
        private string ecotax;
        private string ecotax_tax_rate;
        private string discount_quantity_applied;
        /// <summary>
        /// Held as an opaque string; this class neither computes nor checks it.
        /// </summary>
        private string download_hash;
        private string download_nb;
        /// <summary>
        /// Held as a string with no date format enforced or parsed; an empty string is accepted as
        /// readily as a full timestamp.
        /// </summary>
        private string download_deadline;
        /// <summary>
        /// The tax-inclusive and tax-exclusive totals and unit prices are set independently; no
        /// code here derives one from another or from tax_rate.
        /// </summary>
        private string total_price_tax_incl;
        private string total_price_tax_excl;
        private string unit_price_tax_incl;
        private string unit_price_tax_excl;
        private string total_shipping_price_tax_incl;
        private string total_shipping_price_tax_excl;
        /// <summary>
        /// purchase_supplier_price and original_product_price are stored separately from
        /// product_price; none of the three is derived from another here.
        /// </summary>
        private string purchase_supplier_price;
        private string original_product_price;
        /// <summary>
        /// Held as text like the other identifiers and not checked against tax_name or tax_rate.
        /// </summary>
        private string id_tax_rules_group;
        #endregion

        #region public properties
        public string Id_order_detail
        {
            get
            {
                return id_order_detail;
            }
            set
            {
                // The field is written before RaisePropertyChanged runs, so handlers that read
                // Id_order_detail see the new value.
                this.id_order_detail = value;
                RaisePropertyChanged();
            }
        }
        public string Id_order
        {
            get
            {
                // Returns the stored string as is, or null if the property was never set.
                return id_order;
            }
            set
            {
                this.id_order = value;
                RaisePropertyChanged();
            }
        }
        public string Id_order_invoice
        {
            get
            {
                return id_order_invoice;
            }
            set
            {
                this.id_order_invoice = value;
                RaisePropertyChanged();
            }
        }
        public string Id_warehouse
        {
            get
            {
                return id_warehouse;
            }
            set
            {
                this.id_warehouse = value;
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
        public string Product_id
        {
            get
            {
                return product_id;
            }
            set
            {
                // Stores the identifier without trimming, so " 42" and "42" are different values
                // to any caller that compares strings.
                this.product_id = value;
                RaisePropertyChanged();
            }
        }
        public string Product_attribute_id
        {
            get
            {
                return product_attribute_id;
            }
            set
            {
                this.product_attribute_id = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The only property here whose setter transforms its input instead of storing it as given.
        /// </summary>
        public string Product_name
        {
            get
            {
                return product_name;
            }
            set
            {
                // Each ' becomes `, so setting "Kid's Cap" stores and later returns "Kid`s Cap";
                // the getter never restores the quote. A null value throws NullReferenceException
                // from Replace before the field or the event is touched, and an empty string is
                // stored as empty.
                this.product_name = value.Replace('\'', '`'); ;
                // The event fires after the replacement, so subscribers read the already altered
                // name.
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Values such as "0" or "-1" are stored like any other string; zero and negative
        /// quantities are not rejected.
        /// </summary>
        public string Product_quantity
        {
            get
            {
                return product_quantity;
            }
            set
            {
                this.product_quantity = value;
                RaisePropertyChanged();
            }
        }
        public string Product_quantity_in_stock
        {
            get
            {
                return product_quantity_in_stock;
            }
            set
            {
                this.product_quantity_in_stock = value;
                RaisePropertyChanged();
            }
        }
        public string Product_quantity_refunded
        {
            get
            {
                return product_quantity_refunded;
            }
            set
            {
                this.product_quantity_refunded = value;
                RaisePropertyChanged();
            }
        }
        public string Product_quantity_return
        {
            get
            {
                return product_quantity_return;
            }
            set
            {
                this.product_quantity_return = value;
                RaisePropertyChanged();
            }
        }
        public string Product_quantity_reinjected
        {
            get
            {
                return product_quantity_reinjected;
            }
            set
            {
                this.product_quantity_reinjected = value;
                RaisePropertyChanged();
            }
        }
        public string Product_price
        {
            get
            {
                return product_price;
            }
            set
            {
                // Each assignment, including one that repeats the current price, produces one
                // PropertyChanged with the name "Product_price".
                this.product_price = value;
                RaisePropertyChanged();
            }
        }
        public string Reduction_percent
        {
            get
            {
                return reduction_percent;
            }
            set
            {
                this.reduction_percent = value;
                RaisePropertyChanged();
            }
        }
        public string Reduction_amount
        {
            get
            {
                return reduction_amount;
            }
            set
            {
                this.reduction_amount = value;
                RaisePropertyChanged();
            }
        }
        public string Reduction_amount_tax_incl
        {
            get
            {
                return reduction_amount_tax_incl;
            }
            set
            {
                this.reduction_amount_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Reduction_amount_tax_excl
        {
            get
            {
                return reduction_amount_tax_excl;
            }
            set
            {
                this.reduction_amount_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Group_reduction
        {
            get
            {
                return group_reduction;
            }
            set
            {
                this.group_reduction = value;
                RaisePropertyChanged();
            }
        }
        public string Product_quantity_discount
        {
            get
            {
                return product_quantity_discount;
            }
            set
            {
                this.product_quantity_discount = value;
                RaisePropertyChanged();
            }
        }
        public string Product_ean13
        {
            get
            {
                return product_ean13;
            }
            set
            {
                this.product_ean13 = value;
                RaisePropertyChanged();
            }
        }
        public string Product_upc
        {
            get
            {
                return product_upc;
            }
            set
            {
                this.product_upc = value;
                RaisePropertyChanged();
            }
        }
        public string Product_reference
        {
            get
            {
                return product_reference;
            }
            set
            {
                this.product_reference = value;
                RaisePropertyChanged();
            }
        }
        public string Product_supplier_reference
        {
            get
            {
                return product_supplier_reference;
            }
            set
            {
                this.product_supplier_reference = value;
                RaisePropertyChanged();
            }
        }
        public string Product_weight
        {
            get
            {
                return product_weight;
            }
            set
            {
                this.product_weight = value;
                RaisePropertyChanged();
            }
        }
        public string Tax_computation_method
        {
            get
            {
                return tax_computation_method;
            }
            set
            {
                this.tax_computation_method = value;
                RaisePropertyChanged();
            }
        }
        public string Tax_name
        {
            get
            {
                return tax_name;
            }
            set
            {
                this.tax_name = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Kept apart from the price fields; changing the rate recomputes no total and raises no
        /// notification for the totals.
        /// </summary>
        public string Tax_rate
        {
            get
            {
                return tax_rate;
            }
            set
            {
                this.tax_rate = value;
                RaisePropertyChanged();
            }
        }
        public string Ecotax
        {
            get
            {
                return ecotax;
            }
            set
            {
                this.ecotax = value;
                RaisePropertyChanged();
            }
        }
        public string Ecotax_tax_rate
        {
            get
            {
                return ecotax_tax_rate;
            }
            set
            {
                this.ecotax_tax_rate = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Stored as given with no fixed set of values; "0", "1" and null are all accepted.
        /// </summary>
        public string Discount_quantity_applied
        {
            get
            {
                return discount_quantity_applied;
            }
            set
            {
                this.discount_quantity_applied = value;
                RaisePropertyChanged();
            }
        }
        public string Download_hash
        {
            get
            {
                return download_hash;
            }
            set
            {
                this.download_hash = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Like every field here it stays text. Changing it by arithmetic means parsing the current
        /// string, computing the result and setting it back, which raises one notification.
        /// </summary>
        public string Download_nb
        {
            get
            {
                return download_nb;
            }
            set
            {
                this.download_nb = value;
                RaisePropertyChanged();
            }
        }
        public string Download_deadline
        {
            get
            {
                return download_deadline;
            }
            set
            {
                this.download_deadline = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Assigning this raises PropertyChanged only for "Total_price_tax_incl"; a bound view that
        /// shows related totals refreshes those only when they are set as well.
        /// </summary>
        public string Total_price_tax_incl
        {
            get
            {
                return total_price_tax_incl;
            }
            set
            {
                this.total_price_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_price_tax_excl
        {
            get
            {
                return total_price_tax_excl;
            }
            set
            {
                this.total_price_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Unit_price_tax_incl
        {
            get
            {
                return unit_price_tax_incl;
            }
            set
            {
                this.unit_price_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Unit_price_tax_excl
        {
            get
            {
                return unit_price_tax_excl;
            }
            set
            {
                this.unit_price_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_shipping_price_tax_incl
        {
            get
            {
                return total_shipping_price_tax_incl;
            }
            set
            {
                this.total_shipping_price_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_shipping_price_tax_excl
        {
            get
            {
                return total_shipping_price_tax_excl;
            }
            set
            {
                this.total_shipping_price_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Purchase_supplier_price
        {
            get
            {
                return purchase_supplier_price;
            }
            set
            {
                this.purchase_supplier_price = value;
                RaisePropertyChanged();
            }
        }
        public string Original_product_price
        {
            get
            {
                return original_product_price;
            }
            set
            {
                this.original_product_price = value;
                RaisePropertyChanged();
            }
        }
        public string Id_tax_rules_group
        {
            get
            {
                return id_tax_rules_group;
            }
            set
            {
                // As in every setter here, storing before notifying lets a handler read
                // Id_tax_rules_group and get the value matching the event it received.
                this.id_tax_rules_group = value;
                RaisePropertyChanged();
            }
        }
        #endregion
        #region public events
        /// <summary>
        /// Raised once per setter call, with the property name as PropertyName, even when the
        /// stored string has not changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To refresh user interface on control update of properties
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // The null check guards the invocation, so an instance with no subscribers can be
            // filled property by property without error.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
        #endregion
    }
}
