/*
 * Holds the fields of a slip record as strings. The eleven wrapped properties raise
 * PropertyChanged, but the four total_* auto-properties do not. setDefault fills every field
 * except id_order_slip with "0" by writing the backing fields directly, so it raises no
 * notifications. A bound view will not see those zeros until it reads the properties again.
 * Calling setDefault after construction turns the nulls of a new instance into "0".
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_slipDTO : INotifyPropertyChanged
	{
		private String id_order_slip;
		public String Id_order_slip
		{
			get { return id_order_slip; }
			set { 
				id_order_slip=value;
				RaisePropertyChanged();
			}
		}

		private String conversion_rate;
		public String Conversion_rate
		{
			get { return conversion_rate; }
			set { 
				conversion_rate=value;
				RaisePropertyChanged();
			}
		}

		private String id_customer;
		public String Id_customer
		{
			get { return id_customer; }
			set { 
				id_customer=value;
				RaisePropertyChanged();
			}
		}

		private String id_order;
		public String Id_order
		{
			get { return id_order; }
			set { 
				id_order=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// These four totals are auto-properties, so assigning them stores the value without
		/// raising PropertyChanged.
		/// </summary>
		public String total_products_tax_excl { get; set; }
		public String total_products_tax_incl { get; set; }
		public String total_shipping_tax_excl { get; set; }
		public String total_shipping_tax_incl { get; set; }
		/// <summary>
		/// Always returns true. id_order_slip keeps whatever it held, so an identifier set earlier
		/// survives while all other fields become "0", including date_add and date_upd.
		/// </summary>
		public Boolean setDefault() {
			conversion_rate = "0";
			id_customer = "0";
			id_order = "0";
			total_products_tax_excl = "0";
			total_products_tax_incl= "0";
			total_shipping_tax_excl= "0";
			total_shipping_tax_incl= "0";
			// These assignments target fields declared further down the class, which C# allows
			// because field scope covers the whole class.
			shipping_cost = "0";
			amount = "0";
			shipping_cost_amount= "0";
			partial= "0";
			order_slip_type= "0";
			date_add= "0";
			date_upd= "0";
			return true;
		}
		private String shipping_cost;
		public String Shipping_cost
		{
			get { return shipping_cost; }
			set { 
				shipping_cost=value;
				RaisePropertyChanged();
			}
		}

		private String amount;
		public String Amount
		{
			get { return amount; }
			set { 
				amount=value;
				RaisePropertyChanged();
			}
		}

		private String shipping_cost_amount;
		public String Shipping_cost_amount
		{
			get { return shipping_cost_amount; }
			set { 
				shipping_cost_amount=value;
				RaisePropertyChanged();
			}
		}

		private String partial;
		public String Partial
		{
			get { return partial; }
			set { 
				partial=value;
				RaisePropertyChanged();
			}
		}

		private String order_slip_type;
		public String Order_slip_type
		{
			get { return order_slip_type; }
			set { 
				order_slip_type=value;
				RaisePropertyChanged();
			}
		}

		private String date_add;
		public String Date_add
		{
			get { return date_add; }
			set { 
				date_add=value;
				RaisePropertyChanged();
			}
		}

		private String date_upd;
		public String Date_upd
		{
			get { return date_upd; }
			set { 
				date_upd=value;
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
