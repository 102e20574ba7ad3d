/*
 * Describes one entry in a customer's credit history: its own id, the customer id, a text
 * description, two amounts and an add date. Each is a string that triggers PropertyChanged when
 * set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customer_credit_historyDTO : INotifyPropertyChanged
	{
		private string id_customer_credit;
		public string Id_customer_credit
		{
		 	get{return id_customer_credit;}
		 	set
			{
			 	id_customer_credit = value;
			 	RaisePropertyChanged("Id_customer_credit");
			}
		}
		
		private string id_customer;
		public string Id_customer
		{
		 	get{return id_customer;}
		 	set
			{
			 	id_customer = value;
			 	RaisePropertyChanged("Id_customer");
			}
		}
		
		/// <summary>
		/// The property is Name while the field is descripcion; the event reports Name, so bindings
		/// must use the property name.
		/// </summary>
		private string descripcion;
		public string Name
		{
		 	get{return descripcion;}
		 	set
			{
			 	descripcion = value;
			 	RaisePropertyChanged("Name");
			}
		}
		
		/// <summary>
		/// D_amount and H_amount are separate properties backed by a_debe and a_haber; neither
		/// setter computes or updates the other.
		/// </summary>
		private string a_debe;
		public string D_amount
		{
		 	get{return a_debe;}
		 	set
			{
			 	a_debe = value;
			 	RaisePropertyChanged("D_amount");
			}
		}
		
		private string a_haber;
		public string H_amount
		{
		 	get{return a_haber;}
		 	set
			{
			 	a_haber = value;
			 	RaisePropertyChanged("H_amount");
			}
		}
		
		private string date_add;
		public string Date_add
		{
		 	get{return date_add;}
		 	set
			{
			 	date_add = value;
			 	RaisePropertyChanged("Date_add");
			}
		}
				
		#region implement INotifyPropertyChanged
 		
		public event PropertyChangedEventHandler PropertyChanged;
 		
 		public void RaisePropertyChanged([CallerMemberName] string caller = "")
 		{
  		
  			if(PropertyChanged != null)
  			{
   				PropertyChanged(this,new PropertyChangedEventArgs(caller));
  			}
 		}
 		#endregion
	}
}
