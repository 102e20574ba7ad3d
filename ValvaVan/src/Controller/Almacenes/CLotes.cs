/*
 * Controller for batch records: it keeps one ps_batch_controlDTO as the working record, reads rows
 * through ps_batch_controlDAO, and writes through the inherited Accesobd connection and
 * transaction calls. Callers fill the public DTO or load it with cargarIdToDTO, then call guardar,
 * actualizar or agotado. Each write opens a connection, runs one DAO-built command inside a
 * transaction, and closes the connection in every outcome. Failures are shown in a message box and
 * reported as false instead of being thrown.
 */
using ValvaVan.Controller.Productos;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Almacenes
{
    class CLotes : Accesobd
    {
        /// <summary>
        /// Working record shared by the load and write methods; guardar and actualizar send
        /// whatever it holds at the moment of the call.
        /// </summary>
        public ps_batch_controlDTO obBatchControlDTO;
        private ps_batch_controlDAO obBatchControlDAO;

        /// <summary>
        /// Building an instance touches the database, because the table check and the possible
        /// creation run here.
        /// </summary>
        public CLotes()
        {
            obBatchControlDTO = new ps_batch_controlDTO();

            obBatchControlDAO = new ps_batch_controlDAO();

            //Si no existen las tablas, las crea.
            if (!obBatchControlDAO.exist())
            {
                obBatchControlDAO.create();
            }
        }

        public DataTable cargar()
        {
                return obBatchControlDAO.select();
        }

        public DataTable cargar(string strId)
        {
                return obBatchControlDAO.select(strId);
        }

        public DataTable cargarResumen()
        {
            return obBatchControlDAO.selectResume();
        }

        /// <summary>
        /// Copies only the first row found for strId into a fresh DTO, and NULL columns become
        /// empty strings through ToString. When the table is null or has no rows, the current DTO
        /// is left as it was.
        /// </summary>
        public void cargarIdToDTO(string strId)
        {
            DataTable dtPedidosProveedor = cargar(strId);
            if (dtPedidosProveedor != null && dtPedidosProveedor.Rows.Count != 0)
            {
                obBatchControlDTO = new ps_batch_controlDTO();
                obBatchControlDTO.Id_batch_control        = dtPedidosProveedor.Rows[0]["id_batch_control"].ToString();
                obBatchControlDTO.Product_description     = dtPedidosProveedor.Rows[0]["product_description"].ToString();
                obBatchControlDTO.Id_product              = dtPedidosProveedor.Rows[0]["id_product"].ToString();
                obBatchControlDTO.Id_combination          = dtPedidosProveedor.Rows[0]["id_combination"].ToString();
                obBatchControlDTO.Quantity                = dtPedidosProveedor.Rows[0]["quantity"].ToString();
                obBatchControlDTO.Batch_description       = dtPedidosProveedor.Rows[0]["batch_description"].ToString();
                obBatchControlDTO.Reference               = dtPedidosProveedor.Rows[0]["reference"].ToString();
                obBatchControlDTO.Expiration_date         = dtPedidosProveedor.Rows[0]["expiration_date"].ToString();
                obBatchControlDTO.Agotado                 = dtPedidosProveedor.Rows[0]["agotado"].ToString();
            }
        }

        /// <summary>
        /// The command result is stored as Id_batch_control, so after a true return the DTO carries
        /// that value. If ejecutarComando throws, the assignment never happens and the id field
        /// keeps its earlier value.
        /// </summary>
        public bool guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                obBatchControlDTO.Id_batch_control = ejecutarComando(obBatchControlDAO.insert(obBatchControlDTO), true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                // Any exception from opening, executing or committing lands here:
                // rechazarTransaccion runs, the message text is shown, and false is returned,
                // while finally still closes the connection.
                rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obBatchControlDAO.update(obBatchControlDTO), true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Runs the DAO's spent command for the given id in its own transaction; the working DTO is
        /// neither read nor changed.
        /// </summary>
        public bool agotado(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obBatchControlDAO.spent(strId), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
