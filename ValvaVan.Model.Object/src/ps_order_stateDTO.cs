/*
 * Holds thirteen string properties for a state record, from Id_order_state through Deleted, each
 * raising PropertyChanged after its field is written. None of them has a type narrower than
 * string, so "0", "1", "true" or null all pass through unchanged. Any interpretation of these
 * values belongs to the code that reads them.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_stateDTO : INotifyPropertyChanged
	{
		private String id_order_state;
		public String Id_order_state
		{
			get { return id_order_state; }
			set { 
				id_order_state=value;
				RaisePropertyChanged();
			}
		}

		private String name;
		public String Name
		{
			get { return name; }
			set { 
				name=value;
				RaisePropertyChanged();
			}
		}

		private String invoice;
		public String Invoice
		{
			get { return invoice; }
			set { 
				invoice=value;
				RaisePropertyChanged();
			}
		}

		private String send_email;
		public String Send_email
		{
			get { return send_email; }
			set { 
				send_email=value;
				RaisePropertyChanged();
			}
		}

		private String module_name;
		public String Module_name
		{
			get { return module_name; }
			set { 
				module_name=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Color is stored verbatim, with no format check.
		/// </summary>
		private String color;
		public String Color
		{
			get { return color; }
			set { 
				color=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Unremovable and the properties after it accept any text. Nothing here maps them to bool,
		/// so comparing them is a string comparison, where "1" and "true" differ.
		/// </summary>
		private String unremovable;
		public String Unremovable
		{
			get { return unremovable; }
			set { 
				unremovable=value;
				RaisePropertyChanged();
			}
		}

		private String hidden;
		public String Hidden
		{
			get { return hidden; }
			set { 
				hidden=value;
				RaisePropertyChanged();
			}
		}

		private String logable;
		public String Logable
		{
			get { return logable; }
			set { 
				logable=value;
				RaisePropertyChanged();
			}
		}

		private String delivery;
		public String Delivery
		{
			get { return delivery; }
			set { 
				delivery=value;
				RaisePropertyChanged();
			}
		}

		private String shipped;
		public String Shipped
		{
			get { return shipped; }
			set { 
				shipped=value;
				RaisePropertyChanged();
			}
		}

		private String paid;
		public String Paid
		{
			get { return paid; }
			set { 
				paid=value;
				RaisePropertyChanged();
			}
		}

		private String deleted;
		public String Deleted
		{
			get { return deleted; }
			set { 
				deleted=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Every setter routes through this one method, so a single subscription to PropertyChanged
	    /// covers all thirteen properties.
	    /// </summary>
	    public void RaisePropertyChanged([CallerMemberName] String caller = "")
	    {
	        if (PropertyChanged != null)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(caller));
	        }
	    }
    }
}
