/*
 * Ties a carrier id to a tax rules group id within one shop id, each as a string property that
 * raises PropertyChanged after assignment. The three ids are set independently, and nothing here
 * checks that they refer to existing records or to each other.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_carrier_tax_rules_group_shop
    /// </summary>
    public class ps_carrier_tax_rules_group_shopDTO : INotifyPropertyChanged
    {
 
        #region Campos


        private string id_carrier;
        private string id_tax_rules_group;
        private string id_shop;
        #endregion
        #region Propiedades


        public string Id_carrier
        {
            get
            {
                return id_carrier;
            }
            set
            {
                id_carrier = value;
                RaisePropertyChanged("Id_carrier");
            }
        }

        public string Id_tax_rules_group
        {
            get
            {
                return id_tax_rules_group;
            }
            // Independent of any tax rules group id a ps_carrierDTO may hold, and nothing here
            // keeps the two in step.
            set
            {
                id_tax_rules_group = value;
                RaisePropertyChanged("Id_tax_rules_group");
            }
        }

        public string Id_shop
        {
            get
            {
                return id_shop;
            }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when PropertyChanged has no handlers; otherwise it passes this object and
        /// the name.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }  

    }
}
