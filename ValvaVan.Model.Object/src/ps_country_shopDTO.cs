/*
 * Holds a country id and shop id pair as text and tells listeners when either changes. Each setter
 * stores the value first and then raises PropertyChanged with the property's name, so a handler
 * that reads the property sees the new value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_country_shopDTO : INotifyPropertyChanged
	{
		private string id_country;
		public string Id_country
		{
		 	get{return id_country;}
		 	set
			{
			 	id_country = value;
			 	RaisePropertyChanged("Id_country");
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
