/*
 * Keeps four strings, Id_order_message, Id_lang, Name and Message, for binding. Each setter writes
 * its field first and only then raises PropertyChanged, so a handler that reads the property back
 * sees the new value.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_message_langDTO : INotifyPropertyChanged
	{
		private String id_order_message;
		public String Id_order_message
		{
			get { return id_order_message; }
			set { 
				id_order_message=value;
				RaisePropertyChanged();
			}
		}

		private String id_lang;
		public String Id_lang
		{
			get { return id_lang; }
			set { 
				id_lang=value;
				RaisePropertyChanged();
			}
		}

		private String name;
		public String Name
		{
			get { return name; }
			set { 
				name=value;
				RaisePropertyChanged();
			}
		}

		private String message;
		public String Message
		{
			get { return message; }
			set { 
				message=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// Because this method is public, outside code can also call it with an explicit name, such
	    /// as "Message", to make listeners refresh without any value change.
	    /// </summary>
	    public void RaisePropertyChanged([CallerMemberName] String caller = "")
	    {
	        if (PropertyChanged != null)
	        {
	            PropertyChanged(this, new PropertyChangedEventArgs(caller));
	        }
	    }
    }
}
