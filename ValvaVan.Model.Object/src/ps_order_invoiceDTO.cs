/*
 * Holds one order-invoice record as string properties plus three public address fields. Each
 * property setter writes its private field and then raises PropertyChanged through
 * RaisePropertyChanged with its own name. The three address fields at the end are plain public
 * fields, so writing them raises no event, and code that lists properties through reflection does
 * not see them. No value is parsed or checked, and related totals are not computed from one
 * another.
 */
using System;
using System.Runtime.CompilerServices;
namespace ValvaVan.Model.Object
{
    public class ps_order_invoiceDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region private properties
        private string id_order_invoice;
        private string id_order;
        /// <summary>
        /// Number and delivery_number are text, so "007" keeps its leading zeros, and comparing
        /// "10" with "9" follows string order, not numeric order.
        /// </summary>
        private string number;
        private string delivery_number;
        private string delivery_date;
        /// <summary>
        /// Each tax-excluded and tax-included total is set on its own. Setting total_products
        /// leaves total_products_wt unchanged, and none of these totals is summed into
        /// total_paid_tax_excl or total_paid_tax_incl here.
        /// </summary>
        private string total_discount_tax_excl;
        private string total_discount_tax_incl;
        private string total_paid_tax_excl;
        private string total_paid_tax_incl;
        private string total_products;
        private string total_products_wt;
        private string total_shipping_tax_excl;
        private string total_shipping_tax_incl;
        /// <summary>
        /// A string like the others; changing it does not recompute either shipping total.
        /// </summary>
        private string shipping_tax_computation_method;
        private string total_wrapping_tax_excl;
        private string total_wrapping_tax_incl;
        /// <summary>
        /// Free text held as is; quotes are not altered here, unlike the product name in
        /// ps_order_detailDTO.
        /// </summary>
        private string note;
        private string date_add;
        #endregion

        #region public properties
        public string Id_order_invoice
        {
            get
            {
                return id_order_invoice;
            }
            set
            {
                // Writing the field first means any PropertyChanged handler that reads
                // Id_order_invoice gets the new value.
                this.id_order_invoice = value;
                RaisePropertyChanged();
            }
        }
        public string Id_order
        {
            get
            {
                return id_order;
            }
            set
            {
                this.id_order = value;
                RaisePropertyChanged();
            }
        }
        public string Number
        {
            get
            {
                return number;
            }
            set
            {
                this.number = value;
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
        public string Total_discount_tax_excl
        {
            get
            {
                return total_discount_tax_excl;
            }
            set
            {
                this.total_discount_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_discount_tax_incl
        {
            get
            {
                return total_discount_tax_incl;
            }
            set
            {
                this.total_discount_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Total_paid_tax_excl
        {
            get
            {
                return total_paid_tax_excl;
            }
            // Only "Total_paid_tax_excl" is announced; a view that shows both paid totals
            // refreshes the other one only when that property is set as well.
            set
            {
                this.total_paid_tax_excl = value;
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
        public string Shipping_tax_computation_method
        {
            get
            {
                return shipping_tax_computation_method;
            }
            set
            {
                this.shipping_tax_computation_method = value;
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
        public string Note
        {
            get
            {
                return note;
            }
            set
            {
                this.note = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Kept as text with no date format; an empty string or null is stored and announced like
        /// any other value.
        /// </summary>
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
        #endregion
        #region public events
        /// <summary>
        /// Raised for each property assignment, never for the address fields below.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To refresh user interface on control update of properties
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // The null check lets the object be filled while no subscriber is attached.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
        #endregion

        /// <summary>
        /// A public field, not a property: assigning shop_address raises no PropertyChanged, and
        /// this class never raises an event with this name.
        /// </summary>
        public string shop_address;
        /// <summary>
        /// Like shop_address, stored and read directly with no backing property, check or
        /// notification.
        /// </summary>
        public string invoice_address;
        /// <summary>
        /// Also a plain field; it starts as null because no constructor or initializer sets it.
        /// </summary>
        public string delivery_address;
    }
}
