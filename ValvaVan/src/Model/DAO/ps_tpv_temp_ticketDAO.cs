/*
 * Manages a scratch table of ticket lines, keyed by TPV id, equipment id and seller, so that an
 * open sale can be stored and reloaded. create, alterTable and alterTableNew bring the table to
 * its current column set, renaming older column names and adding newer columns; exists checks for
 * it in information_schema. escribirLineas replaces a seller's lines with one multi-row INSERT.
 * The comprobarLineas methods report whether lines exist, the tomarLineas methods read them back
 * ordered by id_linea, and the borrar methods delete them. Statements are built by concatenation
 * with values passed through valorSQL.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_tpv_temp_ticketDAO: Accesobd
    {
        /// <summary>
        /// Table prefix, captured when the DAO is constructed, joined with table_name in the
        /// information_schema lookups and the fallback ALTER.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Bare table name without prefix; it is always combined with a prefix before use.
        /// </summary>
        private string table_name = "tpv_temp_ticket";

        /// <summary>
        /// Escapes the text form of a value for a single-quoted MySQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string valorSQL(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        // Crear la tabla de tpv_temp_ticket
        public bool create()
        {
            // Creates the table with the full current column set, including the columns that
            // alterTable and alterTableNew add. The primary key is the pair (id_linea, id_seller),
            // and id_linea is AUTO_INCREMENT, so rows are numbered in insertion order.
            string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + ps_ + "tpv_temp_ticket` ( `id_linea` int(11) NOT NULL AUTO_INCREMENT, `id_tpv` int(32) NOT NULL, `id_equipo` int(32) NOT NULL, `product_id` int(11) NOT NULL, `product_attribute_id` int(11) NOT NULL, `product_quantity` double(10, 2) NOT NULL, `product_name` varchar(125) NOT NULL, `unit_price_tax_excl` double(15, 2) NOT NULL, `unit_price_tax_incl` decimal(15, 2) NOT NULL, `discount_quantity_applied` decimal(15, 2) NOT NULL, `total_price_tax_excl` decimal(15, 2) NOT NULL, `total_price_tax_incl` decimal(15, 2) NOT NULL, `tax_rate` decimal(5, 2) NOT NULL, `id_tax` int(11) NOT NULL, `unit_tax_amount` decimal(16, 6) NOT NULL, `total_tax_amount` decimal(16, 6) NOT NULL, `discount_code` varchar(254) NOT NULL, `id_seller` int(11) NOT NULL, `id_surchage` int(10) NOT NULL, `req_rate` decimal(5, 2) NOT NULL, `unit_req_amount` decimal(10, 4) NOT NULL, `total_req_amount` decimal(10, 4) NOT NULL, `id_shop` int(11) unsigned NOT NULL, `id_warehouse` int(11) unsigned NOT NULL, `reduction_product` int(10) NOT NULL DEFAULT '0', `reimpresion` int(1) NOT NULL DEFAULT '0', `calculated_pvp` decimal(16, 6) NOT NULL, `calculated_porcentual_discount` decimal(16, 6) NOT NULL, `reduction_amount` decimal(16, 6) NOT NULL, `reduction_percent` decimal(16, 6) NOT NULL, `canon_tax_excl` decimal(16, 6) NOT NULL, `canon_tax_incl` decimal(16, 6) NOT NULL, PRIMARY KEY(`id_linea`,`id_seller`)) ENGINE = MyISAM DEFAULT CHARSET = utf8;";

            abrirConexion();

            // create has no try block, so an exception from opening the connection or running the
            // statement propagates to the caller.
            int inResultado = ejecutarComando(strCrearTabla, true);

            cerrarConexion();
            if (inResultado == 0)
            {
                return false;
            }
            else
            {
                // On a freshly created table the old column names do not exist, so the rename in
                // alterTable fails and its fallback runs. For example, a new table has no
                // id_product column, so the catch finds reimpresion already present and alterTable
                // returns false, while create still returns true.
                alterTable();
                return true;
            }
        }
        // Actualizar la tabla de tpv_temp_ticket
        public bool alterTable()
        {
            // Becomes true only when a schema change actually ran.
            bool cambio = false;

            try
            {
                // Renames the older column names to the current ones in a single ALTER. MySQL
                // treats the multi-clause ALTER as one statement, so if any old column is missing,
                // as on an already migrated table, it fails as a whole and none of the renames
                // happen.
                string renameColumn = "ALTER TABLE `" + Settings.Default.strBDPrefix + "tpv_temp_ticket` CHANGE `id_product` `product_id` int(11) NOT NULL," +
                                                                                            "CHANGE `id_product_attribute` `product_attribute_id` int(11) NOT NULL," +
                                                                                            "CHANGE `unidades` `product_quantity` double(10, 2) NOT NULL," +
                                                                                            "CHANGE `descripcion` `product_name` varchar(125) NOT NULL," +
                                                                                            "CHANGE `precio` `unit_price_tax_excl` double(15, 2) NOT NULL," +
                                                                                            "CHANGE `precio_iva` `unit_price_tax_incl` decimal(15, 2) NOT NULL," +
                                                                                            "CHANGE `dto` `discount_quantity_applied` decimal(15, 2) NOT NULL," +
                                                                                            "CHANGE `total` `total_price_tax_excl` decimal(15, 2) NOT NULL," +
                                                                                            "CHANGE `total_iva` `total_price_tax_incl` decimal(15, 2) NOT NULL," +
                                                                                            "CHANGE `tipo_iva` `tax_rate` decimal(5, 2) NOT NULL";
                ejecutarComando(renameColumn, true);

                // Each column added AFTER the same column is placed directly behind it, so the
                // last listed ends up first. For example, id_surchage, listed last among the
                // id_seller clauses, lands right after id_seller, followed by req_rate,
                // unit_req_amount, total_req_amount, id_shop and id_warehouse. This matches the
                // order in the CREATE statement, and the same holds for id_tax, unit_tax_amount
                // and total_tax_amount after tax_rate.
                string alterTableSQL = "ALTER TABLE `" + Settings.Default.strBDPrefix + "tpv_temp_ticket` ADD COLUMN `id_warehouse` int(11) unsigned NOT NULL AFTER `id_seller`," +
                                                                                            "ADD COLUMN `id_shop` int(11) unsigned NOT NULL AFTER `id_seller`," +                                                                                            
                                                                                            "ADD COLUMN `total_req_amount` decimal(10, 4) NOT NULL AFTER `id_seller`," +
                                                                                            "ADD COLUMN `unit_req_amount` decimal(10, 4) NOT NULL AFTER `id_seller`," +
                                                                                            "ADD COLUMN `req_rate` decimal(5, 2) NOT NULL AFTER `id_seller`," +
                                                                                            "ADD COLUMN `id_surchage` int(10) NOT NULL AFTER `id_seller`," +
                                                                                            "ADD COLUMN `total_tax_amount` decimal(16, 6) NOT NULL AFTER `tax_rate`," +
                                                                                            "ADD COLUMN `unit_tax_amount` decimal(16, 6) NOT NULL AFTER `tax_rate`,"+
                                                                                            "ADD COLUMN `id_tax` int(11) NOT NULL AFTER `tax_rate`, "+
                                                                                            "Add COLUMN `reimpresion` int(1) NOT NULL DEFAULT '0' AFTER `id_tax`,"+
                                                                                            "Add COLUMN `canon_tax_excl` decimal(16, 6) NOT NULL DEFAULT '0' AFTER `reimpresion`,"+
                                                                                            "Add COLUMN `canon_tax_incl` decimal(16, 6) NOT NULL DEFAULT '0' AFTER `canon_tax_excl`;";

                // Runs only if the renames succeeded, since it follows them in the same try. If
                // any of these columns already exists, the whole ALTER fails and control goes to
                // the catch.
                ejecutarComando(alterTableSQL, true);
                // cambio is set only when both ALTER statements succeeded.
                cambio = true;
            }
            catch(Exception)
            {
                // Falls back to reading the table's real column names, using the connection's
                // current database name rather than the configured strBD.
                List<string> columns = Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' and TABLE_NAME = '" + ps_ + table_name + "'");
                // Si no existe la columna reimpresion se añade.
                if (!columns.Contains("reimpresion"))
                {
                    // Runs through Tools.EjecutaConsulta rather than this DAO's own command
                    // helper, and adds the column at the end of the table.
                    Tools.EjecutaConsulta("ALTER TABLE `" + ps_ + table_name + "` ADD COLUMN `reimpresion` INT(1) NOT NULL DEFAULT '0'");
                    cambio = true;
                }

            }

            return cambio;
        }

        /// <summary>
        /// Adds each later column only when information_schema does not list it, so the method can
        /// be called repeatedly. Each missing column gets its own ALTER with default 0, so existing
        /// rows read 0.
        /// </summary>
        public void alterTableNew()
        {
            List<string> columns = Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' and TABLE_NAME = '" + Settings.Default.strBDPrefix + table_name + "'");
            if (!columns.Contains("calculated_pvp"))
            {
                string strSQL = "ALTER TABLE " + Settings.Default.strBDPrefix + table_name + " add column `calculated_pvp` decimal(16, 6) NOT NULL Default 0 ";
                ejecutarComando(strSQL, true);
            }

            if (!columns.Contains("calculated_porcentual_discount"))
            {
                string strSQL = "ALTER TABLE " + Settings.Default.strBDPrefix + table_name + " add column `calculated_porcentual_discount` decimal(16, 6) NOT NULL Default 0";
                ejecutarComando(strSQL, true);
            }

            if (!columns.Contains("reduction_amount"))
            {
                string strSQL = "ALTER TABLE " + Settings.Default.strBDPrefix + table_name + " add column `reduction_amount` decimal(16, 6) NOT NULL Default 0";
                ejecutarComando(strSQL, true);
            }

            if (!columns.Contains("reduction_percent"))
            {
                string strSQL = "ALTER TABLE " + Settings.Default.strBDPrefix + table_name + " add column `reduction_percent` decimal(16, 6) NOT NULL Default 0";
                ejecutarComando(strSQL, true);
            }

            // The canon columns may already have been added by alterTable; the check keeps a
            // second ADD from running for a column that is already there.
            if (!columns.Contains("canon_tax_excl"))
            {
                string strSQL = "ALTER TABLE " + Settings.Default.strBDPrefix + table_name + " add column `canon_tax_excl` decimal(16, 6) NOT NULL Default 0";
                ejecutarComando(strSQL, true);
            }
            if (!columns.Contains("canon_tax_incl"))
            {
                string strSQL = "ALTER TABLE " + Settings.Default.strBDPrefix + table_name + " add column `canon_tax_incl` decimal(16, 6) NOT NULL Default 0";
                ejecutarComando(strSQL, true);
            }
        }

        // verificar la existencia de la tabla
        public bool exists()
        {
           
            // Looks the table up in the configured schema strBD. Any exception, including a failed
            // connection, is swallowed and reads as "table does not exist".
            DataTable dt = new DataTable();
            bool existe = false;
            try
            {

                abrirConexion();
                dt = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "tpv_temp_ticket' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);

                cerrarConexion();
                // A matching row means the table is present in that schema.
                if (dt.Rows.Count > 0)
                {
                    existe = true;
                    return existe;
                }
                else
                {
                    return existe;
                }
            }
            catch (Exception)
            {
                return existe;
            }
        }
        // Reescribe las líneas del ticket del vendedor en el tpv actual
        public void escribirLineas(List<ps_order_detailDTONew> productos, ps_tpv_specific_configDTO obTPV, string id_Seller, bool bl_reimpresion)
        {
            // Replaces the lines rather than appending: every row for this seller, TPV and
            // equipment is deleted first, and the given lines are then written back. With an empty
            // list the net effect is to clear the seller's ticket. New rows get id_linea values in
            // list order, which is the order the tomarLineas methods read them back in.
            try
            {
                abrirConexion();
                ejecutarComando("DELETE FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_seller = '" + valorSQL(id_Seller) + "' AND id_tpv = '" + valorSQL(obTPV.Id_tpv) + "' AND id_equipo = '" + valorSQL(obTPV.Id_equipo_tpv) + "'", false);
                // Skipping the INSERT for an empty list avoids a VALUES clause with no rows.
                if (productos.Count > 0)
                {
                    // The column list and each value tuple must stay in the same order.
                    // reimpresion appears in both only when bl_reimpresion is true; otherwise the
                    // column takes its default 0.
                    string strSQL = "INSERT INTO " + Settings.Default.strBDPrefix + "tpv_temp_ticket (" +
                                    "`id_tpv`,`id_equipo`,`product_id`,`product_attribute_id`,`product_quantity`,`product_name`,`unit_price_tax_excl`,`unit_price_tax_incl`,`discount_quantity_applied`,`total_price_tax_excl`,`total_price_tax_incl`,`tax_rate`,`id_tax`,`unit_tax_amount`,`total_tax_amount`,`id_seller`,`id_surchage`,`req_rate`,`unit_req_amount`,`total_req_amount`,`id_shop`,`id_warehouse`,`discount_code`,`reduction_product`" +
                                    (bl_reimpresion ? ",`reimpresion`" : "") +
                                    ",`calculated_pvp`,`calculated_porcentual_discount`,`reduction_amount`,`reduction_percent`,`canon_tax_excl`,`canon_tax_incl`) VALUES ";
                    foreach (ps_order_detailDTONew obOrder in productos)
                    {
                        // Overwrites calculated_pvp with pvp on each line before saving, which
                        // also changes the caller's objects.
                        obOrder.calculated_pvp = obOrder.pvp;
                        // Empty or null ids become "0" because id_tax and id_surchage are NOT NULL
                        // int columns.
                        if (obOrder.id_tax == "" || obOrder.id_tax == null)
                        {
                            obOrder.id_tax = "0";
                        }

                        if (obOrder.id_surchage == "" || obOrder.id_surchage == null)
                        {
                            obOrder.id_surchage = "0";
                        }
                        

                        // Each line becomes one parenthesised tuple followed by a comma. Text
                        // fields go through valorSQL, while numeric fields use ToString with any
                        // comma replaced by a dot, so a quantity shown as 12,50 under a
                        // comma-decimal culture is sent as 12.50. The canon pair is formatted with
                        // the invariant culture and includes its own closing quotes; for example
                        // 0.5 and 0.605 give 0.5','0.605' before " ),".
                        strSQL += "('" +
                        valorSQL(obTPV.Id_tpv) + "','" +
                        valorSQL(obTPV.Id_equipo_tpv) + "','" +
                        valorSQL(obOrder.product_id) + "','" +
                        valorSQL(obOrder.product_attribute_id) + "','" +
                        obOrder.product_quantity.ToString().Replace(",", ".") + "','" +
                        valorSQL(obOrder.product_name) + "','" +
                        obOrder.unit_price_tax_excl.ToString().Replace(",", ".") + "','" +
                        obOrder.unit_price_tax_incl.ToString().Replace(",", ".") + "','" +
                        obOrder.discount_quantity_applied.ToString().Replace(",", ".") + "','" +
                        obOrder.total_price_tax_excl.ToString().Replace(",", ".") + "','" +
                        obOrder.total_price_tax_incl.ToString().Replace(",", ".") + "','" +
                        obOrder.tax_rate.ToString().Replace(",", ".") + "','" +
                        valorSQL(obOrder.id_tax) + "','" +
                        obOrder.unit_tax_amount.ToString().Replace(",", ".") + "','" +
                        obOrder.total_tax_amount.ToString().Replace(",", ".") + "','" +
                        valorSQL(id_Seller) + "','" +
                        valorSQL(obOrder.id_surchage) + "','" +
                        obOrder.req_rate.ToString().Replace(",", ".") + "','" +
                        obOrder.unit_req_amount.ToString().Replace(",", ".") + "','" +
                        obOrder.total_req_amount.ToString().Replace(",", ".") + "','" +
                        valorSQL(obTPV.Id_shop) + "','" +
                        valorSQL(obTPV.Id_warehouse) + "','" +
                        valorSQL(obOrder.discount_code) + "','" +
                        valorSQL(obOrder.reduction_product) + "'" + (bl_reimpresion ? ",'1'" : "")+ ",'" +
                        Tools.decimalFormatToString(obOrder.calculated_pvp).Replace(",",".") + "','" +
                        Tools.decimalFormatToString(obOrder.calculated_porcentual_discount) + "','" +
                        Tools.decimalFormatToString(obOrder.reduction_amount) + "','" +
                        Tools.decimalFormatToString(obOrder.reduction_percent) + "','" +
                        String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}','{1}'", obOrder.canon_tax_excl, obOrder.canon_tax_incl) +" ),";
                    }
                    // Removes the comma left after the last tuple, so "(…),(…)," becomes
                    // "(…),(…)".
                    strSQL = strSQL.TrimEnd(new Char[] { ',' });
                    ejecutarComando(strSQL, true);
                    cerrarConexion();
                }
            }
            catch (Exception)
            {
                // Any failure, including in the delete, is reported with a generic message; the
                // exception itself is discarded and the method returns normally.
                MessageBox.Show("Se produjo un error inesperado al ejecutar la acción, inténtalo de nuevo, si el error persiste en el mismo punto , ponte en contacto con el soporte técnico. Gracias", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        // Comprobar la existencia de líneas para el tpv actual
        public int comprobarLineas(ps_tpv_specific_configDTO obTPVConfig)
        {
            // Returns 0 when the TPV and equipment pair has no lines, -1 when any of its lines has
            // product_quantity -1, and otherwise the TPV id. Lines from all sellers count.
            int id_tpv = 0;
            DataTable dt = new DataTable();
            abrirConexion();
            dt = ejecutarConsulta("SELECT id_tpv FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(obTPVConfig.Id_tpv) + "' AND id_equipo = '" + valorSQL(obTPVConfig.Id_equipo_tpv) + "'", true);
            cerrarConexion();
            if (dt.Rows.Count > 0)
            {
                // Si hay alguna línea con product_quantity a "-1" se devuelve -1
                if (ejecutarConsulta("SELECT id_tpv FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(obTPVConfig.Id_tpv) + "' AND id_equipo = '" + valorSQL(obTPVConfig.Id_equipo_tpv) + "' and product_quantity = '-1'", true).Rows.Count > 0)
                {
                    id_tpv = -1;
                }
                else
                {
                    // Convert.ToInt16 limits the id to the short range: "7" gives 7, and an id
                    // above 32767 throws OverflowException.
                    id_tpv = Convert.ToInt16(obTPVConfig.Id_tpv);
                }
                
            }
            return id_tpv;
        }
        // Comprobar la existencia de líneas para el tpv actual
        public int comprobarLineasVendedor(string strIdTPV, string strIdEquipo, string strIdSeller)
        {
            // Returns 0 when this seller has no lines on this TPV and equipment. Otherwise it
            // returns id_tpv from the first row, which equals strIdTPV because of the WHERE
            // clause.
            DataTable dt = new DataTable();
            abrirConexion();
            dt = ejecutarConsulta("SELECT id_tpv FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(strIdTPV) + "' AND id_equipo = '" + valorSQL(strIdEquipo) + "' AND id_seller = '" + valorSQL(strIdSeller) + "'", true);
            cerrarConexion();
            if (dt.Rows.Count == 0)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt16(dt.Rows[0]["id_tpv"]);
            }
        }

        // Cargar los details del tpv
        public DataTable tomarLineas(string strIdTPV, string strIdSeller)
        {
            DataTable dt = new DataTable();
            abrirConexion();
            // Does not filter by equipment, so this seller's lines from every equipment under this
            // TPV id come back together, ordered by id_linea.
            dt = ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(strIdTPV) + "' AND id_seller = '" + valorSQL(strIdSeller) + "' ORDER BY id_linea", true);
            cerrarConexion();
            return dt;
        }
        // Cargar los details del tpv
        public List<ps_order_detailDTONew> tomarLineasNew(string strIdTPV, string strIdEquipo, string strIdSeller)
        {
            abrirConexion();
            // Adds calculated_porcentual_discount rounded to two decimals under the name
            // reduction_percent, alongside the stored reduction_percent column selected by *.
            ejecutaConsultaGenericoTabla<ps_order_detailDTONew>("SELECT *,ROUND(calculated_porcentual_discount,2) as reduction_percent FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(strIdTPV) + "' AND id_equipo = '" + valorSQL(strIdEquipo) + "' AND id_seller = '" + valorSQL(strIdSeller) + "' ORDER BY id_linea");
            return ejecutaConsultaGenericoTabla<ps_order_detailDTONew>("SELECT *,ROUND(calculated_porcentual_discount,2) as reduction_percent FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(strIdTPV) + "' AND id_equipo = '" + valorSQL(strIdEquipo) + "' AND id_seller = '" + valorSQL(strIdSeller) + "' ORDER BY id_linea");
        }

        // Cargar los details del tpv
        public DataTable tomarLineas(string strIdTPV)
        {
            DataTable dt = new DataTable();
            abrirConexion();
            // Returns the lines of every seller and equipment under this TPV id.
            dt = ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(strIdTPV) + "' ORDER BY id_linea", true);
            cerrarConexion();
            return dt;
        }
        // Cargar los details del tpv
        public List<ps_order_detailDTONew> tomarLineasNew(string strIdTPV)
        {
            abrirConexion();
            // Same scope as the DataTable overload, with no seller or equipment filter, mapped
            // into detail objects.
            return ejecutaConsultaGenericoTabla<ps_order_detailDTONew>("SELECT * FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(strIdTPV) + "' ORDER BY id_linea");
        }

        // borrar datos de la tabla temporal del tpv actual
        public void borrar_tabla_tvp_temp_ticket(string strIdTPV)
        {
            try{
                // Deletes every line of the TPV regardless of seller or equipment; any error is
                // silently ignored.
                abrirConexion();
                ejecutarConsulta("DELETE FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(strIdTPV) + "'", true);
                cerrarConexion();
            }catch{}
        }
        public void borrar_reimpresion_tabla_tvp_temp_ticket(string strIdTPV, string strIdEquipo, string strIdSeller)
        {
            try
            {
                // Removes only lines marked reimpresion = '1', as written by escribirLineas with
                // bl_reimpresion true, and leaves the seller's other lines in place.
                abrirConexion();
                ejecutarConsulta("DELETE FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(strIdTPV) + "' AND id_equipo = '" + valorSQL(strIdEquipo) + "' AND id_seller = '"+ valorSQL(strIdSeller) + "' and reimpresion = '1';", true);
                cerrarConexion();
            }
            catch { }
        }
        
        // borrar datos de la tabla temporal del tpv actual
        public void borrar_tabla_tvp_temp_ticket(string strIdTPV,string id_seller)
        {
            try
            {
                // Deletes this seller's lines on the TPV across every equipment; errors are
                // silently ignored.
                abrirConexion();
                ejecutarConsulta("DELETE FROM " + Settings.Default.strBDPrefix + "tpv_temp_ticket WHERE id_tpv = '" + valorSQL(strIdTPV) + "' AND id_seller = '"+ valorSQL(id_seller)+"'", true);
                cerrarConexion();
            }
            catch { }
        }

    }
}
