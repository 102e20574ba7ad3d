/*
 * Holds one piece of customized data for a customization, identified by type and index, together
 * with its value. All are strings that raise PropertyChanged when set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customized_dataDTO : INotifyPropertyChanged
	{
		private string id_customization;
		public string Id_customization
		{
		 	get{return id_customization;}
		 	set
			{
			 	id_customization = value;
			 	RaisePropertyChanged("Id_customization");
			}
		}
		
		private string type;
		public string Type
		{
		 	get{return type;}
		 	set
			{
			 	type = value;
			 	RaisePropertyChanged("Type");
			}
		}
		
		private string index;
		public string Index
		{
		 	get{return index;}
		 	set
			{
			 	index = value;
			 	RaisePropertyChanged("Index");
			}
		}
		
		/// <summary>
		/// Inside the setter, value is the incoming argument, so the field has its own name,
		/// _value; the Value property reads and writes only this field.
		/// </summary>
		private string _value;
		public string Value
		{
		 	get{return _value;}
		 	set
			{
			 	_value = value;
			 	RaisePropertyChanged("Value");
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
