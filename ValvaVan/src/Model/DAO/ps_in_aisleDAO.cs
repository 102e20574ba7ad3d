/*
 * Builds and runs SQL for the prefixed in_aisle table, whose rows tie a reference and a
 * description to a warehouse id. The schema and read methods open a connection through the
 * Accesobd base, run one statement and close it in a finally block. Any exception is shown in a
 * message box, and the method returns false or null instead of throwing. insert, update and delete
 * only return SQL text for the caller to execute. Each value is escaped and wrapped in single
 * quotes, and delete also hands its text to sincronizarDAO when blIsEmbedded is set.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ValvaVan.Model.DAO
{
    class ps_in_aisleDAO : Accesobd
    {
        /// <summary>
        /// The prefix is read once, when the DAO is constructed, while the other methods read
        /// Settings.Default.strBDPrefix on every call; with prefix ps_ this creates ps_in_aisle.
        /// The statement has no IF NOT EXISTS, so create on an existing table fails.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE `"+Settings.Default.strBDPrefix+"in_aisle` ("+
                "`id_aisle` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT,"+
                "`id_warehouse` INT(10) UNSIGNED NOT NULL DEFAULT '0',"+    
                "`reference` VARCHAR(24) NOT NULL DEFAULT '0',"+
                "`description` MEDIUMTEXT NOT NULL,"+             
                "PRIMARY KEY (`id_aisle`)"+
                ")COLLATE='utf8_general_ci';";

        public Boolean exist()
        {
            bool existe = false;
            try
            {
                abrirConexion(false, false);
                // True only when information_schema lists the prefixed table inside the schema
                // named by Settings.Default.strBD, so a table of the same name in another schema
                // does not count.
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_aisle' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    existe = true;
                    return existe;
                }
                return existe;
            }
            catch (Exception ex)
            {
                // A connection or query failure gives false, the same answer as a missing table.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return existe;
            }
            finally
            {
                cerrarConexion();
            }
        }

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
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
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
                // The finally block runs after the query result has been built, so the returned
                // table is complete even though the connection is then closed.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_aisle;", true);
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

        public DataTable selectResume()
        {
            try
            {
                abrirConexion(false, false);
                // Inner join: an aisle whose id_warehouse has no row in the prefixed warehouse
                // table is left out, and each row carries the warehouse name instead of its id.
                return ejecutarConsulta("SELECT A.`id_aisle`,B.`name`,A.`reference`,A.`Description` from " + Settings.Default.strBDPrefix + "in_aisle" + " as A INNER JOIN " + Settings.Default.strBDPrefix + "warehouse" + " as B ON B.id_warehouse = A.id_warehouse ;", true);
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
                // The id is quoted and escaped, and MySQL converts the literal for the numeric
                // comparison, so '7' matches id_aisle 7; a null id is sent as an empty literal.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_aisle WHERE id_aisle = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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

        public DataTable selectAlmacen(String strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_aisle WHERE id_warehouse = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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

        private static string escaparValor(object valor)
        {
            // Convert.ToString turns null into an empty string and numbers into text. EscapeString
            // then escapes quotes, so a value such as O'Neil stays inside the surrounding single
            // quotes.
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        public string insert(ps_in_aisleDTO obNuevo)
        {
            // id_aisle is left out so AUTO_INCREMENT assigns it; the statement is only returned,
            // not run.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_aisle` (`id_warehouse`,`reference`,`description`) VALUES(" +

            "'" + escaparValor(obNuevo.Id_warehouse) + "'," +
            "'" + escaparValor(obNuevo.Reference) + "'," +
            "'" + escaparValor(obNuevo.Description) + "');";
        }

        public String update(ps_in_aisleDTO obActualizar)
        {
            // All three columns are overwritten, so the DTO must carry the current value of each,
            // not just the changed ones.
            return "Update `" + Settings.Default.strBDPrefix + "in_aisle` set `id_warehouse`='" + escaparValor(obActualizar.Id_warehouse) +
                                                               "', `reference`='" + escaparValor(obActualizar.Reference) +
                                                               "', `description`='" + escaparValor(obActualizar.Description) +
                                                              "'  where `id_aisle`= '" + escaparValor(obActualizar.Id_aisle) + "';";
        }

        public string delete(String strId)
        {
            String qry = "Delete FROM `" + Settings.Default.strBDPrefix + "in_aisle` where `id_aisle`= '" + MySqlHelper.EscapeString(strId ?? "") + "';";
            // In embedded mode the same delete text is passed to
            // sincronizarDAO.Inserta_deleteLocal before it is returned for the caller to run.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO consincro = new sincronizarDAO();
                consincro.Inserta_deleteLocal(qry);
            }

            return qry;
        }

    }
}
