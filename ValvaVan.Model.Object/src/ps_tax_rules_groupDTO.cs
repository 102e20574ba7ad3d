/*
 * Holds one tax rules group record as strings: its id, a tax id, a name, a rate and an active
 * flag. Each property raises PropertyChanged after being stored.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tax_rules_groupDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_tax_rules_group;
		public string Id_tax_rules_group {
		   get { return id_tax_rules_group; }
		   set { id_tax_rules_group = value;
			    RaisePropertyChanged();}
		}
		/// <summary>
		/// Id_tax and Rate sit on the group itself, so they are not looked up from a tax record and
		/// can differ from one.
		/// </summary>
		private string id_tax;
		public string Id_tax {
		   get { return id_tax; }
		   set { id_tax = value;
			    RaisePropertyChanged();}
		}
		
		private string name;
		public string Name {
		   get { return name; }
		   set { name = value;
			    RaisePropertyChanged();}
		}
		
		private string rate;
		public string Rate {
		   get { return rate; }
		   set { rate = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Active is text, not a boolean, so callers decide which values count as active.
		/// </summary>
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
        /// The compiler passes the setter's name as caller, and the event fires only when a handler
        /// is attached.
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
