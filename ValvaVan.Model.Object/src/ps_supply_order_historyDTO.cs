/*
 * Holds one history entry for a supply order as string properties. Each setter stores its value
 * and then raises PropertyChanged with that property's name. No value is parsed, validated or
 * checked for null.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_supply_order_historyDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_supply_order_history;
		public string Id_supply_order_history {
		   get { return id_supply_order_history; }
		   set { id_supply_order_history = value;
			    RaisePropertyChanged();}
		}
		
		private string id_supply_order;
		public string Id_supply_order {
		   get { return id_supply_order; }
		   set { id_supply_order = value;
			    RaisePropertyChanged();}
		}
		
		private string id_employee;
		public string Id_employee {
		   get { return id_employee; }
		   set { id_employee = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Employee names are stored on the entry itself, so they keep their assigned text even if
		/// Id_employee is changed afterwards.
		/// </summary>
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
		
		private string id_state;
		public string Id_state {
		   get { return id_state; }
		   set { id_state = value;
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
        /// The compiler passes the calling property's name as caller, which is why each setter
        /// calls this without arguments.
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
