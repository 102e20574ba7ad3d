/*
 * Holds one equipo record with two string properties, Id_equipo_tpv and Identificador_unico, that
 * notify on every set. Nothing here requires Identificador_unico to differ between instances.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tpv_equipoDTO : INotifyPropertyChanged
    {
        private string id_equipo_tpv;
        public string Id_equipo_tpv
        {
            get { return id_equipo_tpv; }
            set { id_equipo_tpv = value;
                RaisePropertyChanged("Id_equipo_tpv");
            }
        }

        private string identificador_unico;
        public string Identificador_unico
        {
            get { return identificador_unico; }
            set { identificador_unico = value;
                RaisePropertyChanged("Identificador_unico");
            }
        }

        /// <summary>
        /// With no subscribers PropertyChanged is null, and RaisePropertyChanged returns without
        /// doing anything.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
