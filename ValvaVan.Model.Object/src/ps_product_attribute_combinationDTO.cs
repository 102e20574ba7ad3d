/*
 * Links one attribute to one product variant by their identifiers, both kept as strings that start
 * null. Assigning either property stores the value and then raises PropertyChanged with that
 * property's name through RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_attribute_combinationDTO : INotifyPropertyChanged
    {
        string id_attribute = null;
        string id_product_attribute = null;

        public string Id_attribute
        {
            get
            {
                return id_attribute;
            }
            set
            {
                id_attribute = value;
                RaisePropertyChanged();
            }
        }

        public string Id_product_attribute
        {
            get
            {
                return id_product_attribute;
            }
            set
            {
                id_product_attribute = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns at once when no handler is attached. Otherwise it passes this object and the
        /// property name that CallerMemberName supplies from the calling setter.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }

        }
        #endregion
    }
    
}
