/*
 * Holds one address row as strings across twenty-four properties, each with a private backing
 * field whose setter stores the value and then raises PropertyChanged with the property's name.
 * Six setters (Lastname, Firstname, Address1, Phone, Phone_mobile and Dni) replace every
 * apostrophe with a backtick before storing. Because they call Replace on the incoming value,
 * assigning null to any of those six throws NullReferenceException before the field changes or the
 * event fires. Every other setter stores its value unchanged, null included, and getters return
 * whatever was stored.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;// Usado por RaisePropertyChanged "[CallerMemberName]"

namespace ValvaVan.Model.Object
{
	/// <summary>
	/// This class has the responsibility to map to ps_addressDTO.
	/// </summary>
    public class ps_addressDTO : INotifyPropertyChanged
	{ 
		#region Private Variables Declaration
		/// <summary>
		/// All twenty-four fields start as null; a getter returns null until its setter has run,
		/// even for the six properties whose setters rewrite their input.
		/// </summary>
		private string id_address;
		private string id_country;
		private string id_state;
		private string id_customer;
		private string id_manufacturer;
		private string id_supplier;
		private string id_warehouse;
		private string alias;
		private string company;
		private string lastname;
		private string firstname;
		private string address1;
		private string address2;
		private string postcode;
		private string city;
		private string other;
		private string phone;
		private string phone_mobile;
		private string vat_number;
		private string dni;
		private string date_add;
		private string date_upd;
		private string active;
		private string deleted;

		#endregion
		
		#region Public Properties
		public string Id_address
		{
			get { return this.id_address; }
			set
			{
				this.id_address = value;
				this.RaisePropertyChanged("Id_address");
			}
		}
		public string Id_country
		{
			get { return this.id_country; }
			set
			{
				this.id_country = value;
				this.RaisePropertyChanged("Id_country");
			}
		}
		public string Id_state
		{
			get { return this.id_state; }
			set
			{
				this.id_state = value;
				this.RaisePropertyChanged("Id_state");
			}
		}
		public string Id_customer
		{
			get { return this.id_customer; }
			set
			{
				this.id_customer = value;
				this.RaisePropertyChanged("Id_customer");
			}
		}
		public string Id_manufacturer
		{
			get { return this.id_manufacturer; }
			set
			{
				this.id_manufacturer = value;
				this.RaisePropertyChanged("Id_manufacturer");
			}
		}
		public string Id_supplier
		{
			get { return this.id_supplier; }
			set
			{
				this.id_supplier = value;
				this.RaisePropertyChanged("Id_supplier");
			}
		}
		public string Id_warehouse
		{
			get { return this.id_warehouse; }
			set
			{
				this.id_warehouse = value;
				this.RaisePropertyChanged("Id_warehouse");
			}
		}
		public string Alias
		{
			get { return this.alias; }
			set
			{
				this.alias = value;
				this.RaisePropertyChanged("Alias");
			}
		}
		public string Company
		{
			get { return this.company; }
			set
			{
				this.company = value;
				this.RaisePropertyChanged("Company");
			}
		}
		public string Lastname
		{
			get { return this.lastname; }
			set
			{
				// Example: setting Lastname to "O'Neil" stores and later returns "O`Neil". Only
				// the replaced text is kept, so the original apostrophe cannot be recovered from
				// this object; an empty string stays empty.
				this.lastname = value.Replace('\'', '`');  
				this.RaisePropertyChanged("Lastname");
			}
		}
		public string Firstname
		{
			get { return this.firstname; }
			set
			{
				// The same apostrophe-to-backtick swap as Lastname. The field is assigned before
				// the event is raised, so PropertyChanged handlers read the already replaced
				// value.
				this.firstname = value.Replace('\'', '`');
                this.RaisePropertyChanged("Firstname");
			}
		}
		public string Address1
		{
			get { return this.address1; }
			set
			{
				// Address1 is rewritten, but Address2 below is stored as given, so an apostrophe
				// survives only in the second line.
				this.address1 = value.Replace('\'', '`');  
				this.RaisePropertyChanged("Address1");
			}
		}
		public string Address2
		{
			get { return this.address2; }
			set
			{
				this.address2 = value;
				this.RaisePropertyChanged("Address2");
			}
		}
		public string Postcode
		{
			get { return this.postcode; }
			set
			{
				this.postcode = value;
				this.RaisePropertyChanged("Postcode");
			}
		}
		public string City
		{
			get { return this.city; }
			set
			{
				this.city = value;
				this.RaisePropertyChanged("City");
			}
		}
		public string Other
		{
			get { return this.other; }
			set
			{
				this.other = value;
				this.RaisePropertyChanged("Other");
			}
		}
		public string Phone
		{
			get { return this.phone; }
			set
			{
				// Phone and Phone_mobile get the same swap, for example "12'34" is stored as
				// "12`34".
				this.phone = value.Replace('\'', '`');  
				this.RaisePropertyChanged("Phone");
			}
		}
		public string Phone_mobile
		{
			get { return this.phone_mobile; }
			set
			{
				this.phone_mobile = value.Replace('\'', '`');  
				this.RaisePropertyChanged("Phone_mobile");
			}
		}
		public string Vat_number
		{
			get { return this.vat_number; }
			set
			{
				this.vat_number = value;
				this.RaisePropertyChanged("Vat_number");
			}
		}
		public string Dni
		{
			get { return this.dni; }
			set
			{
				// Dni follows the same rule, while Vat_number above is stored unaltered, so the
				// two identifiers are handled differently on input.
				this.dni = value.Replace('\'', '`');
				this.RaisePropertyChanged("Dni");
			}
		}
		public string Date_add
		{
			get { return this.date_add; }
			set
			{
				this.date_add = value;
				this.RaisePropertyChanged("Date_add");
			}
		}
		public string Date_upd
		{
			get { return this.date_upd; }
			set
			{
				this.date_upd = value;
				this.RaisePropertyChanged("Date_upd");
			}
		}
		public string Active
		{
			get { return this.active; }
			set
			{
				this.active = value;
				this.RaisePropertyChanged("Active");
			}
		}
		public string Deleted
		{
			get { return this.deleted; }
			set
			{
				this.deleted = value;
				this.RaisePropertyChanged("Deleted");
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
		/// With no handler attached the call does nothing; otherwise each handler receives this
		/// object and the name passed by the setter, which overrides the CallerMemberName default.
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
