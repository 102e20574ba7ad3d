/*
 * Stores one order-history entry as five strings behind change-notifying properties. Each setter
 * writes its private field and then calls RaisePropertyChanged, whose CallerMemberName parameter
 * supplies the setter's property name, such as "Id_order_state". Values are kept exactly as given,
 * including null and empty strings.
 */
using System;
using System.Runtime.CompilerServices;
namespace ValvaVan.Model.Object
{
    public class ps_order_historyDTO : System.ComponentModel.INotifyPropertyChanged
    {
        #region private properties
        private string id_order_history;
        private string id_employee;
        private string id_order;
        private string id_order_state;
        /// <summary>
        /// Kept as a string with no date format enforced, so sorting entries by this field compares
        /// text rather than time.
        /// </summary>
        private string date_add;
        #endregion

        #region public properties
        public string Id_order_history
        {
            get
            {
                return id_order_history;
            }
            set
            {
                this.id_order_history = value;
                RaisePropertyChanged();
            }
        }
        public string Id_employee
        {
            get
            {
                return id_employee;
            }
            set
            {
                this.id_employee = value;
                RaisePropertyChanged();
            }
        }
        public string Id_order
        {
            get
            {
                return id_order;
            }
            set
            {
                this.id_order = value;
                RaisePropertyChanged();
            }
        }
        public string Id_order_state
        {
            get
            {
                return id_order_state;
            }
            set
            {
                // Only this property changes; no other field is updated to follow the new state.
                this.id_order_state = value;
                RaisePropertyChanged();
            }
        }
        public string Date_add
        {
            get
            {
                return date_add;
            }
            set
            {
                this.date_add = value;
                RaisePropertyChanged();
            }
        }
        #endregion
        #region public events
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// To refresh user interface on control update of properties
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // With no subscribers the event field is null and the invocation is skipped; otherwise
            // each handler receives this instance and the property name.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(caller));
        }
        #endregion
    }
}
