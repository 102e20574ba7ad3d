using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_advice_langDTO.
	/// </summary>
    public class ps_advice_langDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// Id_advice and Id_lang are stored independently. Nothing here enforces that the pair is
		/// unique.
		/// </summary>
		private string id_advice;
		private string id_lang;
		private string html;

		#endregion
		
		#region Public Properties
		public string Id_advice
		{
			get { return this.id_advice; }
			set
			{
				this.id_advice = value;
				this.RaisePropertyChanged("Id_advice");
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
		public string Html
		{
			get { return this.html; }
			set
			{
				// Html is stored unmodified. No encoding or escaping happens in this setter.
				this.html = value;
				this.RaisePropertyChanged("Html");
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
		/// Does nothing when no handler is attached.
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
