using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_aliasDTO.
	/// </summary>
    public class ps_aliasDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// Alias and Search are separate strings. Setting one does not update the other.
		/// </summary>
		private string id_alias;
		private string alias;
		private string search;
		private string active;

		#endregion
		
		#region Public Properties
		public string Id_alias
		{
			get { return this.id_alias; }
			set
			{
				this.id_alias = value;
				this.RaisePropertyChanged("Id_alias");
			}
		}
		public string Alias
		{
			get { return this.alias; }
			set
			{
				this.alias = value;
				this.RaisePropertyChanged("Alias");
			}
		}
		public string Search
		{
			get { return this.search; }
			set
			{
				this.search = value;
				this.RaisePropertyChanged("Search");
			}
		}
		public string Active
		{
			get { return this.active; }
			set
			{
				// Active is kept as text rather than a bool, so any value the caller passes is
				// accepted.
				this.active = value;
				this.RaisePropertyChanged("Active");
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
		/// The name passed in must match a property name exactly for bound views to refresh it.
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
