/*
 * Reads ecotax settings from the prefixed shop database and prepares the SQL for per-order-line
 * ecotax rows. exist, existLocal and ecotax_value each open a connection through the Accesobd
 * base, run one query and close it in finally, so every call stands alone. inserta_ecotasa and
 * borrar_ecotasa_pedido never run anything on that connection: they record the statement through
 * ps_idx_logDAO and return it, and the caller executes it. createDeluxeEcotaxDetail builds the
 * deluxeecotax_order_detail table that those statements write to and delete from.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_deluxeecotaxDAO : Accesobd
    {
        /// <summary>
        /// Read only by existLocal, which takes the table name to look for from its tableName.
        /// </summary>
        ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();
        /// <summary>
        /// Returns true when information_schema lists the prefixed deluxeecotax_config table. Any
        /// failure is shown in a message box and reported as false, so false can mean either
        /// "absent" or "could not check".
        /// </summary>
        public bool exist()
        {
            
            bool bExiste = false;
            try
            {
                abrirConexion(false,false);
                DataTable dtTable;  

                // Both the table name and the schema must match, so a table with the same name in
                // another database on the same server does not count.
                dtTable = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "deluxeecotax_config' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'");
                if (dtTable.Rows.Count > 0)
                {
                    bExiste = true;
                }

                return bExiste;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return bExiste;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Same lookup as exist, but over the local connection opened by abrirConexionLocal, and
        /// for the prefixed table named by the tracking DAO.
        /// </summary>
        public bool existLocal()
        {

            bool bExiste = false;
            try
            {
                abrirConexionLocal();
                DataTable dtTable;

                dtTable = ejecutarConsultaLocal("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName + "' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'");
                if (dtTable.Rows.Count > 0)
                {
                    bExiste = true;
                }

                return bExiste;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return bExiste;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Follows a product's feature values to their ecotax configuration and returns the invoice
        /// text and value of the matching ecotax row, mapped by
        /// Tools.ejecutaConsultaGenericoObjeto. Any exception yields null with no message, so null
        /// covers both "no ecotax" and "query failed".
        /// </summary>
        public ps_deluxeecotax_ecotaxDTO ecotax_value(string id_product)
        {
            ps_deluxeecotax_ecotaxDTO obNuevo = null;
            
            try
            {
                abrirConexion(false,false);
                // The joins go from feature_product to deluxeecotax_conf on id_feature_value, then
                // to deluxeecotax_ecotax on id_ecotax. id_product is placed unquoted, so it must
                // be numeric text such as 42.
                obNuevo = Tools.ejecutaConsultaGenericoObjeto<ps_deluxeecotax_ecotaxDTO>("select de.`invoice_text`,de.`value` from " + Properties.Settings.Default.strBDPrefix + "feature_product as fp "
                    + "Inner Join " + Properties.Settings.Default.strBDPrefix + "deluxeecotax_conf as dc on(fp.id_feature_value = dc.id_feature_value) "
                    + "Inner Join " + Properties.Settings.Default.strBDPrefix + "deluxeecotax_ecotax as de on(dc.id_ecotax = de.id_ecotax )"
                    + "where fp.id_product = " + id_product);

                return obNuevo;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Builds the INSERT for one order line's four ecotax amounts and its invoice text, and
        /// logs it under the configured employee id before returning it. Nothing runs here, and
        /// id_order_detail is taken straight from the product DTO.
        /// </summary>
        public string inserta_ecotasa(ps_order_detailDTONew product)
        {
            ps_idx_logDAO ps_idx_logDAO = new ps_idx_logDAO();
            ps_idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "deluxeecotax_order_detail` (`id_order_detail`,`ecotax_unit`,`ecotax_unit_wt`,`ecotax_total`,`ecotax_total_wt`,`ecotax_text_invoice`) VALUES (" + product.id_order_detail + "," + product.ecotax_unit.ToString().Replace(",", ".") + "," + product.ecotax_unit_wt.ToString().Replace(",", ".") + "," + product.ecotax_total.ToString().Replace(",", ".") + "," + product.ecotax_total_wt.ToString().Replace(",", ".") + ",'" + product.ecotax_text_invoice + "');", "ps_deluxeecotaxDAO inserta_ecotasa");

            // Each amount goes through ToString and then has any comma turned into a dot so that
            // MySQL reads it as a decimal: in a culture whose decimal separator is a comma, 1,5
            // becomes 1.5. The invoice text becomes empty when null, and its backslashes and
            // single quotes are doubled, so l'eau is written as 'l''eau'.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "deluxeecotax_order_detail` (`id_order_detail`,`ecotax_unit`,`ecotax_unit_wt`,`ecotax_total`,`ecotax_total_wt`,`ecotax_text_invoice`) VALUES (" +
                product.id_order_detail + "," + product.ecotax_unit.ToString().Replace(",",".") + "," + product.ecotax_unit_wt.ToString().Replace(",", ".") + "," + product.ecotax_total.ToString().Replace(",", ".") + "," + product.ecotax_total_wt.ToString().Replace(",", ".") + ",'" + (product.ecotax_text_invoice ?? "").Replace("\\", "\\\\").Replace("'", "''") + "');";
        }
        /// <summary>
        /// Builds and logs a DELETE that removes every ecotax row whose order line belongs to the
        /// given order, found by joining order_detail on id_order_detail. As with inserta_ecotasa,
        /// the caller executes it.
        /// </summary>
        public string borrar_ecotasa_pedido(string id_order)
        {
            ps_idx_logDAO ps_idx_logDAO = new ps_idx_logDAO();
            ps_idx_logDAO.insert(Properties.Settings.Default.strIdEmpleado, Properties.Settings.Default.strIdEmpleado, "DELETE eco FROM `" + Properties.Settings.Default.strBDPrefix + "deluxeecotax_order_detail` eco INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "order_detail` odt ON eco.id_order_detail = odt.id_order_detail WHERE odt.id_order = '" + id_order + "'", "ps_deluxeecotaxDAO borrar_ecotasa");


            return "DELETE eco FROM `" + Properties.Settings.Default.strBDPrefix + "deluxeecotax_order_detail` eco INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "order_detail` odt ON eco.id_order_detail = odt.id_order_detail WHERE odt.id_order = '" + id_order + "'";

        }
        /// <summary>
        /// Creates deluxeecotax_order_detail when it is absent. Returns false whenever
        /// ejecutarComando reports 0 and true for any other count. The connection is opened and
        /// closed around that single command.
        /// </summary>
        public bool createDeluxeEcotaxDetail()
        {
            bool bRes;
            // The column list matches the one inserta_ecotasa writes. Because id_order_detail is
            // the primary key, a second ecotax row for the same order line is rejected.
            string strCreate = " CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "deluxeecotax_order_detail` ("+
  "`id_order_detail` int(11) NOT NULL AUTO_INCREMENT,"+
  "`ecotax_unit` decimal(17,6) NOT NULL,"+
  "`ecotax_unit_wt` decimal(17,6) NOT NULL,"+
  "`ecotax_total` decimal(17,6) NOT NULL,"+
  "`ecotax_total_wt` decimal(17,6) NOT NULL,"+
  "`ecotax_text_invoice` varchar(255) DEFAULT NULL,"+
  "PRIMARY KEY (`id_order_detail`)"+
  ") ";
            abrirConexion(false, false);
            int nInsertar = ejecutarComando(strCreate);
            cerrarConexion();
            if (nInsertar == 0)
            {
                bRes = false;
            }
            else
            {
                bRes = true;
            }
            return bRes;
        }
    }
}
