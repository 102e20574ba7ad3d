/*
 * Holds one weight range for a carrier, made of two delimiter strings plus a list of delivery
 * records, and raises PropertyChanged after writes to its four string properties. It mirrors the
 * price range class field for field, but the two are separate types, so code that handles both
 * must treat each one on its own.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_range_weightDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_range_weight;
        private string id_carrier;
        private string delimiter1;
        private string delimiter2;

        /// <summary>
        /// Created empty by the constructor; items added to it, or a new list assigned to it, do
        /// not trigger any change notification.
        /// </summary>
        public List<ps_deliveryDTO> lstDeliveryDTO;
        public ps_range_weightDTO() {
            lstDeliveryDTO = new List<ps_deliveryDTO>();
        }


        #endregion Private Members

        public string Id_range_weight
        {
            get { return id_range_weight; }
            set
            {
                id_range_weight = value;
                RaisePropertyChanged("Id_range_weight");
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
                // No numeric parse happens, so "10" and "10.0" are different strings, and the
                // delimiters are not ordered or checked.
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
