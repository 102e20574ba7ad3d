/*
 * Stores three string values, Id_message, Id_employee and Date_add, in one object that raises
 * PropertyChanged from every setter. Nothing is parsed, so Date_add keeps whatever text it is
 * given.
 */
using System;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_message_readedDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class Variables

        private string id_message;
        private string id_employee;
        private string date_add;

        #endregion Class Variables

        #region Get-Set Properties

        public string Id_message
        {
            get { return id_message; }
            // Field first, then notification, so a handler sees the updated Id_message.
            set { id_message = value; RaisePropertyChanged("Id_message"); }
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
        #endregion Get-Set Properties

        //Auto
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event for the given property name when a handler is subscribed.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
    }
}
