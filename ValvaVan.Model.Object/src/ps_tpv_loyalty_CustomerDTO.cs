/*
 * Links a numeric id_customer to an ean13 text and a decimal points balance.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_tpv_loyalty_CustomerDTO
    {
        public int id_customer { get; set; }
        public string ean13 { get; set; }
        public decimal points { get; set; }
    }

}
