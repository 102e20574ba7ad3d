/*
 * Pairs two cart rule identifiers as strings.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// tabla ps_cart_rule_combination
    /// </summary>
    public class ps_cart_rule_combinationDTO : INotifyPropertyChanged
    {
        private string id_cart_rule_1;
        private string id_cart_rule_2;

        /// <summary>
        /// These setters only store the value and don't call RaisePropertyChanged, so subscribers
        /// to PropertyChanged hear of a change only if a caller invokes it directly, for example
        /// RaisePropertyChanged("Id_cart_rule_1").
        /// </summary>
        public string Id_cart_rule_1 { 
            get { return id_cart_rule_1; } 
            set { id_cart_rule_1 = value; } 
        }
        public string Id_cart_rule_2
        {
            get { return id_cart_rule_2; }
            set { id_cart_rule_2 = value; }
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
