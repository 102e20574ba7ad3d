/*
 * Creates and queries the accounting entry line table, named by the configured prefix plus
 * in_accounting_entry_line, through the connection helpers inherited from Accesobd. exist and
 * create check for the table and build it. The select and sum methods each open a connection, run
 * one query and close it in a finally block; on error they show the message in a box and return
 * null. insert, update and delete open no connection and only return SQL text for the caller to
 * run. Lines belong to an entry through id_accounting_entry, and both select(string) and delete
 * use that column as their key.
 */
using ValvaVan.Model.BD;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using Devart.Data.MySql;
using System.Data.Common;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_accounting_entry_lineDAO : Accesobd
    {
        /// <summary>
        /// Turns any value into text with Convert.ToString, where a null object gives an empty
        /// string, and passes it through MySqlHelper.EscapeString so that it can be placed between
        /// the single quotes of the SQL built below.
        /// </summary>
        private static string escapar(object valor)
        {
            return global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        /// <summary>
        /// Returns true when information_schema lists a table with the prefixed name in the schema
        /// Settings.Default.strBD. A failed lookup shows its message and also returns false, so
        /// false can mean either that the table is missing or that the query failed.
        /// </summary>
        public bool exist()
        {
            Boolean result = false;
            try
            {
                DataTable resulta = new DataTable();

                this.abrirConexion(false, false);

                resulta = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_accounting_entry_line' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);

                if (resulta.Rows.Count > 0)
                {
                    result = true;
                    return result;
                }
                return result;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return result;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Runs the CREATE TABLE text inside a transaction. On any error it rolls back, shows the
        /// message and returns false. The statement has no IF NOT EXISTS, so callers check exist
        /// first; running it on an existing table fails and returns false.
        /// </summary>
        public bool create()
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando(strCrearTabla, true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                this.rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// This is an instance field initializer, so the prefix is read from Settings when the DAO
        /// is constructed. debe and haber are the two amount columns at DECIMAL(20,4), and
        /// accounting_account_reference holds at most 9 characters.
        /// </summary>
        private string strCrearTabla = @"CREATE TABLE `" + Settings.Default.strBDPrefix + @"in_accounting_entry_line` (" + 
@"`id_accounting_entry_line` INT(11) NOT NULL AUTO_INCREMENT," +
@"`id_accounting_entry` INT(11) NULL DEFAULT NULL," +
@"`id_accounting_account` INT(11) NULL DEFAULT NULL," +
@"`accounting_account_reference` VARCHAR(9) NULL DEFAULT NULL," +
@"`concepto` VARCHAR(50) NULL DEFAULT NULL," +
@"`debe` DECIMAL(20,4) NULL DEFAULT NULL," +
@"`haber` DECIMAL(20,4) NULL DEFAULT NULL," +
@"`date_add` DATETIME NULL DEFAULT NULL," +
@"`id_order` INT(11) NULL DEFAULT NULL," +
@"`id_customer` INT(11) NULL DEFAULT NULL," +
@"PRIMARY KEY (`id_accounting_entry_line`) )" +
@"COLLATE='utf8_general_ci';";

        #region CRUD

        /// <summary>
        /// Returns every line of every entry, or null on error.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_accounting_entry_line;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Filters on id_accounting_entry rather than the line's own key, so the argument is an
        /// entry id and the result holds all lines of that entry.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_accounting_entry_line WHERE id_accounting_entry = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Both dates go into BETWEEN as text, so they must be in a form MySQL compares against
        /// DATETIME. BETWEEN includes both bounds.
        /// </summary>
        public DataTable selectClientes(string strFechaInicio, string strFechaFin)
        {
            try
            {
                this.abrirConexion(false, false);
                // References starting with 430 are matched by prefix, within the period; GROUP BY
                // gives one SUM row per account reference.
                return this.ejecutarConsulta("select distinct A.accounting_account_reference, sum(A.debe) as suma from "+ Settings.Default.strBDPrefix + "in_accounting_entry_line as A where A.accounting_account_reference LIKE '430%' AND A.date_add BETWEEN '"+ escapar(strFechaInicio) +"' AND '"+ escapar(strFechaFin) +"' group by A.accounting_account_reference", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }


        /// <summary>
        /// Returns a one-row table with the column suma for one exact account reference in the
        /// period. For example, 4720001 or 600 sum debe, while 700 or 477 sum haber. A null
        /// strCuenta throws inside the try, so the method shows the message and returns null.
        /// </summary>
        public DataTable sumatorioCuentaFecha(string strCuenta, string strFechaInicio, string strFechaFin)
        {
            try
            {
                this.abrirConexion(false, false);
                // IF turns a NULL or zero sum into 0, so an account with no lines in the range
                // still returns one row with 0 instead of NULL. Input VAT (472) and purchases (6)
                // are booked on debe, the other accounts on haber.
                string lado = strCuenta.StartsWith("472") || strCuenta.StartsWith("6") ? "A.debe" : "A.haber";
                return this.ejecutarConsulta("select IF(sum(" + lado + "),sum(" + lado + "),0) as suma from " + Settings.Default.strBDPrefix + "in_accounting_entry_line as A where A.accounting_account_reference = '"+ escapar(strCuenta) + "' AND  A.date_add BETWEEN '"+ escapar(strFechaInicio) +"' AND '"+ escapar(strFechaFin) +"';", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }


        /// <summary>
        /// Builds the INSERT text without running it. A blank or null Id_accounting_account or
        /// Id_customer is set to "0" on the passed DTO itself, so the caller's object is changed.
        /// id_accounting_entry_line is left out so that AUTO_INCREMENT assigns it.
        /// </summary>
        public string insert(ps_accounting_entry_lineDTO obNuevo)
        {
            if (obNuevo.Id_accounting_account == "" || obNuevo.Id_accounting_account == null) obNuevo.Id_accounting_account = "0";
            if (obNuevo.Id_customer == "" || obNuevo.Id_customer == null) obNuevo.Id_customer = "0";

            // Debe and Haber swap a decimal comma for a point, so 12,50 is written as 12.50. A
            // null Debe or Haber throws on Replace before any text is returned.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_accounting_entry_line` (" +
                "`id_accounting_entry`," +
                "`id_accounting_account`," +
                "`accounting_account_reference`," +
                "`concepto`," +
                "`debe`," +
                "`haber`," +
                "`date_add`," +
                "`id_order`," +
                "`id_customer`) " +
                "VALUES(" +
                "'" + escapar(obNuevo.Id_accounting_entry) + "'," +
                "'" + escapar(obNuevo.Id_accounting_account) + "'," +
                "'" + escapar(obNuevo.Accounting_account_reference) + "'," +
                "'" + escapar(obNuevo.Concepto) + "'," +
                "'" + escapar(obNuevo.Debe.Replace(',','.')) + "'," +
                "'" + escapar(obNuevo.Haber.Replace(',', '.')) + "'," + 
                "'" + escapar(obNuevo.Date_add) + "'," +
                "'" + escapar(obNuevo.Id_order) + "'," +
                "'" + escapar(obNuevo.Id_customer) + "');";
        }
        /// <summary>
        /// Builds an UPDATE that rewrites every column of the line whose id_accounting_entry_line
        /// matches. It converts commas in Debe and Haber the same way insert does, and it does not
        /// run the statement.
        /// </summary>
        public string update(ps_accounting_entry_lineDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "in_accounting_entry_line` set " +
            "`id_accounting_entry`='" + escapar(obActualizar.Id_accounting_entry) + "', " +
            "`id_accounting_account`='" + escapar(obActualizar.Id_accounting_account) + "', " +
            "`accounting_account_reference`='" + escapar(obActualizar.Accounting_account_reference) + "', " +
            "`concepto`='" + escapar(obActualizar.Concepto) + "', " +
            "`debe`='" + escapar(obActualizar.Debe.Replace(',', '.')) + "', " +
            "`haber`='" + escapar(obActualizar.Haber.Replace(',', '.')) + "', " +
            "`date_add`='" + escapar(obActualizar.Date_add) + "', " +
            "`id_order`='" + escapar(obActualizar.Id_order) + "', " +
            "`id_customer`='" + escapar(obActualizar.Id_customer) + "' " +
            " where `id_accounting_entry_line`= '" + escapar(obActualizar.Id_accounting_entry_line) + "';";
        }

        /// <summary>
        /// Keyed on id_accounting_entry, so the returned DELETE removes all lines of the given
        /// entry in one statement; the caller runs it.
        /// </summary>
        public string delete(string strId)
        {
            return "Delete FROM `" + Settings.Default.strBDPrefix + "in_accounting_entry_line` where `id_accounting_entry`= '" + escapar(strId) + "';";
        }

        #endregion
    }
}
