/*
 * Loads invoices into public DTO fields and lists, writes them back, and hands each saved line's
 * quantity to CMercancia for a stock movement. Callers fill obInvoiceDTO and lstInvoiceDetailDTO
 * and then call guardar or actualizar. Reading goes the other way: the cargar...ToDTO methods fill
 * the same fields and lists. Three kinds of invoice are handled: rows in the app's own invoice and
 * invoice-detail tables, online invoices in the order_invoice tables with their tax rows, and
 * simplified tickets tied to terminal connections. The raw SQL methods at the end put the ps_
 * table prefix on every table name, pass ids through idSql, and run the query through GetTable.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ValvaVan.SharedServices.Desktop;

using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

using ValvaVan.View.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Pedidos;

using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.TPV;

using ValvaVan.View;

namespace ValvaVan.Controller.Facturacion
{
    /// <summary>
    /// Gets abrirConexion, cerrarConexion, ejecutarComando and ejecutarConsulta from Accesobd.
    /// Every method here that calls abrirConexion also calls cerrarConexion in a finally block, so
    /// the connection is closed on both success and error.
    /// </summary>
    class CFactura: Model.BD.Accesobd
    {
        /// <summary>
        /// Header of the invoice being loaded or saved. guardar writes Numero_factura and
        /// Id_invoice into it, and actualizar writes it back unchanged apart from what the caller
        /// set.
        /// </summary>
        public ps_invoiceDTO obInvoiceDTO;
        private ps_invoiceDAO obInvoiceDAO;
        public ps_invoice_detailDTO obInvoiceDetailDTO;
        /// <summary>
        /// Lines of the current invoice. guardar and actualizar persist every entry. cargarIdToDTO
        /// appends to it without clearing it, so loading twice on one instance gives duplicate
        /// lines.
        /// </summary>
        public List<ps_invoice_detailDTO> lstInvoiceDetailDTO;
        private ps_invoice_detailDAO obInvoiceDetailDAO;
        private ps_order_invoiceDAO obOrderInvoiceDAO;
        private ps_order_invoice_simplifiedDAO obOrderInvoiceSimplifiedDAO;
        public ps_order_invoiceDTO obOrderInvoiceDTO;
        private ps_order_invoice_taxDAO obOrderInvoiceTaxDAO;
        public ps_order_invoice_taxDTO obOrderInvoiceTaxDTO;
        /// <summary>
        /// Tax rows of the loaded online invoice. Both cargarFacturaOnline methods append to it.
        /// </summary>
        public List<ps_order_invoice_taxDTO> lstorderInvoiceTax;
        private ps_order_detailDAO obOrderDetailDAO;
        public List<ps_order_detailDTO> lstOrderDetailDTO;
        private ps_ordersDAO obOrdersDAO;
        private ps_order_detail_taxDAO obOrderDetailTaxDAO;
        public ps_order_detail_taxDTO obOrderDetailTaxDTO;
        public List<ps_order_detail_taxDTO> lstorderDetailTax;
        public CPedido obPedido;
        public CStock obStock = new CStock();
        /// <summary>
        /// Shared by guardar and actualizar. Its lstMercancia is cleared and refilled with a single
        /// line before each guardar call on it.
        /// </summary>
        public CMercancia obMercancia = new CMercancia();
        /// <summary>
        /// Supplies the next invoice number for the invoice's numbering line. Building it also
        /// creates the invoice-line table if that table is missing.
        /// </summary>
        public CLineaFactura obLineaFactura;
        /// <summary>
        /// Table prefix from the application settings. It is put in front of every table name in
        /// the raw SQL queries below.
        /// </summary>
        private String ps_;
        /// <summary>
        /// Builds all DAOs and sub-controllers, then creates the invoice and invoice-detail tables
        /// when exist() reports them missing. Constructing a CFactura is therefore enough to
        /// prepare those tables before any query runs.
        /// </summary>
        public CFactura()
        {
            ps_ = Properties.Settings.Default.strBDPrefix;
            ps_ = Properties.Settings.Default.strBDPrefix;
            obInvoiceDTO = new ps_invoiceDTO();
            obInvoiceDAO = new ps_invoiceDAO();
            obInvoiceDetailDTO = new ps_invoice_detailDTO();
            lstInvoiceDetailDTO = new List<ps_invoice_detailDTO>();
            obInvoiceDetailDAO = new ps_invoice_detailDAO();
            obOrderInvoiceDAO = new ps_order_invoiceDAO();
            obOrderInvoiceSimplifiedDAO = new ps_order_invoice_simplifiedDAO();
            obOrderDetailDAO = new ps_order_detailDAO();

            //Objetos para la tabla ps_order_invoice_tax
            obOrderInvoiceTaxDAO = new ps_order_invoice_taxDAO();
            obOrderInvoiceTaxDTO = new ps_order_invoice_taxDTO();
            lstorderInvoiceTax = new List<ps_order_invoice_taxDTO>();

            //Objetos para la tabla ps_order_detail_tax
            obOrderDetailTaxDAO = new ps_order_detail_taxDAO();
            obOrderDetailTaxDTO = new ps_order_detail_taxDTO();
            lstorderDetailTax = new List<ps_order_detail_taxDTO>();

            obPedido = new CPedido();            
            obLineaFactura = new CLineaFactura();
            obOrdersDAO = new ps_ordersDAO();
             
            if (!obInvoiceDAO.exist())
            {
                obInvoiceDAO.create();
            }

            if (!obInvoiceDetailDAO.exist())
            {
                obInvoiceDetailDAO.create();
            }            
        }

        //Función para cargar todos los datos de la tabla factura
        public DataTable cargar()
        {   
            return obInvoiceDAO.select();  
        }

        public DataTable obtenerIdOrder(String strIdInvoice)
        {
           return obInvoiceDAO.selectIdOrder(strIdInvoice);
        }

        //Función para cargar todos los datos de una factura
        public DataTable cargar(string strId)
        {   
            return obInvoiceDAO.select(strId);  
        }

        public DataTable cargarIdLinea(string strId)
        {
            return obInvoiceDAO.select(strId);
        }

        public DataTable cargarResumenIdLinea(string strId, DateTime desde, DateTime hasta, string limite)
        {
            return obInvoiceDAO.selectResumeIdLine(strId,desde, hasta, limite);
        }
        //DataTable para las facturas online
        public DataTable cargarResumenFacturasOnline()
        {
            return obOrderInvoiceDAO.selectResume();
        }
        public DataTable cargarResumenFacturasOnline(DateTime desde, DateTime hasta, String filtro, string limite)
        {            
            return obOrderInvoiceDAO.selectResume(desde, hasta, limite, 0);
        }

        public DataTable cargarResumenFacturasBloque(DateTime desde, DateTime hasta, string limite)
        {
            return obOrderInvoiceDAO.selectResumeBloque(desde, hasta, limite);
        }

        public DataTable cargarResumenFacturasOnlineParaInforme(String filtro, String limite)
        {
            return null;
        }
        
        public DataTable cargarResumenFacturasOnline(String strIdClienteInicio, String strIdClienteFinal, String strIdFacturaInicio, String strIdFacturaFinal, String strFechaFacturaInicio, String strFechaFacturaFinal)
        {
            return obOrderInvoiceDAO.selectResume(strIdClienteInicio, strIdClienteFinal, strIdFacturaInicio, strIdFacturaFinal, strFechaFacturaInicio, strFechaFacturaFinal);
        }
        public List<ps_order_invoiceDTO> cargarResumenFacturasOnlineLista(String strIdClienteInicio, String strIdClienteFinal, String strIdFacturaInicio, String strIdFacturaFinal, String strFechaFacturaInicio, String strFechaFacturaFinal)
        {
            return obOrderInvoiceDAO.selectResumeLista(strIdClienteInicio, strIdClienteFinal, strIdFacturaInicio, strIdFacturaFinal, strFechaFacturaInicio, strFechaFacturaFinal);
        }        
        //DataTable para las facturas simplificadas
        public DataTable cargarResumenFacturasSimplificadas()
        {
            return obOrderInvoiceSimplifiedDAO.SimplifiedInvoiceResume();
        }

        public DataTable cargarResumenFacturasSimplificadasFiltrada(int idTpv){
            return obOrderInvoiceSimplifiedDAO.SimplifiedInvoiceResumeFiltered(idTpv);
        }

        public DataTable cargarResumenFacturasSimplificadasFiltrada(int idTpv, DateTime desde, DateTime hasta)
        {
            return obOrderInvoiceSimplifiedDAO.SimplifiedInvoiceResumeFiltered(desde, hasta, idTpv);
        }

        //DataTable para las facturas simplificadas
        public DataTable cargarResumenFacturasSimplificadas(String strIdPedido)
        {
            // Unlike the other simplified-invoice overloads, this one goes through the orders DAO
            // and looks the ticket up by order id.
            return obOrdersDAO.simplifiedInvoiceResume(strIdPedido);
        }
        public DataTable cargarResumenFacturasSimplificadas(String strIdFacturaInicio, String strIdFacturaFinal, String strFechaInicio, String strFechaFinal, String strTerminales)
        {
            return obOrderInvoiceSimplifiedDAO
                .SimplifiedInvoiceResume(
                strIdFacturaInicio,
                strIdFacturaFinal,
                strFechaInicio,
                strFechaFinal,
                strTerminales);
        }

        /// <summary>
        /// Esta función carga la factura de Prestashop a los objetos DTO de factura online 
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public bool cargarFacturaOnlineToDTO(string strId)
        {
            // Only the first row of this result is used.
            DataTable dtInvoice = obOrderInvoiceDAO.select(strId);
            //Cargamos la factura en el objeto DTO para la creación de su Informe
            try{
                if (dtInvoice != null && dtInvoice.Rows.Count > 0)
                {
                    // A new DTO is created for each load, so fields from a previous invoice never
                    // carry over. Every value is kept as a string through ToString, so DBNull
                    // columns become empty strings.
                    obOrderInvoiceDTO = new ps_order_invoiceDTO();
                    obOrderInvoiceDTO.Id_order_invoice = dtInvoice.Rows[0]["id_order_invoice"].ToString();
                    obOrderInvoiceDTO.Id_order = dtInvoice.Rows[0]["id_order"].ToString();
                    obOrderInvoiceDTO.Number = dtInvoice.Rows[0]["number"].ToString();
                    obOrderInvoiceDTO.Delivery_number = dtInvoice.Rows[0]["delivery_number"].ToString();
                    obOrderInvoiceDTO.Delivery_date = dtInvoice.Rows[0]["delivery_date"].ToString();
                    obOrderInvoiceDTO.Total_discount_tax_excl = dtInvoice.Rows[0]["total_discount_tax_excl"].ToString();
                    obOrderInvoiceDTO.Total_discount_tax_incl = dtInvoice.Rows[0]["total_discount_tax_incl"].ToString();
                    obOrderInvoiceDTO.Total_paid_tax_excl = dtInvoice.Rows[0]["total_paid_tax_excl"].ToString();
                    obOrderInvoiceDTO.Total_paid_tax_incl = dtInvoice.Rows[0]["total_paid_tax_incl"].ToString();
                    obOrderInvoiceDTO.Total_products = dtInvoice.Rows[0]["total_products"].ToString();
                    obOrderInvoiceDTO.Total_products_wt = dtInvoice.Rows[0]["total_products_wt"].ToString();
                    obOrderInvoiceDTO.Total_shipping_tax_excl = dtInvoice.Rows[0]["total_shipping_tax_excl"].ToString();
                    obOrderInvoiceDTO.Total_shipping_tax_incl = dtInvoice.Rows[0]["total_shipping_tax_incl"].ToString();
                    obOrderInvoiceDTO.Shipping_tax_computation_method = dtInvoice.Rows[0]["shipping_tax_computation_method"].ToString();
                    obOrderInvoiceDTO.Total_wrapping_tax_excl = dtInvoice.Rows[0]["total_wrapping_tax_excl"].ToString();
                    obOrderInvoiceDTO.Total_wrapping_tax_incl = dtInvoice.Rows[0]["total_wrapping_tax_incl"].ToString();
                    obOrderInvoiceDTO.Note = dtInvoice.Rows[0]["note"].ToString();
                    obOrderInvoiceDTO.Date_add = dtInvoice.Rows[0]["date_add"].ToString();

                    // The same table variable is reused for this invoice's tax rows, looked up by
                    // id_order_invoice.
                    dtInvoice = obOrderInvoiceTaxDAO.select(obOrderInvoiceDTO.Id_order_invoice);
                    foreach(DataRow dtFila in dtInvoice.Rows)
                    {
                        obOrderInvoiceTaxDTO = new ps_order_invoice_taxDTO();
                        obOrderInvoiceTaxDTO.Id_order_invoice = dtFila["id_order_invoice"].ToString();
                        obOrderInvoiceTaxDTO.Type = dtFila["type"].ToString();
                        obOrderInvoiceTaxDTO.Id_tax = dtFila["id_tax"].ToString();
                        obOrderInvoiceTaxDTO.Amount = dtFila["amount"].ToString();

                        // The list is not cleared first, so tax rows from earlier loads on the
                        // same instance stay in it.
                        lstorderInvoiceTax.Add(obOrderInvoiceTaxDTO);
                    }
                }
                // This also runs when no invoice row was found. It then uses the DTO from an
                // earlier load; if there was none, the null access throws, is shown by the catch,
                // and the method returns false.
                obPedido.cargarIdToDTO(obOrderInvoiceDTO.Id_order);
                return true;
            } catch (Exception e) {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Same mapping as cargarFacturaOnlineToDTO, but the invoice is found by order id. When
        /// there is no invoice it returns false and does not load the order.
        /// </summary>
        public bool cargarFacturaOnlineFromOrderToDTO(String strId)
        {
            DataTable dtInvoice = obOrderInvoiceDAO.selectIdOrder(strId);
            //Cargamos la factura en el objeto DTO para la creación de su Informe
            try
            {
                if (dtInvoice != null && dtInvoice.Rows.Count > 0)
                {
                    obOrderInvoiceDTO = new ps_order_invoiceDTO();
                    obOrderInvoiceDTO.Id_order_invoice = dtInvoice.Rows[0]["id_order_invoice"].ToString();
                    obOrderInvoiceDTO.Id_order = dtInvoice.Rows[0]["id_order"].ToString();
                    obOrderInvoiceDTO.Number = dtInvoice.Rows[0]["number"].ToString();
                    obOrderInvoiceDTO.Delivery_number = dtInvoice.Rows[0]["delivery_number"].ToString();
                    obOrderInvoiceDTO.Delivery_date = dtInvoice.Rows[0]["delivery_date"].ToString();
                    obOrderInvoiceDTO.Total_discount_tax_excl = dtInvoice.Rows[0]["total_discount_tax_excl"].ToString();
                    obOrderInvoiceDTO.Total_discount_tax_incl = dtInvoice.Rows[0]["total_discount_tax_incl"].ToString();
                    obOrderInvoiceDTO.Total_paid_tax_excl = dtInvoice.Rows[0]["total_paid_tax_excl"].ToString();
                    obOrderInvoiceDTO.Total_paid_tax_incl = dtInvoice.Rows[0]["total_paid_tax_incl"].ToString();
                    obOrderInvoiceDTO.Total_products = dtInvoice.Rows[0]["total_products"].ToString();
                    obOrderInvoiceDTO.Total_products_wt = dtInvoice.Rows[0]["total_products_wt"].ToString();
                    obOrderInvoiceDTO.Total_shipping_tax_excl = dtInvoice.Rows[0]["total_shipping_tax_excl"].ToString();
                    obOrderInvoiceDTO.Total_shipping_tax_incl = dtInvoice.Rows[0]["total_shipping_tax_incl"].ToString();
                    obOrderInvoiceDTO.Shipping_tax_computation_method = dtInvoice.Rows[0]["shipping_tax_computation_method"].ToString();
                    obOrderInvoiceDTO.Total_wrapping_tax_excl = dtInvoice.Rows[0]["total_wrapping_tax_excl"].ToString();
                    obOrderInvoiceDTO.Total_wrapping_tax_incl = dtInvoice.Rows[0]["total_wrapping_tax_incl"].ToString();
                    obOrderInvoiceDTO.Note = dtInvoice.Rows[0]["note"].ToString();
                    obOrderInvoiceDTO.Date_add = dtInvoice.Rows[0]["date_add"].ToString();

                    dtInvoice = obOrderInvoiceTaxDAO.select(obOrderInvoiceDTO.Id_order_invoice);
                    foreach (DataRow dtFila in dtInvoice.Rows)
                    {
                        obOrderInvoiceTaxDTO = new ps_order_invoice_taxDTO();
                        obOrderInvoiceTaxDTO.Id_order_invoice = dtFila["id_order_invoice"].ToString();
                        obOrderInvoiceTaxDTO.Type = dtFila["type"].ToString();
                        obOrderInvoiceTaxDTO.Id_tax = dtFila["id_tax"].ToString();
                        obOrderInvoiceTaxDTO.Amount = dtFila["amount"].ToString();

                        lstorderInvoiceTax.Add(obOrderInvoiceTaxDTO);
                    }
                    obPedido.cargarIdToDTO(obOrderInvoiceDTO.Id_order);
                    return true;
                }
                else
                {
                    return false;
                }                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Función para cargar todos los datos de una factura y sus líneas en los objetos DTO
        /// </summary>
        /// <param name="strFactura"></param>
        /// <returns></returns>
        public bool cargarIdToDTO(string strFactura)
        {
            // This query gives only the header; the detail rows come from the second query below.
            DataTable dtFactura = cargar(strFactura);

            //Cargamos la factura en el objeto DTO para la creación de su Informe
            try
            {
                if (dtFactura != null && dtFactura.Rows.Count > 0)
                {
                    // Values are written into the existing obInvoiceDTO, not a new object. If no
                    // row is found, the header keeps whatever it held before.
                    obInvoiceDTO.Id_invoice = dtFactura.Rows[0]["id_invoice"].ToString();
                    obInvoiceDTO.Id_invoice_line = dtFactura.Rows[0]["id_invoice_line"].ToString();
                    obInvoiceDTO.Id_customer = dtFactura.Rows[0]["id_customer"].ToString();
                    obInvoiceDTO.Id_address_invoice = dtFactura.Rows[0]["id_address_invoice"].ToString();
                    obInvoiceDTO.Numero_factura = dtFactura.Rows[0]["numero_factura"].ToString();
                    obInvoiceDTO.Base_imponible = dtFactura.Rows[0]["base_imponible"].ToString();
                    obInvoiceDTO.Id_forma_de_pago = dtFactura.Rows[0]["id_forma_de_pago"].ToString();
                    obInvoiceDTO.Tota_con_impuestos = dtFactura.Rows[0]["tota_con_impuestos"].ToString();
                    obInvoiceDTO.Nota_superior = dtFactura.Rows[0]["nota_superior"].ToString();
                    obInvoiceDTO.Nota_inferior = dtFactura.Rows[0]["nota_inferior"].ToString();
                    obInvoiceDTO.Nota_privada = dtFactura.Rows[0]["nota_privada"].ToString();
                    obInvoiceDTO.Fecha_valor = dtFactura.Rows[0]["fecha_valor"].ToString();
                    obInvoiceDTO.Esta_pagada = dtFactura.Rows[0]["esta_pagada"].ToString();
                    obInvoiceDTO.Fecha_creacion = dtFactura.Rows[0]["fecha_creacion"].ToString();
                    obInvoiceDTO.Id_warehouse = dtFactura.Rows[0]["id_warehouse"].ToString();

                }

                // Nota_privada holds the order id here; cargarCamposFacturasExternas also reads it
                // back as id_order. Nothing is taken from the return value of this call.
                obPedido.obOrderDetailDAO.Orders_detail_ByIdOrder(obInvoiceDTO.Nota_privada);
                // Detail rows are fetched by the invoice id passed in, not by the id read from the
                // header.
                dtFactura = obInvoiceDetailDAO.select(strFactura);

                if ((dtFactura != null) && (dtFactura.Rows.Count > 0))
                {
                    foreach (DataRow dtFila in dtFactura.Rows)
                    {
                        // A new DTO is created for each row because the list stores references.
                        // Reusing one object would make every entry show the last row.
                        obInvoiceDetailDTO = new ps_invoice_detailDTO();
                        obInvoiceDetailDTO.Id_invoice_detail = dtFila["id_invoice_detail"].ToString();
                        obInvoiceDetailDTO.Id_invoice = dtFila["id_invoice"].ToString();
                        obInvoiceDetailDTO.Unidades = dtFila["unidades"].ToString();
                        obInvoiceDetailDTO.Concepto = dtFila["concepto"].ToString();
                        obInvoiceDetailDTO.Descuento = dtFila["descuento"].ToString();
                        obInvoiceDetailDTO.Precio_unitario = dtFila["precio_unitario"].ToString();
                        obInvoiceDetailDTO.Base_imponible = dtFila["base_imponible"].ToString();
                        obInvoiceDetailDTO.Tasa_impuesto = dtFila["tasa_impuesto"].ToString();
                        obInvoiceDetailDTO.Total_linea = dtFila["total_linea"].ToString();
                        obInvoiceDetailDTO.Id_product = dtFila["id_product"].ToString();
                        obInvoiceDetailDTO.Id_product_attribute = dtFila["id_product_attribute"].ToString();
                        
                        lstInvoiceDetailDTO.Add(obInvoiceDetailDTO);                        
                    }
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

        /// <summary>
        /// Inserts the header and then each line, with a stock movement for each line from
        /// idWarehouse (default "0") at the product's cost price. This method begins no transaction
        /// of its own, unlike CLineaFactura.guardar.
        /// </summary>
        public bool guardar(string idWarehouse = "0")
        {
            try
            {
                abrirConexion();
                // Uses the line's stored next number as this invoice's number without advancing
                // it. Advancing is done by CLineaFactura.aumentarNumeroFactura, which this method
                // does not call.
                obInvoiceDTO.Numero_factura = obLineaFactura.siguienteNumeroFactura(obInvoiceDTO.Id_invoice_line);
                // The id returned by the insert is stored on the header so that each detail line
                // below can reference it.
                obInvoiceDTO.Id_invoice = obInvoiceDAO.insert(obInvoiceDTO).ToString();
               
                //Se guardan las líneas de la factura y se descuenta el stock de sus productos
                foreach (ps_invoice_detailDTO obInvoceDetailDTO in lstInvoiceDetailDTO){           
                    obInvoceDetailDTO.Id_invoice = obInvoiceDTO.Id_invoice;

                    LineaTicket lTicket = new LineaTicket();
                    lTicket.StrUnidades = obInvoceDetailDTO.Unidades;
                    lTicket.StrIdProducto = obInvoceDetailDTO.Id_product;
                    lTicket.StrIdCombinacion = obInvoceDetailDTO.Id_product_attribute;
                    // The list holds only this line, so guardar moves its stock once.
                    lTicket.StrProducto = idWarehouse;
                    // A new CProducto is built for each line only to read that product's cost
                    // price, which is converted to decimal.
                    lTicket.DblPrecioSinIva = Tools.ConvertToDecimal(new CProducto().precioCoste(lTicket.StrIdProducto));
                    obMercancia.lstMercancia.Clear();
                    obMercancia.lstMercancia.Add(lTicket);
                    // aumentar is false here and true in the first loop of actualizar. The two
                    // calls move stock in opposite directions, so a line saved here and later
                    // reversed there cancels out.
                    obMercancia.aumentar = false;
                    obMercancia.guardar();
                    // The detail row is inserted after its stock movement. If the movement throws,
                    // the loop stops before this line is written.
                    obInvoiceDetailDAO.insert(obInvoceDetailDTO);
                }
                return true;                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
         
        }

        /// <summary>
        /// Rewrites an invoice in three passes. First it reverses the stock of the lines currently
        /// stored, then it updates the header and deletes all detail rows, and finally it reinserts
        /// lstInvoiceDetailDTO and moves stock for each line. Example: a stored line of 5 units
        /// edited to 3 first gets 5 moved back with aumentar true and then 3 moved with aumentar
        /// false, a net change of 2.
        /// </summary>
        public bool actualizar(string idWarehouse = "0")
        {
            try
            {
                // The stored lines must be read before the delete below, because they are the only
                // record of which quantities to reverse.
                ps_invoice_detailDAO taux = new ps_invoice_detailDAO();
                DataTable dt = taux.select(obInvoiceDTO.Id_invoice);
                for (int z = 0; z < dt.Rows.Count; z++)
                {
                    LineaTicket lTicket = new LineaTicket();
                    lTicket.StrUnidades = dt.Rows[z]["unidades"].ToString();
                    lTicket.StrIdProducto = dt.Rows[z]["id_product"].ToString();
                    lTicket.StrIdCombinacion = dt.Rows[z]["id_product_attribute"].ToString();
                    lTicket.StrProducto = idWarehouse;
                    lTicket.DblPrecioSinIva = Tools.ConvertToDecimal(new CProducto().precioCoste(dt.Rows[z]["id_product"].ToString()));
                    obMercancia.lstMercancia.Clear();
                    obMercancia.lstMercancia.Add(lTicket);
                    obMercancia.aumentar = true;
                    obMercancia.guardar();
                }

                abrirConexion();
                ejecutarComando(obInvoiceDAO.update(obInvoiceDTO));
                // Every existing detail row is removed and the list is reinserted whole, so a line
                // taken out of the list disappears from the invoice.
                ejecutarComando(obInvoiceDetailDAO.delete(obInvoiceDTO.Id_invoice));

                foreach (ps_invoice_detailDTO obInvoiceDetailDTO in lstInvoiceDetailDTO)
                {
                    obInvoiceDetailDTO.Id_invoice = obInvoiceDTO.Id_invoice;                    
                    // Here the row is inserted before its stock movement, the opposite order from
                    // guardar.
                    obInvoiceDetailDAO.insert(obInvoiceDetailDTO);

                    LineaTicket lTicket = new LineaTicket();
                    lTicket.StrUnidades = obInvoiceDetailDTO.Unidades;
                    lTicket.StrIdProducto = obInvoiceDetailDTO.Id_product;
                    lTicket.StrIdCombinacion = obInvoiceDetailDTO.Id_product_attribute;
                    lTicket.StrProducto = idWarehouse;
                    lTicket.DblPrecioSinIva = Tools.ConvertToDecimal(new CProducto().precioCoste(lTicket.StrIdProducto));
                    obMercancia.lstMercancia.Clear();
                    obMercancia.lstMercancia.Add(lTicket);
                    obMercancia.aumentar = false;
                    obMercancia.guardar();
                }
                return true;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Deletes only the detail rows of invoice strId. The header row and stock levels are not
        /// changed by this method.
        /// </summary>
        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion();
                ejecutarComando(obInvoiceDetailDAO.delete(strId));
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Opens the connection, runs one query and closes it. On any error it shows the message
        /// and returns null, so each raw SQL method below can return null.
        /// </summary>
        private DataTable GetTable(String consult)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta(consult);
            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        //Devuelve el identificador como número para la consulta, o NULL si no es un número válido
        private static String idSql(String valor)
        {
            long numero;
            return long.TryParse(valor, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero)
                ? numero.ToString(CultureInfo.InvariantCulture)
                : "NULL";
        }

        /// <summary>
        /// Returns, for one order that is flagged simplified and not rectified, its id, a number
        /// and the terminal name. The number is the terminal id, a hyphen and the
        /// simplified-invoice index id: terminal 3 with index 15 gives "3-15".
        /// </summary>
        public DataTable cargarCamposFacturaSimplificada(String id_order)
        {
            // The commented-out column strings are joined directly after "terminal" and stay
            // inside SQL comments, so the select list ends at the terminal name.
            String QSql="Select B.id_order As id,"+
                        "CONVERT(CONCAT(E.id_tpv, '-', iois.id_invoice) USING utf8) AS numero,"+
                        "F.tpv_name as terminal"+

                        "/*B.total_paid_tax_excl,*/"+
                        "/*B.total_paid_tax_incl,*/"+
                        "/*DATE_FORMAT(B.invoice_date,'%d/%m/%Y %H:%i:%s') as invoice_date*/ "+

                        " From "+ps_+"orders as B "+                        

                        " INNER JOIN "+ps_+"tpv_connection_orders as D on(D.id_order=B.id_order) "+

                        " INNER JOIN "+ps_+"tpv_connections as E on(E.id_tpv_connection = D.id_tpv_connection) "+

                        " INNER JOIN "+ps_+"tpv as F  on(F.id_tpv = E.id_tpv) "+

                        " INNER JOIN "+ps_+"idx_order_invoice_simplified as iois on(iois.id_order=B.id_order) "+

                        " Where B.id_order = D.id_order AND D.id_rectificado = '0' AND D.simplificada = '1' "+
                        "AND E.id_tpv_connection = D.id_tpv_connection AND F.id_tpv = E.id_tpv"+

                        " AND B.id_order = "+idSql(id_order)+";";
            return GetTable(QSql);
        }

        /// <summary>
        /// The number is the PS_INVOICE_PREFIX configuration value followed by invoice_number;
        /// prefix "FA" with number 27 gives "FA27". Orders whose invoice_number is 0 are left out.
        /// </summary>
        public DataTable cargarCamposFacturaOnline(String id_order)
        {
            // The LEFT JOIN keeps orders with no terminal connection, whose simplificada is then
            // NULL. That is why the filter accepts NULL as well as any value other than 1.
            String QSql = "Select "+
                        "/*id_order_invoice As id,*/" +
                        "CONVERT(CONCAT(D.value, B.invoice_number) USING utf8) AS numero,"+
                        "CONCAT(C.firstname, ' ', C.lastname) AS nombre_cliente,"+
                        "/* A.total_paid_tax_excl, */"+
                        "/* A.total_paid_tax_incl, */"+
                        "/* A.`date_add` as invoice_date, */"+
                        "A.id_order,"+
                        "C.id_customer "+
                        "From " + ps_ + "order_invoice as A LEFT JOIN " + ps_ + "tpv_connection_orders as co ON(co.id_order = A.id_order) "+
                        "INNER JOIN " + ps_ + "orders as B ON B.id_order = A.id_order INNER JOIN " + ps_ + "customer as C ON C.id_customer = B.id_customer , " + ps_ + "configuration as D  " +
                        "WHERE D.name = 'PS_INVOICE_PREFIX' " +
                        "/*AND B.id_shop = 1*/ " +
                        "AND B.invoice_number != 0 " +
                        "AND(simplificada != 1 or simplificada IS NULL) and A.id_order = " + idSql(id_order) + ";";

            return GetTable(QSql);
        }

        /// <summary>
        /// For invoices from the app's own table: the number is the invoice line's prefijo followed
        /// by numero_factura, cast to CHAR so it comes back as text. The invoice is matched to the
        /// order through nota_privada.
        /// </summary>
        public DataTable cargarCamposFacturasExternas(String id_order)
        {
            String QSql = "Select /*id_invoice AS id,*/ CAST((CONCAT(B.prefijo, A.numero_factura)) AS CHAR)  AS numero, CONCAT(C.firstname, ' ', C.lastname) AS nombre_cliente, " +
                        "nota_privada as id_order, " +
                        "C.id_customer From "+ps_+"invoice as A INNER JOIN "+ps_+"invoice_line as B " +
                        "ON B.id_invoice_line = A.id_invoice_line INNER JOIN "+ps_+"customer as C ON C.id_customer = A.id_customer Where A.nota_privada = "+idSql(id_order)+";";
            return GetTable(QSql);
        }

        /// <summary>
        /// Returns the PS_INVOICE_PREFIX value and, through a LEFT JOIN, its configuration_lang
        /// value for id_lang 1. value_lang is NULL when no such language row exists.
        /// </summary>
        public System.Data.DataTable loadPrestashopPrefix()
        {
            String QSql = "SELECT a.value, b.value as value_lang FROM " + ps_ + "configuration a " +
                          "LEFT JOIN " + ps_ + "configuration_lang b " +
                          "ON (a.id_configuration = b.id_configuration and b.id_lang = 1) " +
                          "WHERE a.name = 'PS_INVOICE_PREFIX'";
            return GetTable(QSql);

        }
    }
}
