/*
 * Holds a pair of ids, one for a connections source and one for a referrer, as strings and raises
 * PropertyChanged after each write.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_referrer_cacheDTO : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// Both ids start null and accept any text; the class does not check that the referrer id
        /// matches any referrer record.
        /// </summary>
        private string id_connections_source;
        private string id_referrer;
        #endregion Private Members

        #region Public Members
        public string Id_connections_source
        {
            get { return id_connections_source; }
            set
            {
                id_connections_source = value;
                RaisePropertyChanged("Id_connections_source");
            }
        }

        public string Id_referrer
        {
            get { return id_referrer; }
            set
            {
                id_referrer = value;
                RaisePropertyChanged("Id_referrer");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires the event only when handlers are attached; otherwise the setters just store their
        /// values.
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
