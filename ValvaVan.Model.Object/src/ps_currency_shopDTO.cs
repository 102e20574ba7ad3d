/*
 * Links a currency to a shop together with that shop's conversion rate, all as strings, and raises
 * PropertyChanged after each assignment. Assigning the same value twice still fires two
 * notifications, because the setters never compare the old and new values.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_currency_shopDTO : INotifyPropertyChanged
	{
		private string id_currency;
		public string Id_currency
		{
		 	get{return id_currency;}
		 	set
			{
			 	id_currency = value;
			 	RaisePropertyChanged("Id_currency");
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
		
		private string conversion_rate;
		public string Conversion_rate
		{
		 	get{return conversion_rate;}
		 	set
			{
			 	conversion_rate = value;
			 	RaisePropertyChanged("Conversion_rate");
			}
		}
				
		#region implement INotifyPropertyChanged
 		
		public event PropertyChangedEventHandler PropertyChanged;
 		
 		public void RaisePropertyChanged([CallerMemberName] string caller = "")
 		{
  		
  			// With no subscribers the event is null and nothing is raised.
  			if(PropertyChanged != null)
  			{
   				PropertyChanged(this,new PropertyChangedEventArgs(caller));
  			}
 		}
 		#endregion
	}
}
