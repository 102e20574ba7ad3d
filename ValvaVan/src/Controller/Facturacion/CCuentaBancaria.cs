/*
 * Handles bank accounts that belong to customers. Reads use either the DAO or SQL built here with
 * the table prefix from settings, and values are escaped with MySqlHelper.EscapeString. Rows are
 * mapped into DTOs by the generic query helpers of the base class. Each write runs one DAO command
 * in its own transaction. A failed write rolls back, shows the message and returns false, and
 * finally always closes the connection.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Facturacion
{
    class CCuentaBancaria : ValvaVan.Model.BD.Accesobd
    {
        public ValvaVan.Model.Object.ps_in_bank_accountDTO obInBankAccountDTO;
        ValvaVan.Model.DAO.ps_in_bank_accountDAO obInBankAccountDAO;
        public CCuentaBancaria()
        {
            obInBankAccountDTO = new ValvaVan.Model.Object.ps_in_bank_accountDTO();
            obInBankAccountDAO = new ValvaVan.Model.DAO.ps_in_bank_accountDAO();
            if (!obInBankAccountDAO.exist())
            {
                obInBankAccountDAO.create();
            }
        }
        public DataTable cargar()
        {
            DataTable table = obInBankAccountDAO.select();
            return table;
        }
        /// <summary>
        /// Returns every account whose id_customer equals strId, mapped into DTOs. A null id
        /// becomes an empty string, so a null search looks for id_customer = ''.
        /// </summary>
        public System.Collections.Generic.List<ValvaVan.Model.Object.ps_in_bank_accountDTO> cargar(string strId)
        {
            String sql = "SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_bank_account WHERE id_customer = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(strId ?? "") + "' ;";
            System.Collections.Generic.List<ValvaVan.Model.Object.ps_in_bank_accountDTO> lstBankAccount = ejecutaConsultaGenericoTabla<ValvaVan.Model.Object.ps_in_bank_accountDTO>(sql);
            return lstBankAccount;
        }
        /// <summary>
        /// Returns the DAO's per-customer summary table, typed as object, so callers must cast it
        /// to DataTable.
        /// </summary>
        internal object cargarDataTable(string strId)
        {
            DataTable table = obInBankAccountDAO.selectIdCustomerResume(strId);

            return table;
        }

        /// <summary>
        /// Replaces the public DTO with the object built from the row whose id_bank_account
        /// matches. Any exception is swallowed without a message and gives false.
        /// </summary>
        public Boolean cargarIdToDTO(String strIdBankAccount)
        {
            try
            {
                String sql = "SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_bank_account WHERE id_bank_account = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(strIdBankAccount ?? "") + "' ;";
                obInBankAccountDTO = ejecutaConsultaGenericoObjeto<ValvaVan.Model.Object.ps_in_bank_accountDTO>(sql);

                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }
        public Boolean guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The value returned by the insert becomes the DTO's id, which lets a later
                // actualizar or eliminar address the new row.
                obInBankAccountDTO.Id_bank_account = ejecutarComando(obInBankAccountDAO.insert(obInBankAccountDTO), true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
        public Boolean actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The update is built from the current public DTO, so it must already hold the
                // account's id.
                ejecutarComando(obInBankAccountDAO.update(obInBankAccountDTO), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
        public Boolean eliminar(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInBankAccountDAO.delete(strId), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
    }
}
