/*
 * Holds one delivery price row that ties a shop, shop group, carrier, zone and price or weight
 * range to a price, and raises PropertyChanged after each assignment. Every field is a string,
 * including Price, so this class does no arithmetic or range check.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_deliveryDTO : INotifyPropertyChanged
	{
		private string id_delivery;
		public string Id_delivery
		{
		 	get{return id_delivery;}
		 	set
			{
			 	id_delivery = value;
			 	RaisePropertyChanged("Id_delivery");
			}
		}
		
		private string id_shop;
		public string Id_shop
		{
		 	get{return id_shop;}
		 	set
			{
			 	id_shop = value;
			 	RaisePropertyChanged("Id_shop");
			}
		}
		
		private string id_shop_group;
		public string Id_shop_group
		{
		 	get{return id_shop_group;}
		 	set
			{
			 	id_shop_group = value;
			 	RaisePropertyChanged("Id_shop_group");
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
		/// Both range ids are kept; nothing here makes them mutually exclusive or requires either
		/// one to be set.
		/// </summary>
		private string id_range_price;
		public string Id_range_price
		{
		 	get{return id_range_price;}
		 	set
			{
			 	id_range_price = value;
			 	RaisePropertyChanged("Id_range_price");
			}
		}
		
		private string id_range_weight;
		public string Id_range_weight
		{
		 	get{return id_range_weight;}
		 	set
			{
			 	id_range_weight = value;
			 	RaisePropertyChanged("Id_range_weight");
			}
		}
		
		private string id_zone;
		public string Id_zone
		{
		 	get{return id_zone;}
		 	set
			{
			 	id_zone = value;
			 	RaisePropertyChanged("Id_zone");
			}
		}
		
		/// <summary>
		/// A price like "4.50" stays text; summing prices needs a culture-aware parse by the
		/// caller.
		/// </summary>
		private string price;
		public string Price
		{
		 	get{return price;}
		 	set
			{
			 	price = value;
			 	RaisePropertyChanged("Price");
			}
		}
				
		#region implement INotifyPropertyChanged
 		
		public event PropertyChangedEventHandler PropertyChanged;
 		
 		/// <summary>
 		/// Listeners receive this object as sender, so a handler can read the changed property from
 		/// it.
 		/// </summary>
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
