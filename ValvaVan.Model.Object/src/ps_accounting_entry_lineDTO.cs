/*
 * Holds one row of ten values as plain strings, with no parsing or checks, so null or any text is
 * stored exactly as given. Each property has a private backing field, and its setter stores the
 * value first and then calls RaisePropertyChanged with that property's own name. Handlers attached
 * to PropertyChanged therefore hear about every assignment, even when the new value equals the old
 * one, and they already see the new value when they read the property. Reading a property never
 * raises the event.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_accounting_entry_lineDTO.
	/// </summary>
    public class ps_accounting_entry_lineDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// Every field, Debe and Haber included, is a string that stays null until its property is
		/// set; no default value or type conversion is applied here.
		/// </summary>
		private string id_accounting_entry_line;
		private string id_accounting_entry;
		private string id_accounting_account;
		private string accounting_account_reference;
		private string concepto;
		private string debe;
		private string haber;
		private string date_add;
		private string id_order;
		private string id_customer;

		#endregion
		
		#region Public Properties
		public string Id_accounting_entry_line
		{
			get { return this.id_accounting_entry_line; }
			set
			{
				this.id_accounting_entry_line = value;
				// The name is passed explicitly, which overrides the CallerMemberName default, so
				// this literal must match the property name exactly or handlers that filter on
				// PropertyName will miss the change.
				this.RaisePropertyChanged("Id_accounting_entry_line");
			}
		}
		public string Id_accounting_entry
		{
			get { return this.id_accounting_entry; }
			set
			{
				this.id_accounting_entry = value;
				this.RaisePropertyChanged("Id_accounting_entry");
			}
		}
		public string Id_accounting_account
		{
			get { return this.id_accounting_account; }
			set
			{
				this.id_accounting_account = value;
				this.RaisePropertyChanged("Id_accounting_account");
			}
		}
		public string Accounting_account_reference
		{
			get { return this.accounting_account_reference; }
			set
			{
				this.accounting_account_reference = value;
				this.RaisePropertyChanged("Accounting_account_reference");
			}
		}
		public string Concepto
		{
			get { return this.concepto; }
			set
			{
				this.concepto = value;
				this.RaisePropertyChanged("Concepto");
			}
		}
		public string Debe
		{
			get { return this.debe; }
			set
			{
				this.debe = value;
				this.RaisePropertyChanged("Debe");
			}
		}
		public string Haber
		{
			get { return this.haber; }
			set
			{
				this.haber = value;
				this.RaisePropertyChanged("Haber");
			}
		}
		public string Date_add
		{
			get { return this.date_add; }
			set
			{
				this.date_add = value;
				this.RaisePropertyChanged("Date_add");
			}
		}
		public string Id_order
		{
			get { return this.id_order; }
			set
			{
				this.id_order = value;
				this.RaisePropertyChanged("Id_order");
			}
		}
		public string Id_customer
		{
			get { return this.id_customer; }
			set
			{
				this.id_customer = value;
				this.RaisePropertyChanged("Id_customer");
			}
		}
		#endregion
		
		#region Constructor	
		/// <summary>
		/// Default Constructor
		/// </summary>
		
		#endregion
		
		#region INotifyPropertyChanged implementation

		/// <summary>	
		/// Metodo llamado cuando cambia de valor alguna propiedad del objeto
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// With no handler attached the event field is null and the call does nothing; otherwise
		/// each handler receives this object and the given name. Called with no argument from
		/// inside a property, CallerMemberName supplies that property's name.
		/// </summary>
		public void RaisePropertyChanged([CallerMemberName] string caller = "")
		{
			// Si PropertyChanged es distinto a null ejecuta el evento.
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(caller));
			}
		}

		#endregion
	}
} 
