using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_accounting_entryDTO.
	/// </summary>
    public class ps_accounting_entryDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// Number and Date_add are strings, so string comparison orders "10" before "9".
		/// </summary>
		private string id_accounting_entry;
		private string id_accounting_tab;
		private string number;
		private string concepto;
		/// <summary>
		/// Is_automatic is kept as text, not a bool. No value is checked or converted here.
		/// </summary>
		private string is_automatic;
		private string date_add;

		#endregion
		
		#region Public Properties
		public string Id_accounting_entry
		{
			get { return this.id_accounting_entry; }
			set
			{
				// Each setter notifies even when the value is unchanged.
				this.id_accounting_entry = value;
				this.RaisePropertyChanged("Id_accounting_entry");
			}
		}
		public string Id_accounting_tab
		{
			get { return this.id_accounting_tab; }
			set
			{
				this.id_accounting_tab = value;
				this.RaisePropertyChanged("Id_accounting_tab");
			}
		}
		public string Number
		{
			get { return this.number; }
			set
			{
				this.number = value;
				this.RaisePropertyChanged("Number");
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
		public string Is_automatic
		{
			get { return this.is_automatic; }
			set
			{
				this.is_automatic = value;
				this.RaisePropertyChanged("Is_automatic");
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
		/// The event argument carries the property name, which listeners use to decide what to
		/// refresh.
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
