/*
 * Manages the prefixed in_bank_account table of customer bank details. exist, create, select and
 * selectIdCustomerResume open a connection, run one statement through the Accesobd helpers and
 * close it in finally. They show exceptions in a message box and return false or null. alterTable
 * turns the numeric account-code columns into VARCHAR(50) on an existing table. insert, update and
 * delete build escaped SQL text for the caller to run, and in embedded mode delete also passes its
 * text to sincronizarDAO.
 */
using ValvaVan.Properties;
using System;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;
namespace ValvaVan.Model.DAO
{
    class ps_in_bank_accountDAO : Accesobd
    {

        /// <summary>
        /// The account parts start as numbers: SMALLINT holds at most 32767 and INT at most
        /// 2147483647, so a 10-digit account number like 9999999999 does not fit until alterTable
        /// turns these columns into text. The prefix is read when the DAO is constructed.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE `"+Settings.Default.strBDPrefix+"in_bank_account` ("+
                " `id_bank_account` INT(11) NOT NULL AUTO_INCREMENT,"+
                " `iban_country_code` VARCHAR(2) NULL DEFAULT NULL,"+
                " `iban_check_digit` SMALLINT(2) NULL DEFAULT NULL,"+
                " `bank_id` SMALLINT(4) NULL DEFAULT NULL,"+
                " `office_id` SMALLINT(4) NULL DEFAULT NULL,"+
                " `check_digit` SMALLINT(2) NULL DEFAULT NULL,"+
                " `account_number` INT(10) NULL DEFAULT NULL,"+
                " `iban` VARCHAR(50) NULL DEFAULT NULL,"+
                " `bic` VARCHAR(11) NULL DEFAULT NULL,"+
                " `bank_name` CHAR(140) NULL DEFAULT NULL,"+
                " `account_denomination` MEDIUMTEXT NULL,"+
                " `id_customer` INT(11) NULL DEFAULT NULL,"+
                " PRIMARY KEY (`id_bank_account`)"+
                " ) COLLATE='utf8_general_ci';";

        public Boolean exist()
        {
            bool existe = false;
            try
            {
                abrirConexion(false, false);
                // Counts only a table in the schema named by strBD; an exception also yields
                // false.
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "in_bank_account' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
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

        /// <summary>
        /// Needs the table to exist. It changes iban_country_code, iban_check_digit, bank_id,
        /// office_id, check_digit and account_number to VARCHAR(50), so codes keep their leading
        /// zeros: bank_id '0049' stays '0049', where SMALLINT would store 49.
        /// </summary>
        public void alterTable()
        {
            try
            {
                abrirConexion(false, false);

                // The result table is discarded and the method returns void, so a failure shows
                // only as the message box. Running it again on columns that are already widened
                // redefines them identically.
                ejecutarConsulta("ALTER TABLE `" + Settings.Default.strBDPrefix + "in_bank_account` "+
                                                "MODIFY `iban_country_code` VARCHAR(50) NULL DEFAULT NULL, "+
                                                        "MODIFY `iban_check_digit` VARCHAR(50) NULL DEFAULT NULL, "+
                                                        "MODIFY `bank_id` VARCHAR(50) NULL DEFAULT NULL, "+
                                                        "MODIFY `office_id` VARCHAR(50) NULL DEFAULT NULL, "+
                                                        "MODIFY `check_digit` VARCHAR(50) NULL DEFAULT NULL, "+
                                                        "MODIFY `account_number` VARCHAR(50) NULL DEFAULT NULL", true); 
                return;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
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
                // Runs inside a transaction that is rolled back on error; an existing table makes
                // CREATE fail and the method return false.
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
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "in_bank_account;", true);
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

        public DataTable selectIdCustomerResume(String strId)
        {
            try
            {
                abrirConexion(false, false);
                // Returns only the id, denomination, account number and IBAN of each account for
                // the customer, which may be several rows or none.
                return ejecutarConsulta("SELECT id_bank_account,account_denomination,account_number,iban from " + Settings.Default.strBDPrefix + "in_bank_account WHERE id_customer = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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
            // Null becomes an empty string and non-string values go through Convert.ToString;
            // quotes are then escaped for the single-quoted literals below.
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        public string insert(ps_in_bank_accountDTO obNuevo)
        {
            // All eleven data columns are written as quoted text, numeric ones included;
            // id_bank_account is left to AUTO_INCREMENT.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "in_bank_account` (`iban_country_code`,`iban_check_digit`,`bank_id`,`office_id`,`check_digit`,`account_number`,`iban`,`bic`,`bank_name`,`account_denomination`,`id_customer`) VALUES(" +
            "'" + escaparValor(obNuevo.Iban_country_code) + "'," +
            "'" + escaparValor(obNuevo.Iban_check_digit) + "'," +
            "'" + escaparValor(obNuevo.Bank_id) + "'," +
            "'" + escaparValor(obNuevo.Office_id) + "'," +
            "'" + escaparValor(obNuevo.Check_digit) + "'," +
            "'" + escaparValor(obNuevo.Account_number) + "'," +
            "'" + escaparValor(obNuevo.Iban) + "'," +
            "'" + escaparValor(obNuevo.Bic) + "'," +
            "'" + escaparValor(obNuevo.Bank_name) + "'," +
            "'" + escaparValor(obNuevo.Account_denomination) + "'," +
            "'" + escaparValor(obNuevo.Id_customer) + "');";


        }

        public String update(ps_in_bank_accountDTO obActualizar)
        {
            // Overwrites every data column, id_customer included, on the row with the given
            // id_bank_account, so a partly filled DTO replaces the other fields with whatever it
            // holds.
            return "Update `" + Settings.Default.strBDPrefix + "in_bank_account` set `iban_country_code`='" + escaparValor(obActualizar.Iban_country_code) +
                                                               "', `iban_check_digit`='" + escaparValor(obActualizar.Iban_check_digit) +
                                                               "', `bank_id`='" + escaparValor(obActualizar.Bank_id) +
                                                               "', `office_id`='" + escaparValor(obActualizar.Office_id) +
                                                               "', `check_digit`='" + escaparValor(obActualizar.Check_digit) +
                                                               "', `account_number`='" + escaparValor(obActualizar.Account_number) +
                                                               "', `iban`='" + escaparValor(obActualizar.Iban) + 
                                                               "', `bic`='" + escaparValor(obActualizar.Bic) +
                                                               "', `bank_name`='" + escaparValor(obActualizar.Bank_name) +
                                                               "', `account_denomination`='" + escaparValor(obActualizar.Account_denomination) +
                                                               "', `id_customer`='" + escaparValor(obActualizar.Id_customer) +
                                                               "'  where `id_bank_account`= '" + escaparValor(obActualizar.Id_bank_account) + "';";
        }

       
        /// <summary>
        /// Internal, unlike the other members; it removes one account by its own id, not by
        /// customer.
        /// </summary>
        internal string delete(string strId)
        {
            string destAct;

            destAct = "DELETE FROM `" + Settings.Default.strBDPrefix + "in_bank_account` where `id_bank_account`= '" + MySqlHelper.EscapeString(strId ?? "") + "';";

            // In embedded mode the statement is also passed to sincronizarDAO.Inserta_deleteLocal
            // before it is returned for the caller to run.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO consincro = new sincronizarDAO();
                consincro.Inserta_deleteLocal(destAct);
            }
            return destAct;
        }

    }
}
