/*
 * Pairs an identifier and a language identifier with a text value, all as strings, and notifies
 * subscribers after each field is set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_reinsurance_langDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_reinsurance;
        public string Id_reinsurance
        {
            get { return id_reinsurance; }
            set { id_reinsurance = value; RaisePropertyChanged("Id_reinsurance"); }
        }

        private string id_lang;
        public string Id_lang
        {
            get { return id_lang; }
            set { id_lang = value; RaisePropertyChanged("Id_lang"); }
        }
        /// <summary>
        /// The text is stored as given. An empty or null string is accepted and still raises the
        /// event.
        /// </summary>
        private string text;
        public string Text
        {
            get { return text; }
            set { text = value; RaisePropertyChanged("Text"); }
        }

        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers are invoked only when at least one is attached, and each call builds a new
        /// PropertyChangedEventArgs carrying the name passed in.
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
