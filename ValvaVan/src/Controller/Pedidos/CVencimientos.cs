/*
 * Manages payment due dates on orders, reading and writing them through ps_in_order_payment_dueDAO
 * and the connection and transaction helpers inherited from Accesobd. A single public DTO holds
 * the current due date: cargarIdToDto fills it from one row, and guardar, actualizar and
 * actualizarAPagado write it back. Marking a due date as paid updates that row inside a
 * transaction and then saves a matching payment through CPagos, copying details from the order
 * loaded by CPedido.
 */
using System;
using System.Data;
using System.Windows.Forms;


using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Pedidos
{
    class CVencimientos : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// Current record shared by the load, save, update and mark-paid methods; callers may set
        /// its fields directly before calling guardar or actualizar.
        /// </summary>
        public ps_in_order_payment_dueDTO obOrderPaymentDueDTO;
        private ps_in_order_payment_dueDAO obOrderPaymentDueDAO;
        private CPagos obPago;

        public CVencimientos()
        {
            obOrderPaymentDueDAO = new ps_in_order_payment_dueDAO();
            obOrderPaymentDueDTO = new ps_in_order_payment_dueDTO();
            obPago = new CPagos();

            // On first use the table is created and the due-date states are loaded through
            // CEstadosPedidos; if the table already exists, neither step runs.
            if (!obOrderPaymentDueDAO.exist())
            {
                //No Existe creamos la base de datos
                obOrderPaymentDueDAO.create();

                new CEstadosPedidos().cargarEstadoVencimientos();
            }
        }


        /// <summary>
        /// Carga todos los registros
        /// </summary>
        /// <returns></returns>
        public DataTable cargar()
        {
            return obOrderPaymentDueDAO.select();
        }

        /// <summary>
        /// Carga los registros con un id de pedido especificado
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable cargarIdPedido(String strId)
        {
            return obOrderPaymentDueDAO.selectIdOrder(strId);
        }

        /// <summary>
        /// Carga el resumen de los registros con un id de pedido especificado
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable cargarResumenIdPedido(String strId)
        {
            return obOrderPaymentDueDAO.selectResumeIdOrder(strId);
        }

        /// <summary>
        /// Carga en el DT un registro en concreto
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public void cargarIdToDto(String strId)
        {
            DataTable dtbRespuesta = obOrderPaymentDueDAO.select(strId);
            // If the query returns null or no rows, the DTO is not replaced and keeps whatever
            // values it held before.
            if (dtbRespuesta != null)
            {
                if (dtbRespuesta.Rows.Count > 0)
                {
                    obOrderPaymentDueDTO = new ps_in_order_payment_dueDTO();
                    // Every column is copied as text through ToString, so numeric and date values
                    // stay as strings in the DTO.
                    obOrderPaymentDueDTO.Id_order_payment_due = dtbRespuesta.Rows[0]["id_order_payment_due"].ToString();
                    obOrderPaymentDueDTO.Id_order = dtbRespuesta.Rows[0]["id_order"].ToString();
                    obOrderPaymentDueDTO.Id_currency = dtbRespuesta.Rows[0]["id_currency"].ToString();
                    obOrderPaymentDueDTO.Amount = dtbRespuesta.Rows[0]["amount"].ToString();
                    obOrderPaymentDueDTO.Date_expiry = dtbRespuesta.Rows[0]["date_expiry"].ToString();
                    obOrderPaymentDueDTO.Note = dtbRespuesta.Rows[0]["note"].ToString();
                    obOrderPaymentDueDTO.Date_add = dtbRespuesta.Rows[0]["date_add"].ToString();
                    obOrderPaymentDueDTO.Paid = dtbRespuesta.Rows[0]["paid"].ToString();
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

                // The value that ejecutarComando returns for the insert is stored back as the
                // record's id, so later updates through the same DTO target the new row.
                obOrderPaymentDueDTO.Id_order_payment_due = ejecutarComando(obOrderPaymentDueDAO.insert(obOrderPaymentDueDTO), true).ToString();

                return true;
            }
            catch (Exception exc)
            {
                // Failures are shown to the user and reported as false rather than thrown; the
                // finally block closes the connection on both paths.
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
                // The update runs inside a transaction that is committed on success and rolled
                // back in the catch block.
                iniciarTransaccion();

                ejecutarComando(obOrderPaymentDueDAO.update(obOrderPaymentDueDTO), true).ToString();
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

        public bool actualizarAPagado()
        {
            // Runs only for a loaded record that is not already paid: with id "7" and Paid "0" it
            // proceeds, while an empty id or Paid "1" returns false without touching the database.
            if (!String.IsNullOrEmpty(obOrderPaymentDueDTO.Id_order_payment_due) && obOrderPaymentDueDTO.Paid != "1")
            {
                try
                {
                    abrirConexion(false, false);
                    iniciarTransaccion();

                    ejecutarComando(obOrderPaymentDueDAO.updateToPaid(obOrderPaymentDueDTO), true).ToString();

                    // A fresh CPagos replaces the one from the constructor, so each payment starts
                    // from a new DTO.
                    obPago = new CPagos();
                    obPago.obOrderPaymentDTO.Id_currency = obOrderPaymentDueDTO.Id_currency;
                    obPago.obOrderPaymentDTO.Amount = obOrderPaymentDueDTO.Amount;
                    // The order is loaded so that its reference and payment method can be copied
                    // onto the payment.
                    CPedido ob = new CPedido();
                    ob.cargarIdToDTO(obOrderPaymentDueDTO.Id_order);
                    obPago.obOrderPaymentDTO.Order_reference = ob.obOrdersDTO.Reference;
                    obPago.obOrderPaymentDTO.Date_add = AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    // No card data comes with a paid due date, so the card fields and transaction
                    // id are empty and the conversion rate is "1".
                    obPago.obOrderPaymentDTO.Card_brand = "";
                    obPago.obOrderPaymentDTO.Card_expiration = "";
                    obPago.obOrderPaymentDTO.Card_holder = "";
                    obPago.obOrderPaymentDTO.Card_number = "";
                    obPago.obOrderPaymentDTO.Conversion_rate = "1";
                    obPago.obOrderPaymentDTO.Payment_method = ob.obOrdersDTO.Payment;
                    obPago.obOrderPaymentDTO.Transaction_id = "";
                    // The due-date update is committed before Paid is set to "1" in memory and
                    // before the payment is saved, so obPago.guardar runs after this transaction
                    // has ended.
                    aceptarTransaccion();
                    obOrderPaymentDueDTO.Paid = "1";
                    obPago.guardar();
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
            else
            {
                return false;
            }
        }
    }
}
