/*
 * Plain data holder for one VAT rate line: the rate kept as text, plus decimal tax amount, taxable
 * base and total, with no calculation of its own.
 */
using System.Windows.Forms;

namespace ValvaVan.Controller.TPV
{
    public class LineaIva
    {
        #region Variables

        private string strIvaPorcentaje;
        private decimal dblImporte;
        private decimal dblBaseImponible;
        private decimal dblTotal;

        #endregion

        #region Propiedades

        /// <summary>
        /// The rate is stored as a string, so it must be parsed before it is used in any
        /// arithmetic.
        /// </summary>
        public string Porcentaje
        {
            get { return strIvaPorcentaje; }
            set { strIvaPorcentaje = value; }
        }

        public decimal Importe
        {
            get { return dblImporte; }
            set { dblImporte = value; }
        }

        public decimal BaseImponible
        {
            get { return dblBaseImponible; }
            set { dblBaseImponible = value; }
        }

        public decimal Total
        {
            get { return dblTotal; }
            set { dblTotal = value; }
        }

        #endregion
    }
}
