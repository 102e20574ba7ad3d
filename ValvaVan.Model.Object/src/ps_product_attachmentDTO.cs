/*
 * Pairs a product with an attachment by holding both identifiers as strings, which start null.
 * Each setter stores its value and then reports the property name to PropertyChanged subscribers
 * through RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_attachmentDTO : INotifyPropertyChanged
    {
        string id_product = null;
        string id_attachment = null;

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

        public string Id_attachment
        {
            get
            {
                return id_attachment;
            }
            set
            {
                id_attachment = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is subscribed. Otherwise it sends this object and the
        /// property name that CallerMemberName fills in from the calling setter.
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
