/*
 * Holds one record as nine string values and notifies listeners through INotifyPropertyChanged
 * whenever any of them is assigned. Each setter writes its backing field first and then calls
 * RaisePropertyChanged with the property's own name. A handler that reads the property back
 * therefore already sees the new value. Nothing is parsed, trimmed or checked, so identifiers,
 * codes and both dates stay exactly as the caller supplies them, including null or empty text.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_logDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        /// <summary>
        /// The backing fields are read and written only through the matching properties below;
        /// writing a field directly inside the class skips the notification.
        /// </summary>
        private string id_log;
        private string severity;
        private string error_code;
        private string message;
        private string object_type;
        private string object_id;
        private string id_employee;
        private string date_add;
        private string date_upd;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_log
        {
            get { return id_log; }
            // Every assignment raises the event, even when the new value equals the old one,
            // because no comparison is made.
            set { id_log = value; RaisePropertyChanged("Id_log"); }
        }

        public string Severity
        {
            get { return severity; }
            set { severity = value; RaisePropertyChanged("Severity"); }
        }

        public string Error_code
        {
            get { return error_code; }
            set { error_code = value; RaisePropertyChanged("Error_code"); }
        }

        public string Message
        {
            get { return message; }
            set { message = value; RaisePropertyChanged("Message"); }
        }

        public string Object_type
        {
            get { return object_type; }
            set { object_type = value; RaisePropertyChanged("Object_type"); }
        }

        public string Object_id
        {
            get { return object_id; }
            set { object_id = value; RaisePropertyChanged("Object_id"); }
        }

        public string Id_employee
        {
            get { return id_employee; }
            set { id_employee = value; RaisePropertyChanged("Id_employee"); }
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
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The setters pass explicit names, so CallerMemberName only fills in the calling member's
        /// name when the argument is left out.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // A field-like event is null while it has no subscribers, so this check turns the call
            // into a no-op instead of a NullReferenceException.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
