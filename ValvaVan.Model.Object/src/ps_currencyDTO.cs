/*
 * Carries one currency row as eleven text properties, from id and name through conversion rate and
 * the deleted and active markers, and reports each assignment through PropertyChanged. Every
 * setter writes its backing field and then calls RaisePropertyChanged with a literal name equal to
 * the property's, so bound views refresh only the column that changed. No value is parsed or
 * checked here: numbers such as Decimals or Conversion_rate stay strings until a caller converts
 * them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_currencyDTO : INotifyPropertyChanged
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
		
		private string iso_code;
		public string Iso_code
		{
		 	get{return iso_code;}
		 	set
			{
			 	iso_code = value;
			 	RaisePropertyChanged("Iso_code");
			}
		}
		
		private string iso_code_num;
		public string Iso_code_num
		{
		 	get{return iso_code_num;}
		 	set
			{
			 	iso_code_num = value;
			 	RaisePropertyChanged("Iso_code_num");
			}
		}
		
		private string sign;
		public string Sign
		{
		 	get{return sign;}
		 	set
			{
			 	sign = value;
			 	RaisePropertyChanged("Sign");
			}
		}
		
		private string blank;
		public string Blank
		{
		 	get{return blank;}
		 	set
			{
			 	blank = value;
			 	RaisePropertyChanged("Blank");
			}
		}
		
		private string format;
		public string Format
		{
		 	get{return format;}
		 	set
			{
			 	format = value;
			 	RaisePropertyChanged("Format");
			}
		}
		
		private string decimals;
		public string Decimals
		{
		 	get{return decimals;}
		 	set
			{
			 	decimals = value;
			 	RaisePropertyChanged("Decimals");
			}
		}
		
		/// <summary>
		/// Kept as text, so a rate like "1.25" only becomes a number where a caller parses it, and
		/// that parse depends on the culture used.
		/// </summary>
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
		
		private string deleted;
		public string Deleted
		{
		 	get{return deleted;}
		 	set
			{
			 	deleted = value;
			 	RaisePropertyChanged("Deleted");
			}
		}
		
		private string active;
		public string Active
		{
		 	get{return active;}
		 	set
			{
			 	active = value;
			 	RaisePropertyChanged("Active");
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
