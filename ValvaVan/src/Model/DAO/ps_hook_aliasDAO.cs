/*
 * Reads and writes rows of the prefixed hook_alias table through the connection methods inherited
 * from Accesobd. Every method opens a connection, runs one statement and closes the connection in
 * a finally block, so no connection is left open after a call. Reads return a DataTable, or null
 * after the error has been shown in a message box. Writes run their statement inside a
 * transaction; on an exception they call rechazarTransaccion, show the message and return false.
 * Every value placed in the SQL text passes through MySqlHelper.EscapeString first.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_hook_aliasDAO : Accesobd
    {
        /// <summary>
        /// Convert.ToString turns a null value into an empty string, so a missing property is
        /// written as ''. EscapeString then backslash-escapes quotes, so it's becomes it\'s and
        /// cannot end the literal early.
        /// </summary>
        private static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // The table name is the configured prefix plus hook_alias; with a prefix of ps_
                // the query reads ps_hook_alias.
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "hook_alias;");
                return dt;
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
                this.abrirConexion(false, false);
                // A null id is sent as an empty literal instead of reaching EscapeString as null.
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "hook_alias WHERE id_hook_alias = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
                return dt;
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
        
        public bool insert(ps_hook_aliasDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // id_hook_alias is left out of the column list; update later finds the row by that
                // id.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "hook_alias` (`alias`,`name`) VALUES('" + Escapar(obNuevo.Alias) + "','" + Escapar(obNuevo.Name) + "');");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public bool update(ps_hook_aliasDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "hook_alias` set `alias`='" + Escapar(obActualizar.Alias) + "', `name`='" + Escapar(obActualizar.Name) + "'  where `id_hook_alias`= '" + Escapar(obActualizar.Id_hook_alias) + "';");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

    }
}
