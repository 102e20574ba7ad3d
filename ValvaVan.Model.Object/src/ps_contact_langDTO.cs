/*
 * Carries a contact's name and description for one language, keyed by contact and language
 * identifiers, with a notification on every assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_contact_langDTO : INotifyPropertyChanged
    {
        #region Field

        private string id_contact;
        private string id_lang;
        private string name;
        private string description;

        #endregion

        #region Property

        public string Id_contact { get { return id_contact; } set { id_contact = value; RaisePropertyChanged(); } }
        public string Id_lang { get { return id_lang; } set { id_lang = value; RaisePropertyChanged(); } }
        /// <summary>
        /// Name and Description may be null; the setters raise the event regardless.
        /// </summary>
        public string Name { get { return name; } set { name = value; RaisePropertyChanged(); } }
        public string Description { get { return description; } set { description = value; RaisePropertyChanged(); } }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously inside the setter that triggered them.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
