/*
 * Pairs a product rule identifier with an item identifier, both strings, and raises
 * PropertyChanged after each assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
     /// <summary>
     /// tabla ps_cart_rule_product_rule_value
     /// </summary>
    public class ps_cart_rule_product_rule_valueDTO : INotifyPropertyChanged
    {
        private string id_product_rule;
        /// <summary>
        /// The item identifier is kept as text like the rule identifier, so matching it against
        /// other identifiers is a string comparison unless parsed.
        /// </summary>
        private string id_item;

        public string Id_product_rule
        {
            get { return id_product_rule; }
            set { id_product_rule = value; RaisePropertyChanged("Id_product_rule"); }
        }
        public string Id_item
        {
            get { return id_item; }
            set { id_item = value; RaisePropertyChanged("Id_item"); }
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
