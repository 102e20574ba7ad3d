/*
 * Links an identifier and a language identifier to a name, all as strings, with a change
 * notification after each store.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_risk_langDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_risk;
        public string Id_risk
        {
            get { return id_risk; }
            set { id_risk = value; RaisePropertyChanged("Id_risk"); }
        }

        /// <summary>
        /// Setting either identifier raises the event like any other property. Nothing keeps the
        /// pair unique or checks that both are filled before Name is set.
        /// </summary>
        private string id_lang;
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }

        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Skips the invocation when no handler is attached, so the setters never fail for lack of
        /// listeners.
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
