/*
 * Keeps an identifier, a server value and a getvar value as strings, notifying subscribers after
 * each one is stored.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_search_engineDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_search_engine;
        public string Id_search_engine
        {
            get { return id_search_engine; }
            set { id_search_engine = value; RaisePropertyChanged("Id_search_engine"); }
        }
        /// <summary>
        /// Server and Getvar are stored unchanged. No trimming, URL handling or validation is done,
        /// and null is accepted.
        /// </summary>
        private string server;
        public string Server
        {
            get { return server; }
            set { server = value; RaisePropertyChanged("Server"); }
        }
        private string getvar;
        public string Getvar
        {
            get { return getvar; }
            set { getvar = value; RaisePropertyChanged("Getvar"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The caller's name is passed straight into the event arguments. With no handler attached,
        /// nothing happens.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion
    }
}
