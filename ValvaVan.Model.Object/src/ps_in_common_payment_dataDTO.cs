/*
 * Records a customer's payment choice as four text ids that link a customer, a payment method, a
 * bank account and a customer SEPA record, serialized to XML. Each setter assigns the value and
 * then raises PropertyChanged with a hard-coded name. That name must match the property, or
 * listeners receive the wrong name after a rename.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_common_payment_dataDTO : INotifyPropertyChanged
    {
        private string id_customer;
        /// <summary>
        /// A bare XmlElement names the element after the property, so the tag is Id_customer with
        /// that exact capitalization.
        /// </summary>
        [XmlElement]
        public string Id_customer
        {
            get { return id_customer; }
            set { id_customer = value; RaisePropertyChanged("Id_customer"); }
        }
        private string id_payment_method;
        [XmlElement]
        public string Id_payment_method
        {
            get { return id_payment_method; }
            set { id_payment_method = value; RaisePropertyChanged("Id_payment_method"); }
        }
        private string id_bank_account;
        [XmlElement]
        public string Id_bank_account
        {
            get { return id_bank_account; }
            set { id_bank_account = value; RaisePropertyChanged("Id_bank_account"); }
        }
        /// <summary>
        /// Stored as plain text like the other ids. Nothing here checks that it belongs to the same
        /// customer as Id_customer.
        /// </summary>
        private string id_customer_sepa;
        [XmlElement]
        public string Id_customer_sepa
        {
            get { return id_customer_sepa; }
            set { id_customer_sepa = value; RaisePropertyChanged("Id_customer_sepa"); }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Skipped when nobody subscribes, so setters also work on freshly deserialized
            // objects.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
