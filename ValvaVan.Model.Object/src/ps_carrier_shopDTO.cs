/*
 * Pairs a carrier id with a shop id as strings, notifying PropertyChanged after each assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_carrier_shop
    /// </summary>
    public class ps_carrier_shopDTO : INotifyPropertyChanged
    {
   
        #region Campos


        private string id_carrier;
        private string id_shop;
        #endregion
        #region Propiedades


        public string Id_carrier
        {
            get
            {
                return id_carrier;
            }
            // There is no comparison with the old value, so assigning an identical id still
            // notifies listeners.
            set
            {
                id_carrier = value;
                RaisePropertyChanged("Id_carrier");
            }
        }

        public string Id_shop
        {
            get
            {
                return id_shop;
            }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Both setters call this with their property names as literals, which must stay equal to
        /// those names for listeners that match by name. Nothing happens when there are no
        /// handlers.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }  

    }
}
