/*
 * Header record with a numeric id and id_supplier, while date_add, the two shop fields and the
 * flags ya_traspasado and execute are all kept as strings.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_movimiento_masivo_masterDTO
    {
        public int id { get; set; }

        public string reference { get; set; }

        public string date_add { get; set; }

        public string shop_origen { get; set; }

        public string shop_destino { get; set; }

        public string ya_traspasado { get; set; }

        public string execute { get; set; }
        
        public int id_supplier { get; set; }
    }
}
