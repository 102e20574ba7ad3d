/*
 * Holds the display name of one quick-access entry in one language as strings and raises
 * PropertyChanged after every assignment. Unlike the product and profile language classes, it does
 * not implement ILangDTO, so code that works through that interface cannot take it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_quick_access_langDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_quick_access;
        private string id_lang;
        private string name;
        #endregion Private Members

        #region Public Members
        public string Id_quick_access
        {
            get { return id_quick_access; }
            set
            {
                id_quick_access = value;
                RaisePropertyChanged("Id_quick_access");
            }
        }

        public string Id_lang
        {
            get { return id_lang; }
            set
            {
                id_lang = value;
                RaisePropertyChanged("Id_lang");
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies only when at least one handler is attached. The setters pass their own property
        /// names, so they do not use the CallerMemberName default.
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
