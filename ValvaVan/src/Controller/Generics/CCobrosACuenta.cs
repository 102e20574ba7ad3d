/*
 * Manages customer credit on account through two DAOs: it prepares two tables, reads credit
 * summaries and history, and writes credit rows and history entries. Callers fill the public DTOs,
 * or load the credit DTO with cargarIdToDTO, before calling the write and check methods, which
 * take their customer id from those DTOs. Each write method opens a connection through the
 * inherited Accesobd helpers and runs a command built by a DAO. It closes the connection in
 * finally, and on failure shows the message in a message box and returns false. tieneCredito
 * compares the history debt plus a new amount against the credit limit.
 */
using System;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using System.Windows.Forms;

namespace ValvaVan.Controller.Generics
{
    class CCobrosACuenta : Accesobd
    {
        /// <summary>
        /// Entry the caller fills before apunteCliente or tieneCredito; its Id_customer selects
        /// whose debt is summed.
        /// </summary>
        public ps_customer_credit_historyDTO obCustomerCreditHistoryDTO;
        ps_customer_credit_historyDAO obCustomerCreditHistoryDAO;

        /// <summary>
        /// Credit row shared by the insert, update and lookup methods; apunteCliente and
        /// tieneCredito overwrite its Id_customer from the history DTO.
        /// </summary>
        public ps_customer_creditDTO obCustomerCreditDTO;
        ps_customer_creditDAO obCustomerCreditDAO;

        public CCobrosACuenta()
        {
            obCustomerCreditHistoryDTO = new ps_customer_credit_historyDTO();
            obCustomerCreditHistoryDAO = new ps_customer_credit_historyDAO();

            obCustomerCreditDTO = new ps_customer_creditDTO();
            obCustomerCreditDAO = new ps_customer_creditDAO();
        }

        /// <summary>
        /// Handles each of the two tables the same way: when existInnova is true and exist is
        /// false, createInnova runs; when both are false, create runs; when exist is already true,
        /// nothing is created.
        /// </summary>
        public void crearTablas()
        {
            if (obCustomerCreditHistoryDAO.existInnova() && !obCustomerCreditHistoryDAO.exist())
            {
                obCustomerCreditHistoryDAO.createInnova();
            }
            else if (!obCustomerCreditHistoryDAO.existInnova() && !obCustomerCreditHistoryDAO.exist())
            {
                obCustomerCreditHistoryDAO.create();
            }

            if (obCustomerCreditDAO.existInnova() && !obCustomerCreditDAO.exist())
            {
                obCustomerCreditDAO.createInnova();
            }
            else if (!obCustomerCreditDAO.existInnova() && !obCustomerCreditDAO.exist())
            {
                obCustomerCreditDAO.create();
            }
        }

        public DataTable cargar()
        {
            return obCustomerCreditHistoryDAO.select();
        }

        public DataTable cargarResumen()
        {
            return obCustomerCreditDAO.select();
        }

        public DataTable cargarResumenPorFiltro(string filtro)
        {
            return obCustomerCreditDAO.selectPorFiltro(filtro);
        }

        /// <summary>
        /// Looks up by the Id_customer already in obCustomerCreditDTO, so that must be set first.
        /// </summary>
        public DataTable cargarCliente()
        {
            return obCustomerCreditDAO.selectCustomer(obCustomerCreditDTO.Id_customer);
        }

        public DataTable cargarCliente(string strID)
        {
            return obCustomerCreditDAO.selectCustomer(strID);
        }

        /// <summary>
        /// Copies the first returned row's id, limit and balance into obCustomerCreditDTO as
        /// strings; on a null or empty result the DTO keeps its previous values.
        /// </summary>
        public void cargarIdToDTO(string strID)
        {
            DataTable dtbCredit = cargarCliente(strID);

            if (dtbCredit != null && dtbCredit.Rows.Count > 0)
            {
                obCustomerCreditDTO.Id_customer = dtbCredit.Rows[0]["id_customer"].ToString();
                obCustomerCreditDTO.Credit_max = dtbCredit.Rows[0]["credit_max"].ToString();
                obCustomerCreditDTO.Balance_actual = dtbCredit.Rows[0]["balance_actual"].ToString();

            }
        }

        /// <summary>
        /// Inserts obCustomerCreditDTO inside a transaction: open, begin, execute, commit; on any
        /// exception it rolls back, shows the message and returns false.
        /// </summary>
        public bool creditoCliente()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                ejecutarComando(obCustomerCreditDAO.insert(obCustomerCreditDTO),true);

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
        /// Follows the same transaction pattern as creditoCliente, with the update command built
        /// from obCustomerCreditDTO.
        /// </summary>
        public bool updateCreditoCliente()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                ejecutarComando(obCustomerCreditDAO.updateCredito(obCustomerCreditDTO), true);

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
        /// Runs without starting a transaction: it inserts the history entry, then reads the
        /// customer's debt after that insert and writes it as the balance of the credit row.
        /// </summary>
        public bool apunteCliente()
        {
            try
            {
                abrirConexion();
                ejecutarComando(obCustomerCreditHistoryDAO.insert(obCustomerCreditHistoryDTO), true);
                decimal dblDeuda = obCustomerCreditHistoryDAO.deudaCustomer(obCustomerCreditHistoryDTO);

                // The id is copied from the history entry so the balance update targets the same
                // customer.
                obCustomerCreditDTO.Id_customer = obCustomerCreditHistoryDTO.Id_customer;
                obCustomerCreditDTO.Balance_actual = dblDeuda.ToString();
                ejecutarComando(obCustomerCreditDAO.updateBalance(obCustomerCreditDTO), true);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Deletes the credit row for strId inside a transaction, rolling back and returning false
        /// on failure.
        /// </summary>
        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                ejecutarComando(obCustomerCreditDAO.delete(strId), true);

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
        /// Returns false only when current debt plus the new amount exceeds the limit; reaching the
        /// limit exactly is allowed. Example: with debt 80 and limit 100, adding 20 gives 100,
        /// which is not greater, so the result is true; adding 25 gives 105, so it is false.
        /// </summary>
        public bool tieneCredito(decimal dblDeudaASumar)
        {
            bool blnRetorno = true;

            decimal dblDeudaActual = obCustomerCreditHistoryDAO.deudaCustomer(obCustomerCreditHistoryDTO);
            // Set before the limit lookup so that lookup receives the same customer as the debt
            // lookup.
            obCustomerCreditDTO.Id_customer = obCustomerCreditHistoryDTO.Id_customer;

            if (dblDeudaActual + dblDeudaASumar> obCustomerCreditDAO.creditoCustomer(obCustomerCreditDTO))
            {
                blnRetorno = false;
            }
               
            return blnRetorno;
        }

        /// <summary>
        /// The parameterless overloads here and below read from the DTOs; the string overloads take
        /// the customer id directly.
        /// </summary>
        public decimal deudaCliente()
        {
            return obCustomerCreditHistoryDAO.deudaCustomer(obCustomerCreditHistoryDTO);
        }

        public decimal deudaCliente(string id_customer)
        {
            return obCustomerCreditHistoryDAO.deudaCustomer(id_customer);
        }

        public decimal creditoDeCliente(string id_customer)
        {
            return obCustomerCreditDAO.creditoCustomer(id_customer);
        }

        public decimal creditoDeCliente()
        {
            return obCustomerCreditDAO.creditoCustomer(obCustomerCreditDTO);
        }
    }
}
