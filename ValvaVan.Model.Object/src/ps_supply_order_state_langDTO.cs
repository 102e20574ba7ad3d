/*
 * Holds the name of a supply order state in one language, keyed by the state id and a language id,
 * and raises change notification on each property.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Implements ILangDTO alongside INotifyPropertyChanged; its three properties use the same
    /// store-then-notify pattern as the other records.
    /// </summary>
    public class ps_supply_order_state_langDTO: ILangDTO, INotifyPropertyChanged
    {

		#region Campos		
		private string id_supply_order_state;
		public string Id_supply_order_state {
		   get { return id_supply_order_state; }
		   set { id_supply_order_state = value;
			    RaisePropertyChanged();}
		}
		
		private string id_lang;
		public string Id_lang {
		   get { return id_lang; }
		   set { id_lang = value;
			    RaisePropertyChanged();}
		}
		
		private string name;
		public string Name {
		   get { return name; }
		   set { name = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// The compiler supplies the property name as caller, and nothing is raised when there are
        /// no subscribers.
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
