/*
 * Holds one product combination being edited: its attribute DTO and per-shop index DTO, plus
 * description, stock limits and location, all kept as strings.
 */
using System.Collections.Generic;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Productos
{
    public class CCombinacion
    {
        public ps_product_attributeDTO obProductAttributeDTO;
        public ps_idx_product_attribute_shopDTO ObIdxProductAttributeShopDTO;

        public string strDescripcion;
        public string stockMaximo;
        public string stockMinimo;
        public string ubicacion;

        public CCombinacion()
        {
            obProductAttributeDTO = new ps_product_attributeDTO();
            // The combination list is created here so callers can add attribute combinations at
            // once, and the strings below start empty rather than null.
            obProductAttributeDTO.LstProductAttributeCombination = new List<ps_product_attribute_combinationDTO>();

            ObIdxProductAttributeShopDTO = new ps_idx_product_attribute_shopDTO();

            strDescripcion = "";
            stockMinimo = "";
            stockMaximo = "";
            ubicacion = "";
        }
    }
}
