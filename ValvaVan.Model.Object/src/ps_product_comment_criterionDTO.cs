/*
 * Holds one comment criterion: its identifier, a type identifier and an active value, all strings
 * starting at null. Each setter stores the value and then raises PropertyChanged with that
 * property's name through RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_comment_criterionDTO : INotifyPropertyChanged
    {
        string id_product_comment_criterion = null;
        string id_product_comment_criterion_type = null;
        /// <summary>
        /// active is text rather than a bool, so callers compare strings to decide whether the
        /// criterion applies. Null means it was never set.
        /// </summary>
        string active = null;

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

        public string Id_product_comment_criterion_type
        {
            get
            {
                return id_product_comment_criterion_type;
            }
            set
            {
                id_product_comment_criterion_type = value;
                RaisePropertyChanged();
            }
        }

        public string Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check lets the object be used unbound. When handlers exist, each gets this
        /// object and the changed property's name.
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
