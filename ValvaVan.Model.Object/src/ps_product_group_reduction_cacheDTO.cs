/*
 * Holds one row of a product id, a group id and a reduction value, all kept as strings, and raises
 * PropertyChanged after each property write. The setters store the value unchanged and notify
 * every time, even when the value is the same. A new instance starts with all three properties
 * null.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_group_reduction_cacheDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_product;
        private string id_group;
        private string reduction;
        #endregion Private Members

        #region Public Members
        public string Id_product
        {
            get { return id_product; }
            set
            {
                id_product = value;
                RaisePropertyChanged("Id_product");
            }
        }

        public string Id_group
        {
            get { return id_group; }
            set
            {
                id_group = value;
                RaisePropertyChanged("Id_group");
            }
        }

        public string Reduction
        {
            get { return reduction; }
            set
            {
                reduction = value;
                RaisePropertyChanged("Reduction");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is subscribed; with none attached, a setter call
        /// just stores the value.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion INotifyPropertyChanged Members
    }
}
