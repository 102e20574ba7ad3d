/*
 * Reads the order_cart_rule table, which records the discounts applied to orders, and builds SQL
 * text for inserting, updating and deleting its rows. The select methods open a connection and
 * return a DataTable; on an error they show a message box and return null. insert, update and
 * delete only return SQL strings and never execute them, so the caller must run them. The Tools
 * helpers map query results onto ps_order_cart_ruleDTO objects or lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using System.Data;
using System.Windows.Forms;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_order_cart_ruleDAO : Accesobd
    {
        /// <summary>
        /// Table prefix read once per instance; some methods use it and others read the setting
        /// directly.
        /// </summary>
        String ps_ = Properties.Settings.Default.strBDPrefix;

        //Lee todos los registros de order_cart_rule.
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_cart_rule;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //Lee los registros de order_cart_rule filtrando por un determinado ID.
        public DataTable select(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + ps_ + "order_cart_rule WHERE id_order_cart_rule = '" + strId + "' ;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable selectCustom(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns only the name and amounts of the discounts on one order, matched by
                // id_order rather than by the row key.
                return this.ejecutarConsulta("SELECT `name`, `value`, `value_tax_excl` from " + ps_ + "order_cart_rule WHERE id_order = '" + strId + "' ;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable selectIdOrderLocal(String strId_order)
        {
            try
            {
                // Queries through the local connection methods instead of the main database, but
                // uses the same table prefix setting.
                this.abrirConexionLocal();
                return this.ejecutarConsultaLocal("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_cart_rule WHERE id_order = '" + strId_order + "' ;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //Para controlar el límite de utilización de los descuentos por parte de los clientes.
        public DataTable selectCustomerCartRuleInstances(String strIdCustomer, String strIdCartRule)
        {
            try
            {
                this.abrirConexion(false, false);
                // The implicit join on id_order keeps only cart rule rows from that customer's
                // orders, so the row count is the number of times the customer used the rule.
                return this.ejecutarConsulta("SELECT * from  `" + Properties.Settings.Default.strBDPrefix + 
                    "order_cart_rule` AS a, `" + Properties.Settings.Default.strBDPrefix + "orders` as b WHERE a.`id_order` = b.`id_order` AND b.`id_customer` = '" + 
                    strIdCustomer + "' AND a.`id_cart_rule` = '" + strIdCartRule + "' ;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public String insert(ps_order_cart_ruleDTO obNuevo, Boolean checkprestaversion = true)
        {
            String columnas = "";
            String valores = "";
            // An empty Delete flag defaults to "0", and the value is written back into the DTO.
            if (String.IsNullOrEmpty(obNuevo.Delete))
            {
                obNuevo.Delete = "0";
            }
            // Reads the table's column names from information_schema for the connected database;
            // the deleted column and its value are added only when the table has that column, so
            // the statement fits tables with or without it.
            if (View.Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + BD.Accesobd.conexion.Database + "' and TABLE_NAME = '" + Properties.Settings.Default.strBDPrefix + "order_cart_rule'").Contains("deleted"))
            {
                columnas = ",`deleted`";
                valores = ",'" + obNuevo.Delete + "'";
            }

            // Single quotes in Name are doubled so the SQL literal stays intact, as in Kid's
            // becoming Kid''s. Commas in the amounts become dots, as in 4,50 becoming 4.50, and an
            // empty invoice id becomes 0.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "order_cart_rule` (`id_order`,`id_cart_rule`,`id_order_invoice`,`name`,`value`,`value_tax_excl`,`free_shipping`" + columnas + ") VALUES('" + obNuevo.Id_order + "','" + obNuevo.Id_cart_rule + "','" + (String.IsNullOrEmpty(obNuevo.Id_order_invoice) ? "0" : obNuevo.Id_order_invoice) + "','" + obNuevo.Name.Replace("'","''") + "','" + obNuevo.Value.Replace(',', '.') + "','" + obNuevo.Value_tax_excl.Replace(',', '.') + "','" + obNuevo.Free_shipping + "'" + valores+ ");";
        }

        public String update(ps_order_cart_ruleDTO obActualizar)
        {
            // Rewrites every column of the row keyed by id_order_cart_rule, doubling quotes and
            // converting commas as insert does, but with no deleted column and no default for the
            // invoice id.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "order_cart_rule` set `id_order`='" + obActualizar.Id_order + "', `id_cart_rule`='" + obActualizar.Id_cart_rule +
                "', `id_order_invoice`='" + obActualizar.Id_order_invoice + "', `name`='" + obActualizar.Name.Replace("'","''") + "', `value`='" + obActualizar.Value.Replace(',', '.') + "', `value_tax_excl`='" + obActualizar.Value_tax_excl.Replace(',', '.') + "', `free_shipping`='" + obActualizar.Free_shipping + "'"
                + "  where `id_order_cart_rule`= '" + obActualizar.Id_order_cart_rule + "';";
        }

        public string delete(String id_order)
        {
            // Removes every cart rule row of the order, not a single rule.
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "order_cart_rule` WHERE `id_order`='" + id_order + "';";
        }

        public ps_order_cart_ruleDTO getResumenByIdOrders(String id_orders)
        {
            // id_orders is a comma separated list placed inside IN, such as "3,7". Rules with
            // free_shipping set are excluded, so the two sums cover only the amount discounts of
            // all listed orders together.
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_order_cart_ruleDTO>("Select id_order,sum(value) as value,sum(value_tax_excl) as value_tax_excl from " + ps_ + "order_cart_rule where id_order in (" + id_orders + ") and free_shipping = 0");
        }

        public List<ps_order_cart_ruleDTO> getCartRuleListByOrder(String id_order)
        {
            // id_order is spliced unquoted, so it must be a numeric id; each returned row becomes
            // one DTO in the list.
            return View.Tools.ejecutaConsultaGenericoTabla<ps_order_cart_ruleDTO>("Select * from " + ps_ + "order_cart_rule where id_order=" + id_order);
        }

    }
}
