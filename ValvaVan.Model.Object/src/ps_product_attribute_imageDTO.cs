/*
 * Links a product variant to an image by two string identifiers, both null until assigned. Each
 * setter stores its value and then raises PropertyChanged with that property's name through
 * RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_attribute_imageDTO : INotifyPropertyChanged
    {
        string id_product_attribute = null;
        string id_image = null;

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

        public string Id_image
        {
            get
            {
                return id_image;
            }
            set
            {
                id_image = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached. Otherwise it sends this object and the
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
