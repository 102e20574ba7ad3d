/*
 * Holds one row of seven string values, with no conversion or checks, so null or any text is
 * stored as given. Each setter stores its value and then raises PropertyChanged with the
 * property's own name, on every assignment, including when the value is unchanged. Id_tab and
 * Ids_tab are separate fields with separate change notifications.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_adviceDTO.
	/// </summary>
    public class ps_adviceDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// Every field stays null until its property is set.
		/// </summary>
		private string id_advice;
		private string id_ps_advice;
		private string id_tab;
		private string ids_tab;
		private string validated;
		private string location;
		private string selector;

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
		public string Id_ps_advice
		{
			get { return this.id_ps_advice; }
			set
			{
				this.id_ps_advice = value;
				this.RaisePropertyChanged("Id_ps_advice");
			}
		}
		public string Id_tab
		{
			get { return this.id_tab; }
			set
			{
				this.id_tab = value;
				this.RaisePropertyChanged("Id_tab");
			}
		}
		public string Ids_tab
		{
			get { return this.ids_tab; }
			set
			{
				this.ids_tab = value;
				this.RaisePropertyChanged("Ids_tab");
			}
		}
		public string Validated
		{
			get { return this.validated; }
			set
			{
				this.validated = value;
				this.RaisePropertyChanged("Validated");
			}
		}
		public string Location
		{
			get { return this.location; }
			set
			{
				this.location = value;
				this.RaisePropertyChanged("Location");
			}
		}
		public string Selector
		{
			get { return this.selector; }
			set
			{
				this.selector = value;
				this.RaisePropertyChanged("Selector");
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
		/// With no handler attached the event field is null and nothing happens; otherwise each
		/// handler gets this object and the name, which setters pass explicitly instead of relying
		/// on CallerMemberName.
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
