/*
 * Holds a date range id with start and end times as text and raises PropertyChanged when any of
 * them is set. Start and end are not compared, so an end earlier than the start is stored and
 * announced unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_date_rangeDTO : INotifyPropertyChanged
	{
		private string id_date_range;
		public string Id_date_range
		{
		 	get{return id_date_range;}
		 	set
			{
			 	id_date_range = value;
			 	RaisePropertyChanged("Id_date_range");
			}
		}
		
		private string time_start;
		public string Time_start
		{
		 	get{return time_start;}
		 	set
			{
			 	time_start = value;
			 	RaisePropertyChanged("Time_start");
			}
		}
		
		private string time_end;
		public string Time_end
		{
		 	get{return time_end;}
		 	set
			{
			 	time_end = value;
			 	RaisePropertyChanged("Time_end");
			}
		}
				
		#region implement INotifyPropertyChanged
 		
		/// <summary>
		/// Null until a handler attaches; until then the setters change fields silently.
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
