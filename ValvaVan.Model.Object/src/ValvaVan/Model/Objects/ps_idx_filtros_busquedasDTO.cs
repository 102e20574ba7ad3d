/*
 * Holds integer switches for five search fields. The constructor can turn them all on at once.
 */
namespace ValvaVan.Model.Objects
{
    public class ps_idx_filtros_busquedasDTO
    {
        #region Constructores
        public ps_idx_filtros_busquedasDTO(bool state)
	    {
            if (state)
            {
                // The chained assignment sets all five fields to 1. When state is false, they all
                // stay 0. id stays 0 in both cases.
                psup_reference = name = upc = ean13 = reference = 1;
            }
	    }
        #endregion

        #region Atributos
                   public int id {get; set;}
                   public int reference {get; set;}
                   public int ean13 {get; set;}
                   public int upc {get; set;}
                   public int name {get; set;}
                   public int psup_reference {get; set;}
        #endregion

   }
}
