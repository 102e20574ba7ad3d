/*
 * Wraps a single string id and raises PropertyChanged each time it is assigned, even with an
 * unchanged value.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_profileDTO : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// Starts null until a caller assigns it.
        /// </summary>
        private string id_profile;
        #endregion Private Members

        #region Public Members
        public string Id_profile
        {
            get { return id_profile; }
            set
            {
                id_profile = value;
                RaisePropertyChanged("Id_profile");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no handler attached this does nothing; with handlers attached, each one receives
        /// this instance and the name the setter passes.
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
