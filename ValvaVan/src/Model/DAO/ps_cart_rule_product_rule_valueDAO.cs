/*
 * Gives access to the prefixed cart_rule_product_rule_value table, which pairs a product rule with
 * item ids. Queries run between the inherited open and close calls. On failure the exception
 * message is shown and the method returns null instead of a table. insert and update return SQL
 * text only, and the caller decides when to run it.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_cart_rule_product_rule_valueDAO: Accesobd
    {
        public DataTable select()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_product_rule_value;", true); 

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                this.cerrarConexion();
            }
            return Tabla;
        }

         public DataTable select(string strId)
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                // Returns every row whose id_product_rule matches. A null id is turned into an
                // empty string first.
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_product_rule_value WHERE id_product_rule = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true); 

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                this.cerrarConexion();
            }
            return Tabla;
        }
          public string insert(ps_cart_rule_product_rule_valueDTO obNuevo)
        {
           return "INSERT INTO `" + Settings.Default.strBDPrefix + "cart_rule_product_rule_value` (`id_product_rule`,`id_item`) VALUES('" + Escape(obNuevo.Id_product_rule) + "','" + Escape(obNuevo.Id_item) + "');";
        }

        /// <summary>
        /// The WHERE clause uses only id_product_rule, so every row of that rule gets the new
        /// id_item.
        /// </summary>
        public string update(ps_cart_rule_product_rule_valueDTO obActualizar)
        {
           return "Update `" + Settings.Default.strBDPrefix + "cart_rule_product_rule_value` set `id_item`='" + Escape(obActualizar.Id_item) + "'  where `id_product_rule`= '" + Escape(obActualizar.Id_product_rule) + "';";
        }

        /// <summary>
        /// Null becomes an empty string, and MySqlHelper.EscapeString then escapes the text for a
        /// single-quoted literal.
        /// </summary>
        private static string Escape(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

    }
}
