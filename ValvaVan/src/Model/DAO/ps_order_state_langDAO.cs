/*
 * Builds and runs MySQL statements for the prefixed order_state_lang table, which holds
 * per-language names and templates of order states. The select methods open the inherited
 * connection, run the query and close it in a finally block. They return a DataTable, or show the
 * error in a message box and return null. insert and update only assemble SQL text from escaped,
 * single-quoted values and never open a connection, so the caller decides when and how to run
 * them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// State translations; insert and update return SQL for the caller to execute.
    /// </summary>
    class ps_order_state_langDAO : Accesobd
    {
        /// <summary>
        /// Converts the value with Convert.ToString and escapes it with MySqlHelper.EscapeString,
        /// so that the result can be placed between single quotes in the SQL text.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        //select all
        public DataTable select()
        {

            try
            {
                 
                // The connection is opened inside the try, and the finally closes it both after
                // the returned table and after a failure.
                abrirConexion();
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "order_state_lang;");

            }
            catch (Exception exception)
            {
                // A failure is shown to the user and turned into null, so callers must check the
                // result before using it.
                MessageBox.Show(exception.Message);
                return null;
            }

            finally
            {
                cerrarConexion();
            }
        }



        public DataTable select(string strId)
        {

            try
            {
                 
                abrirConexion();
                // The id is compared as a quoted literal, e.g. strId "5" gives WHERE
                // id_order_state = '5'.
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "order_state_lang WHERE id_order_state = '" + escapar(strId) + "' ;");

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }

            finally
            {
                cerrarConexion();
            }
        }

        //Create 
        public string insert(ps_order_state_langDTO obNuevo)
        {

            // Every column, numeric ids included, is written as a quoted string, and the text is
            // only returned, so no row exists until the caller executes it.
            return @"INSERT INTO `" + Properties.Settings.Default.strBDPrefix +
                "order_state_lang` (`id_order_state`,`id_lang`,`name`,`template`) VALUES(" +
                
                "'" + escapar(obNuevo.Id_order_state) + "'," +
                "'" + escapar(obNuevo.Id_lang) + "'," +
                "'" + escapar(obNuevo.Name) + "'," +
                "'" + escapar(obNuevo.Template) + "');";




        }

        /// <summary>
        /// The WHERE uses id_order_state and id_lang, so only the row of that language gets the
        /// new name and template.
        /// </summary>
        public string update(ps_order_state_langDTO obActualizar)
        {


            // id_lang is set to the same value it is matched on, so the row keeps its language and
            // only name and template change.
            return @"Update `" + Properties.Settings.Default.strBDPrefix +
                "order_state_lang` set `id_lang`='" + escapar(obActualizar.Id_lang) + "', " +
                                "`name`='" + escapar(obActualizar.Name) + "', " +
                                "`template`='" + escapar(obActualizar.Template) + "'" + 
                "  where `id_order_state`= '" + escapar(obActualizar.Id_order_state) + "'" +
                " and `id_lang`= '" + escapar(obActualizar.Id_lang) + "';";


        }
    }
}
