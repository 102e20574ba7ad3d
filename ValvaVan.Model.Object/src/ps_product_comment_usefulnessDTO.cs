/*
 * Records a customer's usefulness value for one product comment, keyed by the comment and customer
 * identifiers. All three fields are strings starting at null, and each setter stores its value and
 * then raises PropertyChanged with that property's name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_comment_usefulnessDTO : INotifyPropertyChanged
    {
        string id_product_comment = null;
        string id_customer = null;
        /// <summary>
        /// usefulness is stored as text, so callers compare or parse the string themselves. Null
        /// means no value was assigned.
        /// </summary>
        string usefulness = null;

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

        public string Usefulness
        {
            get
            {
                return usefulness;
            }
            set
            {
                usefulness = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns without doing anything when PropertyChanged has no handlers. Otherwise it passes
        /// this object and the name of the calling property.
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
