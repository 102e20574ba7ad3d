using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_attachmentDTO.
	/// </summary>
    public class ps_attachmentDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		private string id_attachment;
		/// <summary>
		/// File and File_name are stored independently. Setting one leaves the other untouched.
		/// </summary>
		private string file;
		private string file_name;
		private string mime;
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
        public string File
		{
			get { return this.file; }
			set
			{
				this.file = value;
				this.RaisePropertyChanged("File");
			}
		}
		public string File_name
		{
			get { return this.file_name; }
			set
			{
				this.file_name = value;
				this.RaisePropertyChanged("File_name");
			}
		}
		/// <summary>
		/// Mime is taken as given. Nothing checks it against File_name.
		/// </summary>
		public string Mime
		{
			get { return this.mime; }
			set
			{
				this.mime = value;
				this.RaisePropertyChanged("Mime");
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
		/// Handlers run synchronously inside the setter that called this, after the field has been
		/// assigned.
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
