/*
 * Holds a currency name and whether it is the default currency. The default is stored as an
 * integer flag, and is_default reads it as a boolean.
 */
namespace ValvaVan.Model.Objects
{
  public class ps_idx_currencyDTO
    {
        #region CrearObjeto
        /// <summary>
        /// Omitting def_curr stores 0, so is_default is false. The id stays 0.
        /// </summary>
        public ps_idx_currencyDTO(string name, int def_curr = 0)
        {
            this.currency_name = name;
            this.default_currency = def_curr;
        }


        public ps_idx_currencyDTO() { }
      #endregion

        public int id { get; set; }
        public string currency_name { get; set; }
        public int default_currency { get; set; }

        /// <summary>
        /// Only exactly 1 counts as default; 2 or -1 give false.
        /// </summary>
        public bool is_default { get { return this.default_currency == 1; } }

    }
}
