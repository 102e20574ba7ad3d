/*
 * Reads the prefixed loyalty_state_lang table and builds insert and update text for it. Its rows
 * are keyed by the pair id_loyalty_state and id_lang. The select methods manage their own
 * connection and return null after showing any error. insert and update only return SQL strings.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_loyalty_state_langDAO : Accesobd
    {
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "loyalty_state_lang" + ";");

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

        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                // Matches on id_loyalty_state alone, so the result holds one row for each language
                // stored for that state.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "loyalty_state_lang" + " WHERE " + "id_loyalty_state" + " = '" + escapar(strId) + "' ;");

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

        //------Insert------
        public string insert(ps_loyalty_state_langDTO obNuevo)
        {
            // Only Name is escaped, since it is the one free-text column.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "loyalty_state_lang` (`id_loyalty_state`,`id_lang`,`name`) VALUES('" + obNuevo.Id_loyalty_state + "','" + obNuevo.Id_lang + "','" + escapar(obNuevo.Name) + "');";
        }

        //------Update------
        public string update(ps_loyalty_state_langDTO obActualizar)
        {
            // The WHERE clause uses both id_loyalty_state and id_lang. Because id_lang is set to
            // the value it is matched on, in effect only name changes.
            return "Update `" + Settings.Default.strBDPrefix + "loyalty_state_lang" + "` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + escapar(obActualizar.Name) + "'  where `id_loyalty_state`= '" + obActualizar.Id_loyalty_state + "' and `id_lang`= '" + obActualizar.Id_lang + "';";
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so a\'b becomes a\\\'b; null returns
        /// null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

    }
}
