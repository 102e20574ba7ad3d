/*
 * Manages a prefixed MySQL table that maps a customer id to an active flag. exist, create and the
 * two select overloads each open the inherited connection and close it in finally. On failure they
 * show the error in a message box instead of throwing. insert and update only build SQL text; a
 * caller has to run it.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_recargo_eq_customersDAO : BD.Accesobd
    {
        /// <summary>
        /// Built per instance from the prefix setting. The UNIQUE index on id_customer makes a
        /// second insert for the same customer fail when it is executed, and active is 1 whenever
        /// it is omitted.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "recargo_eq_customers` ( `id_customer` INT(10) UNSIGNED NOT NULL, `active` INT(11) NULL DEFAULT '1', UNIQUE INDEX `id_customer` (`id_customer`) ) COLLATE='utf8_general_ci';";

        /// <summary>
        /// Escapes the value for placement between single quotes. A null stays null, and C#
        /// concatenation turns it into nothing, so a null field ends up as '' in the statement.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Non-string values go through Convert.ToString first, so numbers and dates take their
        /// current-culture text form and a null object becomes an empty string.
        /// </summary>
        private static string escapar(object valor)
        {
            return escapar(Convert.ToString(valor));
        }

        /// <summary>
        /// Returns true only when information_schema lists the prefixed table in the configured
        /// schema. A failed query is reported and yields false, the same answer as a missing table.
        /// </summary>
        public bool exist()
        {
            Boolean b = false;
            try
            {
                abrirConexion();

                DataTable dtbTemp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "recargo_eq_customers' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true);

                if (dtbTemp.Rows.Count > 0)
                {
                    b = true;
                    return b;
                }
                return b;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return b;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Runs CREATE TABLE without calling exist. When the table is already there, MySQL rejects
        /// the statement; the transaction is rolled back, the error is shown and false is returned.
        /// </summary>
        public Boolean create()
        {
            try
            {
                abrirConexion();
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

        public String insert(ps_recargo_eq_customersDTO obNuevo)
        {
            String sqlInsercion = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "recargo_eq_customers` (`id_customer`,`active`) VALUES('" + escapar(obNuevo.Id_customer) + "','" + escapar(obNuevo.Active) + "');";
            return sqlInsercion;
        }

        /// <summary>
        /// Changes only active, matched on id_customer. A customer without a row matches nothing,
        /// so the statement runs without affecting any row.
        /// </summary>
        public String update(ps_recargo_eq_customersDTO obActualizar)
        {
            String sqlActualizar = "Update `" + Properties.Settings.Default.strBDPrefix + "recargo_eq_customers` set `active`='" + escapar(obActualizar.Active) + "'  where `id_customer`= '" + escapar(obActualizar.Id_customer) + "';";
            return sqlActualizar;            
        }

        public DataTable select()
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "recargo_eq_customers;", true);
                return dtbResultado;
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
        /// strId is compared as a quoted string. Because of the unique index the result has at most
        /// one row, and an error yields null rather than an empty table.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "recargo_eq_customers WHERE id_customer = '" + escapar(strId) + "' ;", true);
                return dtbResultado;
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



    }
}
