/*
 * Holds one customer record as thirty-five text properties covering shop and group links, name and
 * contact data, newsletter and opt-in markers, credit terms, status markers and timestamps, and
 * raises PropertyChanged after each one is set. Each setter writes the backing field before
 * notifying, so a handler that reads the property back gets the new value. Nothing is validated,
 * trimmed or converted: empty strings and null are stored and announced like any other value, and
 * every number, date or marker stays text until a caller parses it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customerDTO : INotifyPropertyChanged
	{
		/// <summary>
		/// Ids are strings here, so "007" and "7" are different values to this class; any numeric
		/// comparison happens outside it.
		/// </summary>
		private string id_customer;
		public string Id_customer
		{
		 	get{return id_customer;}
		 	set
			{
			 	id_customer = value;
			 	RaisePropertyChanged("Id_customer");
			}
		}
		
		private string id_shop_group;
		public string Id_shop_group
		{
		 	get{return id_shop_group;}
		 	set
			{
			 	id_shop_group = value;
			 	RaisePropertyChanged("Id_shop_group");
			}
		}
		
		private string id_shop;
		public string Id_shop
		{
		 	get{return id_shop;}
		 	set
			{
			 	id_shop = value;
			 	RaisePropertyChanged("Id_shop");
			}
		}
		
		private string id_gender;
		public string Id_gender
		{
		 	get{return id_gender;}
		 	set
			{
			 	id_gender = value;
			 	RaisePropertyChanged("Id_gender");
			}
		}
		
		private string id_default_group;
		public string Id_default_group
		{
		 	get{return id_default_group;}
		 	set
			{
			 	id_default_group = value;
			 	RaisePropertyChanged("Id_default_group");
			}
		}
		
		private string id_lang;
		public string Id_lang
		{
		 	get{return id_lang;}
		 	set
			{
			 	id_lang = value;
			 	RaisePropertyChanged("Id_lang");
			}
		}
		
		private string id_risk;
		public string Id_risk
		{
		 	get{return id_risk;}
		 	set
			{
			 	id_risk = value;
			 	RaisePropertyChanged("Id_risk");
			}
		}
		
		private string company;
		public string Company
		{
		 	get{return company;}
		 	set
			{
			 	company = value;
			 	RaisePropertyChanged("Company");
			}
		}
		
		private string siret;
		public string Siret
		{
		 	get{return siret;}
		 	set
			{
			 	siret = value;
			 	RaisePropertyChanged("Siret");
			}
		}
		
		private string ape;
		public string Ape
		{
		 	get{return ape;}
		 	set
			{
			 	ape = value;
			 	RaisePropertyChanged("Ape");
			}
		}
		
		private string firstname;
		public string Firstname
		{
		 	get{return firstname;}
		 	set
			{
			 	firstname = value;
			 	RaisePropertyChanged("Firstname");
			}
		}
		
		private string lastname;
		public string Lastname
		{
		 	get{return lastname;}
		 	set
			{
			 	lastname = value;
			 	RaisePropertyChanged("Lastname");
			}
		}
		
		private string email;
		public string Email
		{
		 	get{return email;}
		 	set
			{
			 	email = value;
			 	RaisePropertyChanged("Email");
			}
		}
		
		/// <summary>
		/// Independent of Email: setting one never changes or notifies for the other.
		/// </summary>
		private string email2;
		public string Email2
		{
		 	get{return email2;}
		 	set
			{
			 	email2 = value;
			 	RaisePropertyChanged("Email2");
			}
		}
		
		/// <summary>
		/// Stored and raised exactly as assigned; this class does no hashing or masking, and the
		/// change event carries only the property name, not the value.
		/// </summary>
		private string passwd;
		public string Passwd
		{
		 	get{return passwd;}
		 	set
			{
			 	passwd = value;
			 	RaisePropertyChanged("Passwd");
			}
		}
		
		private string last_passwd_gen;
		public string Last_passwd_gen
		{
		 	get{return last_passwd_gen;}
		 	set
			{
			 	last_passwd_gen = value;
			 	RaisePropertyChanged("Last_passwd_gen");
			}
		}
		
		/// <summary>
		/// Dates are plain strings with no parsing, so a malformed date is accepted here and only
		/// fails where a caller converts it.
		/// </summary>
		private string birthday;
		public string Birthday
		{
		 	get{return birthday;}
		 	set
			{
			 	birthday = value;
			 	RaisePropertyChanged("Birthday");
			}
		}
		
		/// <summary>
		/// Like Optin, Active, Is_guest and Deleted, this is text rather than bool, so callers must
		/// agree on how true and false are spelled.
		/// </summary>
		private string newsletter;
		public string Newsletter
		{
		 	get{return newsletter;}
		 	set
			{
			 	newsletter = value;
			 	RaisePropertyChanged("Newsletter");
			}
		}
		
		private string ip_registration_newsletter;
		public string Ip_registration_newsletter
		{
		 	get{return ip_registration_newsletter;}
		 	set
			{
			 	ip_registration_newsletter = value;
			 	RaisePropertyChanged("Ip_registration_newsletter");
			}
		}
		
		private string newsletter_date_add;
		public string Newsletter_date_add
		{
		 	get{return newsletter_date_add;}
		 	set
			{
			 	newsletter_date_add = value;
			 	RaisePropertyChanged("Newsletter_date_add");
			}
		}
		
		private string optin;
		public string Optin
		{
		 	get{return optin;}
		 	set
			{
			 	optin = value;
			 	RaisePropertyChanged("Optin");
			}
		}
		
		private string website;
		public string Website
		{
		 	get{return website;}
		 	set
			{
			 	website = value;
			 	RaisePropertyChanged("Website");
			}
		}
		
		/// <summary>
		/// An amount held as text; adding it to another amount needs a parse first, and decimal
		/// parsing depends on the culture's decimal separator.
		/// </summary>
		private string outstanding_allow_amount;
		public string Outstanding_allow_amount
		{
		 	get{return outstanding_allow_amount;}
		 	set
			{
			 	outstanding_allow_amount = value;
			 	RaisePropertyChanged("Outstanding_allow_amount");
			}
		}
		
		private string show_public_prices;
		public string Show_public_prices
		{
		 	get{return show_public_prices;}
		 	set
			{
			 	show_public_prices = value;
			 	RaisePropertyChanged("Show_public_prices");
			}
		}
		
		/// <summary>
		/// Kept as a string too, so a day count of zero or a negative count passes through
		/// unchecked.
		/// </summary>
		private string max_payment_days;
		public string Max_payment_days
		{
		 	get{return max_payment_days;}
		 	set
			{
			 	max_payment_days = value;
			 	RaisePropertyChanged("Max_payment_days");
			}
		}
		
		private string secure_key;
		public string Secure_key
		{
		 	get{return secure_key;}
		 	set
			{
			 	secure_key = value;
			 	RaisePropertyChanged("Secure_key");
			}
		}
		
		private string note;
		public string Note
		{
		 	get{return note;}
		 	set
			{
			 	note = value;
			 	RaisePropertyChanged("Note");
			}
		}
		
		private string active;
		public string Active
		{
		 	get{return active;}
		 	set
			{
			 	active = value;
			 	RaisePropertyChanged("Active");
			}
		}
		
		private string is_guest;
		public string Is_guest
		{
		 	get{return is_guest;}
		 	set
			{
			 	is_guest = value;
			 	RaisePropertyChanged("Is_guest");
			}
		}
		
		private string deleted;
		public string Deleted
		{
		 	get{return deleted;}
		 	set
			{
			 	deleted = value;
			 	RaisePropertyChanged("Deleted");
			}
		}
		
		private string date_add;
		public string Date_add
		{
		 	get{return date_add;}
		 	set
			{
			 	date_add = value;
			 	RaisePropertyChanged("Date_add");
			}
		}
		
		/// <summary>
		/// Not updated automatically when other properties change; it changes only when assigned
		/// like any other property.
		/// </summary>
		private string date_upd;
		public string Date_upd
		{
		 	get{return date_upd;}
		 	set
			{
			 	date_upd = value;
			 	RaisePropertyChanged("Date_upd");
			}
		}
		
		private string ean13;
		public string Ean13
		{
		 	get{return ean13;}
		 	set
			{
			 	ean13 = value;
			 	RaisePropertyChanged("Ean13");
			}
		}
		
		private string points;
		public string Points
		{
		 	get{return points;}
		 	set
			{
			 	points = value;
			 	RaisePropertyChanged("Points");
			}
		}
		
		private string delivery_time;
		public string Delivery_time
		{
		 	get{return delivery_time;}
		 	set
			{
			 	delivery_time = value;
			 	RaisePropertyChanged("Delivery_time");
			}
		}
				
		#region implement INotifyPropertyChanged
 		
		/// <summary>
		/// Shared by all properties; a handler tells them apart only by PropertyName on the event
		/// args.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
 		
 		/// <summary>
 		/// Public, so outside code can raise a change for any name. The setters pass their names as
 		/// literals, which overrides CallerMemberName; renaming a property without changing its
 		/// literal would send listeners the old name.
 		/// </summary>
 		public void RaisePropertyChanged([CallerMemberName] string caller = "")
 		{
  		
  			// A null event means no subscribers, and the call then does nothing.
  			if(PropertyChanged != null)
  			{
   				PropertyChanged(this,new PropertyChangedEventArgs(caller));
  			}
 		}
 		#endregion
	}
}
