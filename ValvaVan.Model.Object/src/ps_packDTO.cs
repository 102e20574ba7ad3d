/*
 * Holds four strings, Id_product_pack, Id_product_item, Id_product_attribute_item and Quantity,
 * and raises PropertyChanged with the property name on every assignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_packDTO : INotifyPropertyChanged
	{
		private String id_product_pack;
		public String Id_product_pack
		{
			get { return id_product_pack; }
			set { 
				id_product_pack=value;
				RaisePropertyChanged();
			}
		}

		private String id_product_item;
		public String Id_product_item
		{
			get { return id_product_item; }
			set { 
				id_product_item=value;
				RaisePropertyChanged();
			}
		}

		private String id_product_attribute_item;
		public String Id_product_attribute_item
		{
			get { return id_product_attribute_item; }
			set { 
				id_product_attribute_item=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Quantity is text, so "2" and "02" are different values here. The class does no
		/// arithmetic or range check on it.
		/// </summary>
		private String quantity;
		public String Quantity
		{
			get { return quantity; }
			set { 
				quantity=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Listeners get only the name, for example "Quantity", and must read the property to learn
	    /// the new value.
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
