/*
 * Reads and writes the surcharge amounts attached to orders and order lines. insertOrder,
 * insertOrder_detail and delete return SQL text for the caller to run. When
 * Tools.Prestashop17oSuperior() is true, the line-level builders target idxrrecargoe_order_detail
 * instead of surchage_eq_orders. The Online and Local methods run their statement at once on the
 * online or local connection, always against surchage_eq_orders. Decimals are written through
 * ToString() with commas replaced by dots, so the SQL literal parses even in a culture that uses a
 * comma decimal separator. Errors are swallowed and become 0, an empty string or an empty table.
 */
using System;
using System.Data;
using ValvaVan.Model.BD;
using ValvaVan.View;
using ValvaVan.Properties;


namespace ValvaVan.Model.DAO
{
    class ps_surchage_eq_ordersDAO : Accesobd
    {
        /// <summary>
        /// Sums amount_surchage over the order's rows in surchage_eq_orders and converts the text
        /// of the single result cell with Tools.ConvertToDecimal. Any exception yields 0.
        /// </summary>
        public decimal totalRecargoProductos(String strIdOrder)
        {
            decimal decTotal = 0;
            DataTable dtCantidad = new DataTable();
            try
            {
                abrirConexion(false);
                dtCantidad = ejecutarConsulta("select SUM(amount_surchage) as total FROM " + Settings.Default.strBDPrefix + "surchage_eq_orders WHERE id_order = '" + strIdOrder + "'", true);
                cerrarConexion();
                decTotal = Tools.ConvertToDecimal(dtCantidad.Rows[0]["total"].ToString()); 
            }
            catch (Exception)
            {
                decTotal = 0;
            } return decTotal;

        }
        /// <summary>
        /// Builds the order-level row with the surcharge and shipping totals; date_add and date_upd
        /// both take the server's now(). In a comma-decimal culture, a surcharge of 3,75 is written
        /// as '3.75'.
        /// </summary>
        public string insertOrder(String strIdOrder, decimal surcharge, decimal shipping)
        {
            return "INSERT INTO " + Settings.Default.strBDPrefix + "idxrrecargoe_order (id_order,surcharge,shipping,date_add,date_upd) " +
                    "VALUES ('" + strIdOrder + "', '" + surcharge.ToString().Replace(",", ".") + "','" + shipping.ToString().Replace(",", ".") + "',now(),now())";
            
        }

