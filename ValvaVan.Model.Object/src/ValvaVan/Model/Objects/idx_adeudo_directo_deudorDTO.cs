/*
 * Holds one debtor's direct-debit data as settable properties. The mandate signature date is not
 * stored as text; it is exposed only as a read-only string derived from the date property.
 */
using System;

namespace ValvaVan.Model.Objects
{
    public class idx_adeudo_directo_deudorDTO
    {

        #region Atributos
        public int Id { get; set; }
        public string Dbtr_Nm { get; set; }
        public string Dbtr_Cpny { get; set; }
        public string Dbtr_Ctry { get; set; }
        public string Dbtr_AdrLine { get; set; }
        public string Dbtr_Postal_Code { get; set; }
        public string Dbtr_City { get; set; }
        public string Dbtr_Id_Othr { get; set; }
        public string DbtrAcct_Id_IBAN { get; set; }
        public DateTime date { get; set; }
        /// <summary>
        /// Has no setter, so set date to change the signature date. Unset, it reads "0001-01-01".
        /// </summary>
        public string DrctDbtTx_MndtRltdInf_DtOfSgntr { get { return this.date.ToString("yyyy-MM-dd"); } }
        public string DrctDbtTx_MndtRltdInf_ElctrncSgntr { get; set; }
        public string DbtrAgt_FinInstnId_BIC { get; set; }
        public string NIF_NIE { get; set; }
        #endregion

        #region Constructores
        /// <summary>
        /// Leaves strings null, Id 0 and date at DateTime.MinValue.
        /// </summary>
        public idx_adeudo_directo_deudorDTO()
	    {
                    
	    }




        #endregion
        #region Métodos

        #endregion

   }
}
