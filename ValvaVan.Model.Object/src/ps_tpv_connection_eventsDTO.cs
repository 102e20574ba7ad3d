/*
 * Holds one event row for a tpv connection: its own id, the connection and employee ids, a date
 * and three event texts. All of them are strings that notify on every set. Nothing links this
 * object to a connection object; the relation exists only through matching Id_tpv_connection text.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tpv_connection_eventsDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Ids are strings, so when they are sorted or compared as text "10" comes before "9".
        /// Numeric order needs conversion by the reader.
        /// </summary>
        private string id_tpv_connection_events;
        public string Id_tpv_connection_events
        {
            get { return id_tpv_connection_events; }
            set
            {
                id_tpv_connection_events = value;
                RaisePropertyChanged("Id_tpv_connection_events");
            }
        }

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

        private string id_employee;
        public string Id_employee
        {
            get { return id_employee; }
            set
            {
                id_employee = value;
                RaisePropertyChanged("Id_employee");
            }
        }

        private string date;
        public string Date
        {
            get { return date; }
            set
            {
                date = value;
                RaisePropertyChanged("Date");
            }
        }

        private string event_description;
        public string Event_description
        {
            get { return event_description; }
            set
            {
                event_description = value;
                RaisePropertyChanged("Event_description");
            }
        }

        /// <summary>
        /// Event_description, Event_value and Event_type are free text: no set of allowed values is
        /// enforced, so any string, empty or null, is accepted.
        /// </summary>
        private string event_value;
        public string Event_value
        {
            get { return event_value; }
            set
            {
                event_value = value;
                RaisePropertyChanged("Event_value");
            }
        }

        private string event_type;
        public string Event_type
        {
            get { return event_type; }
            set
            {
                event_type = value;
                RaisePropertyChanged("Event_type");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler receives this object as sender together with the name passed in. Since every
        /// setter names itself explicitly, the CallerMemberName default matters only when the
        /// method is called with no argument.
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
