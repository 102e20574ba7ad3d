/*
 * Plain holder of six string properties; every identifier, such as id_customer and id_address, is
 * kept as text, not a number.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class cliente_para_TPV
    {
        public string nombre { get; set; }

        public string id_customer { get; set; }

        public string id_default_group { get; set; }

        public string id_country { get; set; }

        public string id_state { get; set; }

        public string id_address { get; set; }

    }
}
