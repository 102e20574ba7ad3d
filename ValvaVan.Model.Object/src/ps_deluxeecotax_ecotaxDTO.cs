/*
 * Holds one ecotax entry: a numeric id, a decimal value and two text labels.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_deluxeecotax_ecotaxDTO
    {
        public int id_ecotax { get; set; }
        public decimal value { get; set; }
        public string invoice_text { get; set; }
        public string short_text { get; set; }
      
    }
}
