/*
 * Holds a pairing of a tab id and an advice id as two strings that raise PropertyChanged on each
 * assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Neither id is checked against any other object, and nothing stops several instances from
    /// holding the same pair.
    /// </summary>
    public class ps_tab_adviceDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_tab;
		public string Id_tab {
		   get { return id_tab; }
		   set { id_tab = value;
			    RaisePropertyChanged();}
		}
		
		private string id_advice;
		public string Id_advice {
		   get { return id_advice; }
		   set { id_advice = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// The null check skips raising the event when no handler is attached.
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
