/*
 * Associates one carrier id with one group id, both strings, and raises PropertyChanged after
 * either changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_carrier_group
    /// </summary>
    public class ps_carrier_groupDTO : INotifyPropertyChanged
    {

        #region Campos


        private string id_carrier;
        private string id_group;
        #endregion
        #region Propiedades


        public string Id_carrier
        {
            get
            {
                return id_carrier;
            }
            // The field is written first and the event raised second, so handlers that read
            // Id_carrier see the new value.
            set
            {
                id_carrier = value;
                RaisePropertyChanged("Id_carrier");
            }
        }

        public string Id_group
        {
            get
            {
                return id_group;
            }
            set
            {
                id_group = value;
                RaisePropertyChanged("Id_group");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes PropertyChanged only when a handler is attached. Called without an argument,
        /// CallerMemberName fills in the calling member's name.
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
