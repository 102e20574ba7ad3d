/*
 * Wraps a single string, Md5_header, in an object that raises PropertyChanged with that property's
 * name whenever it is assigned, even when the new value equals the old one.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customer_message_sync_imapDTO : INotifyPropertyChanged
	{
		private string md5_header;
		public string Md5_header
		{
		 	get{return md5_header;}
		 	set
			{
			 	md5_header = value;
			 	RaisePropertyChanged("Md5_header");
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
