/*
 * Holds one price range for a carrier, with two delimiter values kept as strings, together with a
 * list of delivery records attached to that range. The four string properties notify on every
 * write. lstDeliveryDTO is a public field created empty in the constructor, so adding or removing
 * deliveries raises no PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_range_priceDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_range_price;
        private string id_carrier;
        private string delimiter1;
        private string delimiter2;

        /// <summary>
        /// The list is never null right after construction, but as a public field it can be
        /// replaced by any caller, including with null.
        /// </summary>
        public List<ps_deliveryDTO> lstDeliveryDTO;
        /// <summary>
        /// Runs before any property is set, so a new range always starts with zero deliveries
        /// rather than a null list.
        /// </summary>
        public ps_range_priceDTO() {
            lstDeliveryDTO = new List<ps_deliveryDTO>();
        }
        #endregion Private Members

        #region Public Members
        public string Id_range_price
        {
            get { return id_range_price; }
            set
            {
                id_range_price = value;
                RaisePropertyChanged("Id_range_price");
            }
        }

        public string Id_carrier
        {
            get { return id_carrier; }
            set
            {
                id_carrier = value;
                RaisePropertyChanged("Id_carrier");
            }
        }

        public string Delimiter1
        {
            get { return delimiter1; }
            set
            {
                // Delimiter1 and Delimiter2 are not compared with each other; any pair of strings,
                // in any order, is accepted.
                delimiter1 = value;
                RaisePropertyChanged("Delimiter1");
            }
        }

        public string Delimiter2
        {
            get { return delimiter2; }
            set
            {
                delimiter2 = value;
                RaisePropertyChanged("Delimiter2");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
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
