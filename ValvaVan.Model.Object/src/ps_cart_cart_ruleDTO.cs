/*
 * Pairs a cart identifier with a cart rule identifier, both as strings, and raises PropertyChanged
 * with the property's name after each assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Tabla ps_cart_cart_ruleDTO
    /// </summary>
    public class ps_cart_cart_ruleDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Either identifier stays null until set; nothing here checks that the pair is complete.
        /// </summary>
        private string id_cart;
        private string id_cart_rule;

        public string Id_cart
        {
            get { return id_cart; }
            set { id_cart = value; RaisePropertyChanged("Id_cart"); }
        }
        public string Id_cart_rule
        {
            get { return id_cart_rule; }
            set { id_cart_rule = value; RaisePropertyChanged("Id_cart_rule"); }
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
