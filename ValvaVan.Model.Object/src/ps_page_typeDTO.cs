/*
 * Pairs an Id_page_type string with a Name string and raises PropertyChanged after each is set,
 * even when the value is unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_page_typeDTO : INotifyPropertyChanged
	{
		private String id_page_type;
		public String Id_page_type
		{
			get { return id_page_type; }
			set { 
				id_page_type=value;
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
	    /// If nothing is subscribed, PropertyChanged is null and the call returns without doing
	    /// anything.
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
