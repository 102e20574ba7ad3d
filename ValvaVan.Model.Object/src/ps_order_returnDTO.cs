/*
 * Holds seven strings, Id_order_return, Id_customer, Id_order, State, Question, Date_add and
 * Date_upd, each raising PropertyChanged when assigned. Nothing links the two dates: Date_upd is
 * not touched when another property changes, so any refresh of it is left to the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_returnDTO : INotifyPropertyChanged
	{
		private String id_order_return;
		public String Id_order_return
		{
			get { return id_order_return; }
			set { 
				id_order_return=value;
				RaisePropertyChanged();
			}
		}

		private String id_customer;
		public String Id_customer
		{
			get { return id_customer; }
			set { 
				id_customer=value;
				RaisePropertyChanged();
			}
		}

		private String id_order;
		public String Id_order
		{
			get { return id_order; }
			set { 
				id_order=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// State is free text, and no set of allowed values is enforced here.
		/// </summary>
		private String state;
		public String State
		{
			get { return state; }
			set { 
				state=value;
				RaisePropertyChanged();
			}
		}

		private String question;
		public String Question
		{
			get { return question; }
			set { 
				question=value;
				RaisePropertyChanged();
			}
		}

		private String date_add;
		public String Date_add
		{
			get { return date_add; }
			set { 
				date_add=value;
				RaisePropertyChanged();
			}
		}

		private String date_upd;
		public String Date_upd
		{
			get { return date_upd; }
			set { 
				date_upd=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// The event args carry only the property name, so a listener has to read the property to
	    /// learn the new value.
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
