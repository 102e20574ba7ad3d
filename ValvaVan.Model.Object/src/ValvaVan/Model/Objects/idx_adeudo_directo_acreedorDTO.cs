/*
 * Holds one creditor's direct-debit data as plain settable properties. The only derived value is a
 * read-only text form of the requested collection date.
 */
using System;

namespace ValvaVan.Model.Objects
{
    public class idx_adeudo_directo_acreedorDTO
    {

        #region Atributos
        public int Id { get; set; }
        public string Cdtr_Nm { get; set; }
        public string Cdtr_Ctry { get; set; }
        public string Cdtr_AdrLine { get; set; }
        public string Cdtr_City { get; set; }
        public string Cdtr_Postal_Code { get; set; }
        public string CdtrAcct_Id_IBAN { get; set; }
        public string CdtrAcct_Ccy { get; set; }
        public string CdtrAgt_FinInstnId_BIC { get; set; }
        public string CdtrSchmeId_Prvtld_Othr_Id { get; set; }
        public DateTime ReqdColltnDt { get; set; }
        public string Cod_Com { get; set; }
        public string NIF_NIE { get; set; }
        /// <summary>
        /// Recomputed from ReqdColltnDt on every read, so it never goes stale. An unset date (the
        /// DateTime default) gives "0001-01-01".
        /// </summary>
        public string ReqdColltnDtToString { get { return this.ReqdColltnDt.ToString("yyyy-MM-dd"); } }
        #endregion

        #region Constructores
        /// <summary>
        /// Leaves every property at its default: strings null, Id 0 and ReqdColltnDt at
        /// DateTime.MinValue.
        /// </summary>
        public idx_adeudo_directo_acreedorDTO()
	    {
                    
	    }




        #endregion
        #region Métodos

        #endregion

   }
}
