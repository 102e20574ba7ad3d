/*
 * Describes one direct-debit payment. It links a creditor, a debtor and an order through their
 * integer ids. Read-only properties derive the message and payment ids, the date strings, the
 * amount text and a 0/1 block flag from the stored values. The constructor takes the Id and fills
 * two lists of allowed code values.
 */
using System;
using System.Collections.Generic;

namespace ValvaVan.Model.Objects
{
    public class idx_adeudo_directo_sepaDTO
    {

        #region Atributos
        public int Id { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime ExpirationDate { get; set; }
        public int Acreedor_ID { get; set; }
        public int Deudor_ID { get; set; }
        public int Order_ID { get; set; }
        public string PmtTpInf_CtgyPurp_Prtry { get; set; }
        public decimal Monto_Importe_Adeudo { get; set; }
        public string PmtTpInf_SeqTp { get; set; }
        public string PmtTpInf_CtgyPurp_Cd { get; set; }
        public bool Block { get; set; }
        /// <summary>
        /// Built from Id, so Id must be set before the message id is read; Id 42 gives
        /// "LANSATO-42".
        /// </summary>
        public string MsgId { get { return string.Format("LANSATO-{0}", this.Id); } }
        /// <summary>
        /// Id 42 and Order_ID 7 give "LANSATO/42/Ord/7".
        /// </summary>
        public string PmtInfId { get { return string.Format("LANSATO/{0}/Ord/{1}", this.Id, this.Order_ID); } }
        /// <summary>
        /// Only the date part is kept; any time of day is dropped from the text.
        /// </summary>
        public string CreDtTm { get { return this.CreationTime.ToString("yyyy-MM-dd"); } }
        public string ExpDate { get { return this.ExpirationDate.ToString("yyyy-MM-dd"); } }
        /// <summary>
        /// F2 rounds to two decimals, and F adds no group separators. In a culture whose decimal
        /// separator is a comma, 1234.5 first becomes "1234,50"; the Replace turns it into
        /// "1234.50", so the output always uses a dot.
        /// </summary>
        public string monto { get { return this.Monto_Importe_Adeudo.ToString("F2").Replace(',', '.'); } }
        /// <summary>
        /// Public fields, not properties. Each instance gets its own lists from the constructor, so
        /// changing one instance's list does not affect others.
        /// </summary>
        public List<string> Type;
        public List<string> Purpose;
        /// <summary>
        /// Block true gives 1 and false gives 0, for callers that need an integer flag.
        /// </summary>
        public int es_facturacion_bloque { get { return (this.Block) ? 1 : 0; } }
        #endregion

        #region Constructores
        /// <summary>
        /// The only constructor requires the id, so MsgId and PmtInfId are usable straight after
        /// construction. Order_ID still defaults to 0 until it is set, so PmtInfId reads
        /// "LANSATO/42/Ord/0" before then.
        /// </summary>
        public idx_adeudo_directo_sepaDTO(int id)
	    {
            Type = new List<string>();
            Type.Add("FNAL");
            Type.Add("FRST");
            Type.Add("OOFF");
            Type.Add("RCUR");
            // The 33 purpose codes are added in alphabetical order; Type above holds 4 codes, also
            // alphabetical.
            Purpose = new List<string>();
            Purpose.Add("BONU");
            Purpose.Add("CASH");
            Purpose.Add("CBLK");
            Purpose.Add("CCRD");
            Purpose.Add("CORT");
            Purpose.Add("DCRD");
            Purpose.Add("DIVI");
            Purpose.Add("DVPM");
            Purpose.Add("EPAY");
            Purpose.Add("FCOL");
            Purpose.Add("GOVT");
            Purpose.Add("HEDG");
            Purpose.Add("ICCP");
            Purpose.Add("IDCP");
            Purpose.Add("INTC");
            Purpose.Add("INTE");
            Purpose.Add("LOAN");
            Purpose.Add("MP2B");
            Purpose.Add("MP2P");
            Purpose.Add("OTHR");
            Purpose.Add("PENS");
            Purpose.Add("RPRE");
            Purpose.Add("RRCT");
            Purpose.Add("RVPM");
            Purpose.Add("SALA");
            Purpose.Add("SECU");
            Purpose.Add("SSBE");
            Purpose.Add("SUPP");
            Purpose.Add("TAXS");
            Purpose.Add("TRAD");
            Purpose.Add("TREA");
            Purpose.Add("VATX");
            Purpose.Add("WHLD");

            this.Id = id;
	    }




        #endregion
        #region Métodos

        #endregion

   }
}
