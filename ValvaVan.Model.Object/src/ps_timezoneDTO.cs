/*
 * Holds a timezone record as two string properties whose setters store the value and then raise
 * PropertyChanged with the matching name. With no handler attached the raise is skipped, so
 * setting values before any binding costs only the assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_timezoneDTO : INotifyPropertyChanged
    {
        private string id_timezone;
        public string Id_timezone
        {
            get { return id_timezone; }
            set { id_timezone = value;
                RaisePropertyChanged("Id_timezone");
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
