/*
 * Links one cart rule to one group by string identifiers, raising PropertyChanged with the
 * property name after each assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// tabla ps_cart_rule_group
    /// </summary>
    public class ps_cart_rule_groupDTO : INotifyPropertyChanged
    {
        private string id_cart_rule;
        private string id_group;

        public string Id_cart_rule
        {
            get { return id_cart_rule; }
            set { id_cart_rule = value; RaisePropertyChanged("Id_cart_rule"); }
        }
        public string Id_group
        {
            get { return id_group; }
            set { id_group = value; RaisePropertyChanged("Id_group"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers get this instance as sender; with none subscribed the call does nothing.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
