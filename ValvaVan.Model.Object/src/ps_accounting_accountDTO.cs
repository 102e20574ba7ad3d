using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_accounting_accountDTO.
	/// </summary>
    public class ps_accounting_accountDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// The id, reference and Deleted value are all held as strings. No conversion or validation
		/// happens in this class.
		/// </summary>
		private string id_accounting_account;
		private string reference;
		private string name;
		private string description;
		private string deleted;

		#endregion
		
		#region Public Properties
		public string Id_accounting_account
		{
			get { return this.id_accounting_account; }
			set
			{
				// The assignment comes before the notification so that handlers reading the
				// property get the updated value.
				this.id_accounting_account = value;
				this.RaisePropertyChanged("Id_accounting_account");
			}
		}
		public string Reference
		{
			get { return this.reference; }
			set
			{
				this.reference = value;
				this.RaisePropertyChanged("Reference");
			}
		}
		public string Name
		{
			get { return this.name; }
			set
			{
				this.name = value;
				this.RaisePropertyChanged("Name");
			}
		}
		public string Description
		{
			get { return this.description; }
			set
			{
				this.description = value;
				this.RaisePropertyChanged("Description");
			}
		}
		/// <summary>
		/// Deleted is stored as given. Nothing here hides or filters the record based on it.
		/// </summary>
		public string Deleted
		{
			get { return this.deleted; }
			set
			{
				this.deleted = value;
				this.RaisePropertyChanged("Deleted");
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
		/// The name passed must match a public property name, or a binding to that property is not
		/// refreshed.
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
