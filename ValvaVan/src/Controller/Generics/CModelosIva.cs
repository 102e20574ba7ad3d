/*
 * Sums accounting entry lines for fixed account codes over a date range and combines those sums
 * into period totals. Each single-account method turns both dates into MySQL datetime text with
 * CTime.toMysqlDateTime and asks ps_accounting_entry_lineDAO.sumatorioCuentaFecha for the sum. It
 * then reads the first cell of the first row, falling back to 0. totalVentas and totalCompras add
 * several of these figures, running one query per account. clientesModelo347 turns a per-client
 * result set into name and amount rows, loading names through CClientes.
 */
using ValvaVan.Controller.Clientes;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;
using System;
using System.Data;

namespace ValvaVan.Controller.Generics
{
    class CModelosIva : Accesobd
    {
        public ps_accounting_entry_lineDTO obAccountingEntryLineDTO;
        private ps_accounting_entry_lineDAO obAccountingEntryLineDAO;

        public CModelosIva()
        {
            obAccountingEntryLineDTO = new ps_accounting_entry_lineDTO();
            obAccountingEntryLineDAO = new ps_accounting_entry_lineDAO();
        }

        /*************REGIMEN GENERAL*******************/
        public decimal ivaSoportado4(DateTime dtmFechaInicio, DateTime dtmFechaFin)
        {
            // The seven methods below repeat this pattern and change only the account code string
            // passed here.
            DataTable dtbDato = obAccountingEntryLineDAO.sumatorioCuentaFecha("472000001", AppResources.Operations.CTime.toMysqlDateTime(dtmFechaInicio), AppResources.Operations.CTime.toMysqlDateTime(dtmFechaFin));
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                // Only ItemArray[0] of row 0 is read, so the sum must be the query's first column.
                // Any further rows or columns are ignored.
                return Tools.ConvertToDecimal(dtbDato.Rows[0].ItemArray[0].ToString(),false);
            }
            // A null table or one with no rows yields 0, the same value as a real zero sum.
            return 0;
        }

