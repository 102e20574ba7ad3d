/*
 * Reads and writes order payments through ps_order_paymentDAO, and works out how much of an order
 * is paid and how much is still owed. Reads go straight to the DAO and either return tables or
 * fill the public obOrderPaymentDTO. guardar, actualizar and eliminar each open the inherited
 * connection and run one statement in a transaction, then commit. If an exception occurs they roll
 * back, show its text and return false. guardar also passes the generated INSERT to the index log
 * DAO before running it. CVencimientos uses this class to record a payment when a due date is
 * marked as paid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Pedidos
{
    class CPagos : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// Public so callers can fill it before guardar or actualizar. cargarIdToDto overwrites its
        /// fields in place instead of replacing the object.
        /// </summary>
        public ps_order_paymentDTO obOrderPaymentDTO;
        private ps_order_paymentDAO obOrderPaymentDAO;
        private ps_idx_logDAO idxLogDAO = new ps_idx_logDAO();

        /// <summary>
        /// Contructor, crea los objeto DAO y DTO
        /// </summary>
        public CPagos()
        {
            obOrderPaymentDAO = new ps_order_paymentDAO();
            obOrderPaymentDTO = new ps_order_paymentDTO();
        }

        /// <summary>
        /// Carga todos los registros
        /// </summary>
        /// <returns></returns>
        public DataTable cargar()
        {
            return obOrderPaymentDAO.select();
        }

        /// <summary>
        /// Carga los registros con un id de pedido especificado
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable cargarIdPedido(String strId)
        {
            return obOrderPaymentDAO.selectIdOrder(strId);
        }

        /// <summary>
        /// Carga el resumen de los registros con un id de pedido especificado
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable cargarResumenIdPedido(String strId)
        {
            return obOrderPaymentDAO.selectResumeIdOrder(strId);
        }

        /// <summary>
        /// Suma el total pagado en un pedido
        /// </summary>
        /// <param name="strId"></param>
        ///<returns></returns>
        public decimal cantidadPagadaPedido(String strId)
        {
            // Converts the "total" column of the first row from pagadoPedido with
            // Tools.ConvertToDecimal. A null or empty result gives 0.
            decimal totalPendiente;
            totalPendiente = 0;
            DataTable dt = new DataTable();
            dt = obOrderPaymentDAO.pagadoPedido(strId);

            if (dt != null)
                if (dt.Rows.Count > 0)
                    totalPendiente = View.Tools.ConvertToDecimal(dt.Rows[0]["total"].ToString());

            return totalPendiente;
        }

        /// <summary>
        /// Suma el total pendiente de pago de un pedido
        /// </summary>
        /// <param name="strId"></param>
        ///<returns></returns>
        public decimal cantidadPendientePedido(String strId)
        {
            // Subtracts the paid sum from the order's total_paid_tax_incl. For example, a total of
            // 120.50 with 50.00 paid gives 70.50. The result is negative when more than the total
            // was paid, and 0 when the order total is not found.
            decimal cantidadPendiente;
            cantidadPendiente = 0;
            DataTable dt = new DataTable();
            dt = obOrderPaymentDAO.totalPedido(strId);

            if (dt != null)
                if (dt.Rows.Count > 0)
                {
                    cantidadPendiente = View.Tools.ConvertToDecimal(dt.Rows[0]["total_paid_tax_incl"].ToString());
                    // This runs a second query through cantidadPagadaPedido, so the paid amount is
                    // read separately from the order total.
                    cantidadPendiente -= cantidadPagadaPedido(strId);
                }

            return cantidadPendiente;
        }

        /// <summary>
        /// Carga en el DT un registro en concreto
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public void cargarIdToDto(String strId)
        {
            // Fields are copied from the first row only. With no row, the DTO keeps its previous
            // values, including any earlier id.
            DataTable dtbRespuesta = obOrderPaymentDAO.select(strId);
            if (dtbRespuesta != null)
            {
                if (dtbRespuesta.Rows.Count > 0)
                {
                    obOrderPaymentDTO.Id_order_payment = dtbRespuesta.Rows[0]["id_order_payment"].ToString();
                    obOrderPaymentDTO.Order_reference = dtbRespuesta.Rows[0]["order_reference"].ToString();
                    obOrderPaymentDTO.Id_currency = dtbRespuesta.Rows[0]["id_currency"].ToString();
                    obOrderPaymentDTO.Amount = dtbRespuesta.Rows[0]["amount"].ToString();
                    obOrderPaymentDTO.Payment_method = dtbRespuesta.Rows[0]["payment_method"].ToString();
                    obOrderPaymentDTO.Conversion_rate = dtbRespuesta.Rows[0]["conversion_rate"].ToString();
                    obOrderPaymentDTO.Transaction_id = dtbRespuesta.Rows[0]["transaction_id"].ToString();
                    obOrderPaymentDTO.Card_number = dtbRespuesta.Rows[0]["card_number"].ToString();
                    obOrderPaymentDTO.Card_brand = dtbRespuesta.Rows[0]["card_brand"].ToString();
                    obOrderPaymentDTO.Card_expiration = dtbRespuesta.Rows[0]["card_expiration"].ToString();
                    obOrderPaymentDTO.Card_holder = dtbRespuesta.Rows[0]["card_holder"].ToString();
                    obOrderPaymentDTO.Date_add = dtbRespuesta.Rows[0]["date_add"].ToString();
                }
            }
        }
        /// <summary>
        /// Guarda el registro actual
        /// </summary>
        /// <returns></returns>
        public bool guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // The SQL is built once, so the same text is both logged and executed.
                String tsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);

                // Receives the current employee id from settings, "0", the SQL text and the tag
                // "cpagos,guardar" before the statement runs.
                idxLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", tsql, "cpagos,guardar");

                // The command's return value becomes the payment id stored in the DTO.
                obOrderPaymentDTO.Id_order_payment = ejecutarComando(tsql, true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// actualiza el registro seleccionado
        /// </summary>
        /// <returns></returns>
        public bool actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // The update is built from every field of obOrderPaymentDTO as it stands. A DTO
                // filled by cargarIdToDto therefore keeps unchanged columns at their stored
                // values.
                ejecutarComando(obOrderPaymentDAO.update(obOrderPaymentDTO), true).ToString();

                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Elimina el registro seleccionado
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public bool eliminar(String strID)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // Deletes by the given id, whatever the DTO currently holds.
                ejecutarComando(obOrderPaymentDAO.delete(strID), true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
