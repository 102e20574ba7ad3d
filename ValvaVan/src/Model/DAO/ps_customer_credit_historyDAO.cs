/*
 * Reads a per-customer credit ledger, totals each customer's balance, and creates the table either
 * empty or as a copy of the lansato table. Each method that touches the database opens a
 * connection through Accesobd, runs its statements, and closes the connection in finally. Errors
 * are shown in a message box and turned into a false, null or 0 result, and writes are wrapped in
 * a transaction that is rolled back on failure. insert is the exception: it only returns the
 * INSERT text for the caller to run. Every value is passed through escapar and placed inside a
 * quoted SQL literal.
 */
using System;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Data;
using System.Windows.Forms;
namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Data access for the customer credit ledger. d_amount holds what is owed and h_amount what is
    /// paid, and the balance owed is their difference per customer. The class can also create the
    /// table or migrate it from the lansato table.
    /// </summary>
    class ps_customer_credit_historyDAO :Accesobd
    {
        // Campos que se usan para la creacion de la tabla
        private String strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "customer_credit_history` (" +
                                  "`id_customer_credit` int(10) unsigned NOT NULL AUTO_INCREMENT," +
                                  "`id_customer` int(10) DEFAULT '0'," +
                                  "`name` varchar(128) DEFAULT NULL," +
                                  "`d_amount` decimal(10,2) DEFAULT '0.00'," +
                                  "`h_amount` decimal(10,2) DEFAULT '0.00'," +
                                  "`date_add` datetime DEFAULT '1900-01-01 00:00:01'," +
                                  "PRIMARY KEY (`id_customer_credit`)" +
                                  ") ;";
        /// <summary>
        /// Returns true only when information_schema lists a table named with the configured prefix
        /// inside the configured schema. On any error it shows the message and returns false, so
        /// false can also mean the check itself failed.
        /// </summary>
        public bool exist()
        {
            bool loExist = false;
            try
            {
                abrirConexion(false, false);
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "customer_credit_history' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    loExist = true;
                    return loExist;
                }
                return loExist;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return loExist;
            }
            finally
            {
                cerrarConexion();

            }
        }

        /// <summary>
        /// These two only forward to the lansato pair, so both names check and migrate the same
        /// source table.
        /// </summary>
        public bool existInnova() { return existLansato(); }
        public bool createInnova() { return createLansato(); }
        public bool existLansato()
        {
            bool loExist = false;
            try
            {
                abrirConexion(false, false);
                // This check uses the same approach for the source table of the migration done by
                // createLansato.
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "lansato_customer_credit' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    loExist = true;
                    return loExist;
                }
                return loExist;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return loExist;
            }
            finally
            {
                cerrarConexion();

            }
        }

        /// <summary>
        /// Returns every ledger row, or null after a message box if the query throws, so callers
        /// must handle null.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customer_credit_history;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();

            }
        }

        /// <summary>
        /// CREATE TABLE ... SELECT copies the columns and rows of the lansato table but no key or
        /// AUTO_INCREMENT, which is why strCrearPrimaryKey follows. IF NOT EXISTS leaves an
        /// existing target untouched.
        /// </summary>
        private String strCrearTablaLansatoShop = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "customer_credit_history` SELECT * FROM `" + Settings.Default.strBDPrefix + "lansato_customer_credit`;";
        /// <summary>
        /// Puts the primary key and AUTO_INCREMENT back on id_customer_credit after the copy. It
        /// fails if the copied ids are not unique.
        /// </summary>
        private String strCrearPrimaryKey = "alter table `" + Settings.Default.strBDPrefix + "customer_credit_history` MODIFY `id_customer_credit` int(10) unsigned NOT NULL AUTO_INCREMENT PRIMARY KEY";
        /// <summary>
        /// The id is compared as a quoted string, so "7" matches id_customer 7. Returns null on
        /// error.
        /// </summary>
        public DataTable selectCustomer(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customer_credit_history WHERE id_customer = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();

            }
        }

        /// <summary>
        /// The balance is computed in one query: SUM(d_amount) - SUM(h_amount). For example, rows
        /// owing 100.00 and 50.00 with 30.00 paid give 120.00. With no matching rows both SUMs are
        /// NULL, so the cell is DBNull and its text is empty. Only text that isVoid does not reject
        /// is converted; otherwise the 0 default is returned.
        /// </summary>
        public decimal deudaCustomer(ps_customer_credit_historyDTO obNuevo)
        {
            DataTable ldta;
            decimal lbsTotalDebe = 0;
            try
            {
                abrirConexion(false, false);
                ldta = ejecutarConsulta("SELECT SUM(`d_amount`)- SUM(`h_amount`) FROM `" + Settings.Default.strBDPrefix + "customer_credit_history` WHERE `id_customer` = '" + escapar(obNuevo.Id_customer) + "'", true);
                if (ldta.Rows.Count > 0)
                {
                    if (!AppResources.Validations.CValidations.isVoid(ldta.Rows[0].ItemArray[0].ToString()))
                    {
                        lbsTotalDebe = View.Tools.ConvertToDecimal(ldta.Rows[0].ItemArray[0].ToString(), false);
                    }
                }
                return lbsTotalDebe;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return lbsTotalDebe;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Same query as the DTO overload but keyed on a bare id. Because errors also return 0, a 0
        /// result does not tell "no debt" apart from "query failed".
        /// </summary>
        public decimal deudaCustomer(string Id_customer)
        {
            DataTable ldta;
            decimal lbsTotalDebe = 0;
            try
            {
                abrirConexion(false, false);
                ldta = ejecutarConsulta("SELECT SUM(`d_amount`)- SUM(`h_amount`) FROM `" + Settings.Default.strBDPrefix + "customer_credit_history` WHERE `id_customer` = '" + escapar(Id_customer) + "'", true);
                if (ldta.Rows.Count > 0)
                {
                    if (!AppResources.Validations.CValidations.isVoid(ldta.Rows[0].ItemArray[0].ToString()))
                    {
                        lbsTotalDebe = View.Tools.ConvertToDecimal(ldta.Rows[0].ItemArray[0].ToString(), false);
                    }
                }
                return lbsTotalDebe;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return lbsTotalDebe;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Nothing is executed here; the caller gets the statement text to run itself. Commas in
        /// the amounts become dots, so "12,50" is stored as 12.50 in the decimal(10,2) columns.
        /// id_customer_credit is left out, so the key comes from AUTO_INCREMENT.
        /// </summary>
        public String insert(ps_customer_credit_historyDTO obNuevo)
        {
            String lcResultado =  "INSERT INTO `" + Settings.Default.strBDPrefix + "customer_credit_history` (`id_customer`,`name`,`d_amount`,`h_amount`,`date_add`) VALUES('" 
                + escapar(obNuevo.Id_customer) + "','" + escapar(obNuevo.Name) + "','" + escapar(obNuevo.D_amount.Replace(',', '.')) + "','" + escapar(obNuevo.H_amount.Replace(',', '.')) + "','" + escapar(obNuevo.Date_add) +  "');";
            
            return lcResultado ;


        }

        /// <summary>
        /// Runs the CREATE TABLE IF NOT EXISTS in a transaction. If the table already exists
        /// nothing changes and the method still returns true.
        /// </summary>
        public bool create()
        {
            try
            {
                abrirConexion(false, false);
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
                cerrarConexion();
            }
        }

        /// <summary>
        /// The copy must run before the key change, because the ALTER needs the copied table to
        /// exist. On failure the transaction is rolled back and false is returned.
        /// </summary>
        public bool createLansato()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(strCrearTablaLansatoShop, true);
                ejecutarComando(strCrearPrimaryKey, true);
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
                cerrarConexion();
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string. MySqlHelper.EscapeString escapes
        /// quotes and backslashes so the value can sit between the single quotes the callers add.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

    }
}
