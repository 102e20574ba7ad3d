/*
 * Produces SQL for the prefixed cart_rule_product_rule table, whose rows link a product rule to
 * its group and carry a type. Reads go through the inherited open, query and close calls, and the
 * connection is closed in finally. After an exception has been shown in a message box, the read
 * returns a null table. Writes are only built as text with escaped values, and the caller must
 * execute them.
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
    class ps_cart_rule_product_ruleDAO: Accesobd
    {
        public DataTable select()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_product_rule;", true); 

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
                // Filters on id_product_rule, the same column that update uses as its key. A null
                // input becomes an empty string.
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_product_rule WHERE id_product_rule = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true); 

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
          public string insert(ps_cart_rule_product_ruleDTO obNuevo)
        {
           return "INSERT INTO `" + Settings.Default.strBDPrefix + "cart_rule_product_rule` (`id_product_rule`,`id_product_rule_group`,`type`) VALUES('" + Escape(obNuevo.Id_product_rule) + "','" + Escape(obNuevo.Id_product_rule_group) + "','" + Escape(obNuevo.Type) + "');";
        }

        /// <summary>
        /// The key is id_product_rule alone, so the group and type are rewritten on every row that
        /// holds that id.
        /// </summary>
        public string update(ps_cart_rule_product_ruleDTO obActualizar)
        {
           return "Update `" + Settings.Default.strBDPrefix + "cart_rule_product_rule` set `id_product_rule_group`='" + Escape(obActualizar.Id_product_rule_group) + "', `type`='" + Escape(obActualizar.Type) + "'  where `id_product_rule`= '" + Escape(obActualizar.Id_product_rule) + "';";
        }

        private static string Escape(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

    }
}
