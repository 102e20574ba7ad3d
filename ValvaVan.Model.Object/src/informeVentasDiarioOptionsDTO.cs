/*
 * Holds the options for a daily sales report: the stores, payment methods and category groups on
 * offer, next to the ones picked.
 */
using System;
using System.Collections.Generic;

namespace ValvaVan.Model.Object
{
    public class informeVentasDiarioOptionsDTO
    {
        /// <summary>
        /// Every list starts empty rather than null, so it can be added to or enumerated at once.
        /// </summary>
        public List<tiendaDTO> tiendas { get; set; } = new List<tiendaDTO>();

        public List<ps_forma_de_pagoDTO> formasPagoUltimaActualizacion { get; set; } = new List<ps_forma_de_pagoDTO>();


        public List<formaPagoPersonalizadaDTO> formasPagoPersonalizadas { get; set; } = new List<formaPagoPersonalizadaDTO>();


        public List<tiendaDTO> tiendasSeleccionadas { get; set; } = new List<tiendaDTO>();
        public List<formaPagoPersonalizadaDTO> formasPagoSeleccionadas { get; set; } = new List<formaPagoPersonalizadaDTO>();

        /// <summary>
        /// Index lists sit beside the selected-object lists; nothing in this class keeps the two in
        /// step.
        /// </summary>
        public List<int> indexTiendasSeleccionadas { get; set; } = new List<int>();
        public List<int> indexFormasPagoSeleccionadas { get; set; } = new List<int>();
        public List<gruposDeCategoriasDTO> categoryGroup { get; set; } = new List<gruposDeCategoriasDTO>();
        /// <summary>
        /// Unlike the lists, this starts null, and indexSelectedCategoryGroup starts at 0.
        /// </summary>
        public gruposDeCategoriasDTO selectedCategoryGroup { get; set; }
        public int indexSelectedCategoryGroup { get; set; }

    }
}
