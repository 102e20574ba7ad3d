/*
 * Holds one message of a customer thread: thread and employee ids, message text, an attached file
 * name, IP address and user agent strings, an add date, and the private and read markers. It
 * raises PropertyChanged after each assignment. All values are strings and are stored unchanged,
 * with no length limit or format check, so an empty message or a null file name is accepted.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
	public class ps_customer_messageDTO : INotifyPropertyChanged
	{
		private string id_customer_message;
		public string Id_customer_message
		{
		 	get{return id_customer_message;}
		 	set
			{
			 	id_customer_message = value;
			 	RaisePropertyChanged("Id_customer_message");
			}
		}
		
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
		
		private string id_employee;
		public string Id_employee
		{
		 	get{return id_employee;}
		 	set
			{
			 	id_employee = value;
			 	RaisePropertyChanged("Id_employee");
			}
		}
		
		private string message;
		public string Message
		{
		 	get{return message;}
		 	set
			{
			 	message = value;
			 	RaisePropertyChanged("Message");
			}
		}
		
		/// <summary>
		/// Only a name string; this class does not open or check any file.
		/// </summary>
		private string file_name;
		public string File_name
		{
		 	get{return file_name;}
		 	set
			{
			 	file_name = value;
			 	RaisePropertyChanged("File_name");
			}
		}
		
		private string ip_address;
		public string Ip_address
		{
		 	get{return ip_address;}
		 	set
			{
			 	ip_address = value;
			 	RaisePropertyChanged("Ip_address");
			}
		}
		
		private string user_agent;
		public string User_agent
		{
		 	get{return user_agent;}
		 	set
			{
			 	user_agent = value;
			 	RaisePropertyChanged("User_agent");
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
		/// Backed by _private and reported as Isprivate; listeners must use the property name, not
		/// the field's.
		/// </summary>
		private string _private;
		public string Isprivate
		{
		 	get{return _private;}
		 	set
			{
			 	_private = value;
			 	RaisePropertyChanged("Isprivate");
			}
		}
		
		/// <summary>
		/// Setting Read to the value it already has still raises an event, since the setter does
		/// not compare.
		/// </summary>
		private string read;
		public string Read
		{
		 	get{return read;}
		 	set
			{
			 	read = value;
			 	RaisePropertyChanged("Read");
			}
		}
				
		#region implement INotifyPropertyChanged
 		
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
