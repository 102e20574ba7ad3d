/*
 * Manages the prefixed in_accounting_account table: it checks whether the table exists, creates it
 * with ten seeded accounts, and reads rows from it. Each read opens a connection, runs one query
 * and closes the connection in a finally block. On error it shows a message box and returns false
 * or null. insert, update and delete do not touch the database; they only build SQL text for the
 * caller to run, and in embedded mode delete also hands its statement to local sync. Call exist
 * before create, because a CREATE TABLE on an existing table fails.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;
using ValvaVan.Properties;


namespace ValvaVan.Model.DAO
{
    class ps_accounting_accountDAO : Accesobd
    {
        /// <summary>
        /// Returns true only when information_schema lists the prefixed table inside the schema
        /// named by Settings.Default.strBD. Errors are shown to the user and reported as false, so
        /// a lost connection looks the same as a missing table.
        /// </summary>
        public Boolean exist()
        {
            Boolean bnlResultado = false;
            try
            {
                abrirConexion(false);
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_accounting_account' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    bnlResultado = true;
                    return bnlResultado;
                }
                else
                {
                    return bnlResultado;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return bnlResultado;
            }
            finally
            {
                // The finally block runs after either return, so the connection is closed on every
                // path.
                cerrarConexion();
            }
        }
        /// <summary>
        /// Runs strCrearTabla, which holds both the CREATE TABLE and the seed INSERT, inside one
        /// transaction. Any error rolls back, is shown in a message box and returns false.
        /// </summary>
        public Boolean create()
        {
            try
            {
                abrirConexion(false);
                iniciarTransaccion();
                ejecutarComando(strCrearTabla, true);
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
        /// Returns every row, including rows soft-deleted with deleted = 1.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_accounting_account;", true);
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
        /// Returns only id, reference, name and description, and only for rows whose deleted flag
        /// is 0, which is the set that delete leaves visible.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("select A.id_accounting_account,A.reference,A.name,A.description from " + Settings.Default.strBDPrefix + "in_accounting_account as A Where A.deleted = 0;", true);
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
        /// Compares id_accounting_account with strId as a quoted literal; an unknown id gives an
        /// empty table rather than null.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_accounting_account WHERE id_accounting_account = '" + strId + "' ;", true);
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
        /// Builds the INSERT but does not run it. The id is left out so AUTO_INCREMENT assigns it,
        /// which starts at 11 after the seed rows. Text fields pass through SqlTexto.Escapar, while
        /// Deleted is written through its string form.
        /// </summary>
        public String insert(ps_accounting_accountDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_accounting_account` " +
                        "(`reference`,`name`,`description`,`deleted`) " +
                    "VALUES" +
                        "('" + SqlTexto.Escapar(obNuevo.Reference) + "','" + SqlTexto.Escapar(obNuevo.Name) + "','" + SqlTexto.Escapar(obNuevo.Description) + "','" + obNuevo.Deleted + "');";
        }

        /// <summary>
        /// Rewrites all four data columns of the row matched by Id_accounting_account, so every
        /// field of obActualizar must be filled in, not only the changed ones.
        /// </summary>
        public String update(ps_accounting_accountDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "in_accounting_account` set " +
                        "`reference`='" + SqlTexto.Escapar(obActualizar.Reference) + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `description`='" + SqlTexto.Escapar(obActualizar.Description) + "', `deleted`='" + obActualizar.Deleted +"'  where `id_accounting_account`= '" + obActualizar.Id_accounting_account + "';";
        }

        /// <summary>
        /// Soft delete: sets deleted to 1 instead of removing the row, so selectResume stops
        /// listing it while select and select(strId) still return it.
        /// </summary>
        public String delete(String strId)
        {
            String sqlUodate =  "Update `" + Settings.Default.strBDPrefix + "in_accounting_account` set `deleted`='1'  where `id_accounting_account`= '" + strId + "';";
            // In embedded mode the same statement is also passed to
            // sincronizarDAO.Inserta_deleteLocal; the caller still has to run the returned text.
            if (Settings.Default.blIsEmbedded) { sincronizarDAO obsincronizarDAO = new sincronizarDAO(); obsincronizarDAO.Inserta_deleteLocal(sqlUodate ); }
            return sqlUodate;

        } 
        
        /// <summary>
        /// This field initializer is evaluated when the object is built, so it uses the prefix
        /// configured at that moment. It seeds ten accounts with fixed ids 1 to 10 and
        /// nine-character references that fit VARCHAR(9).
        /// </summary>
        private String strCrearTabla =
            "CREATE TABLE `" + Settings.Default.strBDPrefix + "in_accounting_account` (" +
                    "`id_accounting_account` INT(11) NOT NULL AUTO_INCREMENT,"+
                    "`reference` VARCHAR(9) NULL DEFAULT NULL,"+
                    "`name` VARCHAR(50) NULL DEFAULT NULL,"+
                    "`description` TEXT NULL, "+
                    "`deleted` INT(1) NULL DEFAULT NULL, "+
                    "PRIMARY KEY (`id_accounting_account`) "+
            ") COMMENT='tabla que almacena las cuentas a las cuales se asocian los asientos contables' COLLATE='utf8_general_ci';" +
            "INSERT INTO `" + Settings.Default.strBDPrefix + "in_accounting_account` (`id_accounting_account`, `reference`, `name`, `description`, `deleted`) VALUES(1, '477000001', 'I.V.A. Repercutido 4%', 'Cuenta de IVA repercutido generada automaticamente por ValvaVan', 0),(2, '477000002', 'I.V.A. Repercutido 10%', 'Cuenta de IVA repercutido generada automaticamente por ValvaVan', 0),(3, '477000003', 'I.V.A. Repercutido 21%', 'Cuenta de IVA repercutido generada automaticamente por ValvaVan', 0),(4, '700000001', 'Ingresos por ventas', 'Cuenta de ingresos por ventas generada automáticamente por ValvaVan', 0),(5, '570000001', 'Cuenta de caja', 'Cuenta de caja generada automáticamente por ValvaVan', 0),(6, '572000001', 'Cuenta de banco', 'Cuenta de banco generada automáticamente por ValvaVan', 0),(7, '472000001', 'I.V.A. Soportado 4%', 'Cuenta de IVA soportado generada automáticamente por ValvaVan', 0),(8, '472000002', 'I.V.A. Soportado 10%', 'Cuenta de IVA soportado generada automáticamente por ValvaVan', 0),(9, '472000003', 'I.V.A. Soportado 21%', 'Cuenta de IVA soportado generada automáticamente por ValvaVan', 0),(10, '600000001', 'Cuenta de compras', 'Cuanta de compras generada automáticamente por ValvaVan', 0);";
    }
}
