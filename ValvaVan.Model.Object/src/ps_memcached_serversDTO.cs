/*
 * Holds four string values with change notification on every setter. Port and Weight are text, so
 * both "80" and "abc" are accepted. Any conversion to numbers is left to the code that reads them.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_memcached_serversDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_memcached_server;
        /// <summary>
        /// Ip is not parsed into an address, so any text passes unchanged, whether dotted,
        /// colon-separated or a host name.
        /// </summary>
        private string ip;
        private string port;
        private string weight;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_memcached_server
        {
            get { return id_memcached_server; }
            set { id_memcached_server = value; RaisePropertyChanged("Id_memcached_server"); }
        }

        public string Ip
        {
            get { return ip; }
            set { ip = value; RaisePropertyChanged("Ip"); }
        }

        public string Port
        {
            get { return port; }
            set { port = value; RaisePropertyChanged("Port"); }
        }

        public string Weight
        {
            get { return weight; }
            // Weight "5" and "05" are different strings and will not compare equal as text.
            set { weight = value; RaisePropertyChanged("Weight"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name for any attached handlers.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
