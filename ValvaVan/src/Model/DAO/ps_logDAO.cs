/*
 * Reads and writes the prefixed "log" table. Each method opens the shared Accesobd connection and
 * closes it in finally. The selects return a DataTable, or null after showing the error. insert
 * and update run one statement in a transaction: they commit and return true, or roll back, show
 * the message and return false. Every field, dates included, is written as Literal's text inside
 * single quotes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_logDAO : Accesobd
    {
        /// <summary>
        /// Null becomes an empty string, then backslashes and single quotes are doubled, so a
        /// message containing a quote stays inside its literal.
        /// </summary>
        private static string Literal(object valor)
        {
            return (valor == null ? "" : valor.ToString()).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every log row with no filter or ordering.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "log;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Fetches one entry by id_log. An unknown id gives an empty table.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "log WHERE id_log = '" + Literal(strId) + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// id_log is left out of the column list, so its value comes from the table. date_add and
        /// date_upd are stored exactly as the DTO's values turn into text.
        /// </summary>
        public bool insert(ps_logDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "log` (`severity`,`error_code`,`message`,`object_type`,`object_id`,`id_employee`,`date_add`,`date_upd`) VALUES('" + Literal(obNuevo.Severity) + "','" + Literal(obNuevo.Error_code) + "','" + Literal(obNuevo.Message) + "','" + Literal(obNuevo.Object_type) + "','" + Literal(obNuevo.Object_id) + "','" + Literal(obNuevo.Id_employee) + "','" + Literal(obNuevo.Date_add) + "','" + Literal(obNuevo.Date_upd) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Rewrites every column except id_log, including date_add, so the DTO must carry the
        /// original creation date to keep it.
        /// </summary>
        public bool update(ps_logDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando("Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "log` set `severity`='" + Literal(obActualizar.Severity) + "', `error_code`='" + Literal(obActualizar.Error_code) + "', `message`='" + Literal(obActualizar.Message) + "', `object_type`='" + Literal(obActualizar.Object_type) + "', `object_id`='" + Literal(obActualizar.Object_id) + "', `id_employee`='" + Literal(obActualizar.Id_employee) + "', `date_add`='" + Literal(obActualizar.Date_add) + "', `date_upd`='" + Literal(obActualizar.Date_upd) + "'  where `id_log`= '" + Literal(obActualizar.Id_log) + "';", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
