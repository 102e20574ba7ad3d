/*
 * Holds one tpv connection record. Six string properties notify on every set, while
 * total_id_connection, abriendo and equipo_apertura are auto-properties with no notification.
 * Id_tpv and Id_equipo_tpv correspond by name to the ids in ps_tpvDTO and ps_tpv_equipoDTO, but
 * nothing here enforces that link.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tpv_connectionsDTO : INotifyPropertyChanged
    {
        private string id_tpv_connection;
        public string Id_tpv_connection
        {
            get { return id_tpv_connection; }
            set { id_tpv_connection = value;
                RaisePropertyChanged("Id_tpv_connection");
            }
        }

        private string id_tpv;
        public string Id_tpv
        {
            get { return id_tpv; }
            set { id_tpv = value;
                RaisePropertyChanged("Id_tpv");
            }
        }

        private string id_equipo_tpv;
        public string Id_equipo_tpv
        {
            get { return id_equipo_tpv; }
            set { id_equipo_tpv = value;
                RaisePropertyChanged("Id_equipo_tpv");
            }
        }

        private string tickets;
        public string Tickets
        {
            get { return tickets; }
            set { tickets = value;
                RaisePropertyChanged("Tickets");
            }
        }

        /// <summary>
        /// Cerrado is a string, not a bool, so any value that means closed is a text convention of
        /// its readers. Null, "" and any other value are stored unchanged.
        /// </summary>
        private string cerrado;
        public string Cerrado
        {
            get { return cerrado; }
            set { cerrado = value;
                RaisePropertyChanged("Cerrado");
            }
        }

        private string date_add;
        public string Date_add
        {
            get { return date_add; }
            set { date_add = value;
                RaisePropertyChanged("Date_add");
            }
        }

        public string total_id_connection { get; set; }

        /// <summary>
        /// abriendo and equipo_apertura are ints that start at 0 and change without notifying
        /// listeners.
        /// </summary>
        public int abriendo { get; set; }
        public int equipo_apertura { get; set; }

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
