/*
 * Holds one product's sale row as four strings and raises PropertyChanged after every property
 * write. Nothing is parsed, so a Quantity of "3" and one of "03" are different values to this
 * class, and any numeric meaning belongs to the code that reads it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_saleDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_product;
        private string quantity;
        private string sale_nbr;
        private string date_upd;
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

        public string Quantity
        {
            get { return quantity; }
            set
            {
                quantity = value;
                RaisePropertyChanged("Quantity");
            }
        }

        public string Sale_nbr
        {
            get { return sale_nbr; }
            set
            {
                sale_nbr = value;
                RaisePropertyChanged("Sale_nbr");
            }
        }

        public string Date_upd
        {
            get { return date_upd; }
            set
            {
                // Date_upd is stored as given; no date conversion or format check takes place on
                // assignment.
                date_upd = value;
                RaisePropertyChanged("Date_upd");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies only when a handler is attached; with no subscribers the setters just store the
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