        public decimal ivaSoportado10(DateTime dtmFechaInicio, DateTime dtmFechaFin)
        {
            DataTable dtbDato = obAccountingEntryLineDAO.sumatorioCuentaFecha("472000002", AppResources.Operations.CTime.toMysqlDateTime(dtmFechaInicio), AppResources.Operations.CTime.toMysqlDateTime(dtmFechaFin));
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                return Tools.ConvertToDecimal(dtbDato.Rows[0].ItemArray[0].ToString(), false);
            }
            return 0;
        }

        public decimal ivaSoportado21(DateTime dtmFechaInicio, DateTime dtmFechaFin)
        {
            DataTable dtbDato = obAccountingEntryLineDAO.sumatorioCuentaFecha("472000003", AppResources.Operations.CTime.toMysqlDateTime(dtmFechaInicio), AppResources.Operations.CTime.toMysqlDateTime(dtmFechaFin));
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                return Tools.ConvertToDecimal(dtbDato.Rows[0].ItemArray[0].ToString(), false);
            }
            return 0;
        }

        public decimal ivaRepercutido4(DateTime dtmFechaInicio, DateTime dtmFechaFin)
        {
            DataTable dtbDato = obAccountingEntryLineDAO.sumatorioCuentaFecha("477000001", AppResources.Operations.CTime.toMysqlDateTime(dtmFechaInicio), AppResources.Operations.CTime.toMysqlDateTime(dtmFechaFin));
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                return Tools.ConvertToDecimal(dtbDato.Rows[0].ItemArray[0].ToString(), false);
            }
            return 0;
        }

        public decimal ivaRepercutido10(DateTime dtmFechaInicio, DateTime dtmFechaFin)
        {
            DataTable dtbDato = obAccountingEntryLineDAO.sumatorioCuentaFecha("477000002", AppResources.Operations.CTime.toMysqlDateTime(dtmFechaInicio), AppResources.Operations.CTime.toMysqlDateTime(dtmFechaFin));
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                return Tools.ConvertToDecimal(dtbDato.Rows[0].ItemArray[0].ToString(), false);
            }
            return 0;
        }
        public decimal ivaRepercutido21(DateTime dtmFechaInicio, DateTime dtmFechaFin)
        {
            DataTable dtbDato = obAccountingEntryLineDAO.sumatorioCuentaFecha("477000003", AppResources.Operations.CTime.toMysqlDateTime(dtmFechaInicio), AppResources.Operations.CTime.toMysqlDateTime(dtmFechaFin));
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                return Tools.ConvertToDecimal(dtbDato.Rows[0].ItemArray[0].ToString(), false);
            }
            return 0;
        }

        /// <summary>
        /// Account 700000001 is the base figure that totalVentas starts from.
        /// </summary>
        public decimal totalCuentaVentas(DateTime dtmFechaInicio, DateTime dtmFechaFin)
        {
            DataTable dtbDato = obAccountingEntryLineDAO.sumatorioCuentaFecha("700000001", AppResources.Operations.CTime.toMysqlDateTime(dtmFechaInicio), AppResources.Operations.CTime.toMysqlDateTime(dtmFechaFin));
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                return Tools.ConvertToDecimal(dtbDato.Rows[0].ItemArray[0].ToString(), false);
            }
            return 0;
        }

        /// <summary>
        /// Account 600000001 is the base figure that totalCompras starts from.
        /// </summary>
        public decimal totalCuentaCompras(DateTime dtmFechaInicio, DateTime dtmFechaFin)
        {
            DataTable dtbDato = obAccountingEntryLineDAO.sumatorioCuentaFecha("600000001", AppResources.Operations.CTime.toMysqlDateTime(dtmFechaInicio), AppResources.Operations.CTime.toMysqlDateTime(dtmFechaFin));
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                return Tools.ConvertToDecimal(dtbDato.Rows[0].ItemArray[0].ToString(), false);
            }
            return 0;
        }

        public decimal totalVentas(DateTime dtmFechaInicio, DateTime dtmFechaFin, bool blIva)
        {
            // With blIva false, only account 700000001 is queried. With blIva true, the three 477
            // accounts are added as well, e.g. 1000 + 40 + 10 + 210 = 1260. Each term is its own
            // query, and any query that returns no rows adds 0.
            decimal dclTotal = 0;
            dclTotal += totalCuentaVentas(dtmFechaInicio, dtmFechaFin);
            if (blIva)
            {
                dclTotal += ivaRepercutido4(dtmFechaInicio, dtmFechaFin);
                dclTotal += ivaRepercutido10(dtmFechaInicio, dtmFechaFin);
                dclTotal += ivaRepercutido21(dtmFechaInicio, dtmFechaFin);
            }
            return dclTotal;
        }


        public decimal totalCompras(DateTime dtmFechaInicio, DateTime dtmFechaFin, bool blIva)
        {
            // Mirrors totalVentas using account 600000001 and the three 472 accounts. This runs
            // four queries when blIva is true and one when it is false.
            decimal dclTotal = 0;
            dclTotal += totalCuentaCompras(dtmFechaInicio, dtmFechaFin);
            if (blIva)
            {
                dclTotal += ivaSoportado4(dtmFechaInicio, dtmFechaFin);
                dclTotal += ivaSoportado10(dtmFechaInicio, dtmFechaFin);
                dclTotal += ivaSoportado21(dtmFechaInicio, dtmFechaFin);
            }
            return dclTotal;
        }

        /*Clientes con una venta durante el ejercicio que superen los 1000 €.*/
        public DataTable clientesModelo347(DateTime dtmFechaInicio, DateTime dtmFechaFin)
        {
            DataTable dtbDato = obAccountingEntryLineDAO.selectClientes(AppResources.Operations.CTime.toMysqlDateTime(dtmFechaInicio), AppResources.Operations.CTime.toMysqlDateTime(dtmFechaFin));
            // DataColumnCollection.Add(string) creates string columns, so Cantidad keeps the
            // amount's original text, not the parsed decimal.
            DataTable dtbCli = new DataTable();
            // One CClientes instance is reused for every matching row. Its obCustomerDTO is
            // overwritten each time, so the name is copied into the new row before the next
            // iteration.
            CClientes obClientes = new CClientes(true);
            dtbCli.Columns.Add("Nombre");
            dtbCli.Columns.Add("Cantidad");
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                foreach (DataRow rwDato in dtbDato.Rows)
                {
                    // The comparison is strict: an amount of exactly 1000 is left out, while
                    // 1000.01 is kept.
                    if (Tools.ConvertToDecimal(rwDato.ItemArray[1].ToString(),false) >  new decimal(1000))
                    {
                        // Characters 3 to 6 of column 0 form the customer id, and the Int32 round
                        // trip drops leading zeros, so "ABC0042" gives "42". A value shorter than
                        // seven characters or with non-digits there throws, and nothing here
                        // catches it.
                        obClientes.obCustomerDTO.Id_customer = Convert.ToInt32(rwDato.ItemArray[0].ToString().Substring(3, 4)).ToString();
                        // Id_customer is set before this call, and Firstname and Lastname are read
                        // only after it returns.
                        obClientes.cargarIdToDTO("");
                        DataRow rwDatoAdd = dtbCli.NewRow();
                        rwDatoAdd[0] = obClientes.obCustomerDTO.Firstname + " " + obClientes.obCustomerDTO.Lastname;
                        rwDatoAdd[1] = rwDato.ItemArray[1].ToString();
                        dtbCli.Rows.Add(rwDatoAdd);
                    }
                }
            }
            // Returns an empty two-column table, not null, when no client qualifies or the query
            // returns nothing.
            return dtbCli;
        }
    }
}
