/*
 * Holds one denomination of a currency: the parent currency id, an integer kind, a file path and a
 * decimal value. es_billete turns the kind into a boolean.
 */
namespace ValvaVan.Model.Objects
{
  public class ps_idx_currency_specificDTO
    {
        #region CrearObjeto
        /// <summary>
        /// The id is not set here and stays 0.
        /// </summary>
        public ps_idx_currency_specificDTO(int id_currency, int kind, string path, decimal valor)
        {
            this.id_idx_currency = id_currency;
            this.kind_of_currency = kind;
            this.path_to_the_file = path;
            this.value = valor;
        }


        public ps_idx_currency_specificDTO() { }
      #endregion

        public int id { get; set; }
        public int id_idx_currency { get; set; }
        public int kind_of_currency { get; set; }
        public string path_to_the_file { get; set; }
        public decimal value { get; set; }

        /// <summary>
        /// True only when kind_of_currency is 1; any other kind, including 0, gives false.
        /// </summary>
        public bool es_billete { get { return this.kind_of_currency == 1; } }

    }
}
