/*
 * Holds six strings, Id_pagenotfound, Id_shop, Id_shop_group, Request_uri, Http_referer and
 * Date_add. Each setter writes its field and then raises PropertyChanged with the property name.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_pagenotfoundDTO : INotifyPropertyChanged
	{
		private String id_pagenotfound;
		public String Id_pagenotfound
		{
			get { return id_pagenotfound; }
			set { 
				id_pagenotfound=value;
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

		private String id_shop_group;
		public String Id_shop_group
		{
			get { return id_shop_group; }
			set { 
				id_shop_group=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Request_uri and Http_referer keep the raw text given to them; this class applies no
		/// length limit, decoding or escaping.
		/// </summary>
		private String request_uri;
		public String Request_uri
		{
			get { return request_uri; }
			set { 
				request_uri=value;
				RaisePropertyChanged();
			}
		}

		private String http_referer;
		public String Http_referer
		{
			get { return http_referer; }
			set { 
				http_referer=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Date_add is text, so its format is whatever the assigning code supplies.
		/// </summary>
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
	        if (PropertyChanged != null)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(caller));
	        }
	    }
    }
}
