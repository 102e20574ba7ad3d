/*
 * Groups twelve string properties for a payment record, from Id_order_payment through Date_add,
 * and raises PropertyChanged after every assignment. Amounts and rates are kept as text, so any
 * arithmetic on them needs parsing by the caller. The class accepts null or empty strings without
 * complaint.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_paymentDTO : INotifyPropertyChanged
	{
		private String id_order_payment;
		public String Id_order_payment
		{
			get { return id_order_payment; }
			set { 
				id_order_payment=value;
				RaisePropertyChanged();
			}
		}

		private String order_reference;
		public String Order_reference
		{
			get { return order_reference; }
			set { 
				order_reference=value;
				RaisePropertyChanged();
			}
		}

		private String id_currency;
		public String Id_currency
		{
			get { return id_currency; }
			set { 
				id_currency=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// Amount is plain text, so a value like "12.50" comes back exactly as stored. Turning it
		/// into a number, with whatever culture is chosen, happens outside this class.
		/// </summary>
		private String amount;
		public String Amount
		{
			get { return amount; }
			set { 
				amount=value;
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

		/// <summary>
		/// Conversion_rate is also unparsed text, so "1" and "1.000000" are distinct values here,
		/// and each raises a notification when set.
		/// </summary>
		private String conversion_rate;
		public String Conversion_rate
		{
			get { return conversion_rate; }
			set { 
				conversion_rate=value;
				RaisePropertyChanged();
			}
		}

		private String transaction_id;
		public String Transaction_id
		{
			get { return transaction_id; }
			set { 
				transaction_id=value;
				RaisePropertyChanged();
			}
		}

		/// <summary>
		/// The card fields are stored and returned as given; this class applies no masking or
		/// formatting.
		/// </summary>
		private String card_number;
		public String Card_number
		{
			get { return card_number; }
			set { 
				card_number=value;
				RaisePropertyChanged();
			}
		}

		private String card_brand;
		public String Card_brand
		{
			get { return card_brand; }
			set { 
				card_brand=value;
				RaisePropertyChanged();
			}
		}

		private String card_expiration;
		public String Card_expiration
		{
			get { return card_expiration; }
			set { 
				card_expiration=value;
				RaisePropertyChanged();
			}
		}

		private String card_holder;
		public String Card_holder
		{
			get { return card_holder; }
			set { 
				card_holder=value;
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
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Handlers run synchronously inside the setter. A slow handler delays the assigning code,
	    /// and a throwing one sends its exception out of the setter after the field is already
	    /// updated.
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
