/*
 * Holds the name of one profile in one language, exposes it through ILangDTO as well as
 * INotifyPropertyChanged, and raises PropertyChanged after each property write. Unlike the product
 * text class, Name here accepts null and still notifies, and both ids are stored as strings with
 * no check.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_profile_langDTO : ILangDTO, INotifyPropertyChanged
    {
        #region Private Members

        private string id_lang;
        private string id_profile;
        private string name;
        #endregion Private Members

        #region Public Members
        public string Id_lang
        {
            get { return id_lang; }
            set
            {
                id_lang = value;
                RaisePropertyChanged("Id_lang");
            }
        }

        public string Id_profile
        {
            get { return id_profile; }
            set
            {
                id_profile = value;
                RaisePropertyChanged("Id_profile");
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
        /// Invokes the attached handlers with the property name passed by the setter; without
        /// subscribers the call returns at once.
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
