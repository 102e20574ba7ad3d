/*
 * Stores ten strings for a payment record, Id_order through Payment_status, and raises
 * PropertyChanged after each assignment. Money values, dates and Capture are all plain text, so
 * the class neither parses nor validates them, and null is accepted everywhere.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_paypal_orderDTO : INotifyPropertyChanged
	{
		private String id_order;
		public String Id_order
		{
			get { return id_order; }
			set { 
				id_order=value;
				RaisePropertyChanged();
			}
		}

		private String id_transaction;
		public String Id_transaction
		{
			get { return id_transaction; }
			set { 
				id_transaction=value;
				RaisePropertyChanged();
			}
		}

		private String id_invoice;
		public String Id_invoice
		{
			get { return id_invoice; }
			set { 
				id_invoice=value;
				RaisePropertyChanged();
			}
		}

		private String currency;
		public String Currency
		{
			get { return currency; }
			set { 
				currency=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Total_paid and Shipping are separate strings. Nothing here derives one from the other or
		/// checks that Shipping fits within Total_paid.
		/// </summary>
		private String total_paid;
		public String Total_paid
		{
			get { return total_paid; }
			set { 
				total_paid=value;
				RaisePropertyChanged();
			}
		}

		private String shipping;
		public String Shipping
		{
			get { return shipping; }
			set { 
				shipping=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Capture takes any text, so "0", "1" and "" are all stored and reported the same way.
		/// </summary>
		private String capture;
		public String Capture
		{
			get { return capture; }
			set { 
				capture=value;
				RaisePropertyChanged();
			}
		}

		private String payment_date;
		public String Payment_date
		{
			get { return payment_date; }
			set { 
				payment_date=value;
				RaisePropertyChanged();
			}
		}

		private String payment_method;
		public String Payment_method
		{
			get { return payment_method; }
			set { 
				payment_method=value;
				RaisePropertyChanged();
			}
		}

		private String payment_status;
		public String Payment_status
		{
			get { return payment_status; }
			set { 
				payment_status=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Raised synchronously: if a handler throws, the field is already updated and the
	    /// exception passes out of the setter.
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
