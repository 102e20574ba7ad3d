/*
 * Stores one payment setup per customer in the prefixed in_common_payment_data table, keyed by
 * id_customer with no AUTO_INCREMENT. The read and schema methods open a connection over the
 * Accesobd base, run one statement and close it in finally. They report exceptions in a message
 * box and return false or null. select2plano reads through either an online or a local connection.
 * insert and update only build escaped SQL text, and insert first fills missing bank account and
 * SEPA ids with "0".
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_in_common_payment_dataDAO : Accesobd
    {

        /// <summary>
        /// id_customer is the primary key and is not generated, so insert must supply it, and a
        /// second insert for the same customer fails on a duplicate key. The prefix is read when
        /// the DAO is constructed.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "in_common_payment_data` ("+
                " `id_customer` INT(11) NOT NULL,"+
                " `id_payment_method` INT(11) NULL DEFAULT NULL,"+
                " `id_bank_account` INT(11) NULL DEFAULT NULL,"+
                " `id_customer_sepa` VARCHAR(128) NULL DEFAULT NULL,"+
                " PRIMARY KEY (`id_customer`)"+
                 " ) COLLATE='utf8_general_ci'";

        public Boolean exist()
        {
            bool existe = false;
            try
            {
                abrirConexion(false, false);
                // True when the table is in the strBD schema; any exception also yields false.
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_common_payment_data' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    existe = true;
                    return existe;
                }
                return existe;
            }
            catch (Exception ex)
            {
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
                // On failure the transaction is rolled back and the method returns false; an
                // existing table is one such failure.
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
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_common_payment_data;", true);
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
                // Returns at most one row, since id_customer is the primary key; a null id is sent
                // as an empty literal.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_common_payment_data WHERE id_customer = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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
        /// online chooses between the online and the local connection and query helpers. It
        /// defaults to false, so a caller that passes only an id reads locally; both paths close
        /// through cerrarConexion in finally.
        /// </summary>
        public DataTable select2plano(String strId, Boolean online = false)
        {
            try
            {
                DataTable data;
                if (online)
                {
                    abrirConexionOnline();
                    data = ejecutarConsultaOnline("SELECT * from " + Settings.Default.strBDPrefix + "in_common_payment_data WHERE id_customer = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
                }
                else
                {
                    abrirConexionLocal();
                    data = ejecutarConsultaLocal("SELECT * from " + Settings.Default.strBDPrefix + "in_common_payment_data WHERE id_customer = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
                }
                return data;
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

        private static string escaparValor(object valor)
        {
            // Null becomes an empty string before quotes are escaped.
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        public String insert(ps_in_common_payment_dataDTO obNuevo)
        {
            // The default is written back into the caller's DTO, so after insert Id_bank_account
            // holds "0" where it was null or empty; Id_payment_method gets no default.
            if (String.IsNullOrEmpty(obNuevo.Id_bank_account))
            {
                obNuevo.Id_bank_account = "0";
            }
            if (String.IsNullOrEmpty(obNuevo.Id_customer_sepa))
            {
                obNuevo.Id_customer_sepa = "0";
            }
            // Example: a DTO with customer 12, method 3 and empty bank and SEPA ids gives
            // VALUES('12','3','0','0').
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_common_payment_data` (`id_customer`,`id_payment_method`,`id_bank_account`,`id_customer_sepa`) VALUES(" +
            "'" + escaparValor(obNuevo.Id_customer) + "'," +
            "'" + escaparValor(obNuevo.Id_payment_method) + "'," +
            "'" + escaparValor(obNuevo.Id_bank_account) + "'," +
            "'" + escaparValor(obNuevo.Id_customer_sepa) + "');";
        }

        public String update(ps_in_common_payment_dataDTO obActualizar)
        {
            // id_customer only selects the row and is never changed. update applies no "0"
            // defaults, so the bank and SEPA values are written exactly as the DTO holds them.
            return "Update `" + Settings.Default.strBDPrefix + "in_common_payment_data` set `id_payment_method`='" + escaparValor(obActualizar.Id_payment_method) +
                                                               "', `id_bank_account`='" + escaparValor(obActualizar.Id_bank_account) +
                                                              "', `id_customer_sepa`='" + escaparValor(obActualizar.Id_customer_sepa) +
                                                              "'  where `id_customer`= '" + escaparValor(obActualizar.Id_customer) + "';";
        }
    }
}
