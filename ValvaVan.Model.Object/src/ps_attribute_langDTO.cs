/*
 * Holds an attribute's Name for one language, keyed by attribute id and language id, and
 * implements ILangDTO alongside INotifyPropertyChanged. Each setter assigns its field before
 * raising PropertyChanged, so a handler that reads the property inside the event already sees the
 * new value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_attribute_lang
    /// </summary>
    public class ps_attribute_langDTO : ILangDTO, INotifyPropertyChanged
    {
    
        #region Campos


        private string id_attribute;
        private string id_lang;
        private string name;
        #endregion
        #region Propiedades


        public string Id_attribute
        {
            get
            {
                return id_attribute;
            }
            set
            {
                id_attribute = value;
                RaisePropertyChanged("Id_attribute");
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
            // Null is accepted and stored as is, and the setter still raises the notification.
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached;
        /// otherwise it does nothing.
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
