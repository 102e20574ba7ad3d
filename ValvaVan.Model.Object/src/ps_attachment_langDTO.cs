using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_attachment_langDTO.
	/// </summary>
    public class ps_attachment_langDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// Id_attachment and Id_lang are independent strings. Nothing here checks that they match
		/// an existing attachment or language.
		/// </summary>
		private string id_attachment;
		private string id_lang;
		private string name;
		private string description;

		#endregion
		
		#region Public Properties
		public string Id_attachment
		{
			get { return this.id_attachment; }
			set
			{
				this.id_attachment = value;
				this.RaisePropertyChanged("Id_attachment");
			}
		}
		public string Id_lang
		{
			get { return this.id_lang; }
			set
			{
				this.id_lang = value;
				this.RaisePropertyChanged("Id_lang");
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
				// Description is stored unmodified. Unlike some address fields, apostrophes are
				// not swapped here.
				this.description = value;
				this.RaisePropertyChanged("Description");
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
		/// With no subscribers nothing happens, and the setter simply returns after assigning.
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
