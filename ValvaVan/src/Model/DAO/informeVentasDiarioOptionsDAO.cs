/*
 * Builds the default options for the daily sales report from a single shop. That shop fills every
 * shop slot, one empty custom payment group fills every payment slot, and one empty category group
 * is selected, all at index 0. The caller's payment methods are kept as the last refreshed list.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;
using System.Collections.Generic;

namespace ValvaVan.Model.DAO
{
    class informeVentasDiarioOptionsDAO : Accesobd
    {
        /// <summary>
        /// Every selection list points back to the one entry added here, so each index list holds
        /// only zeros.
        /// </summary>
        public static informeVentasDiarioOptionsDTO setInitialOptions(int id, string nombre, List<ps_estadosDTO> listaestados, List<ps_forma_de_pagoDTO> formasDePago, List<ps_categoryDTO> categorias)
        {
            informeVentasDiarioOptionsDTO resultado = new informeVentasDiarioOptionsDTO();

            tiendaDTO tienda = new tiendaDTO();
            tienda.id_tienda = id;
            tienda.nombre = nombre;
            tienda.estados = listaestados;

            resultado.tiendas.Add(tienda);

            // Five shop slots, each referring to the same tiendaDTO object, not to copies of it.
            for (int i = 0; i < 5; i++)
            {
                resultado.tiendasSeleccionadas.Add(resultado.tiendas[0]);
                resultado.indexTiendasSeleccionadas.Add(0);
            }

            formaPagoPersonalizadaDTO formaPago = new formaPagoPersonalizadaDTO();
            formaPago.id_tienda = id;
            formaPago.nombre = nombre;

            formaPago.formasPago = new List<ps_forma_de_pagoDTO>();
            resultado.formasPagoPersonalizadas.Add(formaPago);

            // Twelve payment slots, all sharing the one payment group made above.
            for (int i = 0; i < 12; i++)
            {
                resultado.formasPagoSeleccionadas.Add(resultado.formasPagoPersonalizadas[0]);
                resultado.indexFormasPagoSeleccionadas.Add(0);
            }

            gruposDeCategoriasDTO grupoCategoria = new gruposDeCategoriasDTO();
            // The group id is fixed at "1" and the group takes the shop name.
            grupoCategoria.id_category = "1";
            grupoCategoria.name = nombre;
            grupoCategoria.categorylist = new List<categoriaDTO>();
            resultado.categoryGroup.Add(grupoCategoria);
            resultado.selectedCategoryGroup = resultado.categoryGroup[0];


            resultado.formasPagoUltimaActualizacion = formasDePago;
            resultado.indexSelectedCategoryGroup = 0;

            return resultado;
        }

    }
}
