/*
 * Holds one supply order line as string properties that notify listeners on every assignment.
 * Prices, quantities, rates and the exchange rate are stored as text without parsing. Products
 * such as unit price times quantity, or price plus tax, are therefore never worked out here; each
 * field stays whatever the caller last assigned. Id_supply_order is plain text, and nothing here
 * checks it against any other object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Each setter writes the field before raising the event, so a handler that reads the changed
    /// property during the notification already gets the new value.
    /// </summary>
    public class ps_supply_order_detailDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_supply_order_detail;
		public string Id_supply_order_detail {
		   get { return id_supply_order_detail; }
		   set { id_supply_order_detail = value;
			    RaisePropertyChanged();}
		}
		
		private string id_supply_order;
		public string Id_supply_order {
		   get { return id_supply_order; }
		   set { id_supply_order = value;
			    RaisePropertyChanged();}
		}
		
		private string id_currency;
		public string Id_currency {
		   get { return id_currency; }
		   set { id_currency = value;
			    RaisePropertyChanged();}
		}
		
		private string id_product;
		public string Id_product {
		   get { return id_product; }
		   set { id_product = value;
			    RaisePropertyChanged();}
		}
		
		private string id_product_attribute;
		public string Id_product_attribute {
		   get { return id_product_attribute; }
		   set { id_product_attribute = value;
			    RaisePropertyChanged();}
		}
		
		private string reference;
		public string Reference {
		   get { return reference; }
		   set { reference = value;
			    RaisePropertyChanged();}
		}
		
		private string supplier_reference;
		public string Supplier_reference {
		   get { return supplier_reference; }
		   set { supplier_reference = value;
			    RaisePropertyChanged();}
		}
		
		private string name;
		public string Name {
		   get { return name; }
		   set { name = value;
			    RaisePropertyChanged();}
		}
		
		private string ean13;
		public string Ean13 {
		   get { return ean13; }
		   set { ean13 = value;
			    RaisePropertyChanged();}
		}
		
		private string upc;
		public string Upc {
		   get { return upc; }
		   set { upc = value;
			    RaisePropertyChanged();}
		}
		
		private string exchange_rate;
		public string Exchange_rate {
		   get { return exchange_rate; }
		   set { exchange_rate = value;
			    RaisePropertyChanged();}
		}
		
		private string unit_price_te;
		public string Unit_price_te {
		   get { return unit_price_te; }
		   set { unit_price_te = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Quantity_expected and Quantity_received are independent strings; nothing compares them
		/// or stops a received count from exceeding the expected one.
		/// </summary>
		private string quantity_expected;
		public string Quantity_expected {
		   get { return quantity_expected; }
		   set { quantity_expected = value;
			    RaisePropertyChanged();}
		}
		
		private string quantity_received;
		public string Quantity_received {
		   get { return quantity_received; }
		   set { quantity_received = value;
			    RaisePropertyChanged();}
		}
		
		private string price_te;
		public string Price_te {
		   get { return price_te; }
		   set { price_te = value;
			    RaisePropertyChanged();}
		}
		
		private string discount_rate;
		public string Discount_rate {
		   get { return discount_rate; }
		   set { discount_rate = value;
			    RaisePropertyChanged();}
		}
		
		private string discount_value_te;
		public string Discount_value_te {
		   get { return discount_value_te; }
		   set { discount_value_te = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Price_with_discount_te is not derived from Price_te and the discount fields; assigning
		/// Discount_rate leaves it unchanged.
		/// </summary>
		private string price_with_discount_te;
		public string Price_with_discount_te {
		   get { return price_with_discount_te; }
		   set { price_with_discount_te = value;
			    RaisePropertyChanged();}
		}
		
		private string tax_rate;
		public string Tax_rate {
		   get { return tax_rate; }
		   set { tax_rate = value;
			    RaisePropertyChanged();}
		}
		
		private string tax_value;
		public string Tax_value {
		   get { return tax_value; }
		   set { tax_value = value;
			    RaisePropertyChanged();}
		}
		
		private string price_ti;
		public string Price_ti {
		   get { return price_ti; }
		   set { price_ti = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// The order-discount fields are also stored as given and are not recalculated when the
		/// line's own discount or tax fields change.
		/// </summary>
		private string tax_value_with_order_discount;
		public string Tax_value_with_order_discount {
		   get { return tax_value_with_order_discount; }
		   set { tax_value_with_order_discount = value;
			    RaisePropertyChanged();}
		}
		
		private string price_with_order_discount_te;
		public string Price_with_order_discount_te {
		   get { return price_with_order_discount_te; }
		   set { price_with_order_discount_te = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// CallerMemberName supplies the setter's property name, for example "Tax_rate" when called
        /// from the Tax_rate setter, so each setter's event names its own property.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
           // When no handler is attached the call is skipped, so using the object as plain data
           // needs no setup.
           if (this.PropertyChanged != null)
           {
              this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
           }
        }

        #endregion

    }
}
