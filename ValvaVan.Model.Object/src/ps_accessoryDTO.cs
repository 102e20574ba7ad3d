using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_accessoryDTO.
	/// </summary>
    public class ps_accessoryDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// Each record pairs two product ids. They are stored and notified independently, so
		/// setting one never changes the other.
		/// </summary>
		private string id_product_1;
		private string id_product_2;

		#endregion
		
		#region Public Properties
		public string Id_product_1
		{
			get { return this.id_product_1; }
			set
			{
				this.id_product_1 = value;
				this.RaisePropertyChanged("Id_product_1");
			}
		}
		public string Id_product_2
		{
			get { return this.id_product_2; }
			set
			{
				this.id_product_2 = value;
				this.RaisePropertyChanged("Id_product_2");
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
		/// Raises PropertyChanged on this instance with the given name. When no handler is attached
		/// it does nothing.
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
