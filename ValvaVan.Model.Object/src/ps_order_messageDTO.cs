/*
 * Carries two strings, Id_order_message and Date_add, and tells PropertyChanged listeners of every
 * assignment, even one that repeats the current value.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_messageDTO : INotifyPropertyChanged
	{
		private String id_order_message;
		public String Id_order_message
		{
			get { return id_order_message; }
			set { 
				id_order_message=value;
				RaisePropertyChanged();
			}
		}

		private String date_add;
		public String Date_add
		{
			get { return date_add; }
			set { 
				date_add=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    public void RaisePropertyChanged([CallerMemberName] String caller = "")
	    {
	        // With no handler attached the event is null, so a setter runs without raising
	        // anything.
	        if (PropertyChanged != null)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(caller));
	        }
	    }
    }
}
