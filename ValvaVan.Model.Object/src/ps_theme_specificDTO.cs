/*
 * Holds one theme-specific row as four string properties. Each setter stores the value first and
 * then raises PropertyChanged with the property's own name, so a listener that reads the property
 * inside its handler already sees the new value. Null and empty strings are stored as given.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_theme_specificDTO : INotifyPropertyChanged
    {
        private string id_theme;
        public string Id_theme
        {
            get { return id_theme; }
            set { id_theme = value;
                RaisePropertyChanged("Id_theme");
            }
        }

        private string id_shop;
        public string Id_shop
        {
            get { return id_shop; }
            set { id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        private string entity;
        public string Entity
        {
            get { return entity; }
            set { entity = value;
                RaisePropertyChanged("Entity");
            }
        }

        private string id_object;
        public string Id_object
        {
            get { return id_object; }
            set { id_object = value;
                RaisePropertyChanged("Id_object");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers the method does nothing. The explicit name passed by each setter
        /// overrides the CallerMemberName default.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
