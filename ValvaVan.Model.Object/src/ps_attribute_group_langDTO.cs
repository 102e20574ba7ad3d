/*
 * Holds one attribute group's Name and Public_name for one language as mutable string properties.
 * Each setter stores the value and then calls RaisePropertyChanged with the property's own name,
 * so any listener subscribed to PropertyChanged, such as a data-binding layer, learns of every
 * assignment. The class also implements ILangDTO, so code typed to that interface can handle it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_attribute_group_lang
    /// </summary>
    public class ps_attribute_group_langDTO : ILangDTO, INotifyPropertyChanged
    {
     
        #region Campos


        private string id_attribute_group;
        private string id_lang;
        private string name;
        private string public_name;
  #endregion
        #region Propiedades


        public string Id_attribute_group
        {
            get
            {
                return id_attribute_group;
            }
            set
            {
                id_attribute_group = value;
                // The literal must match the property name exactly, because listeners match on it.
                // If the property is renamed without changing this string, listeners keep watching
                // a name that no longer fires.
                RaisePropertyChanged("Id_attribute_group");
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

        public string Public_name
        {
            get
            {
                return public_name;
            }
            set
            {
                public_name = value;
                RaisePropertyChanged("Public_name");
            }
        }
  #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }   

    }
}
