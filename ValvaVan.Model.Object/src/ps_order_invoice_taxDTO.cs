/*
 * Holds four string values (Id_order_invoice, Type, Id_tax and Amount) as a bindable record. Each
 * setter stores the value as given, with no parsing or checks, and then calls RaisePropertyChanged
 * so listeners learn which property moved.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_invoice_taxDTO : INotifyPropertyChanged
	{
		private String id_order_invoice;
		public String Id_order_invoice
		{
			get { return id_order_invoice; }
			set { 
				id_order_invoice=value;
				RaisePropertyChanged();
			}
		}

		private String type;
		public String Type
		{
			get { return type; }
			set { 
				type=value;
				RaisePropertyChanged();
			}
		}

		private String id_tax;
		public String Id_tax
		{
			get { return id_tax; }
			set { 
				id_tax=value;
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
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// CallerMemberName fills caller with the calling setter's property name, so assigning
	    /// Amount raises "Amount".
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
