/*
 * Handles per-customer credit: a credit limit and a current balance kept in the prefixed
 * customer_credit table. Read methods open a connection and close it in finally. Write methods
 * return SQL text for the caller to run. There are two ways to create the table. create makes it
 * empty. createLansato builds it from the outstanding_allow_amount column of the customer table
 * and the customer_credit_history table. existLansato checks whether the customer table has that
 * column and at least one row, and is meant to decide which path to use.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    internal class ps_customer_creditDAO : Accesobd
    {
        /// <summary>
        /// Returns true when information_schema lists prefix+"customer_credit" in the strBD schema.
        /// It returns false otherwise, or after showing the error if the query fails.
        /// </summary>
        public bool exist()
        {
            bool exist = false;
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "customer_credit' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true);
                if (tabla.Rows.Count > 0)
                {
                    exist = true;
                    return exist;
                }
                else
                {
                    return exist;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return exist;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// existInnova and createInnova simply call existLansato and createLansato, so both names
        /// share one behaviour.
        /// </summary>
        public bool existInnova() { return existLansato(); }
        public bool createInnova() { return createLansato(); }
        /// <summary>
        /// Returns true only when selecting outstanding_allow_amount from the customer table
        /// succeeds and returns at least one row. A missing column throws and is caught silently,
        /// which gives false, and so does an empty customer table.
        /// </summary>
        public bool existLansato()
        {
            bool exist = false;
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("select `outstanding_allow_amount` from `" + Properties.Settings.Default.strBDPrefix + "customer`", true);
                if (tabla.Rows.Count > 0)
                {
                    exist = true;
                    return exist;
                }
                return exist;
            }
            catch (Exception)
            {
                return exist;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns credit_max for the customer in the DTO. It returns 0 when the customer has no
        /// credit row, and also 0 after showing the error when the query fails, so the caller
        /// cannot tell a zero limit from a missing row or an error.
        /// </summary>
        public decimal creditoCustomer(ps_customer_creditDTO obNuevo)
        {
            DataTable tabla;
            decimal creditoMaximo = 0;
            try
            {
                abrirConexion(false, false);
                tabla = ejecutarConsulta("SELECT `credit_max` FROM `" + Properties.Settings.Default.strBDPrefix + "customer_credit` WHERE `id_customer` = " + obNuevo.Id_customer, true);
                if(tabla.Rows.Count > 0)
                {
                    // Only the first row is read. id_customer is the primary key of the table made
                    // by create, so at most one row is expected there.
                    creditoMaximo = Tools.ConvertToDecimal(tabla.Rows[0].ItemArray[0].ToString(), false);
                }
                return creditoMaximo;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return creditoMaximo;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Same lookup as the DTO overload but takes the id directly. The id is placed in the SQL
        /// unquoted, so it must be a numeric string.
        /// </summary>
        public decimal creditoCustomer(string Id_customer)
        {
            DataTable tabla;
            decimal creditoMaximo = 0;
            try
            {
                abrirConexion(false, false);
                tabla = ejecutarConsulta("SELECT `credit_max` FROM `" + Properties.Settings.Default.strBDPrefix + "customer_credit` WHERE `id_customer` = " + Id_customer, true);
                if (tabla.Rows.Count > 0)
                {
                    creditoMaximo = Tools.ConvertToDecimal(tabla.Rows[0].ItemArray[0].ToString(), false);
                }

                return creditoMaximo;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return creditoMaximo;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Lists only customers that have a credit row, because of the inner join. Each row carries
        /// the full name, credit_max, and credito, the credit still available: for example
        /// credit_max 500 and balance_actual 120 give credito 380.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("select B.id_customer,CONCAT(A.firstname,' ',A.lastname) as name, B.credit_max, B.credit_max - B.balance_actual as credito from  " + Properties.Settings.Default.strBDPrefix + "customer as A INNER JOIN " + Properties.Settings.Default.strBDPrefix + "customer_credit as B ON A.id_customer = B.id_customer;", true);
                return tabla;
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
        /// Same join and columns as select, with filtro appended after WHERE exactly as given. It
        /// must be a complete SQL condition on the aliases A or B. An empty filtro leaves a bare
        /// WHERE, which fails, shows the message and returns null.
        /// </summary>
        public DataTable selectPorFiltro( string filtro)
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("select B.id_customer,CONCAT(A.firstname,' ',A.lastname) as name, B.credit_max, B.credit_max - B.balance_actual as credito from  " + Properties.Settings.Default.strBDPrefix + "customer as A INNER JOIN " + Properties.Settings.Default.strBDPrefix + "customer_credit as B ON A.id_customer = B.id_customer WHERE " + filtro , true);
                return tabla;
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
        /// Returns the customer_credit row of one customer, or an empty table when that customer
        /// has no credit row.
        /// </summary>
        public DataTable selectCustomer(string strId)
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_credit WHERE id_customer = '" + strId + "' ;", true);
                return tabla;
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
        /// Builds an INSERT for a new credit row. Credit_max and Balance_actual have commas turned
        /// into dots, so "1500,00" is written as "1500.00".
        /// </summary>
        public string insert(ps_customer_creditDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "customer_credit` (`id_customer`,`credit_max`,`balance_actual`) VALUES('" + obNuevo.Id_customer + "','" + obNuevo.Credit_max.Replace(',', '.') + "','" + obNuevo.Balance_actual.Replace(',', '.') + "');";
        }

        /// <summary>
        /// Changes only credit_max and leaves balance_actual as it is. updateBalance does the
        /// opposite, so limit and balance can be updated separately.
        /// </summary>
        public string updateCredito(ps_customer_creditDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "customer_credit` set `credit_max`='" + obActualizar.Credit_max.Replace(',', '.') + "' where id_customer = '" + obActualizar.Id_customer + "';";
        }

        public string updateBalance(ps_customer_creditDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "customer_credit` set `balance_actual`='" + obActualizar.Balance_actual.Replace(',', '.') + "' where id_customer = '" + obActualizar.Id_customer + "';";
        }

        /// <summary>
        /// Returns the DELETE for one customer's credit row. When blIsEmbedded is on, the same text
        /// is also passed to sincronizarDAO.Inserta_deleteLocal first.
        /// </summary>
        public string delete(string strId)
        {
            String strDelete = "delete from `" + Properties.Settings.Default.strBDPrefix + "customer_credit` where id_customer = '" + strId + "';";

            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO oSincro = new sincronizarDAO();
                oSincro.Inserta_deleteLocal(strDelete);
            }

            return strDelete;
        }

        /// <summary>
        /// IF NOT EXISTS makes create succeed and return true even when the table is already there.
        /// Both amounts default to 0.00 when they are left out.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "customer_credit` (" +
            "`id_customer` int(10) unsigned NOT NULL ," +
            "`credit_max` decimal(10,2) DEFAULT '0.00'," +
            "`balance_actual` decimal(10,2) DEFAULT '0.00'," +
            "PRIMARY KEY (`id_customer`)" +
            ") ;";

        /// <summary>
        /// Builds the table from a query instead of a column list. Only customers with
        /// outstanding_allow_amount above 0 and at least one history row are included.
        /// balance_actual is total d_amount minus total h_amount per customer: for example 300 and
        /// 100 give 200.
        /// </summary>
        private String strCrearTablaLansatoShop = "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "customer_credit` SELECT a.`id_customer`,a.`outstanding_allow_amount` as 'credit_max',SUM(b.`d_amount`) - SUM(b.`h_amount`)  as 'balance_actual' from `" + Properties.Settings.Default.strBDPrefix + "customer` as a, `" + Properties.Settings.Default.strBDPrefix + "customer_credit_history` as b where a.`outstanding_allow_amount` > 0 AND a.`id_customer` = b.`id_customer` GROUP BY a.`id_customer`;";

        /// <summary>
        /// Runs strCrearTabla in a transaction. Returns true on success, and on failure rolls back,
        /// shows the error and returns false.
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
        /// Same transaction and error handling as create, but runs strCrearTablaLansatoShop.
        /// Because of IF NOT EXISTS, nothing is copied again once the table exists.
        /// </summary>
        public bool createLansato()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(strCrearTablaLansatoShop, true);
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
    }
}
