/*
 * Pairs a carrier id with a zone id as strings, raising PropertyChanged after each assignment so
 * bound views update.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_carrier_zone
    /// </summary>
    public class ps_carrier_zoneDTO : INotifyPropertyChanged
    {
    
        #region Campos


        private string id_carrier;
        private string id_zone;
        #endregion
        #region Propiedades


        public string Id_carrier
        {
            get
            {
                return id_carrier;
            }
            set
            {
                id_carrier = value;
                RaisePropertyChanged("Id_carrier");
            }
        }

        public string Id_zone
        {
            get
            {
                return id_zone;
            }
            // Any text, including null or an empty string, is stored and announced; no id format
            // check happens.
            set
            {
                id_zone = value;
                RaisePropertyChanged("Id_zone");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Guards against a null event field, which is the case when no handler is attached.
        /// Without an argument, CallerMemberName supplies the caller's name.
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
