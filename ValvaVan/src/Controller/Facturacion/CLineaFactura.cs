/*
 * Manages invoice numbering lines: each row carries a name, a description, a prefix, the next
 * invoice number and active, deleted and simplified flags. One DTO, obInvoiceLineDTO, holds the
 * current line. cargarIdToDTO fills it, and siguienteNumeroFactura and aumentarNumeroFactura read
 * and advance its number. Each write opens a connection and a transaction and commits on success.
 * On failure it rolls back and shows the error, and in every case it closes the connection in
 * finally.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.SharedServices.Desktop;

using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Facturacion
{
    class CLineaFactura : Model.BD.Accesobd
    {
        public ps_invoice_lineDTO obInvoiceLineDTO;
        private ps_invoice_lineDAO obInvoiceLineDAO;

        /// <summary>
        /// Creates the invoice-line table when exist() reports it missing. CFactura's constructor
        /// triggers this through the CLineaFactura it builds.
        /// </summary>
        public CLineaFactura()
        {
            obInvoiceLineDTO = new ps_invoice_lineDTO();
            obInvoiceLineDAO = new ps_invoice_lineDAO();

            if (!obInvoiceLineDAO.exist())
            {
                obInvoiceLineDAO.create();
            }
        }

        //Función para cargar todos los datos de la tabla línea factura
        public DataTable cargar()
        {
            return obInvoiceLineDAO.select(false);
        }

        //Función para cargar todos los datos de una línea de factura
        public DataTable cargar(string strId)
        {
            return obInvoiceLineDAO.select(strId);
        }

        //Función para cargar un resumen de la tabla línea factura
        public DataTable cargarResumen()
        {
            return obInvoiceLineDAO.selectResume(false);
        }

        //Función para cargar el resumen de la tabla línea factura para el DataGrid
        public DataTable cargarResumenDataGrid()
        {
            return obInvoiceLineDAO.selectResumeDataGrid();
        }

        /// <summary>
        /// Esta función devuelve el siguiente número de factura de la LÍNEA ACTUAL que se pasa por
        /// parámetro
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public string siguienteNumeroFactura(string strId)
        {
            // The line is reloaded on every call, and its stored number is returned as is, without
            // incrementing. If no row matches, the DTO is not refreshed and the number from the
            // previous load is returned.
            cargarIdToDTO(strId);
            return obInvoiceLineDTO.Siguiente_numero;
        }

        /// <summary>
        /// Función para cargar todos los datos de una línea de factura en el objeto DTO
        /// </summary>
        /// <param name="strLineaFactura"></param>
        /// <returns></returns>
        public bool cargarIdToDTO(string strLineaFactura)
        {
            // Only the first row is copied. With no row the method still returns true and leaves
            // the DTO untouched, so the result does not tell found from not found.
            DataTable dtLFactura = cargar(strLineaFactura);
            try
            {
                if (dtLFactura != null && dtLFactura.Rows.Count > 0)
                {
                    obInvoiceLineDTO.Id_invoice_line = dtLFactura.Rows[0]["id_invoice_line"].ToString();
                    obInvoiceLineDTO.Nombre = dtLFactura.Rows[0]["nombre"].ToString();
                    obInvoiceLineDTO.Descripcion = dtLFactura.Rows[0]["descripcion"].ToString();
                    obInvoiceLineDTO.Prefijo = dtLFactura.Rows[0]["prefijo"].ToString();
                    obInvoiceLineDTO.Siguiente_numero = dtLFactura.Rows[0]["siguiente_numero"].ToString();
                    obInvoiceLineDTO.Deleted = dtLFactura.Rows[0]["deleted"].ToString();
                    obInvoiceLineDTO.Active = dtLFactura.Rows[0]["active"].ToString();
                    obInvoiceLineDTO.simplified = dtLFactura.Rows[0]["simplified"].ToString();                    
                }
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
        }
        public bool guardar()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The value that ejecutarComando returns for the insert becomes the new line's id
                // in the DTO.
                obInvoiceLineDTO.Id_invoice_line = ejecutarComando(obInvoiceLineDAO.insert(obInvoiceLineDTO)).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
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
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando(obInvoiceLineDAO.update(obInvoiceLineDTO));
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }     
            
        }
 
        /// <summary>
        /// Función para aumentar el número de factura de la LInea de Factura Actual
        /// </summary>
        /// <param name="strIdLinea"></param>
        /// <returns></returns>
        public bool aumentarNumeroFactura(string strIdLinea)
        {
            cargarIdToDTO(strIdLinea);
            // The conversion runs before the try, so an empty or non-numeric number throws to the
            // caller instead of being shown and rolled back. Example: a stored "41" becomes 42 and
            // is written back as "42".
            int numFactura = Convert.ToInt32(obInvoiceLineDTO.Siguiente_numero);
            numFactura++;
            this.obInvoiceLineDTO.Siguiente_numero = numFactura.ToString();

            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Only the number is written, through updateInvoiceNumber, not the whole line
                // through update.
                ejecutarComando(obInvoiceLineDAO.updateInvoiceNumber(obInvoiceLineDTO));
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();                
                ejecutarComando(obInvoiceLineDAO.delete(strId));
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
