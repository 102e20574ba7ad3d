/*
 * Links an order invoice, an order payment and an order through three string identifiers, each
 * stored by its setter and then announced through PropertyChanged. No identifier is checked
 * against another, so any combination, including null, is accepted.
 */
using System;
using System.Runtime.CompilerServices;
namespace ValvaVan.Model.Object
{
    public class ps_order_invoice_paymentDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region private properties
        private string id_order_invoice;
        private string id_order_payment;
        /// <summary>
        /// Set independently of the other two; changing Id_order does not touch id_order_invoice or
        /// id_order_payment.
        /// </summary>
        private string id_order;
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
                // The field is set before the event, so handlers see the new Id_order_invoice when
                // they read it.
                this.id_order_invoice = value;
                RaisePropertyChanged();
            }
        }
        public string Id_order_payment
        {
            get
            {
                return id_order_payment;
            }
            set
            {
                this.id_order_payment = value;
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
        #endregion
        #region public events
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To refresh user interface on control update of properties
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // The call happens only when at least one handler is attached; the property name comes
            // from CallerMemberName.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
        #endregion
    }
}
