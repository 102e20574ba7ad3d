/*
 * Bindable record for a store with eighteen string properties covering ids, address, location,
 * contact details, notes and timestamps. Each property setter stores its value and raises
 * PropertyChanged under the property name. Two backing fields, id_store and name, are public, so
 * code can write them directly and skip the notification. Assigning through Id_store or Name
 * notifies as usual.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_storeDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Public field: assigning id_store directly changes what Id_store returns without any
        /// PropertyChanged event, so a bound view keeps showing the old value.
        /// </summary>
        public string id_store;
        public string Id_store
        {
            get { return id_store; }
            set
            {
                id_store = value;
                RaisePropertyChanged("Id_store");
            }
        }
        string id_country;
        public string Id_country
        {
            get { return id_country; }
            set
            {
                id_country = value;
                RaisePropertyChanged("Id_country");
            }
        }
        string id_state;
        public string Id_state
        {
            get { return id_state; }
            set
            {
                id_state = value;
                RaisePropertyChanged("Id_state");
            }
        }
        /// <summary>
        /// Public like id_store; writing name directly bypasses the "Name" notification.
        /// </summary>
        public string name;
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
        /// Address1 and Address2 are separate strings and are never joined here.
        /// </summary>
        string address1;
        public string Address1
        {
            get { return address1; }
            set
            {
                address1 = value;
                RaisePropertyChanged("Address1");
            }
        }
        string address2;
        public string Address2
        {
            get { return address2; }
            set
            {
                address2 = value;
                RaisePropertyChanged("Address2");
            }
        }
        string city;
        public string City
        {
            get { return city; }
            set
            {
                city = value;
                RaisePropertyChanged("City");
            }
        }
        string postcode;
        public string Postcode
        {
            get { return postcode; }
            set
            {
                postcode = value;
                RaisePropertyChanged("Postcode");
            }
        }
        /// <summary>
        /// Latitude and Longitude are text, so no range check applies; "" or "abc" is stored
        /// unchanged, and any distance calculation must parse them first.
        /// </summary>
        string latitude;
        public string Latitude
        {
            get { return latitude; }
            set
            {
                latitude = value;
                RaisePropertyChanged("Latitude");
            }
        }
        string longitude;
        public string Longitude
        {
            get { return longitude; }
            set
            {
                longitude = value;
                RaisePropertyChanged("Longitude");
            }
        }
        /// <summary>
        /// Hours is a single opaque string; this class does not split it into parts.
        /// </summary>
        string hours;
        public string Hours
        {
            get { return hours; }
            set
            {
                hours = value;
                RaisePropertyChanged("Hours");
            }
        }
        string phone;
        public string Phone
        {
            get { return phone; }
            set
            {
                phone = value;
                RaisePropertyChanged("Phone");
            }
        }
        string fax;
        public string Fax
        {
            get { return fax; }
            set
            {
                fax = value;
                RaisePropertyChanged("Fax");
            }
        }
        /// <summary>
        /// Stored without any format validation.
        /// </summary>
        string email;
        public string Email
        {
            get { return email; }
            set
            {
                email = value;
                RaisePropertyChanged("Email");
            }
        }
        string note;
        public string Note
        {
            get { return note; }
            set
            {
                note = value;
                RaisePropertyChanged("Note");
            }
        }
        /// <summary>
        /// Active is text, not bool; readers decide which values count as enabled.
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

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invoked by every property setter after its field changes; writes to the public fields
        /// never reach it.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
