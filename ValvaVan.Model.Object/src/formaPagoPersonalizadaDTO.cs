/*
 * Ties an integer store id and a name to a list of payment methods, which stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace ValvaVan.Model.Object
{
    public class formaPagoPersonalizadaDTO
    {

        public formaPagoPersonalizadaDTO()
        {
        }

        public int id_tienda { get; set; }
        public string nombre { get; set; }
        public List<ps_forma_de_pagoDTO> formasPago { get; set; }
    }
}
