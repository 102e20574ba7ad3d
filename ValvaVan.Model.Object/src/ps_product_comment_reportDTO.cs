/*
 * Pairs a product comment with a customer identifier, both as strings starting at null. Each
 * setter stores its value and then raises PropertyChanged with that property's name through
 * RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_comment_reportDTO : INotifyPropertyChanged
    {
        string id_product_comment = null;
        string id_customer = null;

        public string Id_product_comment
        {
            get
            {
                return id_product_comment;
            }
            set
            {
                id_product_comment = value;
                RaisePropertyChanged();
            }
        }

        public string Id_customer
        {
            get
            {
                return id_customer;
            }
            set
            {
                id_customer = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached. Otherwise it passes this object and the
        /// property name that CallerMemberName fills in.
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
