/*
 * Manages the prefixed forma_de_pago table of payment methods: it checks that the table exists,
 * creates it, reads it and builds SQL for inserting and updating rows. exist looks for the table
 * in the schema named by Settings.Default.strBD. create runs the CREATE TABLE statement inside a
 * transaction. Both open and close their own connection. Selects return null after a MessageBox on
 * error. getPaymentMethod reads from order_payment instead and lists the payment method names
 * already used in payments.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_forma_de_pagoDAO : Accesobd
    {
        public bool exist()
        {
            // Stays false unless the lookup finds the table, so an exception also reports false
            // after the message is shown.
            bool retorno = false;
            try
            {
                abrirConexion(false, false);
                // Looks the table up in information_schema.TABLES for the configured schema; any
                // returned row counts as the table existing.
                DataTable dt = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "forma_de_pago' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);

                if (dt.Rows.Count > 0)
                {
                    retorno = true;
                    return retorno;
                }
                else
                {
                    return retorno;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return retorno; }
            finally { cerrarConexion(); }
        }

        public bool create()
        {
            try
            {
                abrirConexion(false, false);
                // The statement runs between iniciarTransaccion and aceptarTransaccion. On an
                // exception, rechazarTransaccion is called, the message is shown and false is
                // returned.
                iniciarTransaccion();
                ejecutarComando(strCrearTabla, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex) { rechazarTransaccion(); MessageBox.Show(ex.Message); return false; }
            finally { cerrarConexion(); }
        }

        /// <summary>
        /// Built from the prefix when the DAO instance is created. The id is an auto-increment
        /// primary key, nombre holds up to 128 characters, and descripcion and deleted may be NULL.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "forma_de_pago` (" +
                "`id_forma_de_pago` INT(11) NOT NULL AUTO_INCREMENT," +
                "`nombre` VARCHAR(128) NULL DEFAULT NULL," +
                "`descripcion` TEXT NULL," +
                "`deleted` INT(11) NULL DEFAULT NULL," +
                "PRIMARY KEY (`id_forma_de_pago`)" +
                " ) COLLATE='utf8_general_ci';";

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "forma_de_pago;", true);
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
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "forma_de_pago WHERE id_forma_de_pago = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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
        /// id_forma_de_pago is left to AUTO_INCREMENT. nombre and descripcion are escaped, with
        /// null stored as empty text, and Deleted is written as a quoted literal.
        /// </summary>
        public string insert(ps_forma_de_pagoDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "forma_de_pago` (`nombre`,`descripcion`,`deleted`) " +
                ""
                + "VALUES("
                + "'" + MySqlHelper.EscapeString(obNuevo.Nombre ?? "") + "',"
                + "'" + MySqlHelper.EscapeString(obNuevo.Descripcion ?? "") + "',"
                + "'" + obNuevo.Deleted + "');";
        }
        public string update(ps_forma_de_pagoDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "forma_de_pago` set `nombre`='" + MySqlHelper.EscapeString(obActualizar.Nombre ?? "") + "', `descripcion`='" + MySqlHelper.EscapeString(obActualizar.Descripcion ?? "") + "', `deleted`='" + obActualizar.Deleted + "'  where `id_forma_de_pago`= '" + obActualizar.Id_forma_de_pago + "';";
        }

        /// <summary>
        /// Reads order_payment, not forma_de_pago, so the list holds only methods that appear on
        /// recorded payments. DISTINCT collapses repeats, so payments Card, Card and Cash give two
        /// entries. The alias nombre gives the column the name of the DTO's Nombre value.
        /// </summary>
        public List<ps_forma_de_pagoDTO> getPaymentMethod()
        {
            return Tools.ejecutaConsultaGenericoTabla<ps_forma_de_pagoDTO>("select distinct payment_method as nombre from " + Settings.Default.strBDPrefix + "order_payment as op");
        }
    }
}
