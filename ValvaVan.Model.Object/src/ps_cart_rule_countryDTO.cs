/*
 * Links one cart rule to one country by string identifiers; each setter stores the value and then
 * raises PropertyChanged with the property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Tabla cart_rule_country
    /// </summary>
    public class ps_cart_rule_countryDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Both stay null until assigned; neither setter checks the value, and an empty string is
        /// stored like any other.
        /// </summary>
        private string id_cart_rule;
        private string id_country;

        public string Id_cart_rule
        {
            get { return id_cart_rule; }
            set { id_cart_rule = value; RaisePropertyChanged("Id_cart_rule"); }
        }
        public string Id_country
        {
            get { return id_country; }
            set { id_country = value; RaisePropertyChanged("Id_country"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
