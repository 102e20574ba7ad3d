/*
 * Holds one tpv record. Id_tpv, Tpv_name and Next_ticket notify listeners on every set, while
 * global and parciales_continuos are plain auto-properties. Next_ticket is text, so nothing here
 * increments it or checks that it is numeric.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tpvDTO : INotifyPropertyChanged
    {
        private string id_tpv;
        public string Id_tpv
        {
            get { return id_tpv; }
            set { id_tpv = value; RaisePropertyChanged("Id_tpv"); }
        }

        private string tpv_name;
        public string Tpv_name
        {
            get { return tpv_name; }
            set { tpv_name = value; RaisePropertyChanged("Tpv_name"); }
        }

        private string next_ticket;
        public string Next_ticket
        {
            get { return next_ticket; }
            set { next_ticket = value; RaisePropertyChanged("Next_ticket"); }
        }

        /// <summary>
        /// These two auto-properties raise no PropertyChanged, so a bound view does not refresh
        /// when only they change after binding.
        /// </summary>
        public string global { get; set; }
        public string parciales_continuos { get; set; }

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
