/*
 * Bindable record for a supplier: five string properties whose setters assign and then raise
 * PropertyChanged with the property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_supplierDTO : INotifyPropertyChanged
    {
        string id_supplier;
        public string Id_supplier
        {
            get { return id_supplier; }
            set
            {
                id_supplier = value;
                RaisePropertyChanged("Id_supplier");
            }
        }
        string name;
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }
        /// <summary>
        /// Date_add and Date_upd change only by assignment; updating Name or Active does not touch
        /// Date_upd.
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
        /// Active is a string flag, stored as given with no validation.
        /// </summary>
        string active;
        public string Active
        {
            get { return active; }
            set
            {
                active = value;
                RaisePropertyChanged("Active");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Null-guarded raise; the given name is forwarded unchanged.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
