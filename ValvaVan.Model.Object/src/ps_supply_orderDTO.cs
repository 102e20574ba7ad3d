/*
 * Holds one supply order record as string properties that tell listeners when they are assigned.
 * Each setter writes its backing field and then calls RaisePropertyChanged with no argument, so
 * the compiler supplies the property's own name as the change key. No value is parsed or checked:
 * identifiers, amounts, dates and flags are kept as the exact text assigned, and null is accepted.
 * The PropertyChanged event is the only state beyond the fields, and properties may be set in any
 * order.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Every setter raises PropertyChanged on each assignment, even when the new value equals the
    /// old one, so a listener sees one notification per write.
    /// </summary>
    public class ps_supply_orderDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_supply_order;
		public string Id_supply_order {
		   get { return id_supply_order; }
		   set { id_supply_order = value;
			    RaisePropertyChanged();}
		}
		
		private string id_supplier;
		public string Id_supplier {
		   get { return id_supplier; }
		   set { id_supplier = value;
			    RaisePropertyChanged();}
		}
		
		private string supplier_name;
		public string Supplier_name {
		   get { return supplier_name; }
		   set { supplier_name = value;
			    RaisePropertyChanged();}
		}
		
		private string id_lang;
		public string Id_lang {
		   get { return id_lang; }
		   set { id_lang = value;
			    RaisePropertyChanged();}
		}
		
		private string id_warehouse;
		public string Id_warehouse {
		   get { return id_warehouse; }
		   set { id_warehouse = value;
			    RaisePropertyChanged();}
		}
		
		private string id_supply_order_state;
		public string Id_supply_order_state {
		   get { return id_supply_order_state; }
		   set { id_supply_order_state = value;
			    RaisePropertyChanged();}
		}
		
		private string id_currency;
		public string Id_currency {
		   get { return id_currency; }
		   set { id_currency = value;
			    RaisePropertyChanged();}
		}
		
		private string id_ref_currency;
		public string Id_ref_currency {
		   get { return id_ref_currency; }
		   set { id_ref_currency = value;
			    RaisePropertyChanged();}
		}
		
		private string reference;
		public string Reference {
		   get { return reference; }
		   set { reference = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Dates are plain strings, so any formatting or parsing into a date type happens outside
		/// this class.
		/// </summary>
		private string date_add;
		public string Date_add {
		   get { return date_add; }
		   set { date_add = value;
			    RaisePropertyChanged();}
		}
		
		private string date_upd;
		public string Date_upd {
		   get { return date_upd; }
		   set { date_upd = value;
			    RaisePropertyChanged();}
		}
		
		private string date_delivery_expected;
		public string Date_delivery_expected {
		   get { return date_delivery_expected; }
		   set { date_delivery_expected = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Amounts are strings, so nothing links Total_te, Total_with_discount_te, Total_tax and
		/// Total_ti; changing one leaves the others as they were.
		/// </summary>
		private string total_te;
		public string Total_te {
		   get { return total_te; }
		   set { total_te = value;
			    RaisePropertyChanged();}
		}
		
		private string total_with_discount_te;
		public string Total_with_discount_te {
		   get { return total_with_discount_te; }
		   set { total_with_discount_te = value;
			    RaisePropertyChanged();}
		}
		
		private string total_tax;
		public string Total_tax {
		   get { return total_tax; }
		   set { total_tax = value;
			    RaisePropertyChanged();}
		}
		
		private string total_ti;
		public string Total_ti {
		   get { return total_ti; }
		   set { total_ti = value;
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
		
		private string is_template;
		public string Is_template {
		   get { return is_template; }
		   set { is_template = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// The CallerMemberName attribute fills caller with the calling member's name, so a call
        /// from the Reference setter raises the event with "Reference".
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
           // With no subscribers the handler is null and nothing is raised, so setting a property
           // on an unobserved object only stores the value.
           if (this.PropertyChanged != null)
           {
              this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
           }
        }

        #endregion

    }
}
