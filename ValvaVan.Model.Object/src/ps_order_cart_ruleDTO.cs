/*
 * Carries one order cart-rule record as strings. Each setter stores its value and then raises
 * PropertyChanged with the property's name through RaisePropertyChanged. Nothing is validated or
 * converted, so callers decide how to read any numeric or flag value.
 */
using System;
using System.Runtime.CompilerServices;
namespace ValvaVan.Model.Object
{
    public class ps_order_cart_ruleDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region private properties
        private string id_order_cart_rule;
        private string id_order;
        private string id_cart_rule;
        private string id_order_invoice;
        private string name;
        /// <summary>
        /// This field is named value, the same as the setter's implicit parameter. Inside every
        /// setter of this class a bare value means the incoming argument, so this field must be
        /// reached as this.value.
        /// </summary>
        private string value;
        private string value_tax_excl;
        /// <summary>
        /// Stored as text with no fixed set of allowed values; "1", "true" and null are all
        /// accepted unchanged.
        /// </summary>
        private string free_shipping;
        private string delete;
        #endregion

        #region public properties
        public string Id_order_cart_rule
        {
            get
            {
                return id_order_cart_rule;
            }
            set
            {
                this.id_order_cart_rule = value;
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
        public string Id_cart_rule
        {
            get
            {
                return id_cart_rule;
            }
            set
            {
                this.id_cart_rule = value;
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
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                this.name = value;
                RaisePropertyChanged();
            }
        }
        public string Value
        {
            get
            {
                // A getter has no value parameter, so this returns the field declared above.
                return value;
            }
            set
            {
                // Here this.value is the field and value is the argument; without this. the
                // argument would be assigned to itself and the field would stay unchanged.
                this.value = value;
                RaisePropertyChanged();
            }
        }
        public string Value_tax_excl
        {
            get
            {
                return value_tax_excl;
            }
            set
            {
                this.value_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Free_shipping
        {
            get
            {
                return free_shipping;
            }
            set
            {
                this.free_shipping = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Setting Delete only stores the string and notifies listeners; nothing in this class
        /// removes or hides the record.
        /// </summary>
        public string Delete
        {
            get
            {
                return delete;
            }
            set
            {
                this.delete = value;
                RaisePropertyChanged();
            }
        }
        #endregion
        #region public events
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To refresh user interface on control update of properties
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // Notifications go out even when the new value equals the old one, because the setters
            // never compare before raising.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
        #endregion
    }
}
