/*
 * Links an attribute id to a shop id as two string properties, raising PropertyChanged after each
 * assignment so listeners can react.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_attribute_shop
    /// </summary>
    public class ps_attribute_shopDTO : INotifyPropertyChanged
    {

        #region Campos


        private string id_attribute;
        private string id_shop;
        #endregion
        #region Propiedades


        public string Id_attribute
        {
            get
            {
                return id_attribute;
            }
            set
            {
                id_attribute = value;
                RaisePropertyChanged("Id_attribute");
            }
        }

        public string Id_shop
        {
            get
            {
                return id_shop;
            }
            // The field is set before the event fires, so handlers that read Id_shop see the new
            // value.
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A null event field means no handlers, so the call is skipped. With no argument, the
        /// compiler fills in the caller's member name.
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
