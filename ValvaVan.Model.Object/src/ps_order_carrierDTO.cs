/*
 * Holds one order carrier record as strings and tells listeners when any of them changes. Each
 * public property wraps a private field. Its setter stores the new value first and then calls
 * RaisePropertyChanged, so PropertyChanged fires once per assignment with that property's own
 * name. No setter parses, checks or compares its input, so null, empty and repeated values are
 * stored and announced like any other.
 */
using System;
using System.Runtime.CompilerServices;
namespace ValvaVan.Model.Object
{
    public class ps_order_carrierDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region private properties
        /// <summary>
        /// Only the matching setters below write these fields; writing a field directly would skip
        /// the PropertyChanged notification.
        /// </summary>
        private string id_order_carrier;
        private string id_order;
        private string id_carrier;
        private string id_order_invoice;
        /// <summary>
        /// Kept as text, so a weight such as "1.250" comes back exactly as it was set, and any
        /// arithmetic needs parsing by the caller.
        /// </summary>
        private string weight;
        private string shipping_cost_tax_excl;
        private string shipping_cost_tax_incl;
        private string tracking_number;
        private string date_add;
        #endregion

        #region public properties
        public string Id_order_carrier
        {
            get
            {
                return id_order_carrier;
            }
            set
            {
                // The field is assigned before the event is raised, so a handler that reads
                // Id_order_carrier during the event already sees the new value.
                this.id_order_carrier = value;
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
        public string Weight
        {
            get
            {
                return weight;
            }
            set
            {
                this.weight = value;
                RaisePropertyChanged();
            }
        }
        public string Shipping_cost_tax_excl
        {
            get
            {
                return shipping_cost_tax_excl;
            }
            set
            {
                this.shipping_cost_tax_excl = value;
                RaisePropertyChanged();
            }
        }
        public string Shipping_cost_tax_incl
        {
            get
            {
                return shipping_cost_tax_incl;
            }
            set
            {
                this.shipping_cost_tax_incl = value;
                RaisePropertyChanged();
            }
        }
        public string Tracking_number
        {
            get
            {
                return tracking_number;
            }
            set
            {
                this.tracking_number = value;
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
        #endregion
        #region public events
        /// <summary>
        /// Stays null until something subscribes; RaisePropertyChanged checks for that before
        /// invoking it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To refresh user interface on control update of properties
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // Without this check, setting any property on an instance with no subscribers would
            // throw NullReferenceException. When a setter calls this method, caller holds that
            // setter's property name through CallerMemberName, for example "Weight".
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
        #endregion
    }
}