         /// <summary>
         /// Builds one order-line row. The rate lookup runs first and outside the try, so a failed
         /// lookup reaches the caller instead of producing an empty string.
         /// </summary>
         public string insertOrder_detail(String strIdOrder,  String strIdOrderDetail, String strIdsurchage, decimal unit_amount_surchage, decimal amount_surchage, decimal unit_price_tax_excl, decimal total_price_tax_excl)
        {
            // Reads tax_rate for type strIdsurchage from idxrrecargoe_tipo. strIdsurchage is
            // spliced in unquoted, so it must be numeric text.
            decimal surchage_rate = Tools.ejecutaConsultaGenericoCampo<decimal>("Select tax_rate from "+ Settings.Default.strBDPrefix + "idxrrecargoe_tipo where id_tipo="+ strIdsurchage);
            try
            {
                // This layout also stores the looked-up rate and the tax-excluded unit and total
                // prices of the line.
                if (Tools.Prestashop17oSuperior())
                {
                    return "INSERT INTO " + Settings.Default.strBDPrefix + "idxrrecargoe_order_detail (id_order,id_order_detail,id_tipo,surcharge_rate,unit_surcharge,total_surcharge,unit_price_tax_excl,total_price_tax_excl,date_add,date_upd) " +
                          "VALUES ('" + strIdOrder + "', '" + strIdOrderDetail + "','" + strIdsurchage + "','" + surchage_rate.ToString().Replace(",", ".") + "','" + unit_amount_surchage.ToString().Replace(",", ".") + "','" + amount_surchage.ToString().Replace(",", ".") + "','" + unit_price_tax_excl.ToString().Replace(",", ".") + "','" + total_price_tax_excl.ToString().Replace(",", ".") + "',now(),now())";
                   
                }

                // The other layout keeps only the unit and total surcharge amounts; surchage_rate
                // is not written here.
                return "INSERT INTO " + Settings.Default.strBDPrefix + "surchage_eq_orders (id_order,id_order_detail,id_surchage,unit_amount_surchage,amount_surchage) " +
                        "VALUES ('" + strIdOrder + "', '" + strIdOrderDetail + "','" + strIdsurchage + "','" + unit_amount_surchage.ToString().Replace(",", ".") + "','" + amount_surchage.ToString().Replace(",", ".") + "')";
                    
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Writes a line straight to the online database in the surchage_eq_orders layout, whatever
        /// Tools.Prestashop17oSuperior() returns.
        /// </summary>
        public void insertOnline(String strIdOrder, String strIdOrderDetail, String strIdsurchage, decimal unit_amount_surchage, decimal amount_surchage)
        {
            try
            {
                abrirConexionOnline();
                ejecutarConsultaOnline("INSERT INTO " + Settings.Default.strBDPrefix + "surchage_eq_orders (id_order,id_order_detail,id_surchage,unit_amount_surchage,amount_surchage) " +
                        "VALUES ('" + strIdOrder + "', '" + strIdOrderDetail + "','" + strIdsurchage + "','" + unit_amount_surchage.ToString().Replace(",", ".") + "','" + amount_surchage.ToString().Replace(",", ".") + "')"); 
                cerrarConexion();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Finds each surcharge id and its tax rule rate for one product. It joins product to
        /// tax_rule through id_tax_rules_group, and tax_rule to surchage_eq on both id_tax and
        /// id_tax_rule. An empty table comes back both on error and when nothing matches.
        /// </summary>
        public DataTable dameRecargoProducto(String strIdProducto)
        {
            DataTable dt = new DataTable();
            try
            {
                abrirConexion(false);
                dt = ejecutarConsulta("SELECT B.id_surchage, rate FROM " + Settings.Default.strBDPrefix + "tax_rule as A INNER JOIN " + Settings.Default.strBDPrefix + "surchage_eq as B ON A.id_tax = B.id_tax AND A.id_tax_rule = B.id_tax_rule " +
                                   "INNER JOIN " + Settings.Default.strBDPrefix + "product as C ON C.id_tax_rules_group = A.id_tax_rules_group where id_product = '" + strIdProducto + "'", true);
                cerrarConexion();
                return dt;
            }
            catch (Exception)
            {
                return dt;
            } 

        }
        /// <summary>
        /// Runs the same lookup on the local database.
        /// </summary>
        public DataTable dameRecargoProductoLocal(String strIdProducto)
        {
            DataTable dt = new DataTable();
            try
            {
                abrirConexionLocal();
                dt = ejecutarConsultaLocal("SELECT B.id_surchage, rate FROM " + Settings.Default.strBDPrefix + "tax_rule as A INNER JOIN " + Settings.Default.strBDPrefix + "surchage_eq as B ON A.id_tax = B.id_tax AND A.id_tax_rule = B.id_tax_rule " +
                                   "INNER JOIN " + Settings.Default.strBDPrefix + "product as C ON C.id_tax_rules_group = A.id_tax_rules_group where id_product = '" + strIdProducto + "'");
                cerrarConexion();
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }

        }
        /// <summary>
        /// Filters on id_order_detail alone and returns every local surchage_eq_orders row for that
        /// order line.
        /// </summary>
        public DataTable dameLineaRecargoLocal(String idOrder, String strIdOrderDetail, String id_surchage)
        {
            DataTable dt = new DataTable();
            try
            {
                abrirConexionLocal();
                dt = ejecutarConsultaLocal("SELECT * FROM " + Settings.Default.strBDPrefix + "surchage_eq_orders where id_order_detail = '" + strIdOrderDetail + "'");
                cerrarConexion();
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }

        }
        /// <summary>
        /// Builds a DELETE of all the order's line rows from the table chosen by
        /// Tools.Prestashop17oSuperior(). The order-level row in idxrrecargoe_order is not touched.
        /// </summary>
        public String delete(String strIdOrder)
        {
            try
            {
                if (Tools.Prestashop17oSuperior())
                {
                    return "DELETE FROM " + Settings.Default.strBDPrefix + "idxrrecargoe_order_detail WHERE id_order = '" + strIdOrder + "'";
                }
                return "DELETE FROM " + Settings.Default.strBDPrefix + "surchage_eq_orders WHERE id_order = '" + strIdOrder + "'";
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Removes the order's rows from the online surchage_eq_orders table immediately.
        /// </summary>
        public void deleteOnline(String strIdOrder)
        {
            try
            {
                abrirConexionOnline();
                ejecutarConsultaOnline("DELETE FROM " + Settings.Default.strBDPrefix + "surchage_eq_orders WHERE id_order = '" + strIdOrder + "'");
                cerrarConexion();
            }
            catch (Exception)
            {
            }
        }

    }
}
