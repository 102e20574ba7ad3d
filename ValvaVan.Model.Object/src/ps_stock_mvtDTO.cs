/*
 * Bindable record for one stock movement, holding sixteen string properties that range from ids
 * and employee names to quantities and prices. Each setter writes its field and then raises
 * PropertyChanged under the property name; nothing compares old and new values or parses the text.
 * Related values such as Sign, Physical_quantity, Last_wa and Current_wa are stored side by side
 * with no arithmetic between them. Any total or average must be computed by the code that reads
 * them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_stock_mvtDTO : INotifyPropertyChanged
    {
        string id_stock_mvt;
        public string Id_stock_mvt
        {
            get { return id_stock_mvt; }
            set
            {
                id_stock_mvt = value;
                RaisePropertyChanged("Id_stock_mvt");
            }
        }
        string id_stock;
        public string Id_stock
        {
            get { return id_stock; }
            set
            {
                id_stock = value;
                RaisePropertyChanged("Id_stock");
            }
        }
        /// <summary>
        /// Id_order and Id_supply_order are both plain strings; the class allows either, both or
        /// neither to be set.
        /// </summary>
        string id_order;
        public string Id_order
        {
            get { return id_order; }
            set
            {
                id_order = value;
                RaisePropertyChanged("Id_order");
            }
        }
        string id_supply_order;
        public string Id_supply_order
        {
            get { return id_supply_order; }
            set
            {
                id_supply_order = value;
                RaisePropertyChanged("Id_supply_order");
            }
        }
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
        /// <summary>
        /// The employee names are stored next to Id_employee rather than looked up, so they change
        /// only when assigned and can differ from another record with the same id.
        /// </summary>
        string id_employee;
        public string Id_employee
        {
            get { return id_employee; }
            set
            {
                id_employee = value;
                RaisePropertyChanged("Id_employee");
            }
        }
        string employee_lastname;
        public string Employee_lastname
        {
            get { return employee_lastname; }
            set
            {
                employee_lastname = value;
                RaisePropertyChanged("Employee_lastname");
            }
        }
        string employee_firstname;
        public string Employee_firstname
        {
            get { return employee_firstname; }
            set
            {
                employee_firstname = value;
                RaisePropertyChanged("Employee_firstname");
            }
        }
        /// <summary>
        /// Quantity text with no sign applied; Sign is a separate property and nothing here
        /// combines the two.
        /// </summary>
        string physical_quantity;
        public string Physical_quantity
        {
            get { return physical_quantity; }
            set
            {
                physical_quantity = value;
                RaisePropertyChanged("Physical_quantity");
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
        /// <summary>
        /// Stored as given, with no set of allowed strings. Example: Sign "-1" with
        /// Physical_quantity "5" stays as two strings, and no "-5" is formed.
        /// </summary>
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
        string price_te;
        public string Price_te
        {
            get { return price_te; }
            set
            {
                price_te = value;
                RaisePropertyChanged("Price_te");
            }
        }
        /// <summary>
        /// Last_wa and Current_wa are independent; setting Current_wa does not move the previous
        /// value into Last_wa.
        /// </summary>
        string last_wa;
        public string Last_wa
        {
            get { return last_wa; }
            set
            {
                last_wa = value;
                RaisePropertyChanged("Last_wa");
            }
        }
        string current_wa;
        public string Current_wa
        {
            get { return current_wa; }
            set
            {
                current_wa = value;
                RaisePropertyChanged("Current_wa");
            }
        }
        /// <summary>
        /// The same spelling is used for the property and the raised name, so handlers must match
        /// "Referer" exactly.
        /// </summary>
        string referer;
        public string Referer
        {
            get { return referer; }
            set
            {
                referer = value;
                RaisePropertyChanged("Referer");
            }
        }
        string id_warehouse;
        public string Id_warehouse
        {
            get { return id_warehouse; }
            set
            {
                id_warehouse = value;
                RaisePropertyChanged("Id_warehouse");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Null-guarded raise; events arrive in the same order as the assignments.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
