/*
 * Links a customer id to a group id and raises PropertyChanged with the property's name each time
 * either one is assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customer_groupDTO
	{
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
		
		private string id_group;
		public string Id_group
		{
		 	get{return id_group;}
		 	set
			{
			 	id_group = value;
			 	RaisePropertyChanged("Id_group");
			}
		}
				
		#region implement INotifyPropertyChanged
 		
		/// <summary>
		/// Handlers attach to this event directly on ps_customer_groupDTO; each setter fires it
		/// after the field is stored.
		/// </summary>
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
