/*
 * Reads and writes accounting entry headers in the prefixed in_accounting_entry table and their
 * lines in in_accounting_entry_line, with headers grouped by id_accounting_tab. Each read opens a
 * connection, runs one query and closes the connection in a finally block; on error it shows a
 * message box and returns null, false or 0. insert and update only return SQL for the caller to
 * run. selectNextNumber supplies the per-tab number that insert expects. Account names come from
 * in_accounting_account, matched on its reference column.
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
    class ps_accounting_entryDAO : Accesobd
    {
        /// <summary>
        /// Returns true only when information_schema lists the prefixed in_accounting_entry table
        /// in the configured schema; a query error is shown and reported as false.
        /// </summary>
        public Boolean exist()
        {
            Boolean bnlResultado = false;
            try
            {
                abrirConexion(false);
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_accounting_entry' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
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
                cerrarConexion();
            }
        }

        /// <summary>
        /// Runs the CREATE TABLE inside a transaction; unlike the account table, no seed rows are
        /// added. Errors roll back, are shown, and return false.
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
        /// Returns every entry header across all tabs.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_accounting_entry;", true);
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
        /// Lists entry lines joined to their header to get its number. Lines are filtered on their
        /// own date_add with inclusive BETWEEN bounds. Both dates are spliced in exactly as given,
        /// so they must be text the database can compare as dates. The select list names A.date_add
        /// twice.
        /// </summary>
        public DataTable asientosContables(string strFechaInicio, string strFechaFin)
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("Select B.number,A.date_add,A.accounting_account_reference,A.debe,A.concepto,A.Haber,A.date_add from " + Settings.Default.strBDPrefix + "in_accounting_entry_line as A INNER JOIN " + Settings.Default.strBDPrefix + "in_accounting_entry as B ON B.id_accounting_entry = A.id_accounting_entry Where  A.date_add BETWEEN '" + strFechaInicio + "' AND '" + strFechaFin+"'", true);
                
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
        /// Returns the distinct references used on lines that match an account row by reference,
        /// each with that account's name. References with no matching account row are left out;
        /// subCuentasAutomaticas returns those.
        /// </summary>
        public DataTable subCuentasManuales()
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("Select Distinct A.accounting_account_reference, B.name from " + Settings.Default.strBDPrefix + "in_accounting_entry_line as A INNER JOIN "+ Settings.Default.strBDPrefix + "in_accounting_account as B ON B.reference = A.accounting_account_reference " , true);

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
        /// Returns the distinct line references that appear nowhere in
        /// in_accounting_account.reference. There is no name column, since no account row exists to
        /// supply one.
        /// </summary>
        public DataTable subCuentasAutomaticas()
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("Select Distinct A.accounting_account_reference from " + Settings.Default.strBDPrefix + "in_accounting_entry_line  as A Where A.accounting_account_reference not in (Select reference from "+ Settings.Default.strBDPrefix + "in_accounting_account)", true);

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
        /// Fetches one header by id, compared as a quoted literal.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_accounting_entry WHERE id_accounting_entry = '" + strId + "' ;", true);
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
        /// Matches entries whose concepto ends with 'Factura: ' followed by strId. With no trailing
        /// wildcard, strId 12 matches a concepto ending 'Factura: 12' but not one ending 'Factura:
        /// 123'. Only the id column is returned.
        /// </summary>
        public DataTable selectByIdOrderInvoice(String strId)
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("SELECT id_accounting_entry from " + Settings.Default.strBDPrefix + "in_accounting_entry WHERE concepto LIKE '%Factura: " + strId + "' ;", true);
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
        /// Returns the next number within one tab: the highest number plus one, or 1 when the tab
        /// has no entries. With no entries, MAX is NULL and if() takes its false branch; a maximum
        /// of 0 gives 1 too. For example, numbers 1 to 7 in the tab give 8. On failure the error is
        /// shown and the method returns 0.
        /// </summary>
        public int selectNextNumber(String strId)
        {
            try
            {
                abrirConexion(false);
                return Convert.ToInt32( ejecutarConsulta("select if(Max(A.number),Max(A.number) + 1,1) as number from " + Settings.Default.strBDPrefix + "in_accounting_entry as A WHERE A.id_accounting_tab = '" + strId + "' ;", true).Rows[0].ItemArray[0].ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Lists one tab's entries with the highest number first.
        /// </summary>
        public DataTable selectResume(String strId)
        {
            try
            {
                abrirConexion(false);
                return ejecutarConsulta("select A.id_accounting_entry,A.number,A.concepto,A.date_add from " + Settings.Default.strBDPrefix + "in_accounting_entry as A WHERE id_accounting_tab = '" + strId + "' ORDER BY number DESC", true);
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
        /// Builds the INSERT but does not run it. id_accounting_entry comes from AUTO_INCREMENT,
        /// while number must come from the caller, for example from selectNextNumber for the same
        /// tab. Only Concepto passes through SqlTexto.Escapar.
        /// </summary>
        public String insert(ps_accounting_entryDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_accounting_entry` " +
                        "(`id_accounting_tab`,`number`,`concepto`,`is_automatic`,`date_add`) " +
                    "VALUES" +
                        "('" + obNuevo.Id_accounting_tab + "','" + obNuevo.Number + "','" + SqlTexto.Escapar(obNuevo.Concepto) + "','" + obNuevo.Is_automatic + "','" + obNuevo.Date_add + "');";
        }

        /// <summary>
        /// Updates tab, concepto, is_automatic and date_add for one id. number is not included, so
        /// an entry keeps its number even when it is moved to another tab.
        /// </summary>
        public String update(ps_accounting_entryDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "in_accounting_entry` set " +
                        "`id_accounting_tab`='" + obActualizar.Id_accounting_tab + "', `concepto`='" + SqlTexto.Escapar(obActualizar.Concepto) + "', `is_automatic`='" + obActualizar.Is_automatic + "', `date_add`='" + obActualizar.Date_add +"'  where `id_accounting_entry`= '" + obActualizar.Id_accounting_entry + "';";
        }
        /// <summary>
        /// This field initializer is evaluated at construction with the current prefix and holds
        /// only the CREATE TABLE statement. concepto is capped at VARCHAR(128).
        /// </summary>
        private String strCrearTabla =
           "CREATE TABLE `" + Settings.Default.strBDPrefix + "in_accounting_entry` (" +
                   "`id_accounting_entry` INT(11) NOT NULL AUTO_INCREMENT,"+
                   "`id_accounting_tab` INT(11) NULL DEFAULT NULL,"+
                   "`number` INT(11) NULL DEFAULT NULL,"+
                   "`concepto` VARCHAR(128) NULL DEFAULT NULL,"+
                   "`is_automatic` INT(11) NULL DEFAULT NULL,"+
                   "`date_add` DATETIME NULL DEFAULT NULL,"+
                   "PRIMARY KEY (`id_accounting_entry`) "+
           ") COLLATE='utf8_general_ci';";
    }
}
