/*
 * Pairs a numeric id_customer with a delivery_time kept as free text.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_deluxe_customer_extra_infoDTO
    {
        public int id_customer { get; set; }
        public string delivery_time { get; set; }
    }
}
