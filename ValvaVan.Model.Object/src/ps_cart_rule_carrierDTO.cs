/*
 * Links one cart rule to one carrier by their string identifiers and raises PropertyChanged with
 * the property name after each assignment.
 */
using System;
using System.ComponentModel;

using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Tabla cart_rule_carrier
    /// </summary>
    public class ps_cart_rule_carrierDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Declared ahead of the fields; member order has no effect, and the setters below raise
        /// this same event through RaisePropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private string id_cart_rule;
        private string id_carrier;


        /// <summary>
        /// Raise property change
        /// </summary>
        /// <param name="caller">nombre de la propiedad</param>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }

        public string Id_cart_rule
        {
            get { return id_cart_rule; }
            set { id_cart_rule = value; RaisePropertyChanged("Id_cart_rule"); }
        }
        public string Id_carrier
        {
            get { return id_carrier; }
            set { id_carrier = value; RaisePropertyChanged("Id_carrier"); }
        }
    }
}
