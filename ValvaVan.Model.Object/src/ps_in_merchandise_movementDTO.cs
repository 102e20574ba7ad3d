/*
 * Records one merchandise movement between an origin shop and warehouse and a destination shop and
 * warehouse. It also holds the employees involved, a state and several milestone dates, all as
 * text for XML serialization. Each setter stores the value and raises PropertyChanged under the
 * property's name. Nothing ties the fields together: dates are not parsed or ordered, and the
 * state is not checked against any list. A sending date later than a reception date therefore
 * passes unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_merchandise_movementDTO : INotifyPropertyChanged
    {
        private string id_merchandise_movement;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_merchandise_movement
        {
            get { return id_merchandise_movement; }
            set { id_merchandise_movement = value; RaisePropertyChanged("Id_merchandise_movement"); }
        }
        /// <summary>
        /// Sender and receiver are separate fields: Id_employee here, Id_reception_employee further
        /// down. Setting one leaves the other untouched.
        /// </summary>
        private string id_employee;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_employee
        {
            get { return id_employee; }
            set { id_employee = value; RaisePropertyChanged("Id_employee"); }
        }
        private string description;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }
        /// <summary>
        /// Origin and destination are held as separate shop and warehouse id pairs, and the class
        /// does not require the two pairs to differ.
        /// </summary>
        private string id_original_shop;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_original_shop
        {
            get { return id_original_shop; }
            set { id_original_shop = value; RaisePropertyChanged("Id_original_shop"); }
        }
        private string id_original_warehouse;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_original_warehouse
        {
            get { return id_original_warehouse; }
            set { id_original_warehouse = value; RaisePropertyChanged("Id_original_warehouse"); }
        }
        /// <summary>
        /// The element name follows the property spelling, Id_destiantion_shop. XML must use that
        /// exact tag to fill this value, and XmlSerializer ignores a tag with any other spelling.
        /// </summary>
        private string id_destiantion_shop;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_destiantion_shop
        {
            get { return id_destiantion_shop; }
            set { id_destiantion_shop = value; RaisePropertyChanged("Id_destiantion_shop"); }
        }
        private string id_destination_warehouse;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_destination_warehouse
        {
            get { return id_destination_warehouse; }
            set { id_destination_warehouse = value; RaisePropertyChanged("Id_destination_warehouse"); }
        }
        private string id_reception_employee;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_reception_employee
        {
            get { return id_reception_employee; }
            set { id_reception_employee = value; RaisePropertyChanged("Id_reception_employee"); }
        }
        private string note;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Note
        {
            get { return note; }
            set { note = value; RaisePropertyChanged("Note"); }
        }
        /// <summary>
        /// Free text. Changing it applies no transition rule and touches none of the date fields.
        /// </summary>
        private string current_state;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Current_state
        {
            get { return current_state; }
            set { current_state = value; RaisePropertyChanged("Current_state"); }
        }
        /// <summary>
        /// All dates are strings in whatever format the sender used. Comparing them as strings only
        /// orders them correctly when both use the same year-first layout.
        /// </summary>
        private string date_add;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }
        /// <summary>
        /// Sending, reception, rejection and recovery dates may each stay null. A null string is
        /// left out of the serialized XML instead of being written as an empty element.
        /// </summary>
        private string sending_date;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Sending_date
        {
            get { return sending_date; }
            set { sending_date = value; RaisePropertyChanged("Sending_date"); }
        }
        private string reception_date;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Reception_date
        {
            get { return reception_date; }
            set { reception_date = value; RaisePropertyChanged("Reception_date"); }
        }
        private string rejection_date;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Rejection_date
        {
            get { return rejection_date; }
            set { rejection_date = value; RaisePropertyChanged("Rejection_date"); }
        }
        private string recovery_date;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Recovery_date
        {
            get { return recovery_date; }
            set { recovery_date = value; RaisePropertyChanged("Recovery_date"); }
        }
        /// <summary>
        /// Fired by each of the fifteen setters, one event per assignment.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Prevents a NullReferenceException when no listener is attached, which is the case
            // during deserialization.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
