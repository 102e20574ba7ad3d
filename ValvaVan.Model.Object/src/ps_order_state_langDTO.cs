/*
 * Carries Id_order_state, Id_lang, Name and Template as strings and raises PropertyChanged on each
 * assignment. It also implements ILangDTO, so it can be passed wherever that interface is
 * expected.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace ValvaVan.Model.Object
{
	public class ps_order_state_langDTO : ILangDTO, INotifyPropertyChanged
	{
		private String id_order_state;
		public String Id_order_state
		{
			get { return id_order_state; }
			set { 
				id_order_state=value;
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

		/// <summary>
		/// Template is stored exactly as given, with no lookup or validation against it.
		/// </summary>
		private String template;
		public String Template
		{
			get { return template; }
			set { 
				template=value;
				RaisePropertyChanged();
			}
		}
		

	    public event PropertyChangedEventHandler PropertyChanged;
	    /// <summary>
	    /// The sender passed to handlers is always this instance, and the name is the setter's
	    /// property name.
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
