/*
 * Manages the prefixed import_task table, which stores each import job's schedule, source (local
 * file, URL or FTP), file format and restriction settings. Like the rule DAO, each public method
 * opens a connection through the inherited Accesobd helpers and closes it in finally. Escaped
 * values are spliced into the SQL text, and failures are shown in a message box while the method
 * returns false or null. Tasks own rows in import_rule, import_preview, import_history and
 * import_errors through id_import_task, and delete() clears those together with the task.
 */
using System;
using System.Linq;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Holds no state of its own; every operation relies on the connection and transaction helpers
    /// inherited from Accesobd.
    /// </summary>
    class ps_import_taskDAO : Model.BD.Accesobd
    {

        /// <summary>
        /// Same helper as in the other DAOs: null becomes an empty string, and the text is escaped
        /// for a single-quoted MySQL literal, so a ' inside a value cannot end the quote early.
        /// </summary>
        private static string escapar(object valor)
        {
            return valor == null ? "" : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor.ToString());
        }

        ///Crea la tabla de lass tareas de importación si no existe//////
        public void create(){
            try
            {
                string strBDPrefix = ValvaVan.Properties.Settings.Default.strBDPrefix;
                abrirConexion();

                // Without IF NOT EXISTS this fails when the table is present, so check exists()
                // before calling it. The defaults declared here apply only to inserts that leave a
                // column out; insert() names every column, so these defaults never reach rows
                // written by that method. The column comment documents task_file_type as 0 for CSV
                // and 1 for XML, and task_file_separator defaults to a semicolon.
                ejecutarConsulta("CREATE TABLE `" + strBDPrefix + "import_task` ("+
                    "`id_import_task` int(11) NOT NULL AUTO_INCREMENT,"+
                    "`task_description` varchar(255) DEFAULT NULL,"+
                    "`last_task_exe_date` datetime DEFAULT NULL,"+
                    "`last_task_status` varchar(255) DEFAULT 'Desconocido',"+
                    "`next_task_exe_date` datetime DEFAULT NULL,"+
                    "`task_entity` varchar(255) DEFAULT 'Categorías',"+
                    "`task_expire_date` datetime DEFAULT NULL,"+
                    "`task_automatic` int(2) DEFAULT '0',"+
                    "`task_semiautomatic` int(2) DEFAULT '0',"+
                    "`task_active` int(2) DEFAULT '1',"+
                    "`task_schedule` int(2) DEFAULT '8',"+
                    "`task_schedule_time` time DEFAULT NULL,"+
                    "`task_after_expire` int(2) DEFAULT '0',"+
                    "`task_source_type` int(2) DEFAULT '0',"+
                    "`task_source_local_file` varchar(255) DEFAULT NULL,"+
		            "`task_source_url` varchar(255) DEFAULT NULL,"+
                    "`task_source_ftp_file` varchar(255) DEFAULT NULL,"+
                    "`task_ftp_user` varchar(255) DEFAULT NULL,"+
                    "`task_ftp_password` varchar(255) DEFAULT NULL,"+
                    "`task_ftp_port` int(8) DEFAULT '21',"+
                    "`task_delete_file` int(1) DEFAULT '0',"+
                    "`task_read_retry_count` int(5) DEFAULT '3',"+
                    "`task_read_retry` int(1) DEFAULT '0',"+
                    "`task_disable_error` int(1) DEFAULT '0',"+
                    "`task_verify_file` int(1) DEFAULT '1',"+
                    "`task_file_type` int(1) DEFAULT '0' COMMENT '0-csv | 1 - xml',"+
                    "`task_file_separator` varchar(5) DEFAULT ';',"+
                    "`task_truncate_table` int(1) DEFAULT '0',"+
                    "`task_force_id` int(1) DEFAULT '0',"+
                    "`task_key_primary` int(2) DEFAULT '0',"+
                    "`task_name_sensibility` int(5) DEFAULT '50',"+
                    "`task_run_async` int(1) DEFAULT '0',"+
                    "`task_email_notification` varchar(100) DEFAULT NULL,"+
                    "`task_no_id_shop` int(4) DEFAULT '0',"+
                    "`task_no_id_warehouse` int(4) DEFAULT '0',"+
                    "`task_no_reg_exists` int(4) DEFAULT '3',"+
                    "`task_insert_mode` int(4) DEFAULT '0',"+
                    "`task_category_restriction` longtext,"+
                    "`task_manufacturer_restriction` longtext,"+
                    "`task_provider_restriction` longtext,"+
                    "`task_shop_restriction` longtext,"+
					"`task_xml_schema` int(11) DEFAULT '0',"+
                    "PRIMARY KEY (`id_import_task`)"+
") ENGINE=InnoDB DEFAULT CHARSET=latin1;", true);
              
            }catch(Exception ex){
                // The error is shown and swallowed, so the caller cannot tell from the void return
                // whether the table was created.
                MessageBox.Show(ex.Message);
            }finally{
                cerrarConexion();
            }
        }

        ///Comprueba si existe la tabla ps_import_task////
        public bool exists()
        {
            DataTable TABLE = new DataTable();
            bool existe = false;
            try
            {
                abrirConexion();
                TABLE = ejecutarConsulta("SHOW TABLES", true);
                // Same check as in the rule DAO: an ordinal, case-sensitive match of the prefix
                // plus import_task against the first column of each SHOW TABLES row. Any exception
                // returns false after the message.
                for (int _x = 0; _x < TABLE.Rows.Count; _x++)
                {
                    if (TABLE.Rows[_x][0].ToString() == ValvaVan.Properties.Settings.Default.strBDPrefix + "import_task")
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

        ///Devuelve todos los registros de la tabla de las Tareas de Importación//////
        public DataTable select()
        {
            try
            {

                abrirConexion();
                // Returns every task row with all of its columns, or null when the query throws.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_task;", true);
                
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

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();

                // Returns at most one row, because id_import_task is the primary key. An unknown
                // id gives an empty table and an error gives null.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_task WHERE id_import_task = '" + escapar(strId) + "' ;", true);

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

        //Inserta una nueva tarea de importación
        public bool insert(Model.Object.ps_import_taskDTO obNuevo)
        {
            try
            {
                abrirConexion();
                // The insert is wrapped in a transaction: committed after the single command,
                // rolled back in the catch block before the message.
                iniciarTransaccion();

                // The column list and the VALUES list are positional, with 41 entries each in the
                // same order, so adding or moving a column means changing both lists at the same
                // position. id_import_task is left to AUTO_INCREMENT. Every value is quoted text
                // produced through ToString in escapar, and a null property is written as an empty
                // string rather than NULL. The provider restriction column is filled from the
                // property spelled Task_proviver_restriction.
                ejecutarComando("INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_task` (task_description,last_task_exe_date,last_task_status,"+
                    "next_task_exe_date,task_entity,task_expire_date,task_automatic,task_semiautomatic,task_active,task_schedule,task_schedule_time,task_after_expire,"+
                    "task_source_type,task_source_local_file,task_source_url,task_source_ftp_file,task_ftp_user,task_ftp_password,task_ftp_port,task_delete_file,"+
                    "task_read_retry_count,task_read_retry,task_disable_error,task_verify_file,task_file_type,task_file_separator,task_truncate_table,task_force_id,"+
                    "task_key_primary,task_name_sensibility,task_run_async,task_email_notification,task_no_id_shop,task_no_id_warehouse,task_no_reg_exists,"+
                    "task_insert_mode,task_category_restriction,task_manufacturer_restriction,task_provider_restriction,task_shop_restriction,task_xml_schema) VALUES ('" + escapar(obNuevo.Task_description) 
                    + "','" + escapar(obNuevo.Last_task_exe_date) + "','" + escapar(obNuevo.Last_task_status) + "','" + escapar(obNuevo.Next_task_exe_date) + "','" + escapar(obNuevo.Task_entity) + "','" + escapar(obNuevo.Task_expire_date)
                    + "','" + escapar(obNuevo.Task_automatic) + "','" + escapar(obNuevo.Task_semiautomatic) + "','" + escapar(obNuevo.Task_active) + "','" + escapar(obNuevo.Task_schedule) + "','" + escapar(obNuevo.Task_schedule_time) + "','" + escapar(obNuevo.Task_after_expire)
                    +"','" + escapar(obNuevo.Task_source_type) + "','" + escapar(obNuevo.Task_source_local_file) + "','" + escapar(obNuevo.Task_source_url) + "','" + escapar(obNuevo.Task_source_ftp_file) + "','" + escapar(obNuevo.Task_ftp_user) + "','" + escapar(obNuevo.Task_ftp_password)
                    +"','" + escapar(obNuevo.Task_ftp_port) + "','" + escapar(obNuevo.Task_delete_file) + "','" + escapar(obNuevo.Task_read_retry_count) + "','" + escapar(obNuevo.Task_read_retry) + "','" + escapar(obNuevo.Task_disable_error) + "','" + escapar(obNuevo.Task_verify_file)
                    +"','" + escapar(obNuevo.Task_file_type) + "','" + escapar(obNuevo.Task_file_separator) + "','" + escapar(obNuevo.Task_truncate_table) + "','" + escapar(obNuevo.Task_force_id) 
                    + "','" + escapar(obNuevo.Task_key_primary) + "','" + escapar(obNuevo.Task_name_sensibility) + "','" + escapar(obNuevo.Task_run_async) + "','" + escapar(obNuevo.Task_email_notification) + "','" + escapar(obNuevo.Task_no_id_shop) + "','" + escapar(obNuevo.Task_no_id_warehouse)
                    +"','" + escapar(obNuevo.Task_no_reg_exists) + "','" + escapar(obNuevo.Task_insert_mode) + "','" + escapar(obNuevo.Task_category_restriction) + "','" + escapar(obNuevo.Task_manufacturer_restriction) + "','" + escapar(obNuevo.Task_proviver_restriction) + "','" + escapar(obNuevo.Task_shop_restriction) + "','"+ escapar(obNuevo.Task_xml_schema)+"');", true);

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

        //Actualizar los datos de la Tara de importación
        public bool update(Model.Object.ps_import_taskDTO obActualizar)
        {
            try
            {
                abrirConexion();
                // Same transaction pattern as insert: commit after the single UPDATE, rollback
                // before the message on failure.
                iniciarTransaccion();

                // All 41 non-key columns are overwritten from the DTO, so the object should come
                // from a full read of the task; properties left null become empty strings. The row
                // is matched by Id_import_task.
                ejecutarComando("Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_task` set task_description = '" + escapar(obActualizar.Task_description) 
                                +"',last_task_exe_date = '" + escapar(obActualizar.Last_task_exe_date) + "',last_task_status = '" + escapar(obActualizar.Last_task_status) 
                                +"', next_task_exe_date = '" + escapar(obActualizar.Next_task_exe_date) + "', task_entity = '" + escapar(obActualizar.Task_entity) 
                                +"', task_expire_date = '" + escapar(obActualizar.Task_expire_date) + "', task_automatic = '" + escapar(obActualizar.Task_automatic) 
                                +"', task_semiautomatic = '" + escapar(obActualizar.Task_semiautomatic) + "', task_active = '" + escapar(obActualizar.Task_active)
                                +"', task_schedule = '" + escapar(obActualizar.Task_schedule) + "', task_schedule_time ='" + escapar(obActualizar.Task_schedule_time) 
                                +"', task_after_expire = '" + escapar(obActualizar.Task_after_expire) + "', task_source_type = '" + escapar(obActualizar.Task_source_type) 
                                +"', task_source_local_file ='" + escapar(obActualizar.Task_source_local_file) + "', task_source_url = '" + escapar(obActualizar.Task_source_url) 
                                +"', task_source_ftp_file = '"+ escapar(obActualizar.Task_source_ftp_file) +"', task_ftp_user = '"+ escapar(obActualizar.Task_ftp_user) 
                                +"', task_ftp_password = '" + escapar(obActualizar.Task_ftp_password) + "', task_ftp_port ='" + escapar(obActualizar.Task_ftp_port) 
                                +"', task_delete_file = '" + escapar(obActualizar.Task_delete_file) + "', task_read_retry_count = '" + escapar(obActualizar.Task_read_retry_count) 
                                +"', task_read_retry = '" + escapar(obActualizar.Task_read_retry) + "', task_disable_error = '" + escapar(obActualizar.Task_disable_error) 
                                +"', task_verify_file = '" + escapar(obActualizar.Task_verify_file) + "',task_file_type = '" + escapar(obActualizar.Task_file_type) 
                                +"',task_file_separator = '" + escapar(obActualizar.Task_file_separator) + "', task_truncate_table = '" + escapar(obActualizar.Task_truncate_table) 
                                +"', task_force_id = '" + escapar(obActualizar.Task_force_id) + "', task_key_primary = '" + escapar(obActualizar.Task_key_primary) 
                                +"', task_name_sensibility = '" + escapar(obActualizar.Task_name_sensibility) + "', task_run_async = '" + escapar(obActualizar.Task_run_async) 
                                +"', task_email_notification = '" + escapar(obActualizar.Task_email_notification) + "', task_no_id_shop = '" + escapar(obActualizar.Task_no_id_shop) 
                                +"', task_no_id_warehouse = '" + escapar(obActualizar.Task_no_id_warehouse) + "', task_no_reg_exists = '" + escapar(obActualizar.Task_no_reg_exists)
                                +"', task_insert_mode = '" + escapar(obActualizar.Task_insert_mode) + "', task_category_restriction = '" + escapar(obActualizar.Task_category_restriction)
                                +"', task_manufacturer_restriction = '" + escapar(obActualizar.Task_manufacturer_restriction) + "', task_provider_restriction = '" + escapar(obActualizar.Task_proviver_restriction) 
                                +"' , task_shop_restriction = '" + escapar(obActualizar.Task_shop_restriction) + "', `task_xml_schema` = '" + escapar(obActualizar.Task_xml_schema) 
                                +"' WHERE id_import_task = '" + escapar(obActualizar.Id_import_task) + "'", true);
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

        //Eliminar una tarea de importación y sus Reglas, Historiales y resultados de importción
        public bool delete(string strIdImportTask)
        {
            try
            {
                // Five separate DELETE statements run in order, with no transaction: first the
                // task row, then its rules, preview rows, history and errors. If one fails, the
                // deletes already done stay in place, and the method shows the message and returns
                // false. Every table named here must exist, because a missing child table makes
                // its DELETE throw.
                abrirConexion();

                ejecutarConsulta("DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_task WHERE id_import_task = '" + escapar(strIdImportTask) + "' ;", true);
                ejecutarConsulta("DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_rule WHERE id_import_task = '" + escapar(strIdImportTask) + "' ;", true);
                ejecutarConsulta("DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_preview WHERE id_import_task = '" + escapar(strIdImportTask) + "' ;", true);
                ejecutarConsulta("DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_history WHERE id_import_task = '" + escapar(strIdImportTask) + "' ;", true);
                ejecutarConsulta("DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "import_errors WHERE id_import_task = '" + escapar(strIdImportTask) + "' ;", true);

                // True is returned once all five statements have run, whether or not any rows
                // matched.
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
