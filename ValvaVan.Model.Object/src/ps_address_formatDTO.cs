using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_address_formatDTO.
	/// </summary>
    public class ps_address_formatDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// The Format text is stored exactly as given. Nothing here checks or parses its contents.
		/// </summary>
		private string id_country;
		private string format;

		#endregion
		
		#region Public Properties
		public string Id_country
		{
			get { return this.id_country; }
			set
			{
				this.id_country = value;
				this.RaisePropertyChanged("Id_country");
			}
		}
		public string Format
		{
			get { return this.format; }
			set
			{
				this.format = value;
				this.RaisePropertyChanged("Format");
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
		/// When no handler is attached, nothing happens. Otherwise handlers receive the property
		/// name passed by the setter.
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
