/*
 * Holds one supply order state definition: its id, several flag-like fields and a color, all
 * stored as strings. Each setter raises PropertyChanged after storing the value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_supply_order_stateDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_supply_order_state;
		public string Id_supply_order_state {
		   get { return id_supply_order_state; }
		   set { id_supply_order_state = value;
			    RaisePropertyChanged();}
		}
		
		private string delivery_note;
		public string Delivery_note {
		   get { return delivery_note; }
		   set { delivery_note = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Delivery_note, Editable, Receipt_state, Pending_receipt and Enclosed are strings rather
		/// than booleans, so any text is accepted and callers decide how to read it.
		/// </summary>
		private string editable;
		public string Editable {
		   get { return editable; }
		   set { editable = value;
			    RaisePropertyChanged();}
		}
		
		private string receipt_state;
		public string Receipt_state {
		   get { return receipt_state; }
		   set { receipt_state = value;
			    RaisePropertyChanged();}
		}
		
		private string pending_receipt;
		public string Pending_receipt {
		   get { return pending_receipt; }
		   set { pending_receipt = value;
			    RaisePropertyChanged();}
		}
		
		private string enclosed;
		public string Enclosed {
		   get { return enclosed; }
		   set { enclosed = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Color is kept as raw text with no format check.
		/// </summary>
		private string color;
		public string Color {
		   get { return color; }
		   set { color = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// Called from each setter with no argument, this raises the event under the setter's
        /// property name, but only when a handler is attached.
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
