/*
 * Carries one bank account as twelve text values, holding both the separate IBAN parts and the
 * full Iban and Bic, for XML exchange through XmlSerializer. Each property setter saves the value
 * and raises PropertyChanged with the property's name, so listeners get one event per assignment,
 * repeated values included. No field is computed from another. The code never joins the parts into
 * Iban or splits Iban back, so whoever sets them must keep them consistent.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    [XmlRoot(Namespace = "http://www.prestashop.com/ns/wse")]
    public class ps_in_bank_accountDTO : INotifyPropertyChanged
    {
        private string id_bank_account;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_bank_account                        
        {
            get { return id_bank_account; }
            set { id_bank_account = value; RaisePropertyChanged("Id_bank_account"); }
        }
        /// <summary>
        /// Stored as text, so a code such as "ES" keeps its letters, and no length or alphabet rule
        /// is enforced here.
        /// </summary>
        private string iban_country_code;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Iban_country_code                        
        {
            get { return iban_country_code; }
            set { iban_country_code = value; RaisePropertyChanged("Iban_country_code"); }
        }
        /// <summary>
        /// Kept as a string so that a two-digit value like "07" keeps its leading zero, which a
        /// numeric type would drop on a round trip.
        /// </summary>
        private string iban_check_digit;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Iban_check_digit                        
        {
            get { return iban_check_digit; }
            set { iban_check_digit = value; RaisePropertyChanged("Iban_check_digit"); }
        }
        private string bank_id;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Bank_id                        
        {
            get { return bank_id; }
            set { bank_id = value; RaisePropertyChanged("Bank_id"); }
        }
        private string office_id;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Office_id                        
        {
            get { return office_id; }
            set { office_id = value; RaisePropertyChanged("Office_id"); }
        }
        private string check_digit;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Check_digit                        
        {
            get { return check_digit; }
            set { check_digit = value; RaisePropertyChanged("Check_digit"); }
        }
        /// <summary>
        /// The account number is text for the same reason: leading zeros survive serialization, and
        /// no length check is applied.
        /// </summary>
        private string account_number;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Account_number                        
        {
            get { return account_number; }
            set { account_number = value; RaisePropertyChanged("Account_number"); }
        }
        /// <summary>
        /// Iban is set on its own and is not validated against the part fields above, so the two
        /// can disagree.
        /// </summary>
        private string iban;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Iban                        
        {
            get { return iban; }
            set { iban = value; RaisePropertyChanged("Iban"); }
        }
        private string bic;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Bic                        
        {
            get { return bic; }
            set { bic = value; RaisePropertyChanged("Bic"); }
        }
        private string bank_name;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Bank_name                        
        {
            get { return bank_name; }
            set { bank_name = value; RaisePropertyChanged("Bank_name"); }
        }
        private string account_denomination;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Account_denomination                        
        {
            get { return account_denomination; }
            set { account_denomination = value; RaisePropertyChanged("Account_denomination"); }
        }
        /// <summary>
        /// Ties the account to a customer by id only; nothing here looks the customer up or checks
        /// that it exists.
        /// </summary>
        private string id_customer;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id_customer                        
        {
            get { return id_customer; }
            set { id_customer = value; RaisePropertyChanged("Id_customer"); }
        }
        /// <summary>
        /// Raised by every property setter in this class. It is null until something subscribes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Only affects code analysis and has no effect at run time.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // XmlSerializer calls the setters while reading, before anyone has subscribed, so this
            // null check is what keeps deserialization from failing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
