/*
 * Creates, checks and reads the stock-transfer header table, and builds the SQL text that writes
 * it. exist, create and the select methods each open a connection, run one statement and close it
 * in finally; errors show a message box and come back as false or null. insert, update and delete
 * run nothing and only return a statement for the caller to execute. delete also logs its
 * statement through sincronizarDAO in embedded mode. Values are escaped and single-quoted through
 * escaparValor, and date text is normalised through escaparFecha.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Globalization;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Stock transfers between shops and warehouses. Details live in
    /// in_merchandise_movement_detail, linked by id_merchandise_movement.
    /// </summary>
    class ps_in_merchandise_movementDAO : Accesobd
    {
        /// <summary>
        /// The column is spelled id_destiantion_shop; every query here uses that spelling, so it
        /// must not be changed in one place only.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "in_merchandise_movement` (" +
	"\t`id_merchandise_movement` INT(11) NOT NULL AUTO_INCREMENT," +
	"`id_employee` INT(11) NULL DEFAULT NULL," +
	"`description` TEXT NULL," +
	"`id_original_shop` INT(11) NULL DEFAULT NULL," +
	"`id_original_warehouse` INT(11) NULL DEFAULT NULL," +
	"`id_destiantion_shop` INT(11) NULL DEFAULT NULL," +
	"`id_destination_warehouse` INT(11) NULL DEFAULT NULL," +
	"`id_reception_employee` INT(11) NULL DEFAULT NULL," +
	"`note` TEXT NULL," +
	"`current_state` INT(1) NULL DEFAULT NULL," +
	"`date_add` DATETIME NULL DEFAULT NULL," +
	"`sending_date` DATETIME NULL DEFAULT NULL," +
	"`reception_date` DATETIME NULL DEFAULT NULL," +
	"`rejection_date` DATETIME NULL DEFAULT NULL," +
    "`recovery_date` DATETIME NULL DEFAULT NULL," +
	"PRIMARY KEY (`id_merchandise_movement`)" +
    ") COLLATE='utf8_general_ci';";

        /// <summary>
        /// Asks information_schema whether the prefixed table exists in the schema named by strBD,
        /// and returns true only when that query gives at least one row.
        /// </summary>
        public Boolean exist()
        {
            bool existe = false;
            try
            {
                abrirConexion(false, false);
                // Only the row count matters here; the table and schema names come from settings
                // and are not escaped.
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_merchandise_movement' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    existe = true;
                    return existe;
                }
                return existe;
            }
            catch (Exception ex)
            {
                // A failed check also returns false, so the caller cannot tell a connection error
                // from a missing table.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return existe;
            }
            finally
            {
                // Runs after every return and catch above, so the connection is closed on each
                // path.
                cerrarConexion();
            }
        }

        /// <summary>
        /// The CREATE has no IF NOT EXISTS, so calling this when the table already exists fails,
        /// shows the error and returns false. Callers are expected to check exist() first.
        /// </summary>
        public Boolean create()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(strCrearTabla, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back before showing the message, so the transaction is not left open while
                // the dialog waits for the user.
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Summary list for display. A zero or null id on any side shows "Ninguno"/"Ninguna"
        /// instead of a name.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                // CONCAT('estado', current_state) turns state 2 into "estado2". A NULL state gives
                // NULL, because CONCAT with any NULL argument returns NULL. Rows come newest first
                // by date_add.
                abrirConexion(false, false);
                // Six tables are left joined to the movement; when an id is 0 or has no match that
                // side's columns stay null, and GROUP BY keeps one row per movement.
                return ejecutarConsulta("select A.id_merchandise_movement,"+
                " MAX(if(A.id_employee, CONCAT (B.firstname,' ', B.lastname),'Ninguno')) as empleado_origen ,"+
                "MAX(if(A.id_original_shop, C.name,'Ninguno')) as tienda_origen,"+
                " MAX(if(A.id_original_warehouse, D.name,'Ninguno')) as almacen_origen,"+
                " MAX(if(A.id_reception_employee, CONCAT (E.firstname,' ', E.lastname),'Ninguno'))as empleado_destino,"+
                "MAX(if(A.id_destiantion_shop, F.name,'Ninguna')) as tienda_destino,"+
                " MAX(if(A.id_destination_warehouse, G.name,'Ninguno')) as almacen_destino,"+
                " CONCAT ('estado',A.current_state) as current_state,"+
                " A.date_add as fecha_creacion"+
                "  from " + Settings.Default.strBDPrefix + "in_merchandise_movement as A"+
                " left join " + Settings.Default.strBDPrefix + "employee as B on B.id_employee = A.id_employee"+
                " left join " + Settings.Default.strBDPrefix + "shop as C on C.id_shop = A.id_original_shop"+
                " left join " + Settings.Default.strBDPrefix + "warehouse as D on D.id_warehouse = A.id_original_warehouse"+
                " left join " + Settings.Default.strBDPrefix + "employee as E on E.id_employee = A.id_reception_employee"+
                " left join " + Settings.Default.strBDPrefix + "shop as F on F.id_shop = A.id_destiantion_shop"+
                " left join " + Settings.Default.strBDPrefix + "warehouse as G on G.id_warehouse = A.id_destination_warehouse"+

                " GROUP BY A.id_merchandise_movement"+
                " ORDER BY A.date_add DESC ", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // Callers get null rather than an empty table on failure and must test for it
                // before reading Rows.
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                // Returns every header row in no set order.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_merchandise_movement;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select(String strId)
        {
            try
            {
                abrirConexion(false, false);
                // A null id becomes an empty string instead of throwing, and the escaped text is
                // compared inside quotes with the INT key column.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_merchandise_movement WHERE id_merchandise_movement = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Convert.ToString turns null into "", and EscapeString backslash-escapes quotes. For
        /// example, it's becomes it\'s, so the value cannot close the surrounding single quotes.
        /// </summary>
        private static string escaparValor(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// A date read back as text of the current culture (cargarIdToDTO) is written as
        /// yyyy-MM-dd HH:mm:ss, which MySQL reads as DATETIME; other text goes as it is.
        /// </summary>
        private static string escaparFecha(string valor)
        {
            DateTime fecha;
            // TryParse reads the text with the current culture, so day/month order follows the
            // machine's settings. Text that does not parse, including an empty string, is escaped
            // and sent unchanged.
            return DateTime.TryParse(valor, out fecha) ? fecha.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : escaparValor(valor);
        }

        /// <summary>
        /// Dates go through escaparFecha, so their text does not depend on the current culture.
        /// </summary>
        public string insert(ps_in_merchandise_movementDTO obNuevo)
        {
            // Every value, ids and state included, is quoted, and MySQL converts the quoted
            // numbers for the INT columns. The column list and the VALUES list must stay in the
            // same order, since they are matched by position.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_merchandise_movement` (`id_employee`,`description`,`id_original_shop`,`id_original_warehouse`,`id_destiantion_shop`,`id_destination_warehouse`,`id_reception_employee`,`note`,`current_state`,`date_add`,`sending_date`,`reception_date`,`rejection_date`,`recovery_date`) VALUES(" +

            "'" + escaparValor(obNuevo.Id_employee) + "'," +
            "'" + escaparValor(obNuevo.Description) + "'," +
            "'" + escaparValor(obNuevo.Id_original_shop) + "'," +
            "'" + escaparValor(obNuevo.Id_original_warehouse) + "'," +
            "'" + escaparValor(obNuevo.Id_destiantion_shop) + "'," +
            "'" + escaparValor(obNuevo.Id_destination_warehouse) + "'," +
            "'" + escaparValor(obNuevo.Id_reception_employee) + "'," +
            "'" + escaparValor(obNuevo.Note) + "'," +
            "'" + escaparValor(obNuevo.Current_state) + "'," +
            "'" + escaparFecha(obNuevo.Date_add) + "'," +
            "'" + escaparFecha(obNuevo.Sending_date) + "'," +
            "'" + escaparFecha(obNuevo.Reception_date) + "'," +
            "'" + escaparFecha(obNuevo.Rejection_date) + "'," +
            "'" + escaparFecha(obNuevo.Recovery_date)  + "');";
        }

        /// <summary>
        /// Rewrites every column, including date_add; fields left unset in the DTO are written as
        /// ''.
        /// </summary>
        public String update(ps_in_merchandise_movementDTO obActualizar)
        {
            // The WHERE clause uses Id_merchandise_movement, so the DTO must carry the existing
            // key. The built string is only returned and is not executed here.
            return "Update `" + Settings.Default.strBDPrefix + "in_merchandise_movement` set `id_employee`='" + escaparValor(obActualizar.Id_employee) +
                                                               "', `description`='" + escaparValor(obActualizar.Description) +
                                                               "', `id_original_shop`='" + escaparValor(obActualizar.Id_original_shop) +
                                                               "', `id_original_warehouse`='" + escaparValor(obActualizar.Id_original_warehouse) +
                                                               "', `id_destiantion_shop`='" + escaparValor(obActualizar.Id_destiantion_shop) +
                                                               "', `id_destination_warehouse`='" + escaparValor(obActualizar.Id_destination_warehouse) +
                                                               "', `id_reception_employee`='" + escaparValor(obActualizar.Id_reception_employee) +
                                                               "', `note`='" + escaparValor(obActualizar.Note) +
                                                               "', `current_state`='" + escaparValor(obActualizar.Current_state) +
                                                               "', `date_add`='" + escaparFecha(obActualizar.Date_add) +
                                                               "', `sending_date`='" + escaparFecha(obActualizar.Sending_date) +
                                                               "', `reception_date`='" + escaparFecha(obActualizar.Reception_date) +
                                                               "', `rejection_date`='" + escaparFecha(obActualizar.Rejection_date) +
                                                               "', `recovery_date`='" + escaparFecha(obActualizar.Recovery_date) +
                                                              "'  where `id_merchandise_movement`= '" + escaparValor(obActualizar.Id_merchandise_movement) + "';";
        }

        /// <summary>
        /// In embedded mode the delete is logged locally for sync. Detail rows are not deleted
        /// here; the detail DAO removes them separately.
        /// </summary>
        public string delete(String strId)
        {
            // The statement is built once so the same text is both logged and returned.
            string qry = "delete from `" + Settings.Default.strBDPrefix + "in_merchandise_movement`  where `id_merchandise_movement`= '" + MySqlHelper.EscapeString(strId ?? "") + "';";
            if (Settings.Default.blIsEmbedded)
            {
                // The sync DAO is created per call and is used only to record this delete.
                sincronizarDAO consincro = new sincronizarDAO();
                // The log entry is written when the string is built, before the caller has run it.
                consincro.Inserta_deleteLocal(qry);
            }
            // The same statement is returned in both modes; executing it is left to the caller.
            return qry;
        }
    }
}
