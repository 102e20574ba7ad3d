/*
 * Moves tracking rows between the local database and the online store through the DAO. One DTO
 * field holds the current record: the load methods replace it from a query or a local DataRow, and
 * actualizar, guardar and actualizarTracking write whatever it holds at call time. actualizar and
 * guardar run on the inherited connection inside a transaction. actualizarTracking builds the DTO
 * from a local row and sends it through the online command helper. A caller must load or fill the
 * DTO before any write, since the writes never reload it themselves.
 */
using System;
using System.Data;
using System.Collections.Generic;

using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Generics
{
    /// <summary>
    /// Copy of the tracking controller used to push local tracking rows to the online store.
    /// </summary>
    class CTrackingEcologicoSincronizar : Accesobd
    {
        /// <summary>
        /// Shared current record; each load assigns a new object instead of filling the old one, so
        /// a reference a caller kept earlier keeps the old values.
        /// </summary>
        public ps_deluxetrackingDTO obDeluxetrackingDTO;
        private ps_deluxetrackingDAO obDeluxetrackingDAO;
        /// <summary>
        /// Copies written per guardar call; with 0 or a negative value the insert loop never runs,
        /// yet the transaction is still accepted and true is returned.
        /// </summary>
        public int cantidad;

        public CTrackingEcologicoSincronizar() 
        {
            obDeluxetrackingDTO = new ps_deluxetrackingDTO();
            obDeluxetrackingDAO = new ps_deluxetrackingDAO();
            // Starts at 1 so a plain guardar inserts one row.
            cantidad = 1;
        }

        /*Devuelve si hay tracking ecologico en la BD*/
        public bool HayTracking()
        {
            bool blHayTracking = false;
            // HayTracking and the internal exist() return the same DAO result.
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
            // Feeds cargarIdToDTO below, which reads only the first row of this table.
            return obDeluxetrackingDAO.select(strID);
        }

        /// <summary>
        /// Local tracking rows for one order, product and reference; used as the source for online
        /// updates.
        /// </summary>
        public DataTable selectTrackingPedidoLocal(string strIdOrder, string id_product, string Product_reference)
        {
            // The three values are passed to the DAO unchanged and its table is returned as is; a
            // null or empty result is not checked here.
            return obDeluxetrackingDAO.selectTrackingLocalPedido(strIdOrder, id_product,Product_reference);
        }

        public DataTable cargarIdInvoice(string strID)
        {
            return obDeluxetrackingDAO.selectInvoice(strID);
        }

        public void cargarIdToDTO(string strID)
        {
            
            DataTable dtbDato = cargarId(strID);
            // On a null or empty table the method returns without touching the DTO, so a miss
            // leaves the previously loaded record in place.
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                obDeluxetrackingDTO = new ps_deluxetrackingDTO();
                // Every value is copied as its ToString text, so a database NULL becomes an empty
                // string rather than null.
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

            // Looks up by product; when several rows match, only the first one is loaded.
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

        private static string fechaMysqlLocal(object valor)
        {
            // A DataRow cell holding a database NULL is DBNull.Value, whose ToString is empty, so
            // NULL dates fall into the empty branch below.
            string strValor = valor.ToString();
            // Whitespace-only text counts as empty too, so "   " also yields an empty string
            // rather than a parse error.
            if (string.IsNullOrWhiteSpace(strValor))
            {
                return string.Empty;
            }
            // Any other text is parsed into a DateTime and reformatted by CTime.toMysqlDateTime.
            return AppResources.Operations.CTime.toMysqlDateTime(Convert.ToDateTime(strValor));
        }

        /// <summary>
        /// Builds the DTO from a local row, turning its four date columns into MySQL date-time
        /// text. An empty date is passed on as empty text; Convert.ToDateTime throws on an
        /// unparsable value.
        /// </summary>
        public void cargarIdProductToDTOLocal(DataRow dtbDato)
        {
            // A fresh DTO is built on every call, so no field from a previously loaded record
            // survives.
            obDeluxetrackingDTO = new ps_deluxetrackingDTO();
            obDeluxetrackingDTO.Id_tracking = dtbDato["id_tracking"].ToString();
            // Non-date columns are copied as text, exactly as in the query-based loaders.
            obDeluxetrackingDTO.Id_order = dtbDato["id_order"].ToString();
            // Convert.ToDateTime reads the text with the current culture, so the local row's date
            // format must match the machine's regional settings.
            obDeluxetrackingDTO.Date_entry = fechaMysqlLocal(dtbDato["date_entry"]);
            obDeluxetrackingDTO.Id_supplier = dtbDato["id_supplier"].ToString();
            obDeluxetrackingDTO.Id_product = dtbDato["id_product"].ToString();
            obDeluxetrackingDTO.Combination_reference = dtbDato["combination_reference"].ToString();
            obDeluxetrackingDTO.Product_entry = dtbDato["product_entry"].ToString();
            obDeluxetrackingDTO.Product_sold = dtbDato["product_sold"].ToString();
            obDeluxetrackingDTO.Entry_invoice = dtbDato["entry_invoice"].ToString();
            obDeluxetrackingDTO.Date_entry_invoice = fechaMysqlLocal(dtbDato["date_entry_invoice"]);
            obDeluxetrackingDTO.Date_expiry = fechaMysqlLocal(dtbDato["date_expiry"]);
            obDeluxetrackingDTO.Entry_lot = dtbDato["entry_lot"].ToString();
            obDeluxetrackingDTO.Manipulation = dtbDato["manipulation"].ToString();
            obDeluxetrackingDTO.Out_lot = dtbDato["out_lot"].ToString();
            obDeluxetrackingDTO.Date_out_invoice = fechaMysqlLocal(dtbDato["date_out_invoice"]);
            obDeluxetrackingDTO.Out_invoice = dtbDato["out_invoice"].ToString();
        }

        /// <summary>
        /// One DTO per invoice row; returns an empty list when there are none. The shared field
        /// ends up holding the last one.
        /// </summary>
        public List<ps_deluxetrackingDTO> cargarIdInvoiceToDTO(string strID)
        {
            List<ps_deluxetrackingDTO> lsbdbExport = new List<ps_deluxetrackingDTO>();
            // The list is created before the query, so the caller gets an empty list, not null,
            // when the invoice has no rows.
            DataTable dtbDato = cargarIdInvoice(strID);
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                foreach(DataRow rowDato in dtbDato.Rows)
                { 
                    // Each row gets its own DTO object, so the list entries are distinct
                    // instances.
                    obDeluxetrackingDTO = new ps_deluxetrackingDTO();
                    obDeluxetrackingDTO.Id_tracking = rowDato["id_tracking"].ToString();
                    obDeluxetrackingDTO.Id_order = rowDato["id_order"].ToString();
                    // Unlike cargarIdProductToDTOLocal, dates are copied here as raw text with no
                    // conversion.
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

            return lsbdbExport;
        }

        /*Actualizar los datos de un Tracking*/
        public bool actualizar()
        {
            try
            {
                // The update statement is built from the current DTO, so it must be loaded or
                // filled before this call.
                abrirConexion();
                iniciarTransaccion();
                // If this fails, the catch calls rechazarTransaccion, shows the message and
                // returns false.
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
                // The finally block closes the connection after both success and failure.
                cerrarConexion();
            }
        }

        /// <summary>
        /// Sends the local row's data to the online database. strIdProduct, strIdOrderInvoice,
        /// strIdOrder and strProductReference are not read; the values come from rowTracking.
        /// </summary>
        public bool actualizarTracking(String strIdProduct, String strIdOrderInvoice, String strCantidad, String strIdOrder, string strProductReference, DataRow rowTracking)
        {
            try
            {
                // Connection and transaction are opened before the row is read, so a failure in
                // the conversion below still reaches rechazarTransaccion.
                abrirConexion();
                iniciarTransaccion();
                // Dates in the row are converted here, so a bad date throws inside the try and is
                // rolled back.
                cargarIdProductToDTOLocal(rowTracking);
                // Runs on the online connection while the transaction opened above is committed or
                // rolled back by the same helpers.
                ejecutarComandoOnline(obDeluxetrackingDAO.updateProductOnline(obDeluxetrackingDTO, strCantidad));
                // Accepted only after the online command returns without throwing.
                aceptarTransaccion();
                // Closed on each path separately, since there is no finally block here.
                cerrarConexion();
                return true;
            }
            catch (Exception ex)
            {
                // Also reached when abrirConexion or iniciarTransaccion themselves fail.
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // Closed here and on the success path as well, so the connection is released on
                // every exit.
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
                // All cantidad inserts run inside one transaction, and each uses the same DTO. For
                // example, with cantidad 3 three identical insert statements run; if the third
                // throws, rechazarTransaccion is called before aceptarTransaccion, and false is
                // returned.
                for (int i = 0; i < cantidad; i++)
                {
                    ejecutarComando(obDeluxetrackingDAO.insert(obDeluxetrackingDTO));
                }
                // Reached only after every insert in the loop has returned without throwing.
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
            // Same DAO check as HayTracking, exposed inside the assembly.
            return obDeluxetrackingDAO.exist();
        }

        internal bool existLocal()
        {
            // The local counterpart of exist(), answered by the DAO's own existLocal check.
            return obDeluxetrackingDAO.existLocal();
        }

    }
}
