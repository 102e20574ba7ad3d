/*
 * Stores five strings, Id_page, Id_shop_group, Id_shop, Id_date_range and Counter, and raises
 * PropertyChanged after each assignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_page_viewedDTO : INotifyPropertyChanged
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

		private String id_shop_group;
		public String Id_shop_group
		{
			get { return id_shop_group; }
			set { 
				id_shop_group=value;
				RaisePropertyChanged();
			}
		}

		private String id_shop;
		public String Id_shop
		{
			get { return id_shop; }
			set { 
				id_shop=value;
				RaisePropertyChanged();
			}
		}

		private String id_date_range;
		public String Id_date_range
		{
			get { return id_date_range; }
			set { 
				id_date_range=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Counter is a string, so incrementing it means parsing, adding and assigning back, for
		/// example turning "41" into "42". This class does none of that, and each assignment raises
		/// one notification.
		/// </summary>
		private String counter;
		public String Counter
		{
			get { return counter; }
			set { 
				counter=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Handlers run in subscription order on the thread doing the assignment.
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
