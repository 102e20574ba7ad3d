/*
 * Data holder for one ticket line. It keeps the units and product text, prices without and with
 * VAT, the discount, totals, the VAT and equivalence surcharge amounts, and the product and
 * combination ids. It does no arithmetic: every value is set from outside, and the constructor
 * only supplies defaults.
 */
using System.Windows.Forms;

namespace ValvaVan.Controller.TPV
{
    public class LineaTicket
    {
        #region Variables

        /// <summary>
        /// Units are kept as text, so callers must convert them before multiplying by a price.
        /// </summary>
        private string strUnidades;
        private string strProducto;
        private decimal dblPrecio;
        private decimal _dblPrecioIva;
        private decimal dblDescuento;
        private decimal dblTotal;
        private decimal dblTotalIva;
        private decimal _dblIva;
        private string _strIdProducto;
        private string _strIdCombinacion;
        private decimal _dblRecargoEq;
        #endregion

        #region Propiedades

        public string StrUnidades
        {
            get { return strUnidades; }
            set { strUnidades = value; }
        }

        public string StrProducto
        {
            get { return strProducto; }
            set { strProducto = value; }
        }

        /// <summary>
        /// Reads and writes dblPrecio, the field for the price without VAT. The VAT-inclusive price
        /// is kept separately in _dblPrecioIva.
        /// </summary>
        public decimal DblPrecioSinIva
        {
            get { return dblPrecio; }
            set { dblPrecio = value; }
        }

        public decimal DblPrecioIva
        {
            get { return _dblPrecioIva; }
            set { _dblPrecioIva = value; }
        }

        public decimal DblDescuento
        {
            get { return dblDescuento; }
            set { dblDescuento = value; }
        }

        public decimal DblTotal
        {
            get { return dblTotal; }
            set { dblTotal = value; }
        }

        public decimal DblTotalIva
        {
            get { return dblTotalIva; }
            set { dblTotalIva = value; }
        }

        public decimal DblIva
        {
            get { return _dblIva; }
            set { _dblIva = value; }
        }

        public string StrIdProducto
        {
            get { return _strIdProducto; }
            set { _strIdProducto = value; }
        }

        public string StrIdCombinacion
        {
            get { return _strIdCombinacion; }
            set { _strIdCombinacion = value; }
        }
        public decimal DblRecargoEq
        {
            get { return _dblRecargoEq; }
            set { _dblRecargoEq = value; }
        }
        #endregion

        /// <summary>
        /// Starts every line blank, with empty texts and product id and every amount at zero.
        /// </summary>
        public LineaTicket()
        {
            this.strUnidades        = "";
            this.strProducto        = "";
            this.dblPrecio          = 0;
            this._dblPrecioIva      = 0;
            this.dblDescuento       = 0;
            this.dblTotal           = 0;
            this.dblTotalIva        = 0;
            this._dblIva            = 0;
            this._dblRecargoEq      = 0;
            this._strIdProducto     = "";
            // The combination id defaults to "0" rather than an empty string, so a line for a
            // product with no combination still carries a numeric value.
            this._strIdCombinacion  = "0";
        }
    }
}
