/*
 * Holds a store's integer id, name and a list of estados that stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace ValvaVan.Model.Object
{
    public class tiendaDTO
    {

        public tiendaDTO()
        {
        }

        public int id_tienda { get; set; }
        public string nombre { get; set; }

        public List<ps_estadosDTO> estados { get; set; }
    }
}
