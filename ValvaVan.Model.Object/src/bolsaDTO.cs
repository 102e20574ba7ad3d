/*
 * Describes one bag: a string id, one order-detail entry and an image path, all given defaults
 * when built.
 */
using System;
namespace ValvaVan.Model.Object
{
	public class bolsaDTO
	{
        public string id_bolsa;
        public ps_order_detailDTONew detalles;
        public string imagen;

        public bolsaDTO()
        {
            // The detail is created here with an empty name and zero tax-included price, so a new
            // bag never starts with a null detail.
            detalles = new ps_order_detailDTONew();
            detalles.product_name = "";
            detalles.unit_price_tax_incl = decimal.Zero;

            imagen = "View/img/ventas32.png";

        }
    }
}
