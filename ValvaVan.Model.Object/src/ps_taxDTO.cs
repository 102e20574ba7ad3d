/*
 * Holds one tax record: its id, its rate and two flag-like fields, all as strings, each raising
 * PropertyChanged when assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_taxDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_tax;
		public string Id_tax {
		   get { return id_tax; }
		   set { id_tax = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Rate is text, so a value such as "21.000" must be parsed by the caller before any
		/// calculation, and non-numeric text is accepted.
		/// </summary>
		private string rate;
		public string Rate {
		   get { return rate; }
		   set { rate = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Active and Deleted are independent strings; nothing prevents a record from being marked
		/// both.
		/// </summary>
		private string active;
		public string Active {
		   get { return active; }
		   set { active = value;
			    RaisePropertyChanged();}
		}
		
		private string deleted;
		public string Deleted {
		   get { return deleted; }
		   set { deleted = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// The setter's name reaches caller through CallerMemberName, and the event is skipped with
        /// no subscribers.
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
