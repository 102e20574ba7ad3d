/*
 * Holds one customization line linking a product and its attribute, a cart and a delivery address,
 * with quantity, refunded and returned counts and an in-cart marker. It raises PropertyChanged
 * after each assignment. The three quantities are independent strings: setting Quantity_refunded
 * or Quantity_returned does not change Quantity, and nothing checks that they stay within it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customizationDTO : INotifyPropertyChanged
	{
		private string id_customization;
		public string Id_customization
		{
		 	get{return id_customization;}
		 	set
			{
			 	id_customization = value;
			 	RaisePropertyChanged("Id_customization");
			}
		}
		
		private string id_product_attribute;
		public string Id_product_attribute
		{
		 	get{return id_product_attribute;}
		 	set
			{
			 	id_product_attribute = value;
			 	RaisePropertyChanged("Id_product_attribute");
			}
		}
		
		private string id_address_delivery;
		public string Id_address_delivery
		{
		 	get{return id_address_delivery;}
		 	set
			{
			 	id_address_delivery = value;
			 	RaisePropertyChanged("Id_address_delivery");
			}
		}
		
		/// <summary>
		/// Id_cart and Id_address_delivery are set independently; no setter derives one from the
		/// other.
		/// </summary>
		private string id_cart;
		public string Id_cart
		{
		 	get{return id_cart;}
		 	set
			{
			 	id_cart = value;
			 	RaisePropertyChanged("Id_cart");
			}
		}
		
		private string id_product;
		public string Id_product
		{
		 	get{return id_product;}
		 	set
			{
			 	id_product = value;
			 	RaisePropertyChanged("Id_product");
			}
		}
		
		/// <summary>
		/// Text, not a number: "3" and "2" only sum to 5 after a caller parses both, since string
		/// concatenation would give "32".
		/// </summary>
		private string quantity;
		public string Quantity
		{
		 	get{return quantity;}
		 	set
			{
			 	quantity = value;
			 	RaisePropertyChanged("Quantity");
			}
		}
		
		private string quantity_refunded;
		public string Quantity_refunded
		{
		 	get{return quantity_refunded;}
		 	set
			{
			 	quantity_refunded = value;
			 	RaisePropertyChanged("Quantity_refunded");
			}
		}
		
		private string quantity_returned;
		public string Quantity_returned
		{
		 	get{return quantity_returned;}
		 	set
			{
			 	quantity_returned = value;
			 	RaisePropertyChanged("Quantity_returned");
			}
		}
		
		/// <summary>
		/// A text marker; this class attaches no meaning to its values.
		/// </summary>
		private string in_cart;
		public string In_cart
		{
		 	get{return in_cart;}
		 	set
			{
			 	in_cart = value;
			 	RaisePropertyChanged("In_cart");
			}
		}
				
		#region implement INotifyPropertyChanged
 		
		public event PropertyChangedEventHandler PropertyChanged;
 		
 		/// <summary>
 		/// Each call builds a fresh PropertyChangedEventArgs for the given name.
 		/// </summary>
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
