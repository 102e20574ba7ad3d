/*
 * Links a comment criterion to a category using two string identifiers, both null until assigned.
 * Each setter stores its value and then raises PropertyChanged with that property's name through
 * RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_comment_criterion_categoryDTO : INotifyPropertyChanged
    {
        string id_product_comment_criterion = null;
        string id_category = null;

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

        public string Id_category
        {
            get
            {
                return id_category;
            }
            set
            {
                id_category = value;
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
