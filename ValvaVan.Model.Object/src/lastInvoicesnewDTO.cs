/*
 * Groups two lists of invoices of different types together with an integer counter. The
 * constructor makes both lists empty rather than null, so callers can add to them at once.
 */
using System;
using System.Collections.Generic;

namespace ValvaVan.Model.Object
{
    public class lastInvoicesnewDTO
    {

        public lastInvoicesnewDTO()
        {
            listaExternas = new List<ps_invoiceDTO>();
            listaSimplificadas = new List<ps_tpvDTO>();
            prestashop = 0;
        }

        public List<ps_invoiceDTO> listaExternas { get; set; }
        public List<ps_tpvDTO> listaSimplificadas { get; set; }
        public int prestashop { get; set; }
    }
}
