/*
 * Holds one pairing of a product id and a tag id as strings and raises PropertyChanged after each
 * write. Both ids start null and are stored as given, and nothing here prevents the same pair from
 * existing in several instances.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_tagDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_product;
        private string id_tag;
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

        public string Id_tag
        {
            get { return id_tag; }
            set
            {
                id_tag = value;
                RaisePropertyChanged("Id_tag");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires the event only when someone has subscribed; otherwise the setters just store the
        /// value.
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
