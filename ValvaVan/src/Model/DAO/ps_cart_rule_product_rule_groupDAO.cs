/*
 * Reads the prefixed cart_rule_product_rule_group table and builds insert and update statements
 * for it; each row ties a group to a cart rule and a quantity. The select overloads wrap the
 * inherited connection calls in try/finally, so the connection is closed even when the query
 * throws. In that case the error text is shown and null is returned. insert and update only return
 * escaped SQL strings.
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
    class ps_cart_rule_product_rule_groupDAO: Accesobd
    {
        public DataTable select()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_product_rule_group;", true); 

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
                // Looks up by id_product_rule_group, the same key that update uses in its WHERE
                // clause.
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "cart_rule_product_rule_group WHERE id_product_rule_group = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true); 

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
          public string insert(ps_cart_rule_product_rule_groupDTO obNuevo)
        {
           return "INSERT INTO `" + Settings.Default.strBDPrefix + "cart_rule_product_rule_group` (`id_product_rule_group`,`id_cart_rule`,`quantity`) VALUES('" + Escape(obNuevo.Id_product_rule_group) + "','" + Escape(obNuevo.Id_cart_rule) + "','" + Escape(obNuevo.Quantity) + "');";
        }

        /// <summary>
        /// Both id_cart_rule and quantity are overwritten from the DTO, so the caller must fill
        /// every field, not only the one that changed.
        /// </summary>
        public string update(ps_cart_rule_product_rule_groupDTO obActualizar)
        {
           return "Update `" + Settings.Default.strBDPrefix + "cart_rule_product_rule_group` set `id_cart_rule`='" + Escape(obActualizar.Id_cart_rule) + "', `quantity`='" + Escape(obActualizar.Quantity) + "'  where `id_product_rule_group`= '" + Escape(obActualizar.Id_product_rule_group) + "';";
        }

        /// <summary>
        /// Every value, numeric or not, is written as a quoted string. Convert.ToString maps null
        /// to an empty string before the value is escaped.
        /// </summary>
        private static string Escape(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

    }
}
