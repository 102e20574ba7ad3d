/*
 * Manages a prefixed MySQL table of amounts tied to a pair of ids. exist, create and the two
 * select overloads open the inherited connection, close it in finally, and report errors in a
 * message box instead of throwing. insert and update return SQL text and run nothing. The caller
 * must execute that text, for instance after create has made the table.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_recargo_eq_ordersDAO : BD.Accesobd
    {
        /// <summary>
        /// The unique index covers the pair (id_recargo_eq, id_order), so one id_recargo_eq may
        /// appear with many orders. amount keeps six decimals, and both date columns accept NULL.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "recargo_eq_orders` ( `id_recargo_eq` INT(11) NOT NULL, `id_order` INT(11) NOT NULL, `amount` DECIMAL(20,6) NOT NULL, `date_add` DATETIME NULL DEFAULT NULL, `date_upd` DATETIME NULL DEFAULT NULL, UNIQUE INDEX `id_recargo_eq_id_order` (`id_recargo_eq`, `id_order`) ) COLLATE='utf8_general_ci';";

        /// <summary>
        /// Quotes and backslashes are escaped for use inside single quotes. A null string
        /// concatenates as nothing, so it is written as ''.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Converts through Convert.ToString, which uses the current culture for numbers and dates
        /// and turns a null object into an empty string.
        /// </summary>
        private static string escapar(object valor)
        {
            return escapar(Convert.ToString(valor));
        }

        /// <summary>
        /// True only if information_schema has the prefixed table in the configured schema. An
        /// exception is shown and gives false.
        /// </summary>
        public bool exist()
        {
            Boolean b = false;
            try
            {
                abrirConexion();

                DataTable dtbTemp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "recargo_eq_orders' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true);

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
        /// Issues CREATE TABLE unconditionally. If the table already exists, the command fails,
        /// rechazarTransaccion runs, the message is shown and the result is false.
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

        public DataTable select()
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "recargo_eq_orders;", true);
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
        /// Filters on id_recargo_eq alone, so the table can hold one row per order for that id. On
        /// error the result is null, not an empty table.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                DataTable dtbResultado = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "recargo_eq_orders WHERE id_recargo_eq = '" + escapar(strId) + "' ;", true);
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
        /// Every value, including amount and the dates, is sent as quoted text. MySQL converts that
        /// text to the column types when the statement is executed.
        /// </summary>
        public String insert(ps_recargo_eq_ordersDTO obNuevo)
        {
            String sqlInsercion = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "recargo_eq_orders` (`id_recargo_eq`,`id_order`,`amount`,`date_add`,`date_upd`) VALUES('" + escapar(obNuevo.Id_recargo_eq) + "','" + escapar(obNuevo.Id_order) + "','" + escapar(obNuevo.Amount) + "','" + escapar(obNuevo.Date_add) + "','" + escapar(obNuevo.Date_upd) + "');";
            return sqlInsercion;
        }

        /// <summary>
        /// The WHERE uses only id_recargo_eq, so the statement rewrites id_order, amount and both
        /// dates on every row that shares that id.
        /// </summary>
        public String update(ps_recargo_eq_ordersDTO obActualizar)
        {
            String sqlActualizar = "Update `" + Properties.Settings.Default.strBDPrefix + "recargo_eq_orders` set `id_order`='" + escapar(obActualizar.Id_order) + "', `amount`='" + escapar(obActualizar.Amount) + "', `date_add`='" + escapar(obActualizar.Date_add) + "', `date_upd`='" + escapar(obActualizar.Date_upd) + "'  where `id_recargo_eq`= '" + escapar(obActualizar.Id_recargo_eq) + "';";
            return sqlActualizar;            
        }



    }
}
