/*
 * Holds five string values for one record, with change notification from every setter. Each setter
 * writes its field and then raises PropertyChanged under the property's name. Both dates and the
 * Active flag are kept as raw text, so no format is enforced.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_manufacturerDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_manufacturer;
        private string name;
        private string date_add;
        private string date_upd;
        /// <summary>
        /// Active is a string rather than a bool, so whatever flag text the source uses is kept as
        /// given and left for the reader to interpret.
        /// </summary>
        private string active;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_manufacturer
        {
            get { return id_manufacturer; }
            // Assigning null is allowed and still raises the event.
            set { id_manufacturer = value; RaisePropertyChanged("Id_manufacturer"); }
        }

        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }

        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }

        public string Date_upd
        {
            get { return date_upd; }
            set { date_upd = value; RaisePropertyChanged("Date_upd"); }
        }

        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event carries only the property name; listeners must read the property to get the
        /// value.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
