/*
 * Holds a delivery-time rule for a carrier: rule id, carrier id, minimal and maximal times, and
 * Saturday and Sunday delivery markers. All are strings that raise PropertyChanged after
 * assignment. Each setter writes its field before notifying, so a listener that reads the object
 * in its handler sees the new value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_dateofdelivery_carrier_ruleDTO : INotifyPropertyChanged
	{
		private string id_carrier_rule;
		public string Id_carrier_rule
		{
		 	get{return id_carrier_rule;}
		 	set
			{
			 	id_carrier_rule = value;
			 	RaisePropertyChanged("Id_carrier_rule");
			}
		}
		
		private string id_carrier;
		public string Id_carrier
		{
		 	get{return id_carrier;}
		 	set
			{
			 	id_carrier = value;
			 	RaisePropertyChanged("Id_carrier");
			}
		}
		
		/// <summary>
		/// Minimal_time and Maximal_time are independent text values; a minimum above the maximum,
		/// such as 5 and 2, is accepted.
		/// </summary>
		private string minimal_time;
		public string Minimal_time
		{
		 	get{return minimal_time;}
		 	set
			{
			 	minimal_time = value;
			 	RaisePropertyChanged("Minimal_time");
			}
		}
		
		private string maximal_time;
		public string Maximal_time
		{
		 	get{return maximal_time;}
		 	set
			{
			 	maximal_time = value;
			 	RaisePropertyChanged("Maximal_time");
			}
		}
		
		/// <summary>
		/// The Saturday and Sunday markers are separate strings with no shared rule.
		/// </summary>
		private string delivery_saturday;
		public string Delivery_saturday
		{
		 	get{return delivery_saturday;}
		 	set
			{
			 	delivery_saturday = value;
			 	RaisePropertyChanged("Delivery_saturday");
			}
		}
		
		private string delivery_sunday;
		public string Delivery_sunday
		{
		 	get{return delivery_sunday;}
		 	set
			{
			 	delivery_sunday = value;
			 	RaisePropertyChanged("Delivery_sunday");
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
