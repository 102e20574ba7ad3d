/*
 * Stores a preview of what an import task would do to each item in a prefixed import_preview
 * table. Each row holds a description, the source and destination values, the current status, the
 * planned action, and the SQL script for it. Every method opens its own connection and closes it
 * in finally. insert and update commit a transaction or roll it back. Failures are shown in a
 * message box and returned as false or null. All free text, including the stored script, passes
 * through escaparTexto.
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
    class ps_import_previewDAO : Accesobd
    {
        /// <summary>
        /// Metodo que crea la tabla ps_import_preview
        /// </summary>
        public void create()
        {
            try
            {
                string strPrefix = Properties.Settings.Default.strBDPrefix;
                abrirConexion(false,false);
                ejecutarConsulta("CREATE TABLE `" + strPrefix + "import_preview` ( `id_import_preview` int(11) NOT NULL AUTO_INCREMENT, `id_import_task` int(11) DEFAULT NULL, `item_description` longtext,`source_value` varchar(255) DEFAULT NULL,`destination_value` varchar(255) DEFAULT NULL,`current_status` varchar(255) DEFAULT NULL, `action` varchar(255) DEFAULT NULL, `script_sql` longtext, PRIMARY KEY (`id_import_preview`) ) ENGINE=InnoDB DEFAULT CHARSET=latin1;");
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
                    if (Convert.ToString(dtTables.Rows[i][0]) == Properties.Settings.Default.strBDPrefix + "import_preview")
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
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "import_preview;");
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
        /// Returns every preview row of one import task. The id is escaped and quoted, so a
        /// non-numeric id matches nothing rather than breaking the statement.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "import_preview WHERE id_import_task = '" + escaparTexto(strId) + "' ;");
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
        /// id_import_preview is left to auto-increment. Because the script is escaped like any
        /// other text, SQL containing quotes is stored unchanged: UPDATE t SET a='b' is embedded as
        /// 'UPDATE t SET a=''b''' and reads back as written.
        /// </summary>
        public bool insert(ps_import_previewDTO obNuevo)
        {
            try
            {
                abrirConexion(false,false);
                iniciarTransaccion();
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "import_preview` (id_import_task,item_description,source_value,destination_value,current_status,action,script_sql) VALUES ('" + obNuevo.Id_import_task + "','" + escaparTexto(obNuevo.Item_description) + "','" + escaparTexto(obNuevo.Source_value) + "','" + escaparTexto(obNuevo.Destination_value) + "','" + escaparTexto(obNuevo.Current_status) + "', '" + escaparTexto(obNuevo.Action) + "', '" + escaparTexto(obNuevo.Script_sql) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back before the message box, so a failed insert adds no preview row.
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
        /// Overwrites all seven fields of the row matched by Id_import_preview, using the same
        /// escaping and commit-or-rollback pattern as insert.
        /// </summary>
        public bool update(ps_import_previewDTO obActualizar)
        {
            try
            {
                abrirConexion(false,false);
                iniciarTransaccion();
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "import_preview` set id_import_task = '" + obActualizar.Id_import_task + "',item_description = '" + escaparTexto(obActualizar.Item_description) + "',source_value = '" + escaparTexto(obActualizar.Source_value) + "', destination_value = '" + escaparTexto(obActualizar.Destination_value) + "', current_status = '" + escaparTexto(obActualizar.Current_status) + "', action = '" + escaparTexto(obActualizar.Action) + "', script_sql = '" + escaparTexto(obActualizar.Script_sql) + "' WHERE id_import_preview = '" + obActualizar.Id_import_preview + "'", true);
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
        /// Removes one preview row matched on id_import_preview, with no transaction. Returns true
        /// unless the query throws.
        /// </summary>
        public bool delete(string strIdImportRule)
        {
            try
            {
                abrirConexion(false,false);
                ejecutarConsulta("DELETE FROM " + Properties.Settings.Default.strBDPrefix + "import_preview WHERE id_import_preview = '" + escaparTexto(strIdImportRule) + "' ;");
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
        /// Doubles backslashes and single quotes after turning the value into text, with null
        /// giving an empty string. The result is only valid inside single quotes.
        /// </summary>
        private static string escaparTexto(object valor)
        {
            return Convert.ToString(valor).Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
