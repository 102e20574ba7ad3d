/*
 * Holds one product rule group: its identifier, the cart rule it belongs to and a quantity, all as
 * strings. Id_product_rule_group carries the same name as the field in the product rule class, and
 * each setter raises PropertyChanged after storing.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// tabla ps_cart_rule_product_rule_group
    /// </summary>
    public class ps_cart_rule_product_rule_groupDTO : INotifyPropertyChanged
    {
        private string id_product_rule_group;
        private string id_cart_rule;
        /// <summary>
        /// Quantity is text; callers comparing it with counts must parse it, and nothing here
        /// rejects non-numeric input.
        /// </summary>
        private string quantity;

        public string Id_product_rule_group
        {
            get { return id_product_rule_group; }
            set { id_product_rule_group = value; RaisePropertyChanged("Id_product_rule_group"); }
        }
        public string Id_cart_rule
        {
            get { return id_cart_rule; }
            set { id_cart_rule = value; RaisePropertyChanged("Id_cart_rule"); }
        }
        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; RaisePropertyChanged("Quantity"); }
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
