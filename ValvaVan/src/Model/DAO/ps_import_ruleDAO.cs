/*
 * Reads and writes the prefixed import_rule table, whose rows attach field mappings (field_name,
 * field_link, null_value, fixed_value) to an import task through id_import_task. Each public
 * method opens its own connection with the inherited Accesobd helpers and closes it in a finally
 * block, so no call order is needed beyond the table existing. Values are escaped and spliced into
 * the SQL text. Errors are shown to the user in a message box instead of being thrown, so callers
 * see false or null when something fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Inherits the connection, query and transaction helpers from Accesobd and declares no fields
    /// of its own, so any instance behaves like any other.
    /// </summary>
    class ps_import_ruleDAO : Model.BD.Accesobd
    {

        /// <summary>
        /// Turns any value into text that can sit between single quotes in MySQL: null becomes an
        /// empty string, and quotes and backslashes are escaped, so O'Brien is sent as O\'Brien.
        /// </summary>
        private static string escapar(object valor)
        {
            return valor == null ? "" : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor.ToString());
        }

        ///Crea la tabla de las reglas de importación si no existe//////
        public void create()
        {
            try
            {
                string strBDPrefix = ValvaVan.Properties.Settings.Default.strBDPrefix;
                abrirConexion();

                // The statement has no IF NOT EXISTS, so running it when the table is already
                // there raises an error that ends up in the message box; check exists() first. The
                // table prefix comes from application settings and is shared by every query in
                // this class.
                ejecutarConsulta("CREATE TABLE `" + strBDPrefix + "import_rule` (" +
                    "  `id_import_rule` int(11) NOT NULL AUTO_INCREMENT," +
                    "   `id_import_task` int(11) DEFAULT NULL," +
                    "   `field_name` varchar(255) DEFAULT NULL," +
                    "  `field_link` int(11) DEFAULT NULL," +
                    "   `null_value` int(1) DEFAULT '0'," +
                    "   `fixed_value` varchar(255) DEFAULT NULL," +
                    "   PRIMARY KEY (`id_import_rule`)" +
                    " ) ENGINE=InnoDB DEFAULT CHARSET=latin1;", true);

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

        ///Comprueba si existe la tabla ps_import_rule////
        public bool exists()
        {
            DataTable TABLE = new DataTable();
            bool existe = false;
            try
            {
                abrirConexion();
                TABLE = ejecutarConsulta("SHOW TABLES", true);
                // Compares the first column of each SHOW TABLES row with the prefix plus
                // import_rule, using ordinal, case-sensitive string equality. The loop keeps
                // scanning after a match, which does not change the result.
                for (int _x = 0; _x < TABLE.Rows.Count; _x++)
                {
                    if (TABLE.Rows[_x][0].ToString() == ValvaVan.Properties.Settings.Default.strBDPrefix + "import_rule")
                    {
                        existe = true;
                    }
                }
                return existe;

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

        ///Devuelve todos los registros de la tabla de las Reglas de Importación//////
        public DataTable select()
        {
            try
            {

                abrirConexion();
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_rule;", true);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // A null return means the query failed, so callers must check for it before
                // reading Rows.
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

                // Filters on id_import_task, so the argument is a task id and the result holds
                // every rule of that task, possibly none.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_rule WHERE id_import_task = '" + escapar(strId) + "' ;", true);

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

        //Inserta una nueva Accion de la importación
        public bool insert(Model.Object.ps_import_ruleDTO obNuevo)
        {
            try
            {
                abrirConexion();
                // The insert runs inside a transaction. It is committed after the command and
                // rolled back in the catch block before the error is shown.
                iniciarTransaccion();

                // id_import_rule is left out so that AUTO_INCREMENT assigns it. Every other column
                // is written, and a null DTO property is sent as an empty string literal, not as
                // SQL NULL.
                ejecutarComando("INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_rule` (id_import_task,field_name,field_link,null_value,fixed_value) VALUES ('" + escapar(obNuevo.Id_import_task) + "','" + escapar(obNuevo.Field_name) + "','" + escapar(obNuevo.Field_link)
                    + "','" + escapar(obNuevo.Null_value) + "','" + escapar(obNuevo.Fixed_value) + "');", true);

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

        //Actualizar los datos de la acción de importación
        public bool update(Model.Object.ps_import_ruleDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // Every column, including id_import_task, is overwritten from the DTO, so a partly
                // filled DTO blanks the fields it lacks. The row is matched by Id_import_rule.
                ejecutarComando("Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_rule` set id_import_task = '" + escapar(obActualizar.Id_import_task) + "',field_name = '" + escapar(obActualizar.Field_name) + "',field_link = '" + escapar(obActualizar.Field_link)
                                +"', null_value = '" + escapar(obActualizar.Null_value) + "', fixed_value = '" + escapar(obActualizar.Fixed_value) + "' WHERE id_import_rule = '" + escapar(obActualizar.Id_import_rule) + "'", true);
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

        ///Elimina un registro de la tabla import_rule/////
        public bool delete(string strIdImportRule)
        {
            try
            {
                abrirConexion();

                // Runs without a transaction and returns true even when no row has that id.
                ejecutarConsulta("DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_rule WHERE id_import_rule = '" + escapar(strIdImportRule) + "' ;", true);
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

    }
}
