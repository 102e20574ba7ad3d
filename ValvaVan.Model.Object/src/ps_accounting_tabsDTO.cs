using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_accounting_tabsDTO.
	/// </summary>
    public class ps_accounting_tabsDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// The id, name, description and Deleted value are held as plain strings with no
		/// validation.
		/// </summary>
		private string id_accounting_tab;
		private string name;
		private string description;
		private string deleted;

		#endregion
		
		#region Public Properties
		public string Id_accounting_tab
		{
			get { return this.id_accounting_tab; }
			set
			{
				// The field is assigned first and then notified, so handlers read the new value.
				this.id_accounting_tab = value;
				this.RaisePropertyChanged("Id_accounting_tab");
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
		public string Deleted
		{
			get { return this.deleted; }
			set
			{
				// Deleted is stored as given. Nothing in this class acts on its value.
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
		/// If PropertyChanged has no subscribers, the call returns without doing anything.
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
