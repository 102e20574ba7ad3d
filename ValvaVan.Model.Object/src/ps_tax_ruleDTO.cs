/*
 * Holds one tax rule as string properties: its own id, the tax rules group, country, state, a
 * zipcode range, the tax id, a behavior value and a description. Each setter stores the value and
 * then raises PropertyChanged with the property's name. No field is parsed, so matching an address
 * against the rule is left entirely to callers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tax_ruleDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_tax_rule;
		public string Id_tax_rule {
		   get { return id_tax_rule; }
		   set { id_tax_rule = value;
			    RaisePropertyChanged();}
		}
		
		private string id_tax_rules_group;
		public string Id_tax_rules_group {
		   get { return id_tax_rules_group; }
		   set { id_tax_rules_group = value;
			    RaisePropertyChanged();}
		}
		
		private string id_country;
		public string Id_country {
		   get { return id_country; }
		   set { id_country = value;
			    RaisePropertyChanged();}
		}
		
		private string id_state;
		public string Id_state {
		   get { return id_state; }
		   set { id_state = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Zipcode_from and Zipcode_to are strings with no check that the first is not above the
		/// second, and comparing them as text orders "9000" after "10000".
		/// </summary>
		private string zipcode_from;
		public string Zipcode_from {
		   get { return zipcode_from; }
		   set { zipcode_from = value;
			    RaisePropertyChanged();}
		}
		
		private string zipcode_to;
		public string Zipcode_to {
		   get { return zipcode_to; }
		   set { zipcode_to = value;
			    RaisePropertyChanged();}
		}
		
		private string id_tax;
		public string Id_tax {
		   get { return id_tax; }
		   set { id_tax = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Behavior is free text; this class gives no meaning to its values.
		/// </summary>
		private string behavior;
		public string Behavior {
		   get { return behavior; }
		   set { behavior = value;
			    RaisePropertyChanged();}
		}
		
		private string description;
		public string Description {
		   get { return description; }
		   set { description = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// CallerMemberName supplies the property name and the null check skips the event when
        /// there are no subscribers.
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
