/*
 * Reads and writes the prefixed tpv_connection_events table, which logs per-connection events with
 * an employee, a description, a numeric value and a type. Queries follow the Accesobd pattern of
 * opening the connection, running the query and closing it in finally; on error they show the
 * message and return null or false. insert and update only return SQL text. selectEvents and
 * selectGroup can widen one connection id into a list, using ps_tpv_connectionsDAO to find the
 * global connection and its partial connections.
 */
using System;
using System.Linq;
using ValvaVan.Model.Object;
using System.Data;
using System.Windows.Forms;
using Devart.Data.MySql;
using System.Data.OleDb;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_tpv_connection_eventsDAO : ValvaVan.Model.BD.Accesobd    
    {
        /// <summary>
        /// Used only to resolve the global connection and the partial id list before this DAO opens
        /// its own connection.
        /// </summary>
        private ps_tpv_connectionsDAO obConnectionsDAO = new ps_tpv_connectionsDAO();

        private string ps_ = Settings.Default.strBDPrefix;


        private string tableName = "tpv_connection_events";
        /// <summary>
        /// Creates the table if it is absent. event_value keeps ten decimals.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "tpv_connection_events` (" +
                                            "`id_tpv_connection_events` INT(64) NOT NULL AUTO_INCREMENT," +
                                            "`id_tpv_connection` INT(64) NOT NULL," +
                                            "`id_employee` INT(11) NOT NULL," +
                                            "`date` DATETIME NOT NULL," +
                                            "`event_description` TEXT NOT NULL," +
                                            "`event_value` decimal(30,10) NOT NULL," +
                                            "`event_type` INT(11) NOT NULL," +
                                            "PRIMARY KEY (`id_tpv_connection_events`)" +
                                            ")COLLATE='utf8_general_ci';";

        /// <summary>
        /// True only when the prefixed table exists in the schema named by strBD. A query error
        /// shows a message and returns false.
        /// </summary>
        public bool exist()
        {
            bool b = false;
            try
            {
                abrirConexion();
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "tpv_connection_events" + "' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    b = true;
                    return b;
                }
                else
                    return b;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return b;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable select()
        {
            try
            {
                abrirConexion(false);

                string strSql = "SELECT * from " + Settings.Default.strBDPrefix + "tpv_connection_events;";

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();

            }
        }

        /// <summary>
        /// strId here lists event primary keys (id_tpv_connection_events), not connection ids.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false);
                string strSql = "SELECT * from " + Settings.Default.strBDPrefix + "tpv_connection_events WHERE id_tpv_connection_events in (" + strId + ") ;";

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();

            }
        }

        /// <summary>
        /// With both flags false, only strId's own events are read. With total true, the partials
        /// of strId are appended to the list.
        /// </summary>
        public DataTable selectEvents(string strId, bool total, bool parcialglobal)
        {           
            try
            {
                string idOriginal = strId;
                string condicional = ""; 
                // The single '|' evaluates both flags; for bool values the result is the same as
                // '||'.
                if (total|parcialglobal)
                {
                    // condicional is built from strId before strId is extended, so it compares
                    // against the single id. Example: partial 15 whose global connection's
                    // partials are "12,15,18" gives the list "15,12,15,18"; "< 15" then keeps only
                    // connection 12, the earlier partial.
                    if (parcialglobal)
                    {
                        idOriginal = obConnectionsDAO.GetGlobalConnection(strId);
                        condicional = " AND id_tpv_connection < " + strId;
                    }

                    string parciales = obConnectionsDAO.GetParciales(idOriginal);
                    // Unlike the closures DAO, an empty parciales string is also skipped, so the
                    // list never ends in a trailing comma.
                    strId += string.IsNullOrEmpty(parciales) ? "" : "," + parciales;
                }
                

                abrirConexion(false);

                // concat_ws skips NULL name parts. The date is formatted as day/month/year with
                // time. The inner join drops events whose employee row is missing.
                string strSql = "SELECT concat_ws(' ', b.`firstname`, b.`lastname`) as name, DATE_FORMAT(a.`date`,'%d/%m/%Y %H:%i:%s') as `date`,a.`event_description`, a.`event_value`, a.`event_type` " +
                    "from `" + Settings.Default.strBDPrefix + "tpv_connection_events` as a " +
                    "INNER JOIN `" + Settings.Default.strBDPrefix + "employee` as b ON b.`id_employee` = a.`id_employee` " +
                    "WHERE a.`id_tpv_connection` in (" + strId + ") " +
                    condicional + " ; ";

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();

            }
        }

        /// <summary>
        /// Returns one row per event_type with the sum of event_value, using the same widening of
        /// the id list as selectEvents.
        /// </summary>
        public DataTable selectGroup(string strId, bool total, bool parcialglobal)
        {
            try
            {
                string idOriginal = strId;
                string condicional = "";
                if (total|parcialglobal)
                {
                    if (parcialglobal)
                    {
                        idOriginal = obConnectionsDAO.GetGlobalConnection(strId);
                        condicional = " AND id_tpv_connection < " + strId;
                    }

                    string parciales = obConnectionsDAO.GetParciales(idOriginal);
                    strId += string.IsNullOrEmpty(parciales) ? "" : "," + parciales;
                }


                abrirConexion(false);

                string strSql = "Select `event_type`,sum(`event_value`) " +
                    "from " + Settings.Default.strBDPrefix + "tpv_connection_events " +
                    "WHERE `id_tpv_connection` in (" + strId + ") " +
                    condicional +
                    " Group by `event_type` ; ";

                return ejecutarConsulta(strSql, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();

            }
        }



        /// <summary>
        /// Runs the CREATE inside a transaction. On error it rolls back, shows the message and
        /// returns false.
        /// </summary>
        public bool create()
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();
                ejecutarComando(strCrearTabla, true);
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
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Only returns the INSERT text. Date is inserted exactly as the DTO holds it, a decimal
        /// comma in Event_value becomes a dot, and the description is escaped.
        /// </summary>
        public string insert(ps_tpv_connection_eventsDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "tpv_connection_events` (`id_tpv_connection`,`id_employee`,`date`,`event_description`,`event_value`,`event_type`) VALUES" +
                " ('" +
                obNuevo.Id_tpv_connection + "','" +
                obNuevo.Id_employee + "','" +
                obNuevo.Date + "','" +
                EscaparTexto(obNuevo.Event_description) + "','" +
                obNuevo.Event_value.Replace(',', '.') + "','" +
                obNuevo.Event_type + "');";
        }

        /// <summary>
        /// Only returns the UPDATE text. It rewrites every column of the single event matched by
        /// its primary key.
        /// </summary>
        public string update(ps_tpv_connection_eventsDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "tpv_connection_events` set `id_tpv_connection`='" + obActualizar.Id_tpv_connection + "',`id_employee`='" + obActualizar.Id_employee + "', `date`='" + obActualizar.Date + "', `event_description`='" + EscaparTexto(obActualizar.Event_description) + "', `event_value`='" + obActualizar.Event_value.Replace(',', '.') + "', `event_type`='" + obActualizar.Event_type + "'  where `id_tpv_connection_events`= '" + obActualizar.Id_tpv_connection_events + "';";
        }

        /// <summary>
        /// Doubles backslashes and then single quotes, so a\'b becomes a\\''b. Null gives an empty
        /// string.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            if (valor == null)
            {
                return "";
            }
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }




    }
}
