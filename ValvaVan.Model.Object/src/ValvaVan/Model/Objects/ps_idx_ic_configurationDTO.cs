/*
 * Holds one named configuration entry with an id, a name and a string value. These are public
 * fields rather than properties.
 */
namespace ValvaVan.Model.Objects
{
   public class ps_idx_ic_configurationDTO
    {
        #region atributos
        public int id;
        public string config_name;
        public string config_value;
        #endregion

        #region CrearObjeto
        public ps_idx_ic_configurationDTO()
        {
        }

        /// <summary>
        /// Copies the three arguments as given; no field is checked or trimmed.
        /// </summary>
        public ps_idx_ic_configurationDTO(int _id, string _name, string _value)
        {
            this.id = _id;
            this.config_name = _name;
            this.config_value = _value;
        }
        #endregion
   }
}
