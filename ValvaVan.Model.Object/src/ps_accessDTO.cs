using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_accessDTO.
	/// </summary>
    public class ps_accessDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// All six fields are plain text. Nothing here parses or checks them, so View, Add, Edit
		/// and Delete keep whatever string the caller sets.
		/// </summary>
		private string id_profile;
		private string id_tab;
		private string view;
		private string add;
		private string edit;
		private string delete;

		#endregion
		
		#region Public Properties
		public string Id_profile
		{
			get { return this.id_profile; }
			set
			{
				// Every setter raises the event even when the new value equals the old one, so
				// listeners may be notified when nothing actually changed.
				this.id_profile = value;
				this.RaisePropertyChanged("Id_profile");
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
		public string View
		{
			get { return this.view; }
			set
			{
				this.view = value;
				this.RaisePropertyChanged("View");
			}
		}
		public string Add
		{
			get { return this.add; }
			set
			{
				this.add = value;
				this.RaisePropertyChanged("Add");
			}
		}
		public string Edit
		{
			get { return this.edit; }
			set
			{
				this.edit = value;
				this.RaisePropertyChanged("Edit");
			}
		}
		public string Delete
		{
			get { return this.delete; }
			set
			{
				this.delete = value;
				this.RaisePropertyChanged("Delete");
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
		/// When called with no argument, [CallerMemberName] fills in the calling member's name. The
		/// setters here pass the name explicitly instead.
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
