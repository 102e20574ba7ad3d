/*
 * Bindable record for a stock movement reason: five string properties, each setter assigning and
 * then raising PropertyChanged by name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_stock_mvt_reasonDTO : INotifyPropertyChanged
    {
        string id_stock_mvt_reason;
        public string Id_stock_mvt_reason
        {
            get { return id_stock_mvt_reason; }
            set
            {
                id_stock_mvt_reason = value;
                RaisePropertyChanged("Id_stock_mvt_reason");
            }
        }
        string sign;
        public string Sign
        {
            get { return sign; }
            set
            {
                sign = value;
                RaisePropertyChanged("Sign");
            }
        }
        /// <summary>
        /// Date_add and Date_upd are separate raw strings; setting another property does not
        /// refresh Date_upd.
        /// </summary>
        string date_add;
        public string Date_add
        {
            get { return date_add; }
            set
            {
                date_add = value;
                RaisePropertyChanged("Date_add");
            }
        }
        string date_upd;
        public string Date_upd
        {
            get { return date_upd; }
            set
            {
                date_upd = value;
                RaisePropertyChanged("Date_upd");
            }
        }
        /// <summary>
        /// Deleted is a string flag with no behaviour tied to it here, so an object marked deleted
        /// still accepts and announces changes.
        /// </summary>
        string deleted;
        public string Deleted
        {
            get { return deleted; }
            set
            {
                deleted = value;
                RaisePropertyChanged("Deleted");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only if a handler is attached.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
