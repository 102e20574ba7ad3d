/*
 * Handles the prefixed category_group table, which links categories to group ids. Reads follow the
 * usual pattern of open, query and close in finally, with errors shown in a message box and null
 * returned. insert, update and deleteFromCategory return SQL text. deleteFromCategory also passes
 * its statement to sincronizarDAO when blIsEmbedded is set.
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
    class ps_category_groupDAO: Accesobd
    {
        public DataTable select()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "category_group;", true); 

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
                // Returns all group rows of one category.
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "category_group WHERE id_category = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true); 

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
          public string insert(ps_category_groupDTO obNuevo)
        {
           return "INSERT INTO `" + Settings.Default.strBDPrefix + "category_group` (`id_category`,`id_group`) VALUES('" + Escape(obNuevo.Id_category) + "','" + Escape(obNuevo.Id_group) + "');";
        }

        /// <summary>
        /// The key is id_category only, so every group link of the category is set to the same
        /// id_group.
        /// </summary>
        public string update(ps_category_groupDTO obActualizar)
        {
           return "Update `" + Settings.Default.strBDPrefix + "category_group` set `id_group`='" + Escape(obActualizar.Id_group) + "'  where `id_category`= '" + Escape(obActualizar.Id_category) + "';";
        }

        private static string Escape(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        /// <summary>
        /// Builds a DELETE for every group link of a category. When blIsEmbedded is set, the same
        /// text is first passed to sincronizarDAO.Inserta_deleteLocal. That call happens when the
        /// string is built, whether or not the caller later executes it.
        /// </summary>
        public string deleteFromCategory(string strId)
        {
            string consulta = "DELETE from " + Settings.Default.strBDPrefix + "category_group WHERE id_category = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;";
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO dahoRelacion = new sincronizarDAO();
                dahoRelacion.Inserta_deleteLocal(consulta);
            }
            return consulta;
        }
    }
}
