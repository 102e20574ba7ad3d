/*
 * Holds a customer id and an active setting as strings and raises PropertyChanged after every
 * property write.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_recargo_eq_customersDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_customer;
        /// <summary>
        /// Active is text, not a bool, so values such as "1" and "true" are stored as different
        /// values and comparison rules belong to the reader.
        /// </summary>
        private string active;
        #endregion Private Members

        #region Public Members
        public string Id_customer
        {
            get { return id_customer; }
            set
            {
                id_customer = value;
                RaisePropertyChanged("Id_customer");
            }
        }

        public string Active
        {
            get { return active; }
            set
            {
                active = value;
                RaisePropertyChanged("Active");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when a handler is subscribed; with none, the setters merely store the value.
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
