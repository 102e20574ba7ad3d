/*
 * Holds the language-specific Name, Description and Group_name of one badge for one language id,
 * as string properties that announce each change through PropertyChanged. Unlike the other
 * language classes here, it does not implement ILangDTO, so code typed to that interface cannot
 * accept it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_badge_lang
    /// </summary>
    public class ps_badge_langDTO : INotifyPropertyChanged
    {
  
        #region Campos


        private string id_badge;
        private string id_lang;
        private string name;
        private string description;
        private string group_name;
        #endregion
        #region Propiedades


        /// <summary>
        /// Set independently of Id_lang, and nothing here checks that a matching badge exists.
        /// </summary>
        public string Id_badge
        {
            get
            {
                return id_badge;
            }
            set
            {
                id_badge = value;
                RaisePropertyChanged("Id_badge");
            }
        }

        public string Id_lang
        {
            get
            {
                return id_lang;
            }
            set
            {
                id_lang = value;
                RaisePropertyChanged("Id_lang");
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                // Stored verbatim, with no length limit or trimming; the notification follows the
                // assignment.
                description = value;
                RaisePropertyChanged("Description");
            }
        }

        public string Group_name
        {
            get
            {
                return group_name;
            }
            set
            {
                group_name = value;
                RaisePropertyChanged("Group_name");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers first, because raising an event with none attached would throw a
        /// NullReferenceException.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
