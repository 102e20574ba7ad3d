/*
 * Keeps three strings, Id_page, Id_page_type and Id_object, each notifying PropertyChanged
 * listeners when assigned; the class holds no logic joining them.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_pageDTO : INotifyPropertyChanged
	{
		private String id_page;
		public String Id_page
		{
			get { return id_page; }
			set { 
				id_page=value;
				RaisePropertyChanged();
			}
		}

		private String id_page_type;
		public String Id_page_type
		{
			get { return id_page_type; }
			set { 
				id_page_type=value;
				RaisePropertyChanged();
			}
		}

		private String id_object;
		public String Id_object
		{
			get { return id_object; }
			set { 
				id_object=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// The CallerMemberName default means a setter's call needs no argument, so renaming a
	    /// property also renames the event name it sends, with no further edits.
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
