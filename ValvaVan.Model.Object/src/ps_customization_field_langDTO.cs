/*
 * Holds the name of one customization field in one language, keyed by field id and language id,
 * and raises PropertyChanged after each assignment. Nothing ties the pair together here, so
 * separate instances can hold the same field and language pair.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customization_field_langDTO : INotifyPropertyChanged
	{
		private string id_customization_field;
		public string Id_customization_field
		{
		 	get{return id_customization_field;}
		 	set
			{
			 	id_customization_field = value;
			 	RaisePropertyChanged("Id_customization_field");
			}
		}
		
		private string id_lang;
		public string Id_lang
		{
		 	get{return id_lang;}
		 	set
			{
			 	id_lang = value;
			 	RaisePropertyChanged("Id_lang");
			}
		}
		
		private string name;
		public string Name
		{
		 	get{return name;}
		 	set
			{
			 	name = value;
			 	RaisePropertyChanged("Name");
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
