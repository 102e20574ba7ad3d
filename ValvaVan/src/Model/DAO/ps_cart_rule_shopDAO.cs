/*
 * Covers the prefixed cart_rule_shop table, which maps cart rules to shops. Each select opens a
 * connection, fills a DataTable and closes the connection in finally. An exception ends up in a
 * message box and the method returns null. insert and update build escaped SQL text for the caller
 * to execute.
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
    class ps_cart_rule_shopDAO: Accesobd
    {
        public DataTable select()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_shop;", true); 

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
                // Filters on id_cart_rule, so all shop rows of one cart rule come back together.
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_shop WHERE id_cart_rule = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true); 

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
          public string insert(ps_cart_rule_shopDTO obNuevo)
        {
           return "INSERT INTO `" + Settings.Default.strBDPrefix + "cart_rule_shop` (`id_cart_rule`,`id_shop`) VALUES('" + Escape(obNuevo.Id_cart_rule) + "','" + Escape(obNuevo.Id_shop) + "');";
        }

        /// <summary>
        /// Matched on id_cart_rule only, so every shop row of that rule receives the same id_shop.
        /// </summary>
        public string update(ps_cart_rule_shopDTO obActualizar)
        {
           return "Update `" + Settings.Default.strBDPrefix + "cart_rule_shop` set `id_shop`='" + Escape(obActualizar.Id_shop) + "'  where `id_cart_rule`= '" + Escape(obActualizar.Id_cart_rule) + "';";
        }

        /// <summary>
        /// Turns the value into text, with null giving an empty string, and escapes it for use
        /// inside single quotes.
        /// </summary>
        private static string Escape(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

    }
}
