/*
 * Holds a shop's id, its name and an integer hidden flag.
 */
namespace ValvaVan.Model.Objects
{
  public class ps_idx_shopDTO
    {
        #region atributos
        public int id_shop { get; set; }
        public string name { get; set; }
        public int hiden { get; set; }
        #endregion

        #region CrearObjeto
        /// <summary>
        /// The name is not set here and stays null.
        /// </summary>
        public ps_idx_shopDTO(int id, int hiden)
        {
            this.id_shop = id;
            this.hiden = hiden;
        }


        public ps_idx_shopDTO() { }
        #endregion
   }
}
