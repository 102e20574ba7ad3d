/*
 * Holds one preference entry linking an employee id, a tab id and a module, all as strings. Each
 * setter stores its value and then raises PropertyChanged under its own property name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// No combination of ids is checked for uniqueness, so duplicate entries for the same employee
    /// and tab are possible at this level.
    /// </summary>
    public class ps_tab_module_preferenceDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_tab_module_preference;
		public string Id_tab_module_preference {
		   get { return id_tab_module_preference; }
		   set { id_tab_module_preference = value;
			    RaisePropertyChanged();}
		}
		
		private string id_employee;
		public string Id_employee {
		   get { return id_employee; }
		   set { id_employee = value;
			    RaisePropertyChanged();}
		}
		
		private string id_tab;
		public string Id_tab {
		   get { return id_tab; }
		   set { id_tab = value;
			    RaisePropertyChanged();}
		}
		
		private string module;
		public string Module {
		   get { return module; }
		   set { module = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// CallerMemberName fills caller with the setter's property name; without subscribers
        /// nothing is raised.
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
