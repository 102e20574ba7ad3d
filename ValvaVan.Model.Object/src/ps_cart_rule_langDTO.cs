/*
 * Holds a cart rule's name for one language, keyed by the cart rule and language identifiers as
 * strings; each setter stores the value, then raises PropertyChanged with the property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// tabla ps_cart_rule_lang
    /// </summary>
    public class ps_cart_rule_langDTO : INotifyPropertyChanged
    {
        private string id_cart_rule;
        private string id_lang;
        private string name;

        public string Id_cart_rule
        {
            get { return id_cart_rule; }
            set { id_cart_rule = value; RaisePropertyChanged("Id_cart_rule"); }
        }
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
        /// <summary>
        /// Stored exactly as given; unlike the Code setter of the cart rule, no characters are
        /// replaced.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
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
