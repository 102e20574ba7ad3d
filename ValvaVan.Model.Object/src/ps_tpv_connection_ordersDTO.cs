/*
 * Links one tpv connection to one order through two notifying string ids. It also carries
 * id_employee, id_seller, simplificada and id_rectificado as int auto-properties that raise no
 * event and start at 0 on a new instance, so an unset value cannot be told apart from an explicit
 * 0.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tpv_connection_ordersDTO : INotifyPropertyChanged
    {
        private string id_tpv_connection;

        public string Id_tpv_connection
        {
            get { return id_tpv_connection; }
            set
            {
                id_tpv_connection = value;
                RaisePropertyChanged("Id_tpv_connection");
            }
        }

        private string id_order;

        public string Id_order
        {
            get { return id_order; }
            set
            {
                id_order = value;
                RaisePropertyChanged("Id_order");
            }
        }

        public int id_employee { get; set; }

        public int id_seller { get; set; }

        public int simplificada { get; set; }
        public int id_rectificado { get; set; }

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
