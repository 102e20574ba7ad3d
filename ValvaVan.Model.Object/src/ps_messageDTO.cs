/*
 * Holds eight string values for one record and raises PropertyChanged whenever any of them is set.
 * Each setter writes its backing field first, so listeners see the new value when they read it
 * back. The identifiers, the Message text, the Isprivate flag and the date are all kept as raw
 * text with no validation, so null and empty values pass straight through.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_messageDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_message;
        private string id_cart;
        private string id_customer;
        private string id_employee;
        private string id_order;
        /// <summary>
        /// Message is stored verbatim, with no length limit or trimming.
        /// </summary>
        private string message;
        /// <summary>
        /// Isprivate holds its flag as text; its meaning depends entirely on what the reading code
        /// compares it against.
        /// </summary>
        private string isprivate;
        private string date_add;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_message
        {
            get { return id_message; }
            set { id_message = value; RaisePropertyChanged("Id_message"); }
        }

        public string Id_cart
        {
            get { return id_cart; }
            set { id_cart = value; RaisePropertyChanged("Id_cart"); }
        }

        public string Id_customer
        {
            get { return id_customer; }
            set { id_customer = value; RaisePropertyChanged("Id_customer"); }
        }

        public string Id_employee
        {
            get { return id_employee; }
            set { id_employee = value; RaisePropertyChanged("Id_employee"); }
        }

        public string Id_order
        {
            get { return id_order; }
            set { id_order = value; RaisePropertyChanged("Id_order"); }
        }

        public string Message
        {
            get { return message; }
            set { message = value; RaisePropertyChanged("Message"); }
        }

        public string Isprivate
        {
            get { return isprivate; }
            // Raised on every assignment, even when the same flag text is assigned again.
            set { isprivate = value; RaisePropertyChanged("Isprivate"); }
        }

        public string Date_add
        {
            get { return date_add; }
            set { date_add = value; RaisePropertyChanged("Date_add"); }
        }
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The explicit names from the setters are used instead of the CallerMemberName default.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // No handler attached means no event and no exception.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
