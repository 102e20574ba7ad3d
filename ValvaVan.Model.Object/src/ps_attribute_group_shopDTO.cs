/*
 * Pairs an attribute group id with a shop id, both kept as strings, and reports each assignment
 * through PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_attribute_group_shop
    /// </summary>
    public class ps_attribute_group_shopDTO : INotifyPropertyChanged
    {

        #region Campos


        private string id_attribute_group;
        private string id_shop;
        #endregion
        #region Propiedades


        public string Id_attribute_group
        {
            get
            {
                return id_attribute_group;
            }
            // No equality check comes before the notification, so assigning the value already held
            // still raises PropertyChanged.
            set
            {
                id_attribute_group = value;
                RaisePropertyChanged("Id_attribute_group");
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
        /// The event field is null when nobody has subscribed, so the check skips the call in that
        /// case. If a caller omits the argument, CallerMemberName supplies the calling member's
        /// name.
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
