/*
 * Controller for transfer records, which link an initial product, combination and quantity to a
 * final one through an operation. It keeps one ps_transfer_controlDTO as the working record, loads
 * it by id from ps_transfer_controlDAO, and writes it back by insert, update or delete, each in
 * its own connection and transaction. Besides the full and summary lists, it exposes a second
 * summary from selectResumeOrders.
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
    class CTrasvases : Accesobd
    {
        public ps_transfer_controlDTO obTransferControlDTO;
        private ps_transfer_controlDAO obTransferControlDAO;

        /// <summary>
        /// Creating an instance checks the table and creates it when exist() reports false.
        /// </summary>
        public CTrasvases()
        {
            obTransferControlDTO = new ps_transfer_controlDTO();

            obTransferControlDAO = new ps_transfer_controlDAO();

            //Si no existen las tablas, las crea.
            if (!obTransferControlDAO.exist())
            {
                obTransferControlDAO.create();
            }
        }

        public DataTable cargar()
        {
                return obTransferControlDAO.select();
        }

        public DataTable cargar(string strId)
        {
                return obTransferControlDAO.select(strId);
        }

        public DataTable cargarResumen()
        {
            return obTransferControlDAO.selectResume();
        }

        public DataTable cargarResumenOrdenes()
        {
            return obTransferControlDAO.selectResumeOrders();
        }

        /// <summary>
        /// Copies the first row for strId into a new DTO; with a null table or no rows the existing
        /// DTO is kept unchanged. NULL columns become empty strings.
        /// </summary>
        public void cargarIdToDTO(string strId)
        {
            DataTable dtTraceability = cargar(strId);
            if (dtTraceability != null && dtTraceability.Rows.Count != 0)
            {
                obTransferControlDTO = new ps_transfer_controlDTO();
                obTransferControlDTO.Id_transfer_control        = dtTraceability.Rows[0]["id_transfer_control"].ToString();
                obTransferControlDTO.Transfer_description       = dtTraceability.Rows[0]["transfer_description"].ToString();
                obTransferControlDTO.Initial_product_description = dtTraceability.Rows[0]["initial_product_description"].ToString();
                obTransferControlDTO.Initial_id_product          = dtTraceability.Rows[0]["initial_id_product"].ToString();
                obTransferControlDTO.Initial_id_combination      = dtTraceability.Rows[0]["initial_id_combination"].ToString();
                obTransferControlDTO.Initial_quantity            = dtTraceability.Rows[0]["initial_quantity"].ToString();
                obTransferControlDTO.Operation_description       = dtTraceability.Rows[0]["operation_description"].ToString();
                obTransferControlDTO.Final_product_description   = dtTraceability.Rows[0]["final_product_description"].ToString();
                obTransferControlDTO.Final_id_product            = dtTraceability.Rows[0]["final_id_product"].ToString();
                obTransferControlDTO.Final_id_combination        = dtTraceability.Rows[0]["final_id_combination"].ToString();
                obTransferControlDTO.Final_quantity              = dtTraceability.Rows[0]["final_quantity"].ToString();
                obTransferControlDTO.Operation_date              = dtTraceability.Rows[0]["operation_date"].ToString();
                // Deleted is read by position, index 12 (the thirteenth column), not by name like
                // the fields above, so it depends on the column order the select returns.
                obTransferControlDTO.Deleted                     = dtTraceability.Rows[0].ItemArray[12].ToString();
            }
        }

        /// <summary>
        /// The value the insert command returns is stored as Id_transfer_control before the commit,
        /// so after a true return the DTO holds it.
        /// </summary>
        public bool guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                obTransferControlDTO.Id_transfer_control = ejecutarComando(obTransferControlDAO.insert(obTransferControlDTO), true).ToString();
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
        /// Writes the current DTO through the DAO's update command in one transaction; the DTO is
        /// not reloaded afterwards.
        /// </summary>
        public bool actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obTransferControlDAO.update(obTransferControlDTO), true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                // Any exception from opening, executing or committing ends here:
                // rechazarTransaccion runs, the message is shown and false is returned, while
                // finally still closes the connection.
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
        /// Deletes by the id passed in, not by the DTO's id, and the DTO keeps its contents.
        /// </summary>
        public bool eliminar(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obTransferControlDAO.delete(strId), true);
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
