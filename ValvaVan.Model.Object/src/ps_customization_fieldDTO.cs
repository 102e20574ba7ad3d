/*
 * Describes one customization field of a product by id, product id, type and required marker, each
 * a string that raises PropertyChanged when set.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customization_fieldDTO : INotifyPropertyChanged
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
		
		private string id_product;
		public string Id_product
		{
		 	get{return id_product;}
		 	set
			{
			 	id_product = value;
			 	RaisePropertyChanged("Id_product");
			}
		}
		
		/// <summary>
		/// Type is stored as text; no list of allowed types is checked here.
		/// </summary>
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
		
		/// <summary>
		/// Kept as text, so the class does not decide what counts as required; callers compare the
		/// stored string themselves.
		/// </summary>
		private string required;
		public string Required
		{
		 	get{return required;}
		 	set
			{
			 	required = value;
			 	RaisePropertyChanged("Required");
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
