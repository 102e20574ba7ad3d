/*
 * Holds one customer thread: its id, links to shop, language, contact, customer, order and
 * product, a status, an email, a token, and add and update dates. Each setter stores the string
 * and then raises PropertyChanged with the matching property name, so a bound view refreshes one
 * field at a time. Nothing here validates the links or keeps them consistent, for example an
 * Id_order that belongs to a different customer.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customer_threadDTO : INotifyPropertyChanged
	{
		private string id_customer_thread;
		public string Id_customer_thread
		{
		 	get{return id_customer_thread;}
		 	set
			{
			 	id_customer_thread = value;
			 	RaisePropertyChanged("Id_customer_thread");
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
		
		private string id_contact;
		public string Id_contact
		{
		 	get{return id_contact;}
		 	set
			{
			 	id_contact = value;
			 	RaisePropertyChanged("Id_contact");
			}
		}
		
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
		
		/// <summary>
		/// Null, empty text and any other string are all accepted for Id_order and Id_product
		/// alike.
		/// </summary>
		private string id_order;
		public string Id_order
		{
		 	get{return id_order;}
		 	set
			{
			 	id_order = value;
			 	RaisePropertyChanged("Id_order");
			}
		}
		
		private string id_product;
		public string Id_product
		{
		 	get{return id_product;}
		 	set
			{
			 	id_product = value;
			 	RaisePropertyChanged("Id_product");
			}
		}
		
		private string status;
		public string Status
		{
		 	get{return status;}
		 	set
			{
			 	status = value;
			 	RaisePropertyChanged("Status");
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
		/// Stored as given; the class neither generates nor compares tokens.
		/// </summary>
		private string token;
		public string Token
		{
		 	get{return token;}
		 	set
			{
			 	token = value;
			 	RaisePropertyChanged("Token");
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
		/// Changes only when assigned, not when other properties of the thread change.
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
				
		#region implement INotifyPropertyChanged
 		
		/// <summary>
		/// One event serves all twelve properties; handlers read PropertyName to see which one
		/// changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
 		
 		public void RaisePropertyChanged([CallerMemberName] string caller = "")
 		{
  		
  			if(PropertyChanged != null)
  			{
   				PropertyChanged(this,new PropertyChangedEventArgs(caller));
  			}
 		}
 		#endregion
	}
}
