/*
 * Holds seventeen string values for a seller and a linked customer as plain auto-properties. This
 * class does not implement INotifyPropertyChanged, so assigning a property raises no event.
 */
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_sellerDTO 
    {
        #region Propiedades
        /// <summary>
        /// Every property, including delete and the identifiers, is plain text with no default
        /// value, so an unset property reads as null.
        /// </summary>
        public string id_seller { get; set; }

        public string nombre { get; set; }

        public string apellidos { get; set; }

        public string _CIF { get; set; }

        public string email { get; set; }

        public string direccion1 { get; set; }

        public string direccion2 { get; set; }

        public string id_country { get; set; }

        public string id_state { get; set; }

        public string cp { get; set; }

        public string ciudad { get; set; }

        public string telefono { get; set; }

        public string delete { get; set; }

        public string nombreCliente { get; set; }

        public string idCustomer { get; set; }

        public string idGroupCustomer { get; set; }

        public string idAddressCustomer { get; set; }
        #endregion
    }
}
