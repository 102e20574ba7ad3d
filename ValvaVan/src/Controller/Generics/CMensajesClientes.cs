/*
 * Gives the message screens access to customer message threads. Reads go straight to the message
 * and thread DAOs. Each write opens the inherited connection, starts a transaction, runs one SQL
 * statement built by a DAO and commits. Any exception rolls back, shows its message in a message
 * box and makes the method return false, and the connection is closed in every case. guardar and
 * actualizar read the public obCustomerMessageDTO, so the caller fills it before calling them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;

namespace ValvaVan.Controller.Generics
{
    class CMensajesClientes : ValvaVan.Model.BD.Accesobd
    {

        public List<ps_customer_messageDTO> lstCustomerMessageDTO;
        /// <summary>
        /// This is the record that guardar and actualizar read. guardar also writes the new id back
        /// into it.
        /// </summary>
        public ps_customer_messageDTO obCustomerMessageDTO;

        public ps_customer_threadDTO obCustomerThreadDTO;

        private ps_customer_messageDAO obCustomerMessageDAO;
        private ps_customer_threadDAO obCustomerThreadDAO;

        /// <summary>
        /// Only creates empty DTOs and the DAOs. No database work happens here.
        /// </summary>
        public CMensajesClientes()
        {
            obCustomerMessageDTO = new ps_customer_messageDTO();
            obCustomerMessageDAO = new ps_customer_messageDAO();
            lstCustomerMessageDTO = new List<ps_customer_messageDTO>();
            obCustomerThreadDTO = new ps_customer_threadDTO();
            obCustomerThreadDAO = new ps_customer_threadDAO();
           
        }

        public bool actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // The UPDATE is built from the whole obCustomerMessageDTO, and the command's
                // return value is discarded.
                ejecutarComando(obCustomerMessageDAO.update(obCustomerMessageDTO), true).ToString();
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
        public bool actualizarCierre(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // The thread DAO builds the statement from strId alone, so only the id is needed,
                // not a loaded DTO.
                ejecutarComando(obCustomerThreadDAO.updateClosed(strId), true).ToString();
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
        public bool actualizarLectura(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // Uses the message DAO's id-only update overload, unlike actualizar, which passes
                // the whole DTO.
                ejecutarComando(obCustomerMessageDAO.update(strId), true).ToString();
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
        /// Carga los hilos de mensajes
        /// </summary>
        /// <param name="numReg"></param>
        /// <returns></returns>
        public DataTable cargarHilos(String numReg = null)
        {
            // numReg defaults to null and is passed to selectHilos unchanged.
            return obCustomerThreadDAO.selectHilos(numReg);
        }

        /// <summary>
        /// cargar todos los mensajes de un hilo
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public DataTable cargarMensajes(String strId)
        {
            return obCustomerMessageDAO.select(strId);
        }

        /// <summary>
        /// Returns a single string for one id, unlike cargarMensajes, which returns a table.
        /// </summary>
        public String cargarMensaje(String strId)
        {
            return obCustomerMessageDAO.selectMessage(strId);
        }

       
        public bool eliminarConversacion(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The delete runs inside the transaction, so an exception rolls it back.
                ejecutarComando(obCustomerMessageDAO.delete(strId), true);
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
        /// Guarda el registro actual
        /// </summary>
        /// <returns></returns>
        public bool guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // The value returned by ejecutarComando becomes the message id. For example, a
                // return of 57 sets Id_customer_message to "57".
                obCustomerMessageDTO.Id_customer_message = ejecutarComando(obCustomerMessageDAO.insert(obCustomerMessageDTO), true).ToString();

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
