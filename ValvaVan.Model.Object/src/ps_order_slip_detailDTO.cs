/*
 * Stores nine string values for a slip line, Id_order_slip through Total_price_tax_incl; each
 * setter writes its field and raises PropertyChanged with the property's name. No value is
 * computed from another: amounts, unit prices and totals are independent text. The class does not
 * check that a total equals a unit price times Product_quantity.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_slip_detailDTO : INotifyPropertyChanged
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

		private String id_order_detail;
		public String Id_order_detail
		{
			get { return id_order_detail; }
			set { 
				id_order_detail=value;
				RaisePropertyChanged();
			}
		}

		private String product_quantity;
		public String Product_quantity
		{
			get { return product_quantity; }
			set { 
				product_quantity=value;
				RaisePropertyChanged();
			}
		}

		private String amount_tax_excl;
		public String Amount_tax_excl
		{
			get { return amount_tax_excl; }
			set { 
				amount_tax_excl=value;
				RaisePropertyChanged();
			}
		}

		private String amount_tax_incl;
		public String Amount_tax_incl
		{
			get { return amount_tax_incl; }
			set { 
				amount_tax_incl=value;
				RaisePropertyChanged();
			}
		}

		private String unit_price_tax_excl;
		public String Unit_price_tax_excl
		{
			get { return unit_price_tax_excl; }
			set { 
				unit_price_tax_excl=value;
				RaisePropertyChanged();
			}
		}

		private String unit_price_tax_incl;
		public String Unit_price_tax_incl
		{
			get { return unit_price_tax_incl; }
			set { 
				unit_price_tax_incl=value;
				RaisePropertyChanged();
			}
		}

		private String total_price_tax_excl;
		public String Total_price_tax_excl
		{
			get { return total_price_tax_excl; }
			set { 
				total_price_tax_excl=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Total_price_tax_incl reads and writes the field tatal_price_tax_incl, so code inside
		/// this class that touches the field directly must use that spelling. The notification
		/// still reports "Total_price_tax_incl", because CallerMemberName takes the property name.
		/// </summary>
		private String tatal_price_tax_incl;
		public String Total_price_tax_incl
		{
			get { return tatal_price_tax_incl; }
			set { 
				tatal_price_tax_incl=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// The event is raised synchronously on the thread that performed the assignment.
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
