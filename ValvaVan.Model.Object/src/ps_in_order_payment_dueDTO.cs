/*
 * Represents one payment instalment owed on an order: amount and currency, expiry date, note,
 * creation date and a paid marker. All are text for XML serialization. Each property setter
 * assigns its value and then raises PropertyChanged once per assignment, with no check for an
 * unchanged value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_order_payment_dueDTO : INotifyPropertyChanged
    {
        private string id_order_payment_due;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_order_payment_due
        {
            get { return id_order_payment_due; }
            set { id_order_payment_due = value; RaisePropertyChanged("Id_order_payment_due"); }
        }
        /// <summary>
        /// Links the instalment to an order by id text only. Several instalments can share one
        /// Id_order, and nothing here limits how many.
        /// </summary>
        private string id_order;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_order
        {
            get { return id_order; }
            set { id_order = value; RaisePropertyChanged("Id_order"); }
        }
        private string id_currency;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_currency
        {
            get { return id_currency; }
            set { id_currency = value; RaisePropertyChanged("Id_currency"); }
        }
        /// <summary>
        /// Amount is text, so the decimal separator stays as sent. Both "12.50" and "12,50" are
        /// accepted, and any parsing must choose a culture to read them correctly.
        /// </summary>
        private string amount;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Amount
        {
            get { return amount; }
            set { amount = value; RaisePropertyChanged("Amount"); }
        }
        /// <summary>
        /// The expiry date stays unparsed text, and nothing checks that it falls after Date_add.
        /// </summary>
        private string date_expiry;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Date_expiry
        {
            get { return date_expiry; }
            set { date_expiry = value; RaisePropertyChanged("Date_expiry"); }
        }
        private string note;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Note
        {
            get { return note; }
            set { note = value; RaisePropertyChanged("Note"); }
        }
        private string date_add;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }
        /// <summary>
        /// Paid is a string rather than a bool, so markers such as "0" or "1" pass through
        /// unchanged with no conversion or validation.
        /// </summary>
        private string paid;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Paid
        {
            get { return paid; }
            set { paid = value; RaisePropertyChanged("Paid"); }
        }
        /// <summary>
        /// Subscribers receive the property name exactly as written in each setter's string
        /// literal.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Guards against an unsubscribed, null event.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
