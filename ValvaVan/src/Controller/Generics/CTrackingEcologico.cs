/*
 * Reads and writes deluxetracking rows through ps_deluxetrackingDAO, with the public
 * obDeluxetrackingDTO as the working record shared by the methods. The load methods fill that
 * field from the first row returned; for an invoice they build one DTO per row instead.
 * actualizar, actualizarTracking and guardar then send the record to the database, wrapping the
 * DAO statements in the inherited abrirConexion and cerrarConexion calls. A caller is expected to
 * load or set the DTO before calling one of these write methods.
 */
using System;
using System.Data;
using System.Collections.Generic;

using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Generics
{
    class CTrackingEcologico : Accesobd
    {
        /// <summary>
        /// Shared working record: each load method replaces this reference, and the write methods
        /// send whatever it holds at the time of the call.
        /// </summary>
        public ps_deluxetrackingDTO obDeluxetrackingDTO;
        private ps_deluxetrackingDAO obDeluxetrackingDAO;
        /// <summary>
        /// The number of identical inserts guardar performs, starting at 1. At 0 or below, guardar
        /// inserts nothing but still commits and returns true.
        /// </summary>
        public int cantidad;

        public CTrackingEcologico() 
        {
            obDeluxetrackingDTO = new ps_deluxetrackingDTO();
            obDeluxetrackingDAO = new ps_deluxetrackingDAO();
            cantidad = 1;
        }

        /*Devuelve si hay tracking ecologico en la BD*/
        public bool HayTracking()
        {
            // Gives the same result as exist(); the flag only mirrors the DAO's answer.
            bool blHayTracking = false;
            if (obDeluxetrackingDAO.exist())
            {
                blHayTracking = true; 
            }
            return blHayTracking;
        }

        /*Cargar una tablaque tiene la tabla tracking ecologico de una factura */
        public DataTable cargar()
        {
            return obDeluxetrackingDAO.select();
        }

        public DataTable cargarResumen()
        {
            return obDeluxetrackingDAO.selectResume();
        }

        public DataTable cargarId(string strID)
        {
            return obDeluxetrackingDAO.select(strID);
        }

        public DataTable cargarIdInvoice(string strID)
        {
            return obDeluxetrackingDAO.selectInvoice(strID);
        }

        public void cargarIdToDTO(string strID)
        {
            
            // When no row is found, the DTO is left unchanged and values from an earlier load
            // remain. When a row is found, a fresh DTO is created from row 0 only.
            DataTable dtbDato = cargarId(strID);
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                obDeluxetrackingDTO = new ps_deluxetrackingDTO();
                // Every column named here must exist in the result, or the DataRow indexer throws
                // ArgumentException. A DBNull value becomes an empty string through ToString.
                obDeluxetrackingDTO.Id_tracking = dtbDato.Rows[0]["id_tracking"].ToString();
                obDeluxetrackingDTO.Id_order = dtbDato.Rows[0]["id_order"].ToString();
                obDeluxetrackingDTO.Date_entry = dtbDato.Rows[0]["date_entry"].ToString();
                obDeluxetrackingDTO.Id_supplier = dtbDato.Rows[0]["id_supplier"].ToString();
                obDeluxetrackingDTO.Id_product = dtbDato.Rows[0]["id_product"].ToString();
                obDeluxetrackingDTO.Combination_reference = dtbDato.Rows[0]["combination_reference"].ToString();
                obDeluxetrackingDTO.Product_entry = dtbDato.Rows[0]["product_entry"].ToString();
                obDeluxetrackingDTO.Product_sold = dtbDato.Rows[0]["product_sold"].ToString();
                obDeluxetrackingDTO.Entry_invoice = dtbDato.Rows[0]["entry_invoice"].ToString();
                obDeluxetrackingDTO.Date_entry_invoice = dtbDato.Rows[0]["date_entry_invoice"].ToString();
                obDeluxetrackingDTO.Date_expiry = dtbDato.Rows[0]["date_expiry"].ToString();
                obDeluxetrackingDTO.Entry_lot = dtbDato.Rows[0]["entry_lot"].ToString();
                obDeluxetrackingDTO.Manipulation = dtbDato.Rows[0]["manipulation"].ToString();
                obDeluxetrackingDTO.Out_lot = dtbDato.Rows[0]["out_lot"].ToString();
                obDeluxetrackingDTO.Date_out_invoice = dtbDato.Rows[0]["date_out_invoice"].ToString();
                obDeluxetrackingDTO.Out_invoice = dtbDato.Rows[0]["out_invoice"].ToString();
            }
        }

        public void cargarIdProductToDTO(string strID)
        {

            // Uses the same mapping as cargarIdToDTO, but looks the row up by product id through
            // selectProduct and ignores any rows after the first.
            DataTable dtbDato = obDeluxetrackingDAO.selectProduct(strID);
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                obDeluxetrackingDTO = new ps_deluxetrackingDTO();
                obDeluxetrackingDTO.Id_tracking = dtbDato.Rows[0]["id_tracking"].ToString();
                obDeluxetrackingDTO.Id_order = dtbDato.Rows[0]["id_order"].ToString();
                obDeluxetrackingDTO.Date_entry = dtbDato.Rows[0]["date_entry"].ToString();
                obDeluxetrackingDTO.Id_supplier = dtbDato.Rows[0]["id_supplier"].ToString();
                obDeluxetrackingDTO.Id_product = dtbDato.Rows[0]["id_product"].ToString();
                obDeluxetrackingDTO.Combination_reference = dtbDato.Rows[0]["combination_reference"].ToString();
                obDeluxetrackingDTO.Product_entry = dtbDato.Rows[0]["product_entry"].ToString();
                obDeluxetrackingDTO.Product_sold = dtbDato.Rows[0]["product_sold"].ToString();
                obDeluxetrackingDTO.Entry_invoice = dtbDato.Rows[0]["entry_invoice"].ToString();
                obDeluxetrackingDTO.Date_entry_invoice = dtbDato.Rows[0]["date_entry_invoice"].ToString();
                obDeluxetrackingDTO.Date_expiry = dtbDato.Rows[0]["date_expiry"].ToString();
                obDeluxetrackingDTO.Entry_lot = dtbDato.Rows[0]["entry_lot"].ToString();
                obDeluxetrackingDTO.Manipulation = dtbDato.Rows[0]["manipulation"].ToString();
                obDeluxetrackingDTO.Out_lot = dtbDato.Rows[0]["out_lot"].ToString();
                obDeluxetrackingDTO.Date_out_invoice = dtbDato.Rows[0]["date_out_invoice"].ToString();
                obDeluxetrackingDTO.Out_invoice = dtbDato.Rows[0]["out_invoice"].ToString();
            }
        }

        public List<ps_deluxetrackingDTO> cargarIdInvoiceToDTO(string strID)
        {
            List<ps_deluxetrackingDTO> lsbdbExport = new List<ps_deluxetrackingDTO>();
            DataTable dtbDato = cargarIdInvoice(strID);
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                foreach(DataRow rowDato in dtbDato.Rows)
                { 
                    // The field is reassigned on each row, so after the loop it refers to the same
                    // object as the list's last element. Changes made through obDeluxetrackingDTO
                    // then show up in that element.
                    obDeluxetrackingDTO = new ps_deluxetrackingDTO();
                    obDeluxetrackingDTO.Id_tracking = rowDato["id_tracking"].ToString();
                    obDeluxetrackingDTO.Id_order = rowDato["id_order"].ToString();
                    obDeluxetrackingDTO.Date_entry = rowDato["date_entry"].ToString();
                    obDeluxetrackingDTO.Id_supplier = rowDato["id_supplier"].ToString();
                    obDeluxetrackingDTO.Id_product = rowDato["id_product"].ToString();
                    obDeluxetrackingDTO.Combination_reference = rowDato["combination_reference"].ToString();
                    obDeluxetrackingDTO.Product_entry = rowDato["product_entry"].ToString();
                    obDeluxetrackingDTO.Product_sold = rowDato["product_sold"].ToString();
                    obDeluxetrackingDTO.Entry_invoice = rowDato["entry_invoice"].ToString();
                    obDeluxetrackingDTO.Date_entry_invoice = rowDato["date_entry_invoice"].ToString();
                    obDeluxetrackingDTO.Date_expiry = rowDato["date_expiry"].ToString();
                    obDeluxetrackingDTO.Entry_lot = rowDato["entry_lot"].ToString();
                    obDeluxetrackingDTO.Manipulation = rowDato["manipulation"].ToString();
                    obDeluxetrackingDTO.Out_lot = rowDato["out_lot"].ToString();
                    obDeluxetrackingDTO.Date_out_invoice = rowDato["date_out_invoice"].ToString();
                    obDeluxetrackingDTO.Out_invoice = rowDato["out_invoice"].ToString();

                    lsbdbExport.Add(obDeluxetrackingDTO);
                }
            }

            // Returns an empty list, not null, when nothing matches.
            return lsbdbExport;
        }

        /*Actualizar los datos de un Tracking*/
        public bool actualizar()
        {
            try
            {
                // The update runs inside a transaction. On any exception it is rolled back, the
                // message is shown in a message box and false is returned. The finally block
                // closes the connection in both cases.
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando(obDeluxetrackingDAO.update(obDeluxetrackingDTO));
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false; ;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool actualizarTracking(String strIdProduct, String strIdOrderInvoice, String strCantidad, String strIdOrder, string strProductReference, string id_status)
        {
            try
            {
                // When either setting is off, nothing touches the database and the method still
                // returns true, so true does not mean a row was updated.
                if (Properties.Settings.Default.blTrakingEco && Properties.Settings.Default.blHabilitarHooksAccionTPV)
                {
                    abrirConexion();
                    // Starts from the stored row for this product if there is one; otherwise the
                    // previous DTO contents are kept. Either way, the next five lines overwrite
                    // five of its fields.
                    cargarIdProductToDTO(strIdProduct);
                    // The outgoing invoice date is stored as the CTime.timestamp value of the
                    // current local time, converted to text.
                    obDeluxetrackingDTO.Date_out_invoice = AppResources.Operations.CTime.timestamp(DateTime.Now).ToString();
                    obDeluxetrackingDTO.Out_invoice = strIdOrderInvoice;
                    obDeluxetrackingDTO.Id_order = strIdOrder;
                    obDeluxetrackingDTO.Id_product = strIdProduct;
                    obDeluxetrackingDTO.Combination_reference = strProductReference;
                    // strCantidad and id_status are passed to updateProduct as given, with no
                    // check here.
                    ejecutarComando(obDeluxetrackingDAO.updateProduct(obDeluxetrackingDTO, strCantidad, id_status));
                    cerrarConexion();
                }
                return true;
            }
            catch (Exception ex)
            {
                // No transaction is opened on this path, so there is nothing to roll back; the
                // connection is also closed here, as there is no finally block.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                cerrarConexion();
                return false; ;
            }
        }

        /*Guardar un tracking ecologico*/
        public bool guardar()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // All inserts share one transaction, so if any fails the earlier ones are rolled
                // back too. With cantidad at 3, the same DTO is inserted three times.
                for (int i = 0; i < cantidad; i++)
                {
                    ejecutarComando(obDeluxetrackingDAO.insert(obDeluxetrackingDTO));
                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false; ;
            }
            finally
            {
                cerrarConexion();
            }
        }
        internal bool exist()
        {
            return obDeluxetrackingDAO.exist();
        }

        internal bool existLocal()
        {
            return obDeluxetrackingDAO.existLocal();
        }

        public DataTable cargarParaCorregir()
        {
            return obDeluxetrackingDAO.cargarParaCorregir(); 
        }
        public DataTable LoadByProductLote()
        {
            return obDeluxetrackingDAO.LoadByProductLote();
        }
        public bool ExisteModulo()
        {
            // True only when the prefixed module table holds exactly one row whose name equals the
            // DAO's tableName. No match or duplicate rows give false.
            return View.Tools.ejecutaConsultaGenericoLista("Select name from " + Properties.Settings.Default.strBDPrefix + "module" + " where name='" + obDeluxetrackingDAO.tableName + "'").Count == 1;
        }
    }
}
