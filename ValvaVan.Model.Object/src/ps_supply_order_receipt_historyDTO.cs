/*
 * Holds one receipt history entry as string properties, each of which raises PropertyChanged after
 * its backing field is written. It carries an order line id, employee id and names, a state id, a
 * quantity and a creation date. None of these is converted or validated.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_supply_order_receipt_historyDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_supply_order_receipt_history;
		public string Id_supply_order_receipt_history {
		   get { return id_supply_order_receipt_history; }
		   set { id_supply_order_receipt_history = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Id_supply_order_detail is held as text; nothing here checks it against any other object.
		/// </summary>
		private string id_supply_order_detail;
		public string Id_supply_order_detail {
		   get { return id_supply_order_detail; }
		   set { id_supply_order_detail = value;
			    RaisePropertyChanged();}
		}
		
		private string id_employee;
		public string Id_employee {
		   get { return id_employee; }
		   set { id_employee = value;
			    RaisePropertyChanged();}
		}
		
		private string employee_lastname;
		public string Employee_lastname {
		   get { return employee_lastname; }
		   set { employee_lastname = value;
			    RaisePropertyChanged();}
		}
		
		private string employee_firstname;
		public string Employee_firstname {
		   get { return employee_firstname; }
		   set { employee_firstname = value;
			    RaisePropertyChanged();}
		}
		
		private string id_supply_order_state;
		public string Id_supply_order_state {
		   get { return id_supply_order_state; }
		   set { id_supply_order_state = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Quantity is text, so a value such as "5" must be parsed by the caller before any
		/// summing, and non-numeric text is accepted as is.
		/// </summary>
		private string quantity;
		public string Quantity {
		   get { return quantity; }
		   set { quantity = value;
			    RaisePropertyChanged();}
		}
		
		private string date_add;
		public string Date_add {
		   get { return date_add; }
		   set { date_add = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// CallerMemberName fills caller with the setter's property name, and the null check skips
        /// raising when no one is subscribed.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
           if (this.PropertyChanged != null)
           {
              this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
           }
        }

        #endregion

    }
}
