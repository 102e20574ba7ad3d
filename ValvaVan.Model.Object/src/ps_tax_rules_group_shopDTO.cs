/*
 * Holds a pairing of a tax rules group id and a shop id as two strings that raise PropertyChanged
 * on each assignment.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Neither id is validated, and nothing stops two instances from holding the same pair.
    /// </summary>
    public class ps_tax_rules_group_shopDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_tax_rules_group;
		public string Id_tax_rules_group {
		   get { return id_tax_rules_group; }
		   set { id_tax_rules_group = value;
			    RaisePropertyChanged();}
		}
		
		private string id_shop;
		public string Id_shop {
		   get { return id_shop; }
		   set { id_shop = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// The setter's property name comes from CallerMemberName, and nothing is raised without
        /// subscribers.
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
