/*
 * Holds one payment entry: whether it is to be invoiced, the payment id, the payment method, the
 * amount as a decimal, whether it is paid and the account id. Each property only reads and writes
 * its private field, with no checks, so null strings and any amount, including zero or negative,
 * pass through unchanged.
 */
using System;

namespace ValvaVan.Controller.TPV
{
    public class LineaPago{
        private Boolean blFacturar;
        private String strIdPago;
        private String strFormaDePago;
        private Decimal dblCantidadPago;
        private Boolean blPagado;
        private String strIdCuenta;

        public Boolean BlFfacturar
        {
            get { return blFacturar; }
            set { blFacturar = value; }
        }

        public String StrIdPago
        {
            get { return strIdPago; }
            set { strIdPago = value; }
        }

        public String StrFormaDePago
        {
            get { return strFormaDePago; }
            set { strFormaDePago = value; }
        }

        public Decimal DblCantidadPago
        {
            get { return dblCantidadPago; }
            set { dblCantidadPago = value; }
        }

        public Boolean BlPagado
        {
            get { return blPagado; }
            set { blPagado = value; }
        }

        public String StrIdCuenta
        {
            get { return strIdCuenta; }
            set { strIdCuenta = value; }
        }
    }
}
