/*
 * Reads the prefixed loyalty_state table and builds insert and update text for it. The select
 * methods open a connection, query, and close it in finally. On error they show a message box and
 * return null. insert and update return SQL strings for a caller to execute.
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
    class ps_loyalty_stateDAO : Accesobd
    {
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "loyalty_state" + ";");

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
                // Filters on id_loyalty_state with the escaped id inside single quotes, so an
                // unmatched id gives an empty table rather than null.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "loyalty_state" + " WHERE " + "id_loyalty_state" + " = '" + escapar(strId) + "' ;");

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
        public string insert(ps_loyalty_stateDTO obNuevo)
        {
            // Only id_order_state is written; id_loyalty_state is absent from the column list.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "loyalty_state` (`id_order_state`) VALUES('" + obNuevo.Id_order_state + "');";
        }

        //------Update------
        public string update(ps_loyalty_stateDTO obActualizar)
        {
            // Rewrites id_order_state on the single row whose id_loyalty_state matches the DTO.
            return "Update `" + Settings.Default.strBDPrefix + "loyalty_state" + "` set `id_order_state`='" + obActualizar.Id_order_state + "'  where `id_loyalty_state`= '" + obActualizar.Id_loyalty_state + "';";
        }

        /// <summary>
        /// Doubles backslashes first, then escapes single quotes; null passes through as null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

    }
}
