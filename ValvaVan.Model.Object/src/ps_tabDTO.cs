/*
 * Holds one tab record as strings: its id, parent id, class name, module, position and active
 * flag. Each property raises PropertyChanged when assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tabDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_tab;
		public string Id_tab {
		   get { return id_tab; }
		   set { id_tab = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Id_parent is plain text, so nothing here builds or checks a parent-child tree between
		/// tab records.
		/// </summary>
		private string id_parent;
		public string Id_parent {
		   get { return id_parent; }
		   set { id_parent = value;
			    RaisePropertyChanged();}
		}
		
		private string class_name;
		public string Class_name {
		   get { return class_name; }
		   set { class_name = value;
			    RaisePropertyChanged();}
		}
		
		private string module;
		public string Module {
		   get { return module; }
		   set { module = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Position is stored as text, so sorting on it compares strings unless the caller parses
		/// it; for example "10" sorts before "2".
		/// </summary>
		private string position;
		public string Position {
		   get { return position; }
		   set { position = value;
			    RaisePropertyChanged();}
		}
		
		private string active;
		public string Active {
		   get { return active; }
		   set { active = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// CallerMemberName gives the setter's name, and the event fires only if a handler is
        /// attached.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
           if (this.PropertyChanged != null)
           {
              this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
           }
        }

        #endregion

    }
}
