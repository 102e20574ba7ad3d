/*
 * Holds three strings, Id_order_return_state, Id_lang and Name, as a bindable record. Every setter
 * stores its value and then raises PropertyChanged with the property's own name.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_return_state_langDTO : INotifyPropertyChanged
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

		private String id_lang;
		public String Id_lang
		{
			get { return id_lang; }
			set { 
				id_lang=value;
				RaisePropertyChanged();
			}
		}

		private String name;
		public String Name
		{
			get { return name; }
			set { 
				name=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Listeners attached to PropertyChanged are called in the order they were added, and each
	    /// receives this instance as sender.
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
