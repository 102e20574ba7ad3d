/*
 * Works with the tables of the idxrinvoicepro module, whose presence is checked through an active
 * row in the module table before the series methods run. getSerie picks the invoice series for a
 * country and shop, preferring a shop-specific series over the general one.
 * getSiguienteNumeroFacturaByCountryShop uses that series to compute the next invoice number, and
 * update records which series and number an invoice took. When the module is inactive, the series
 * lookups return empty tables and update returns false. Table names are built from the prefix in
 * settings.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Controller.Facturacion
{
    class MIDAVO_InvoicePro : ValvaVan.Model.BD.Accesobd
    {
        public ValvaVan.Model.Object.ps_invoice_lineDTO obInvoiceLineDTO;
        ValvaVan.Model.DAO.ps_invoice_lineDAO obInvoiceLineDAO;
        /// <summary>
        /// Table prefix, read once from settings and put in front of every table name this class
        /// builds.
        /// </summary>
        string ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;

        ValvaVan.Model.DAO.ps_order_invoiceDAO obOrderInvoiceDAO = new Model.DAO.ps_order_invoiceDAO();

        public MIDAVO_InvoicePro()
        {
            obInvoiceLineDTO = new ValvaVan.Model.Object.ps_invoice_lineDTO();
            obInvoiceLineDAO = new ValvaVan.Model.DAO.ps_invoice_lineDAO();
            if (!obInvoiceLineDAO.exist())
            {
                obInvoiceLineDAO.create();
            }
        }

        /// <summary>
        /// Returns all series with their columns renamed to id_invoice_line, nombre, prefijo and
        /// siguiente_numero, where siguiente_numero holds starting_number as stored. On error it
        /// shows the message and returns null.
        /// </summary>
        public System.Data.DataTable loadSeries()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT `id_serie` as id_invoice_line,`name` as nombre,`prefijo`,`starting_number` as siguiente_numero from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "idxrinvoicepro_serie;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally { cerrarConexion(); }
        }

        /// <summary>
        /// True only when the module table has a row named idxrinvoicepro with active=1. It opens
        /// the connection itself, and callers such as loadSeriesForCombobox call abrirConexion
        /// again afterwards.
        /// </summary>
        public bool moduleCheck()
        {
            abrirConexion(false, false);

            if( ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "module where name ='idxrinvoicepro' and active=1;", true).Rows.Count>0)
            {
                return true;
            }
            return false;
            
        }
        /// <summary>
        /// Series are read only when the module is active; otherwise the result is an empty
        /// DataTable with no columns. Each id is built as "IDX," followed by id_serie, so series 3
        /// gives "IDX,3" instead of a number.
        /// </summary>
        public System.Data.DataTable loadSeriesForCombobox()
        {
            System.Data.DataTable obTable = new DataTable();
            try
            {
                if (moduleCheck())
                {
                abrirConexion(false, false);
                obTable= ejecutarConsulta("SELECT concat('IDX,',`id_serie`) as id_invoice_line,`name` as nombre,`prefijo`,`starting_number` as siguiente_numero from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "idxrinvoicepro_serie;", true);
                }
                return obTable;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally { cerrarConexion(); }
        }

        /// <summary>
        /// strId is parsed as an int before the DAO call. A non-numeric id goes to the catch, which
        /// shows the message and returns null.
        /// </summary>
        public DataTable cargarFacturas(DateTime desde, DateTime hasta, string limite,string strId)
        {
            try
            {
                    return obOrderInvoiceDAO.selectResume(desde, hasta,limite,int.Parse(strId));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally { cerrarConexion(); }
        }

        public int getSiguienteNumeroFacturaByCountryShop(int id_address, int id_shop)
        {
            var addressDAO = new ValvaVan.Model.DAO.ps_addressDAO();

            // The country comes from the address and is parsed from its string form. The series is
            // then chosen by that country and the shop.
            int id_country = int.Parse(addressDAO.getById(id_address).Id_country);

            var obTable = getSerie(id_country, id_shop);

            // No series means 0. This covers an inactive module too, since getSerie then returns
            // an empty table.
            if (obTable.Rows.Count == 0)
            {
                return 0;
            }

            // A non-zero starting_number sets the lowest number the counting below may give. For example, 500 gives at least 501.
            int numero_minimo = 1;
            if ((int)obTable.Rows[0]["starting_number"]!=0)
            {
                numero_minimo = (int)obTable.Rows[0]["starting_number"]+1;
            }
            int id_serie = (int)obTable.Rows[0]["id_serie"];

            // reset_year is read through ToString and int.Parse, so the comparison with 1 works
            // whatever numeric type the column has.
            Boolean reset_year=int.Parse(obTable.Rows[0]["reset_year"].ToString())==1;

            int year = DateTime.Now.Year;

            System.Data.DataTable data_number;

            try
            {
                string where_serie = string.Format(" where id_serie={0} ", id_serie);

                // With reset_year, only invoices whose idxrinvoicepro date_add falls in the
                // current year are counted. The first invoice of a new year therefore gets
                // numero_minimo.
                string where_year = reset_year ? string.Format(" AND DATE_FORMAT(inv_oi.`date_add`, '%Y') = {0}", year) : " ";

                // Highest number already used in the series, counting only invoices that join back
                // to an order.
                string sql = " SELECT MAX(inv_oi.`number`) as num "
                + "from " + ps_ + "orders as o "
                + "INNER JOIN " + ps_ + "order_invoice as oi on(o.id_order = oi.id_order) "
                + "inner join " + ps_ + "idxrinvoicepro_order_invoice as inv_oi on(oi.id_order_invoice=inv_oi.id_order_invoice) "
                + where_serie + " "
                + where_year;

                abrirConexion(false, false);
                data_number = ejecutarConsulta(sql, true);
                // MAX over no rows returns one row with NULL, so DBNull means the series is empty
                // and numbering starts at the lowest number.
                if (data_number.Rows.Count > 0 && data_number.Rows[0]["num"] != DBNull.Value)
                {
                    // For example, a highest number of 250 with starting_number 100 gives
                    // Math.Max(251, 101) = 251. A highest number of 40 with the same
                    // starting_number gives 101.
                    return Math.Max(((int)data_number.Rows[0]["num"]) + 1, numero_minimo);
                }

                return numero_minimo;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // A query error shows the message and returns 0, the same value as the no-series
                // case.
                return 0;
            }
            finally { cerrarConexion(); }
        }

        /// <summary>
        /// Looks for the invoice's series through the shop-specific series table first, and through
        /// the general series table only when that finds no row. Both queries return every column
        /// of the two joined tables.
        /// </summary>
        public System.Data.DataTable getSerieByIdInvoice(int id_order_invoice)
        {

            abrirConexion(false, false);


            System.Data.DataTable data = ejecutarConsulta(string.Format(" SELECT * from {0}idxrinvoicepro_order_invoice as midavo_ioi INNER JOIN {1}idxrinvoicepro_serie_shop as midavo_is on(midavo_ioi.id_serie=midavo_is.id_serie) where midavo_ioi.id_order_invoice={2} ",this.ps_,this.ps_, id_order_invoice), true);

            if (data.Rows.Count<=0)
            {
                data = ejecutarConsulta(string.Format(" SELECT * from {0}idxrinvoicepro_order_invoice as midavo_ioi INNER JOIN {1}idxrinvoicepro_serie as midavo_is on(midavo_ioi.id_serie=midavo_is.id_serie) where midavo_ioi.id_order_invoice={2} ", this.ps_, this.ps_, id_order_invoice), true);

            }

            return data;
        }

        /// <summary>
        /// A series set for both the country and the shop wins; otherwise the general series linked
        /// to the country is used. If neither matches, the result is an empty table; on an
        /// exception it is null.
        /// </summary>
        public System.Data.DataTable getSerie(int id_country, int id_shop)
        {
            if (!moduleCheck()){
                return new DataTable();
            }

            System.Data.DataTable obTable;
            string ps_serie_shop = "SELECT * from " + ps_ + "idxrinvoicepro_serie_shop";
            string ps_serie_default = "SELECT * from " + ps_ + "idxrinvoicepro_serie";
            try
            {
                abrirConexion(false, false);
                 // Country and shop ids are formatted straight into the SQL as integers.
                 obTable = ejecutarConsulta(string.Format("{0} as idx_serie INNER JOIN {1}idxrinvoicepro_country as idx_country on(idx_serie.id_serie=idx_country.id_serie) where id_country={2} and id_shop={3}", ps_serie_shop, ps_, id_country, id_shop), true);

                if (obTable.Rows.Count <= 0)
                {
                    //serie a la que está asociado el país
                    obTable = ejecutarConsulta(string.Format("{0} as idx_serie INNER JOIN {1}idxrinvoicepro_country as idx_country on(idx_serie.id_serie=idx_country.id_serie) where id_country={2}", ps_serie_default, ps_, id_country), true);
                    
                }

                  return obTable;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally { cerrarConexion(); }
        }
        public Boolean cargarIdToDTO(String strLineaFactura)
        {
            return false;
           
        }
        public Boolean guardar()
        {
            return false;
        }

        /// <summary>
        /// Records the series and number of an invoice. Returns false only when the module is
        /// inactive, and true without writing anything when no series matches the address's country
        /// and shop.
        /// </summary>
        public Boolean update(int id_shop, int id_address, ValvaVan.Model.Object.ps_order_invoiceDTO order_invoice)
        {
            if (!moduleCheck())
            {
                return false;
            }

            var addressDAO = new ValvaVan.Model.DAO.ps_addressDAO();

            int id_country = int.Parse(addressDAO.getById(id_address).Id_country);

            var obTable = getSerie(id_country, id_shop);

            if (obTable.Rows.Count == 0)
            {
                return true;
            }

            // ON DUPLICATE KEY UPDATE changes only date_add, so an invoice already recorded keeps
            // its first series and number. The series written is the first row from getSerie.
            ValvaVan.View.Tools.EjecutaConsulta(string.Format("INSERT INTO `{0}idxrinvoicepro_order_invoice` (`id_order_invoice`, `id_serie`, `number`, `date_add`) VALUES('{1}', '{2}', '{3}', '{4}') ON DUPLICATE KEY UPDATE `date_add` = '{5}'",
            ps_, order_invoice.Id_order_invoice, (int)obTable.Rows[0]["id_serie"],  order_invoice.Number, ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now), ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now)));

            return true;
        }

        public Boolean aumentarNumeroFactura (String strIdLinea)
        {
            return false;
        }
        public Boolean eliminar(String strId)
        {
            return false;
        }
    }
}
