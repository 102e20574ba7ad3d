using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_attribute_groupDTO.
	/// </summary>
    public class ps_attribute_groupDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		private string id_attribute_group;
		/// <summary>
		/// Is_color_group and Group_type are independent strings. Setting one does not adjust the
		/// other.
		/// </summary>
		private string is_color_group;
		private string group_type;
		/// <summary>
		/// Position is text, so string ordering puts "10" ahead of "2". Convert it before sorting
		/// by it.
		/// </summary>
		private string position;
		private string name;

		#endregion
		
		#region Public Properties
		public string Id_attribute_group
		{
			get { return this.id_attribute_group; }
			set
			{
				// The field is assigned and then notified, so handlers read the updated value.
				this.id_attribute_group = value;
				this.RaisePropertyChanged("Id_attribute_group");
			}
		}
		public string Is_color_group
		{
			get { return this.is_color_group; }
			set
			{
				this.is_color_group = value;
				this.RaisePropertyChanged("Is_color_group");
			}
		}
		public string Group_type
		{
			get { return this.group_type; }
			set
			{
				this.group_type = value;
				this.RaisePropertyChanged("Group_type");
			}
		}
		public string Position
		{
			get { return this.position; }
			set
			{
				this.position = value;
				this.RaisePropertyChanged("Position");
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
		/// When PropertyChanged has no subscribers, the call returns without effect.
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
