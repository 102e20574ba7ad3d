/*
 * Holds one theme record as three string properties. Each setter stores the value and then calls
 * RaisePropertyChanged with that property's name, so data bindings refresh after every change. The
 * event is raised even when the new value equals the old one, and no value is checked, trimmed or
 * defaulted.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_themeDTO : INotifyPropertyChanged
    {
        private string id_theme;
        public string Id_theme
        {
            get { return id_theme; }
            set { id_theme = value;
                RaisePropertyChanged("Id_theme");
            }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value;
                RaisePropertyChanged("Name");
            }
        }

        private string directory;
        public string Directory
        {
            get { return directory; }
            set { directory = value;
                RaisePropertyChanged("Directory");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
