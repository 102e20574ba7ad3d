/*
 * Keeps the run log of import tasks in a prefixed import_history table: when a task ran, its
 * result text, and a mark_as_delete flag. Every method opens a connection, runs one statement and
 * closes it in finally. Writes run inside a transaction that is committed on success and rolled
 * back on failure. Errors reach the user as a message box and the caller as false or null. Text
 * values pass through escaparTexto before they are quoted.
 */
using System;
using System.Linq;

using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_import_historyDAO : Accesobd
    {
        /// <summary>
        /// Metodo que crea la tabla ps_import_history
        /// </summary>
        public void create()
        {
            try
            {
                string strPrefix = Properties.Settings.Default.strBDPrefix;
                abrirConexion(false,false);
                ejecutarConsulta("CREATE TABLE `" + strPrefix + "import_history` (  `id_import_history` int(11) NOT NULL AUTO_INCREMENT,  `id_import_task` int(11) DEFAULT NULL,  `import_datetime` datetime DEFAULT NULL,  `import_result` varchar(255) DEFAULT NULL,  `mark_as_delete` int(2) DEFAULT '0', PRIMARY KEY (`id_import_history`) ) ENGINE=InnoDB DEFAULT CHARSET=latin1;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Metodo para saber si existe la tabla
        /// </summary>
        public bool exists()
        {
            DataTable dtTables;
            bool bExists = false;
            try
            {
                abrirConexion(false,false);
                dtTables = ejecutarConsulta("SHOW TABLES");
                for (int i = 0; i < dtTables.Rows.Count; i++)
                {
                    if (Convert.ToString(dtTables.Rows[i][0]) == Properties.Settings.Default.strBDPrefix + "import_history")
                        bExists = true;
                }
                return bExists;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Metodo que carga todos de la tabla
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "import_history;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns every history row of one import task, with the id escaped and quoted.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "import_history WHERE id_import_task = '" + escaparTexto(strId) + "' ;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Passes Null for id_import_history so that auto-increment assigns it. Import_datetime is
        /// inserted through its string form, so that form must already read as a MySQL datetime,
        /// year-month-day then hour:minute:second, for the column to receive it.
        /// </summary>
        public bool insert(ps_import_historyDTO obNuevo)
        {
            try
            {
                abrirConexion(false,false);
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "import_history` (id_import_history,id_import_task,import_datetime,import_result,mark_as_delete) VALUES (Null,'" + obNuevo.Id_import_task + "','" + obNuevo.Import_datetime + "','" + escaparTexto(obNuevo.Import_result) + "','" + obNuevo.Mark_as_delete + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back before the connection closes, so a failed insert leaves no partial
                // entry.
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Overwrites every column of the row matched by Id_import_history. The same datetime
        /// string precondition as insert applies, and Mark_as_delete is written quoted, for example
        /// '1'.
        /// </summary>
        public bool update(ps_import_historyDTO obActualizar)
        {
            try
            {
                abrirConexion(false,false);
                iniciarTransaccion();
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "import_history` set id_import_task = '" + obActualizar.Id_import_task + "',import_datetime = '" + obActualizar.Import_datetime + "',import_result = '" + escaparTexto(obActualizar.Import_result) + "', mark_as_delete = '" + obActualizar.Mark_as_delete + "' WHERE id_import_history = '" + obActualizar.Id_import_history + "'", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Deletes one entry matched on id_import_history, outside any transaction. Returns true
        /// unless the query throws.
        /// </summary>
        public bool delete(string strIdImportRule)
        {
            try
            {
                abrirConexion(false,false);
                ejecutarConsulta("DELETE FROM " + Properties.Settings.Default.strBDPrefix + "import_history WHERE id_import_history = '" + escaparTexto(strIdImportRule) + "' ;");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// A null or empty result text ends up as '' in the statement, and a quote inside it, as in
        /// can't, is written as can''t.
        /// </summary>
        private static string escaparTexto(object valor)
        {
            return Convert.ToString(valor).Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
