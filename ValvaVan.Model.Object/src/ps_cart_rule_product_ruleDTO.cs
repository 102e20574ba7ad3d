/*
 * Holds one product rule: its identifier, the identifier of the group it belongs to, and a type,
 * all as strings. Each setter stores first and then raises PropertyChanged with its property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// tabla ps_cart_rule_product_rule
    /// </summary>
    public class ps_cart_rule_product_ruleDTO : INotifyPropertyChanged
    {
        private string id_product_rule;
        private string id_product_rule_group;
        /// <summary>
        /// The type is free text; nothing here limits it to a fixed set of values.
        /// </summary>
        private string type;

        public string Id_product_rule
        {
            get { return id_product_rule; }
            set { id_product_rule = value; RaisePropertyChanged("Id_product_rule"); }
        }
        public string Id_product_rule_group
        {
            get { return id_product_rule_group; }
            set { id_product_rule_group = value; RaisePropertyChanged("Id_product_rule_group"); }
        }
        public string Type
        {
            get { return type; }
            set { type = value; RaisePropertyChanged("Type"); }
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
