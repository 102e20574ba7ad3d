/*
 * Links a product to a comment criterion by two string identifiers, both null until set. Each
 * setter stores its value and then raises PropertyChanged with that property's name through
 * RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_comment_criterion_productDTO: INotifyPropertyChanged
    {
        string id_product = null;
        string id_product_comment_criterion = null;

        public string Id_product
        {
            get
            {
                return id_product;
            }
            set
            {
                id_product = value;
                RaisePropertyChanged();
            }
        }

        public string Id_product_comment_criterion
        {
            get
            {
                return id_product_comment_criterion;
            }
            set
            {
                id_product_comment_criterion = value;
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
