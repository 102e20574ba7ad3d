/*
 * Holds one quick-access entry, made of an id, a new-window setting and a link, as strings and
 * raises PropertyChanged after each property write.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_quick_accessDTO : INotifyPropertyChanged
    {
        #region Private Members

        private string id_quick_access;
        /// <summary>
        /// New_window is a string rather than a bool, so whatever text the source provides is kept
        /// as it is and interpreting it is left to the reader.
        /// </summary>
        private string new_window;
        private string link;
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

        public string New_window
        {
            get { return new_window; }
            set
            {
                new_window = value;
                RaisePropertyChanged("New_window");
            }
        }

        public string Link
        {
            get { return link; }
            set
            {
                // The link is stored without validation; an empty string, a relative path or null
                // are all accepted and notified.
                link = value;
                RaisePropertyChanged("Link");
            }
        }
        #endregion Public Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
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
