/*
 * Holds three strings, the value behind Id_paypal_custome, Id_customer and Paypal_email, and
 * raises PropertyChanged after each assignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_paypal_customerDTO : INotifyPropertyChanged
	{
		private String id_paypal_customer;
		/// <summary>
		/// The property is named Id_paypal_custome while its field is id_paypal_customer. Bindings
		/// and the PropertyChanged event both use the property name, "Id_paypal_custome".
		/// </summary>
		public String Id_paypal_custome
		{
			get { return id_paypal_customer; }
			set { 
				id_paypal_customer=value;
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

		private String paypal_email;
		public String Paypal_email
		{
			get { return paypal_email; }
			set { 
				paypal_email=value;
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
