/*
 * Carries an order id and postal code with a decimal amount, integer count and decimal average.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_postal_codeDTO
    {

        public string id_order { get; set; }
        public string postal_code { get; set; }
        public decimal amount { get; set; }
        public int count { get; set; }
        public decimal avg { get; set; }


    }
}
