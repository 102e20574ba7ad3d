/*
 * Builds and runs SQL for the prefixed cart_rule_lang table, which holds the name of a cart rule
 * in each language. The two select overloads open a connection through the Accesobd base, run the
 * query and close the connection in finally. Any exception is shown in a message box, and the
 * method then returns null. insert and update execute nothing: they return SQL text for the caller
 * to run, with every value passed through Escape.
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
    class ps_cart_rule_langDAO: Accesobd
    {
        public DataTable select()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_lang;", true); 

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

         /// <summary>
         /// Rows match on id_cart_rule only, so one rule can yield a row for each language. A null
         /// id is sent as an empty string.
         /// </summary>
         public DataTable select(string strId)
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_lang WHERE id_cart_rule = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true); 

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
          public string insert(ps_cart_rule_langDTO obNuevo)
        {
           return "INSERT INTO `" + Settings.Default.strBDPrefix + "cart_rule_lang` (`id_cart_rule`,`id_lang`,`name`) VALUES('" + Escape(obNuevo.Id_cart_rule) + "','" + Escape(obNuevo.Id_lang) + "','" + Escape(obNuevo.Name) + "');";
        }

        public string update(ps_cart_rule_langDTO obActualizar)
        {
           // The row is matched by id_cart_rule and id_lang, so only the name of that
           // language changes.
           return "Update `" + Settings.Default.strBDPrefix + "cart_rule_lang` set `name`='" + Escape(obActualizar.Name) + "'  where `id_cart_rule`= '" + Escape(obActualizar.Id_cart_rule) + "' AND `id_lang`= '" + Escape(obActualizar.Id_lang) + "';";
        }

        /// <summary>
        /// Converts any value to text, with null becoming an empty string, then escapes it with
        /// MySqlHelper.EscapeString so it can sit inside a single-quoted SQL literal.
        /// </summary>
        private static string Escape(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

    }
}
