/*
 * Pairs an Id_order_return_state string with a Color string and raises PropertyChanged whenever
 * either is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_return_stateDTO : INotifyPropertyChanged
	{
		private String id_order_return_state;
		public String Id_order_return_state
		{
			get { return id_order_return_state; }
			set { 
				id_order_return_state=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Color is kept exactly as assigned; this class neither validates nor converts its format.
		/// </summary>
		private String color;
		public String Color
		{
			get { return color; }
			set { 
				color=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// An explicit empty name yields event args whose name is empty, which common binding
	    /// frameworks read as all properties changed.
	    /// </summary>
	    public void RaisePropertyChanged([CallerMemberName] String caller = "")
	    {
	        if (PropertyChanged != null)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(caller));
	        }
	    }
    }
}
