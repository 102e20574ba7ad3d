using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_cmbItemDTO.
	/// </summary>
    public class ps_cmbItemDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		private string id;
        private string nombre;
		#endregion
		
		#region Public Properties
		public string Id
		{
			get { return this.id; }
			set
			{
				// The field is assigned before the event is raised, so a handler that reads Id or
				// Nombre already sees the new value.
				this.id = value;
				this.RaisePropertyChanged("Id");
			}
		}
        public string Nombre
		{
			get { return this.nombre; }
			set
			{
				this.nombre = value;
				this.RaisePropertyChanged("Nombre");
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
		/// With no subscribers nothing happens. The name passed must match the property name
		/// exactly, or bound views will not refresh that property.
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
