/*
 * Stores four strings, Id_order_return, Id_order_detail, Id_customization and Product_quantity,
 * and notifies PropertyChanged listeners with the property's name after each assignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_return_detailDTO : INotifyPropertyChanged
	{
		private String id_order_return;
		public String Id_order_return
		{
			get { return id_order_return; }
			set { 
				id_order_return=value;
				RaisePropertyChanged();
			}
		}

		private String id_order_detail;
		public String Id_order_detail
		{
			get { return id_order_detail; }
			set { 
				id_order_detail=value;
				RaisePropertyChanged();
			}
		}

		private String id_customization;
		public String Id_customization
		{
			get { return id_customization; }
			set { 
				id_customization=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// The quantity is text rather than a number, so values such as "0", "-1" or "abc" are all
		/// accepted. This class applies no range or format check.
		/// </summary>
		private String product_quantity;
		public String Product_quantity
		{
			get { return product_quantity; }
			set { 
				product_quantity=value;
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
