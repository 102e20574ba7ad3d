using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_attributeDTO.
	/// </summary>
    public class ps_attributeDTO : INotifyPropertyChanged
	{
		#region Private Variables Declaration
		/// <summary>
		/// Id_attribute_group is set independently. Nothing here checks that the group exists.
		/// </summary>
		private string id_attribute;
		private string id_attribute_group;
		/// <summary>
		/// Color is kept as plain text. Nothing here checks its format.
		/// </summary>
		private string color;
		/// <summary>
		/// Position is a string, so comparing positions as strings orders "10" before "2".
		/// </summary>
		private string position;
		private string name;
		#endregion
		
		#region Public Properties
        public string Id_attribute
		{
			get { return this.id_attribute; }
			set
			{
				this.id_attribute = value;
				this.RaisePropertyChanged("Id_attribute");
			}
		}
		public string Id_attribute_group
		{
			get { return this.id_attribute_group; }
			set
			{
				this.id_attribute_group = value;
				this.RaisePropertyChanged("Id_attribute_group");
			}
		}
		public string Color
		{
			get { return this.color; }
			set
			{
				this.color = value;
				this.RaisePropertyChanged("Color");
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
		/// Each setter raises this after assigning, even when the value did not change.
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
