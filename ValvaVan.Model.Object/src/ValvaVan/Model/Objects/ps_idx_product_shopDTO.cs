/*
 * Pairs a product id with a decimal price. Both start at 0 from the empty constructor.
 */
namespace ValvaVan.Model.Objects
{
  public class ps_idx_product_shopDTO
    {
        #region atributos
        public int id_product { get; set; }
        public decimal price { get; set; }
        #endregion

        #region CrearObjeto

        public ps_idx_product_shopDTO() { }
        #endregion
   }
}
