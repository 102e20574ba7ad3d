/*
 * Describes a payment method: its Is_paid, Is_cash, Is_factured and Is_payment_due markers, the
 * number of dues and the days between them, availability settings and an amount. XmlSerializer
 * maps each public property to an element with the same name. Most setters store the value and
 * raise PropertyChanged. erp_disponibility is an auto-property and raises nothing, so listeners
 * miss its changes. Amount is the only decimal member; all the others are text.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_payment_methodDTO : INotifyPropertyChanged
    {
        private string id_payment_method;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_payment_method                        
        {
            get { return id_payment_method; }
            set { id_payment_method = value; RaisePropertyChanged("Id_payment_method"); }
        }
        /// <summary>
        /// As an auto-property, assigning it bypasses RaisePropertyChanged. Its lowercase name
        /// becomes the lowercase element tag erp_disponibility.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string erp_disponibility { get; set; }
        private string account_id;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Account_id                        
        {
            get { return account_id; }
            set { account_id = value; RaisePropertyChanged("Account_id"); }
        }
        private string name;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Name                        
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
        private string description;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description                        
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }
        /// <summary>
        /// The markers are strings, so values like "1", "true" or "" are stored as given. Callers
        /// must agree on one encoding before comparing them.
        /// </summary>
        private string is_paid;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Is_paid                        
        {
            get { return is_paid; }
            set { is_paid = value; RaisePropertyChanged("Is_paid"); }
        }
        private string is_cash;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Is_cash                        
        {
            get { return is_cash; }
            set { is_cash = value; RaisePropertyChanged("Is_cash"); }
        }
        private string is_factured;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Is_factured                        
        {
            get { return is_factured; }
            set { is_factured = value; RaisePropertyChanged("Is_factured"); }
        }
        private string is_payment_due;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Is_payment_due                        
        {
            get { return is_payment_due; }
            set { is_payment_due = value; RaisePropertyChanged("Is_payment_due"); }
        }
        /// <summary>
        /// Due_number and Days_between_due are text. Values "3" and "30" would have to be parsed to
        /// produce three dues 30 days apart, and this class does neither the parsing nor the
        /// scheduling.
        /// </summary>
        private string due_number;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Due_number                        
        {
            get { return due_number; }
            set { due_number = value; RaisePropertyChanged("Due_number"); }
        }
        private string days_between_due;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Days_between_due                        
        {
            get { return days_between_due; }
            set { days_between_due = value; RaisePropertyChanged("Days_between_due"); }
        }
        private string tpv_disponibility;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Tpv_disponibility                        
        {
            get { return tpv_disponibility; }
            set { tpv_disponibility = value; RaisePropertyChanged("Tpv_disponibility"); }
        }
        /// <summary>
        /// Text like the rest. Nothing here derives the first due date from it.
        /// </summary>
        private string first_day_on_creation;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string First_day_on_creation                        
        {
            get { return first_day_on_creation; }
            set { first_day_on_creation = value; RaisePropertyChanged("First_day_on_creation"); }
        }
        /// <summary>
        /// As a value type, Amount starts at 0 and is always written to XML, even when never set.
        /// When reading, element text that is not a valid decimal makes deserialization throw.
        /// </summary>
        private decimal amount;
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal Amount                        
        {
            get { return amount; }
            set { amount = value; RaisePropertyChanged("Amount"); }
        }
        /// <summary>
        /// Fired by every setter except erp_disponibility's.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Skips the call when the event has no subscribers.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
