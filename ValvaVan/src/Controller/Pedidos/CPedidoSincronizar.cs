/*
 * Moves orders kept in the local database to the online database and then removes the local
 * copies. cargarIdToDTOLocal fills the shared state that the sync methods read: obOrdersDTO,
 * lstOrderDetailDTO and lstPagos. It must therefore run first for the order being sent.
 * sincronizarPedidoGuardar and sincronizarPedidoGuardarNew copy cart, order, invoice, payments,
 * detail lines, cart rules, history and terminal link online, swapping local ids for the ids the
 * online inserts return. SincronizarActualizarPedido updates an order that already exists online,
 * returns stock for its lines and rewrites their tax rows. Each sync method works inside one local
 * and one online transaction, commits both on success and rolls back both on an escaping
 * exception, which it rethrows as ErrorConsultaException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.AppResources.Operations;
using ValvaVan.View;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;

namespace ValvaVan.Controller.Pedidos
{
    /// <summary>
    /// Inherits the local/online connection, transaction and query helpers from Accesobd; the calls
    /// without a receiver below (abrirConexionLocal, ejecutarComandoOnline, ejecutarConsultaLocal
    /// and the rest) resolve to that base class. One instance holds the state of one order at a
    /// time, so the public DTO and list fields are overwritten by each load or sync and carry over
    /// into the next call on the same instance.
    /// </summary>
    class CPedidoSincronizar : Accesobd
    {
        /// <summary>
        /// Order being synchronized. It starts as the local row loaded by cargarIdToDTOLocal. The
        /// Guardar methods then replace its Id_order with the value returned by the online insert,
        /// so after a sync it holds the online id and no longer the local one.
        /// </summary>
        public ps_ordersDTO obOrdersDTO;
        private ps_ordersDAO obOrdersDAO;
        public string id_order_detail;
        /// <summary>
        /// Detail lines of the loaded order, filled by cargarIdToDTOLocal through
        /// Orders_detail_ByIdOrderLocal. It includes the discount pseudo-lines with product_id -2
        /// appended at the end of that query. All three sync methods read this list, and it is null
        /// when that query failed.
        /// </summary>
        public List<ps_order_detailDTONew> lstOrderDetailDTO;
        private ps_order_detailDAO obOrderDetailDAO;

        private ps_order_detail_taxDAO obOrderDetailTaxDAO;
        private ps_order_detail_taxDTO obOrderDetailTaxDTO;

        public List<ps_order_detail_taxDTO> lstOrderDetailTaxDTO;




        /// <summary>
        /// Cart copied online. cargarCartToDTO fills every column except Id_cart, which the Guardar
        /// methods set from the online insert. Later cart-rule inserts read that stored value, and
        /// so do the local cart deletes in SincronizarActualizarPedido.
        /// </summary>
        public ps_cartDTO obCartDTO;
        private ps_cartDAO obCartDAO;

        public List<ps_cart_productDTO> lstCartProductDTO;
        public ps_cart_productDTO obCartProductDTO;
        private ps_cart_productDAO obCartProductDAO;

        public ps_order_paymentDTO obOrderPaymentDTO;
        private ps_order_paymentDAO obOrderPaymentDAO;

        /// <summary>
        /// Reused by SincronizarActualizarPedido to build the online history row field by field;
        /// the Guardar methods instead insert the object read from local history.
        /// </summary>
        public ps_order_historyDTO obOrderHistoryDTO;
        private ps_order_historyDAO obOrderHistoryDAO;

        public ps_cart_cart_ruleDTO obCartCartRuleDTO;
        private ps_cart_cart_ruleDAO obCartCartRuleDAO;

        public List<ps_cart_cart_ruleDTO> lstCartCartRuleDTOs;
        public ps_order_cart_ruleDTO obOrderCartRuleDTO;
        private ps_order_cart_ruleDAO obOrderCartRuleDAO;

        public List<ps_order_cart_ruleDTO> lstOrderCartRuleDTOs;

        /// <summary>
        /// Shared across the three invoice branches of SincronizarActualizarPedido. Only the
        /// order_invoice branch assigns Id_order_invoice, and the payment and order-cart-rule links
        /// written afterwards read whatever value the field holds at that point, possibly one left
        /// from an earlier call.
        /// </summary>
        public ps_order_invoiceDTO obOrderInvoiceDTO;
        private ps_order_invoiceDAO obOrderInvoiceDAO;

        public ps_order_invoice_paymentDTO obOrderInvoicePaymentDTO;
        private ps_order_invoice_paymentDAO obOrderInvoicePaymentDAO;
        private CConfiguration obConfiguration;

        /// <summary>
        /// Tracking helper consulted for every detail line in sincronizarPedidoGuardar, but only
        /// when its local table exists.
        /// </summary>
        private CTrackingEcologicoSincronizar obTracking;




        private CEstadosPedidos obEstadoPedido;
        /// <summary>
        /// Stock helper. The Guardar methods subtract shipped quantities online, and
        /// SincronizarActualizarPedido adds the local quantities back before deleting the online
        /// lines.
        /// </summary>
        private CStock obStock = new CStock();

        private CPagos obPagos;

        private ps_tpv_connection_ordersDAO obTpvConnectionOrdersDAO;

        /// <summary>
        /// Payment lines of the loaded order for the terminal view. The constructor does not create
        /// this list, so it stays null until cargarIdToDTOLocal finds an order.
        /// </summary>
        public List<TPV.LineaPago> lstPagos;
        private CProducto obProducto = new CProducto();
        /// <summary>
        /// Audit log. Payment inserts and several deletes record their SQL text here, together with
        /// the employee id from settings and a tag naming the calling method.
        /// </summary>
        private ps_idx_logDAO obIdxLogDao = new ps_idx_logDAO();
        /// <summary>
        /// Supplies the table name of the tracking rows deleted locally at the end of each sync.
        /// </summary>
        private ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();

        /// <summary>
        /// Exposes the orders DAO. The constructor assigns it through this property, and
        /// orderReference and the order insert and update calls go through it as well.
        /// </summary>
        public ps_ordersDAO ObOrdersDAO
        {
            get { return obOrdersDAO; }
            set { obOrdersDAO = value; }
        }

        /// <summary>
        /// Creates an empty DTO or DAO for every field except lstPagos, so a fresh instance can be
        /// loaded without null checks. Nothing is read from either database here.
        /// </summary>
        public CPedidoSincronizar()
        {
            obOrdersDTO = new ps_ordersDTO();
            ObOrdersDAO = new ps_ordersDAO();

            lstOrderDetailDTO = new List<ps_order_detailDTONew>();
            obOrderDetailDAO = new ps_order_detailDAO();

            id_order_detail = "0";


            obCartDTO = new ps_cartDTO();
            obCartDAO = new ps_cartDAO();

            lstCartProductDTO = new List<ps_cart_productDTO>();
            obCartProductDTO = new ps_cart_productDTO();
            obCartProductDAO = new ps_cart_productDAO();





            obOrderPaymentDTO = new ps_order_paymentDTO();
            obOrderPaymentDAO = new ps_order_paymentDAO();

            obOrderHistoryDTO = new ps_order_historyDTO();
            obOrderHistoryDAO = new ps_order_historyDAO();

            obCartCartRuleDAO = new ps_cart_cart_ruleDAO();
            obCartCartRuleDTO = new ps_cart_cart_ruleDTO();
            lstCartCartRuleDTOs = new List<ps_cart_cart_ruleDTO>();

            obOrderCartRuleDAO = new ps_order_cart_ruleDAO();
            obOrderCartRuleDTO = new ps_order_cart_ruleDTO();
            lstOrderCartRuleDTOs =  new List<ps_order_cart_ruleDTO>();

            obOrderInvoiceDTO = new ps_order_invoiceDTO();
            obOrderInvoiceDAO = new ps_order_invoiceDAO();

            obOrderInvoicePaymentDTO = new ps_order_invoice_paymentDTO();
            obOrderInvoicePaymentDAO = new ps_order_invoice_paymentDAO();
            obConfiguration = new CConfiguration();

            obOrderDetailTaxDAO = new ps_order_detail_taxDAO();
            obOrderDetailTaxDTO = new ps_order_detail_taxDTO();

            lstOrderDetailTaxDTO = new List<ps_order_detail_taxDTO>();



            obTpvConnectionOrdersDAO = new ps_tpv_connection_ordersDAO();



            obTracking = new CTrackingEcologicoSincronizar();



            obEstadoPedido = new CEstadosPedidos();

            obPagos = new CPagos();
        }

        /// <summary>
        /// Loads order strID from the local database into obOrdersDTO, then its detail lines and
        /// its payments. When the order is not found, nothing is assigned and the fields keep the
        /// previous order's data, so a failed load silently leaves the earlier order in place for
        /// the next sync call.
        /// </summary>
        public void cargarIdToDTOLocal(string strID)
        {
            // Consultar Datos del pedido.

            ps_ordersDTO obpsOrdersDto = (ps_ordersDTO)Tools.ejecutaConsultaGenericoObjetoLocal<ps_ordersDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "orders WHERE id_order = '" + strID + "' ;");

            // A null result and a result with a null Id_order both count as not found.
            if (obpsOrdersDto != null && obpsOrdersDto.Id_order != null)
            {
                obOrdersDTO = obpsOrdersDto;
                lstOrderDetailDTO = Orders_detail_ByIdOrderLocal(strID);

                // Payments link to the order by reference rather than by id, so the query joins
                // through orders; the method and amount are aliased to strformadepago and
                // dblcantidadpago for the TPV.LineaPago rows. Id_order here equals strID because
                // it was just loaded.
                lstPagos = Tools.ejecutaConsultaGenericoTablaLocal<TPV.LineaPago>("SELECT payment_method as strformadepago,amount as dblcantidadpago from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + obOrdersDTO.Id_order + "'   ;");
            }
        }

        /// <summary>
        /// Returns a 9-character reference from CCrypto.generateSeed that no existing order uses.
        /// When the DAO lookup returns any row, it draws a new reference by calling itself,
        /// repeating until a lookup comes back null or empty.
        /// </summary>
        public string orderReference()
        {
            // Generar numero de pedido aleatorio.
            string OrderReference = CCrypto.generateSeed(9);
            DataTable tablarefencia = ObOrdersDAO.orderReference(OrderReference);

            if (tablarefencia != null && tablarefencia.Rows.Count > 0)
            {
                OrderReference = orderReference();
            }

            return OrderReference;
        }

        /// <summary>
        /// Fills obCartDTO from the first row of the local cart whose id is passed in; callers pass
        /// Id_cart. It returns false and leaves obCartDTO untouched when there is no row. Id_cart
        /// itself is not copied. Both date columns are parsed with Convert.ToDateTime and
        /// reformatted by CTime.toMysqlDateTime, so an unparsable date throws.
        /// </summary>
        public bool cargarCartToDTO(string id_order)
        {
            //Cargar datos de entrada para la tabla cart 
            DataTable tablita = obCartDAO.selectLocal(id_order);

            if (tablita.Rows.Count > 0)
            {
                obCartDTO.Id_shop = tablita.Rows[0]["id_shop"].ToString();
                obCartDTO.Id_shop_group = tablita.Rows[0]["id_shop_group"].ToString();
                obCartDTO.Id_shop = tablita.Rows[0]["id_shop"].ToString();
                obCartDTO.Id_carrier = tablita.Rows[0]["id_carrier"].ToString();
                obCartDTO.Delivery_option = tablita.Rows[0]["delivery_option"].ToString();
                obCartDTO.Id_lang = tablita.Rows[0]["id_lang"].ToString();
                obCartDTO.Id_address_delivery = tablita.Rows[0]["id_address_delivery"].ToString();
                obCartDTO.Id_address_invoice = tablita.Rows[0]["id_address_invoice"].ToString();
                obCartDTO.Id_currency = tablita.Rows[0]["id_currency"].ToString();
                obCartDTO.Id_customer = tablita.Rows[0]["id_customer"].ToString();
                obCartDTO.Id_guest = tablita.Rows[0]["id_guest"].ToString();
                obCartDTO.Secure_key = tablita.Rows[0]["secure_key"].ToString();
                obCartDTO.Recyclable = tablita.Rows[0]["recyclable"].ToString();
                obCartDTO.Gift = tablita.Rows[0]["gift"].ToString();
                obCartDTO.Gift_message = tablita.Rows[0]["gift_message"].ToString();
                obCartDTO.Mobile_theme = tablita.Rows[0]["mobile_theme"].ToString();
                obCartDTO.Allow_seperated_package = tablita.Rows[0]["allow_seperated_package"].ToString();
                obCartDTO.Date_add = CTime.toMysqlDateTime(Convert.ToDateTime(tablita.Rows[0]["date_add"].ToString()));
                obCartDTO.Date_upd = CTime.toMysqlDateTime(Convert.ToDateTime(tablita.Rows[0]["date_upd"].ToString()));

                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends a local order online and then deletes it locally, inside one local and one online
        /// transaction. It needs cargarIdToDTOLocal to have filled obOrdersDTO and
        /// lstOrderDetailDTO first. Detail lines go online as one batched command, and their tax
        /// rows are then recomputed from local prices. Most local deletes ignore their own
        /// failures. The method returns true after commit; on any escaping exception it rolls back
        /// both transactions and throws ErrorConsultaException.
        /// </summary>
        public bool sincronizarPedidoGuardar()
        {
            try
            {
                // Both transactions are opened here and end only at the commit near the bottom or
                // in the catch, so the steps in between succeed or are undone as a unit.
                abrirConexionLocal();
                iniciarTransaccionLocal();
                iniciarTransaccionOnline();

                string id_cart = obOrdersDTO.Id_cart;
                // id_cart and id_order keep the local ids, because obCartDTO.Id_cart and
                // obOrdersDTO.Id_order are overwritten by the online inserts below. Every local
                // lookup and delete must use these copies, while online rows use the DTO values.
                // For example, local order 15 may become online order 2041: rows are read with 15
                // and written with 2041.
                string id_order = obOrdersDTO.Id_order;
                // The terminal connection link is read now, before the local rows are deleted, and
                // written online near the end against the new order id. An empty result skips that
                // insert.
                string strIdConexion = ejecutaConsultaGenericoCampoLocal<string>("SELECT id_tpv_connection from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_order = '" + id_order + "' ;");


                //cart
                if (cargarCartToDTO(id_cart))
                {
                    // Cart products are read with the local cart id before the insert below
                    // changes obCartDTO.Id_cart.
                    lstCartProductDTO = Tools.ejecutaConsultaGenericoTablaLocal<ps_cart_productDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_product WHERE id_cart = '" + id_cart + "' ;");

                    // The online insert's return value is taken as the new cart id. Each cart
                    // product is then pointed at it, and at the shop from the intIdShop setting,
                    // before being inserted.
                    obCartDTO.Id_cart = (ejecutarComandoOnline(obCartDAO.insert(obCartDTO))).ToString();

                    foreach (ps_cart_productDTO obVistaProduct in lstCartProductDTO)
                    {
                        obVistaProduct.Id_cart = obCartDTO.Id_cart;
                        obVistaProduct.Id_shop = ValvaVan.Properties.Settings.Default.intIdShop.ToString();

                        ejecutarComandoOnline(obCartProductDAO.insert(obVistaProduct));
                    }
                }

                // Insertar en ps_orders
                obOrdersDTO.Id_order = (ejecutarComandoOnline(ObOrdersDAO.insert(obOrdersDTO))).ToString();
                // Copies the delivery surcharge: the amount read locally is inserted online under
                // the new order id. Replace turns a comma decimal separator into a dot for SQL, so
                // 3,50 becomes 3.50. The empty catch lets any failure in this block pass, and the
                // sync continues without the surcharge row.
                try
                {
                    decimal valordelivery = Tools.ConvertToDecimal(Tools.ejecutaConsultaGenericoCampoLocal<String>("SELECT amount_surcharge_delivery from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "ps_surcharge_delivery WHERE id_order = '" + id_order + "' ;"), false);
                    ejecutarComandoOnline("INSERT INTO " +
                    ValvaVan.Properties.Settings.Default.strBDPrefix + "surcharge_delivery (id_order,amount_surcharge_delivery) VALUES ('" + obOrdersDTO.Id_order + "','" + valordelivery.ToString().Replace(",", ".") + "')");
                }
                catch
                {
                }
                

                //order_invoice

                // Buscamos el Id_order en order_invoice
                ps_order_invoiceDTO obOrderInvoiceDTOPedidos = (ps_order_invoiceDTO)ejecutaConsultaGenericoObjetoLocal<ps_order_invoiceDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "order_invoice WHERE id_order = '" + id_order + "' ;");
                
                // Invoice rows store the order id in nota_privada, which is how this lookup and
                // the later local delete find them.
                ps_invoiceDTO obInvoiceDTO = (ps_invoiceDTO)ejecutaConsultaGenericoObjetoLocal<ps_invoiceDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice WHERE nota_privada = '" + id_order + "' ;");

                // An order_invoice row takes precedence; the plain invoice is copied only when
                // none exists, so at most one of the two records is sent online for the order.
                if (obOrderInvoiceDTOPedidos != null && !string.IsNullOrEmpty(obOrderInvoiceDTOPedidos.Id_order))
                {
                    obOrderInvoiceDTOPedidos.Id_order = obOrdersDTO.Id_order;
                    // Same pattern as the cart: the returned id replaces the local
                    // Id_order_invoice, so the payment links and detail lines below reference the
                    // online invoice.
                    obOrderInvoiceDTOPedidos.Id_order_invoice = (ejecutarComandoOnline(obOrderInvoiceDAO.insert(obOrderInvoiceDTOPedidos))).ToString();

                    obOrderInvoicePaymentDAO.checkOrderInvoicePayment(obOrderInvoiceDTO.Id_order, obOrderInvoiceDTO.Id_order_invoice);
                }
                else if(obInvoiceDTO != null && !string.IsNullOrEmpty(obInvoiceDTO.Nota_privada))
                {
                    ps_invoiceDAO obInvoiceDAO = new ps_invoiceDAO();
                    ps_invoice_detailDAO obInvoiceDetailDAO = new ps_invoice_detailDAO();
                    
                    obInvoiceDTO.Id_invoice = (ejecutarComandoOnline(obInvoiceDAO.insertNew(obInvoiceDTO))).ToString();

                    // Builds one invoice line per detail line, discount pseudo-lines included,
                    // with Descuento "0". The tax amount is the included total minus the excluded
                    // total: total_price_tax_incl 12.10 and total_price_tax_excl 10.00 give
                    // Tasa_impuesto 2.10 and Total_linea 12.10. Each line keeps the product and
                    // attribute ids of its detail line.
                    foreach(ps_order_detailDTONew obOrderDetailDTOLocal in lstOrderDetailDTO)
                    {
                        ps_invoice_detailDTO obInvoiceDetailDTO = new ps_invoice_detailDTO();
                        obInvoiceDetailDTO.Id_invoice = obInvoiceDTO.Id_invoice;
                        obInvoiceDetailDTO.Unidades = obOrderDetailDTOLocal.product_quantity.ToString();
                        obInvoiceDetailDTO.Concepto = obOrderDetailDTOLocal.product_name;
                        obInvoiceDetailDTO.Descuento = "0";
                        obInvoiceDetailDTO.Precio_unitario = obOrderDetailDTOLocal.unit_price_tax_incl.ToString();
                        
                        obInvoiceDetailDTO.Base_imponible = obOrderDetailDTOLocal.total_price_tax_excl.ToString();
                        obInvoiceDetailDTO.Tasa_impuesto = (obOrderDetailDTOLocal.total_price_tax_incl - obOrderDetailDTOLocal.total_price_tax_excl).ToString();
                        obInvoiceDetailDTO.Total_linea = obOrderDetailDTOLocal.total_price_tax_incl.ToString();

                        obInvoiceDetailDTO.Id_product = obOrderDetailDTOLocal.product_id;
                        obInvoiceDetailDTO.Id_product_attribute = obOrderDetailDTOLocal.product_attribute_id;

                        obInvoiceDetailDTO.Id_invoice_detail = (ejecutarComandoOnline(obInvoiceDetailDAO.insertNew(obInvoiceDetailDTO))).ToString();
                    }
                }

                //order_payment
                List<ps_order_paymentDTO> lstPaymentDTOPedidos = (List<ps_order_paymentDTO>)ejecutaConsultaGenericoTablaLocal<ps_order_paymentDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + id_order + "';");

                // Each local payment of the order, matched through orders.reference, is inserted
                // and its SQL text logged. The value ejecutarComando returns is kept as the
                // payment id so it can be linked to the online invoice.
                foreach (ps_order_paymentDTO obOrderPaymentDTO in lstPaymentDTOPedidos)
                {
                    string strconsulta = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                    obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0",
                        strconsulta, "cPedidosincronizar,sincronizarpedidoGuardar");
                    
                    obOrderInvoicePaymentDTO.Id_order_payment = (ejecutarComando(strconsulta, true)).ToString();

                    // The invoice-payment link is written only when an order_invoice row was
                    // copied; with a plain invoice, or with no invoice at all, the payment is
                    // inserted without a link.
                    if (obOrderInvoiceDTOPedidos != null && !string.IsNullOrEmpty(obOrderInvoiceDTOPedidos.Id_order))
                    {
                        obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTOPedidos.Id_order_invoice;

                        ejecutarComandoOnline(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO));
                    }
                }
                // With no detail lines, the line inserts, stock updates, tracking updates and tax
                // recomputation are all skipped.
                if(lstOrderDetailDTO.Count > 0)
                {
                    // strQuery collects one insert per line and is sent as a single online command
                    // after the loop. A failing line therefore fails the whole batch, and the
                    // outer catch rolls everything back.
                    string strQuery = "";
                    //Insertar lstOrderDetailDTO
                    int intContadorProducts = 0;
                    foreach (ps_order_detailDTONew obOrderDetailDTO in lstOrderDetailDTO)
                    {
                        obOrderDetailDTO.id_order = obOrdersDTO.Id_order;
                        // Null when no local order_invoice exists, through the null-conditional
                        // operator.
                        obOrderDetailDTO.id_order_invoice = obOrderInvoiceDTOPedidos?.Id_order_invoice;

                        // Both branches run the same surcharge lookup inside a try with an empty
                        // catch, so a failing lookup never stops the line from being added. They
                        // differ only in how the insert is appended to strQuery.
                        if(intContadorProducts == 0)
                        {
                            // Recargo equivalencia en orders
                            try
                            {
                                ps_surchage_eq_customersDAO obSurchargeEqCustomerDAO = new ps_surchage_eq_customersDAO();

                                if (obSurchargeEqCustomerDAO.existeClienteConRecargoActivadoLocal(obOrdersDTO.Id_customer))
                                {
                                    ps_surchage_eq_ordersDAO obSurchageEqOrdersDAO = new ps_surchage_eq_ordersDAO();

                                    DataTable tablaRecargoProducto = obSurchageEqOrdersDAO.dameRecargoProductoLocal(obOrderDetailDTO.product_id);

                                    if (tablaRecargoProducto.Rows.Count > 0)
                                    {
                                        DataTable tablaLineaRecargoOrder = obSurchageEqOrdersDAO.dameLineaRecargoLocal(obOrdersDTO.Id_order,
                                        obOrderDetailDTO.product_id, tablaRecargoProducto.Rows[0]["id_surchage"].ToString());

                                        if (tablaLineaRecargoOrder.Rows.Count > 0)
                                        {
                                            decimal decCantidadRecargo = Tools.ConvertToDecimal(tablaLineaRecargoOrder.Rows[0]["amount_surchage"].ToString(), false);
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            strQuery += obOrderDetailDAO.insert(obOrderDetailDTO, "0", false);
                        }
                        else
                        {
                            // Recargo equivalencia en orders
                            try
                            {
                                ps_surchage_eq_customersDAO obSurchargeEqCustomerDAO = new ps_surchage_eq_customersDAO();

                                if (obSurchargeEqCustomerDAO.existeClienteConRecargoActivadoLocal(obOrdersDTO.Id_customer))
                                {
                                    ps_surchage_eq_ordersDAO obSurchageEqOrdersDAO = new ps_surchage_eq_ordersDAO();

                                    DataTable tablaRecargoProducto = obSurchageEqOrdersDAO.dameRecargoProductoLocal(obOrderDetailDTO.product_id);

                                    if (tablaRecargoProducto.Rows.Count > 0)
                                    {
                                        DataTable tablaLineaRecargoOrder = obSurchageEqOrdersDAO.dameLineaRecargoLocal(obOrdersDTO.Id_order,
                                        obOrderDetailDTO.product_id, tablaRecargoProducto.Rows[0]["id_surchage"].ToString());

                                        if (tablaLineaRecargoOrder.Rows.Count > 0)
                                        {
                                            decimal decCantidadRecargo = Tools.ConvertToDecimal(tablaLineaRecargoOrder.Rows[0]["amount_surchage"].ToString(), false);
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            // The DAO's insert has no trailing ";", so each later line is
                            // separated from the previous one in the batch.
                            strQuery += ";" + obOrderDetailDAO.insert(obOrderDetailDTO, "0", false);
                        }

                        intContadorProducts++;

                        // When the tracking table exists and holds a row for this local order,
                        // product and reference, that row is updated with the invoice number
                        // prefixed by "Sim", the line quantity and the new online order id.
                        if (obTracking.existLocal())
                        {
                            DataTable tablaTracking = obTracking.selectTrackingPedidoLocal(id_order, obOrderDetailDTO.product_id,
                                obOrderDetailDTO.product_reference);
                            if (tablaTracking.Rows.Count > 0)
                            {
                                obTracking.actualizarTracking(obOrderDetailDTO.product_id, "Sim" + 
                                    obOrdersDTO.Invoice_number,
                                    obOrderDetailDTO.product_quantity.ToString(), obOrdersDTO.Id_order,
                                    obOrderDetailDTO.product_reference, tablaTracking.Rows[0]);
                            }
                        }

                        // Lines whose product_id is the string "0" skip the stock subtraction. All
                        // others call restarStockOnline with the FIFO method, the line's warehouse
                        // and the online order id.
                        if (obOrderDetailDTO.product_id != "0")
                        {
                            obStock.restarStockOnline(obOrderDetailDTO.product_id, Tools.ConvertToDecimal(obOrderDetailDTO.product_quantity),
                                obOrderDetailDTO.product_attribute_id, obOrderDetailDTO.id_warehouse, "FIFO", "", obOrdersDTO.Id_order);
                        }
                    }

                    // Sends the batch built above. By this point the stock and tracking calls for
                    // every line have already run.
                    ejecutarComandoOnline(strQuery);

                    // Actualizar Taxes
                    DataTable dtOrderDetailLocal = ejecutarConsultaLocal("SELECT * FROM "
                        + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail WHERE id_order = " + id_order);
                    // Tax rows are recomputed from the local detail lines: each amount is the
                    // included price minus the excluded price, for example total 12.10 - 10.00 =
                    // 2.10 and unit 6.05 - 5.00 = 1.05. Every number goes through Replace(",",
                    // ".") so a comma decimal separator does not break the SQL.
                    decimal decDifPT = 0, decDifPU = 0;

                    ps_productDAO productDAO = new ps_productDAO();

                    int intIdImp;

                    for (int i = 0; i < dtOrderDetailLocal.Rows.Count; i++)
                    {
                        // The product's tax id is looked up for every line but is used only when a
                        // new tax row has to be inserted.
                        intIdImp = productDAO.ivaProducto(dtOrderDetailLocal.Rows[i]["product_id"].ToString());

                        decDifPT = Tools.ConvertToDecimal(dtOrderDetailLocal.Rows[i]["total_price_tax_incl"]) -
                            Tools.ConvertToDecimal(dtOrderDetailLocal.Rows[i]["total_price_tax_excl"]);
                        decDifPU = Tools.ConvertToDecimal(dtOrderDetailLocal.Rows[i]["unit_price_tax_incl"]) -
                            Tools.ConvertToDecimal(dtOrderDetailLocal.Rows[i]["unit_price_tax_excl"]);

                        DataTable dtOrderDetailTaxOnline = ejecutarConsultaOnline("SELECT * FROM "
                        + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail_tax WHERE id_order_detail = " + dtOrderDetailLocal.Rows[i]["id_order_detail"].ToString());
                        // If an online tax row already exists for this id_order_detail it is
                        // updated; otherwise one is inserted, and ON DUPLICATE KEY UPDATE turns a
                        // key clash into an update of the same two amounts. Math.Round(x, 6) keeps
                        // six decimals, while Math.Round(x) with no digit count rounds to a whole
                        // number, half to even.
                        if (dtOrderDetailTaxOnline.Rows.Count > 0)
                        {
                            ejecutarConsultaOnline("UPDATE " + ValvaVan.Properties.Settings.Default.strBDPrefix
                            + "order_detail_tax SET total_amount = " + Math.Round(decDifPT, 6).ToString().Replace(",", ".")
                            + " , unit_amount = " + Math.Round(decDifPU).ToString().Replace(",", ".") +
                              " WHERE id_order_detail = '" + dtOrderDetailTaxOnline.Rows[0]["id_order_detail"].ToString() + "'");
                        }
                        else
                        {
                            ejecutarConsultaOnline("INSERT INTO " + ValvaVan.Properties.Settings.Default.strBDPrefix
                            + "order_detail_tax (`id_order_detail`,`id_tax`,`unit_amount`,`total_amount`) VALUES ("
                            + dtOrderDetailLocal.Rows[i]["id_order_detail"].ToString() + "," + intIdImp + ","
                            + Math.Round(decDifPU).ToString().Replace(",", ".") + "," + Math.Round(decDifPT).ToString().Replace(",", ".") +
                            ") ON DUPLICATE KEY UPDATE `unit_amount` = " + Math.Round(decDifPU).ToString().Replace(",", ".") +
                            ",`total_amount` = " + Math.Round(decDifPT).ToString().Replace(",", ".")
                            );
                        }
                    }
                }

                //Insertar cart_cart_rule
                List<ps_cart_cart_ruleDTO> lstCartCartRuleDTO = (List<ps_cart_cart_ruleDTO>)ejecutaConsultaGenericoTablaLocal<ps_cart_cart_ruleDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_cart_rule WHERE id_cart = '" + id_cart + "';");

                // Cart rules of the local cart are pointed at the online cart id. Each insert runs
                // only when obCartDTO.Id_cart is not null.
                foreach (ps_cart_cart_ruleDTO objCartCartRule in lstCartCartRuleDTO)
                {
                    objCartCartRule.Id_cart = obCartDTO.Id_cart;

                    if(obCartDTO != null && obCartDTO.Id_cart != null)
                    {
                        ejecutarComandoOnline(obCartCartRuleDAO.insert(objCartCartRule));
                    }
                }

                //Insertar lstOrderCartRuleDTO
                List<ps_order_cart_ruleDTO> lstOrderCartRuleDTO = (List<ps_order_cart_ruleDTO>)ejecutaConsultaGenericoTablaLocal<ps_order_cart_ruleDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "order_cart_rule WHERE id_order = '" + id_order + "' ;");

                // Order cart rules are pointed at the online order id and inserted. The DAO's
                // insert gets true as its second argument here and in the other sync methods.
                foreach (ps_order_cart_ruleDTO objOrderCartRule in lstOrderCartRuleDTO)
                {
                    objOrderCartRule.Id_order = obOrdersDTO.Id_order;

                    ejecutarComandoOnline(obOrderCartRuleDAO.insert(objOrderCartRule, true));
                }

                // Insertar ps_order_history
                ps_order_historyDTO obOrderHistoryDTOLocal = (ps_order_historyDTO)ejecutaConsultaGenericoObjetoLocal<ps_order_historyDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "order_history WHERE id_order = '" + id_order + "' ORDER BY `id_order_history` DESC;");

                // The query orders local history newest first, and the object it yields is
                // inserted online as is.
                ejecutarComandoOnline(obOrderHistoryDAO.insert(obOrderHistoryDTOLocal));

                //ps_tpv_connection_orders

                if (!string.IsNullOrEmpty(strIdConexion))
                {
                    // Links the terminal connection read at the start to the new online order id.
                    ejecutarComandoOnline("INSERT INTO `" + 
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "tpv_connection_orders` (`id_tpv_connection`,`id_order`) VALUES('" + strIdConexion + "','"+obOrdersDTO.Id_order+"')");
                }

                // Delete from ps_orders where id_order = id_order;
                string strsql = "";
                // Delete from ps_orders where id_order = id_order;
                try
                {
                    // Local cleanup runs only after every online insert above has returned. Each
                    // delete sits in its own try with an empty catch, so one failing delete stops
                    // neither the others nor the commit. Order rows are matched by the local
                    // id_order, and cart rows by the local id_cart.
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "orders WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                // Delete from ps_cart where id_order = id_order;
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cart WHERE id_cart = " + id_cart + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                // Delete from ps_cart_product where id_order = id_order;
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_product WHERE id_cart = " + id_cart + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                // Delete from ps_order_invoice where id_order = id_order;
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_invoice WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                // Delete from ps_invoice where id_order = id_order;
                try
                {
                    // Invoices are matched by nota_privada, which holds the order id.
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice WHERE nota_privada = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                //Delete from ps_order_detail where id_order = id_order;
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                //Recargo equivalencia
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "surchage_eq_orders WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);

                    // The surcharge delete is logged with its SQL text after it runs.
                    obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0",
                        strsql, "CPedidoSincronizar sincronizarPedidoGuardar");
                }
                catch
                {
                }
                
                //Recargo delivery
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "surcharge_delivery WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }
                
                // Delete from ps_cart_cart_rule where id_cart = id_cart;
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_cart_rule WHERE id_cart = " + id_cart + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                // Delete from ps_order_cart_rule where id_order = id_order;
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_cart_rule WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                // Delete from ps_order_history where id_order = id_order;
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_history WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                // Delete from ps_tpv_connection_orders where id_order = id_order;
                try
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                // Delete from ps_order_payment where order_reference = obOrdersDTO.Reference;
                try
                {
                    // Payments carry no order id, so they are removed by the order's reference,
                    // which nothing in this method changes.
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_payment WHERE order_reference = '" 
                        + obOrdersDTO.Reference + "'; ";
                    ejecutarComandoLocal(strsql);
                }
                catch
                {
                }

                //Tracking Deluxe
                try
                {
                    // The tracking table name comes from obDeluxetrackingDAO.tableName. The delete
                    // is logged through a new ps_idx_logDAO, with the employee id passed in both
                    // id arguments.
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName
                    + " WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                    ps_idx_logDAO obIdxLogDAO = new ps_idx_logDAO();
                    obIdxLogDAO.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, ValvaVan.Properties.Settings.Default.strIdEmpleado,
                    strsql, "CPedidoSincronizar sincronizarPedidoGuardar");
                }
                catch
                {
                }
                
                // The local commit runs before the online one. Both are reached only if every
                // statement outside an empty catch succeeded.
                aceptarTransaccionLocal();
                aceptarTransaccionOnline();

                return true;
            }
            catch (Exception ex)
            {
                // Both transactions are rolled back and the message and stack trace are logged.
                // Only the message is carried into ErrorConsultaException, so the original
                // exception type is lost to the caller.
                rechazarTransaccionLocal();
                rechazarTransaccionOnline();
                CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace, true, true);
                throw new ErrorConsultaException(ex.Message);
            }
            finally
            {
                // cerrarConexion runs on every path, success or failure.
                cerrarConexion();
            }
        }

        /// <summary>
        /// Updates an order that exists online. It copies the order's invoice record and payments,
        /// adds local line quantities back to stock and deletes the online detail and surcharge
        /// rows, rewrites tax rows, copies cart rules and history, then deletes the local rows. It
        /// uses obOrdersDTO.Id_order both for local lookups and for online writes, and reads
        /// obCartDTO.Id_cart and obOrderInvoiceDTO as they stand on the instance. Unlike the
        /// Guardar methods, it inserts no cart or detail rows.
        /// </summary>
        public bool SincronizarActualizarPedido()
        {
            // Only an exact empty Date_add is rejected with ErrorObjetoVacioException; a null
            // Date_add passes this check and goes on to the sync.
            if ("" != obOrdersDTO.Date_add)
            {
                try
                {
                    abrirConexionLocal();
                    iniciarTransaccionLocal();
                    iniciarTransaccionOnline();

                    bool blPagado = false;

                    // Loads the order's current state into obEstadoPedido.
                    obEstadoPedido.cargarIdToDTOLocal(obOrdersDTO.Current_state);
                    // Actualizar el estado del pagado.
                    DataTable tablePayment = obOrderPaymentDAO.selectIdOrderLocal(obOrdersDTO.Id_order);

                    if (tablePayment != null && tablePayment.Rows.Count > 0)
                    {
                        blPagado = true;
                    }

                    // Writes the current obOrdersDTO values over the online order row.
                    int intResultado = ejecutarComandoOnline(ObOrdersDAO.update(obOrdersDTO));
                    string strSql = intResultado.ToString();

                    decimal decImporte = 0;
                    try
                    {
                        CConfiguration objDeluxeRecargo = new CConfiguration();

                        // The setting checked depends on Tools.Prestashop17oSuperior():
                        // IDXRECARGOE_APPLY_SHIP when it is true, DELUXERECARGOE_APPLY_SHIP
                        // otherwise. Only the value "1" enables the shipping surcharge.
                        string strNombreDeluxeRecargoE = "DELUXERECARGOE_APPLY_SHIP";

                        if (Tools.Prestashop17oSuperior())
                        {
                            strNombreDeluxeRecargoE = "IDXRECARGOE_APPLY_SHIP";
                        }

                        if (objDeluxeRecargo.getValue(strNombreDeluxeRecargoE) == "1")
                        {
                            ValvaVan.Model.DAO.ps_surchage_eqDAO objSurchageEqDAO = new ValvaVan.Model.DAO.ps_surchage_eqDAO();

                            decimal bseImponible = Tools.ConvertToDecimal(obOrdersDTO.Total_shipping_tax_excl, false);
                            // The carrier tax rate is divided by 100, so 21 becomes 0.21. The
                            // surcharge rate for that tax and customer is then fetched and
                            // multiplied by the shipping base: a base of 10.00 with a returned
                            // rate of 0.052 gives 0.52.
                            decimal dblTasa = Tools.ConvertToDecimal(obOrdersDTO.Carrier_tax_rate, false)/100;

                            decimal decTasa = Tools.ConvertToDecimal(objSurchageEqDAO.porcentajeRecargoPorPorcentaje(dblTasa, 
                                obOrdersDTO.Id_customer,"0").Rate, false);
                            decImporte = bseImponible * decTasa;

                            ValvaVan.Model.DAO.ps_surcharge_deliveryDAO obSurchargeDeliveryDAO = new ValvaVan.Model.DAO.ps_surcharge_deliveryDAO();
                            // A zero amount leaves any existing delivery surcharge untouched; a
                            // nonzero one replaces it, deleting the order's row before inserting
                            // the new amount. The whole block sits in a try with an empty catch,
                            // so its failures are ignored.
                            if(decImporte != 0)
                            {
                                //Borramos el precio del delivery
                                obSurchargeDeliveryDAO.delete(obOrdersDTO.Id_order);

                                //Installamos los nuevos valores
                                string strDelivery2 = obSurchargeDeliveryDAO.insert(obOrdersDTO.Id_order, decImporte);
                            }
                        }
                    }
                    catch
                    {
                    }
                    
                    // Buscamos si existe order_invoice
                    DataTable tableOrderInvoice = obOrderInvoiceDAO.selectIdOrderLocal(obOrdersDTO.Id_order);

                    // The local order_invoice row wins over a local invoice. If neither exists,
                    // only the payments are copied.
                    ps_invoiceDAO obInvoiceDAO = new ps_invoiceDAO();
                    DataTable tableInvoices = obInvoiceDAO.selectIdOrderLocal(obOrdersDTO.Id_order);

                    if (tableOrderInvoice.Rows.Count > 0)
                    {
                        // Rebuilds the invoice record from the order's current numbers and totals
                        // rather than from the stored row. Only date_add is kept from the local
                        // order_invoice row.
                        obOrderInvoiceDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderInvoiceDTO.Number = obOrdersDTO.Invoice_number;
                        obOrderInvoiceDTO.Delivery_number = obOrdersDTO.Delivery_number;
                        obOrderInvoiceDTO.Delivery_date = obOrdersDTO.Delivery_date;
                        obOrderInvoiceDTO.Total_discount_tax_excl = obOrdersDTO.Total_discounts_tax_excl;
                        obOrderInvoiceDTO.Total_discount_tax_incl = obOrdersDTO.Total_discounts_tax_incl;
                        obOrderInvoiceDTO.Total_paid_tax_excl = obOrdersDTO.Total_paid_tax_excl;
                        obOrderInvoiceDTO.Total_paid_tax_incl = obOrdersDTO.Total_paid_tax_incl;
                        obOrderInvoiceDTO.Total_products = obOrdersDTO.Total_products;
                        obOrderInvoiceDTO.Total_products_wt = obOrdersDTO.Total_products_wt;
                        obOrderInvoiceDTO.Total_shipping_tax_excl = obOrdersDTO.Total_shipping_tax_excl;
                        obOrderInvoiceDTO.Total_shipping_tax_incl = obOrdersDTO.Total_shipping_tax_incl;
                        obOrderInvoiceDTO.Total_wrapping_tax_excl = obOrdersDTO.Total_wrapping_tax_excl;
                        obOrderInvoiceDTO.Total_wrapping_tax_incl = obOrdersDTO.Total_wrapping_tax_incl;
                        obOrderInvoiceDTO.Date_add = tableOrderInvoice.Rows[0]["date_add"].ToString();



                        //InsertarOnline
                        obOrderInvoiceDTO.Id_order_invoice = (ejecutarComandoOnline(obOrderInvoiceDAO.insert(obOrderInvoiceDTO))).ToString();

                        obOrderInvoicePaymentDAO.checkOrderInvoicePayment(obOrderInvoiceDTO.Id_order, obOrderInvoiceDTO.Id_order_invoice);

                        //payment
                        DataTable tablePayments = obOrderPaymentDAO.selectIdOrderLocal(obOrdersDTO.Id_order);
                        // Each local payment is inserted again, logged, and linked to the online
                        // invoice just created.
                        if (tablePayments.Rows.Count > 0)
                        {
                            foreach (DataRow DTrow in tablePayments.Rows)
                            {
                                // obOrderPaymentDTO is the shared field reused for every row, so
                                // its id is blanked and every copied column is reassigned on each
                                // pass.
                                obOrderPaymentDTO.Id_order_payment = "";
                                obOrderPaymentDTO.Order_reference = DTrow["order_reference"].ToString();
                                obOrderPaymentDTO.Payment_method = DTrow["payment_method"].ToString();
                                obOrderPaymentDTO.Id_currency = DTrow["id_currency"].ToString();
                                obOrderPaymentDTO.Conversion_rate = DTrow["conversion_rate"].ToString();
                                obOrderPaymentDTO.Amount = DTrow["amount"].ToString();
                                obOrderPaymentDTO.Date_add = DTrow["date_add"].ToString();
                                string strconsulta = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                                obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0",
                                    strconsulta, "cPedidosincronizar,sincronizarActualizarPedido");
                                
                                obOrderInvoicePaymentDTO.Id_order_payment = (ejecutarComando(strconsulta, true)).ToString();

                                obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                                obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                                ejecutarComandoOnline(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO));
                            }
                        }
                    }
                    // Si no existe buscamos invoice
                    else if (tableInvoices.Rows.Count > 0)
                    {
                        // A fresh invoice DTO is filled from the local row. Nota_privada is set to
                        // the order id so the invoice can still be found by order, and the DAO's
                        // insertOnline supplies the new id.
                        ps_invoiceDTO obInvoiceDTO = new ps_invoiceDTO();
                        
                        obInvoiceDTO.Numero_factura = tableInvoices.Rows[0]["numero_factura"].ToString();
                        obInvoiceDTO.Base_imponible = tableInvoices.Rows[0]["base_imponible"].ToString();
                        obInvoiceDTO.Tota_con_impuestos = tableInvoices.Rows[0]["tota_con_impuestos"].ToString();
                        obInvoiceDTO.Fecha_creacion = tableInvoices.Rows[0]["fecha_creacion"].ToString();
                        obInvoiceDTO.Fecha_valor = tableInvoices.Rows[0]["fecha_valor"].ToString();
                        obInvoiceDTO.Id_invoice_line = tableInvoices.Rows[0]["id_invoice_line"].ToString();
                        obInvoiceDTO.Id_customer = tableInvoices.Rows[0]["id_customer"].ToString();
                        obInvoiceDTO.Id_address_invoice = tableInvoices.Rows[0]["id_address_invoice"].ToString();
                        obInvoiceDTO.Id_forma_de_pago = tableInvoices.Rows[0]["id_forma_de_pago"].ToString();
                        obInvoiceDTO.Nota_superior = tableInvoices.Rows[0]["nota_superior"].ToString();
                        obInvoiceDTO.Nota_privada = obOrdersDTO.Id_order;
                        obInvoiceDTO.Esta_pagada = tableInvoices.Rows[0]["esta_pagada"].ToString();
                        obInvoiceDTO.Id_warehouse = tableInvoices.Rows[0]["id_warehouse"].ToString();

                        //insertOnline
                        obInvoiceDTO.Id_invoice = (obInvoiceDAO.insertOnline(obInvoiceDTO)).ToString();

                        //payment
                        DataTable dtresult = obOrderPaymentDAO.selectIdOrderLocal(obOrdersDTO.Id_order);

                        // Payments here are linked to obOrderInvoiceDTO.Id_order_invoice as the
                        // field currently holds it, since this branch creates no order_invoice
                        // row.
                        if (dtresult.Rows.Count > 0)
                        {
                            foreach (DataRow DTrow in dtresult.Rows)
                            {
                                obOrderPaymentDTO.Id_order_payment = "";
                                obOrderPaymentDTO.Order_reference = DTrow["order_reference"].ToString();
                                obOrderPaymentDTO.Payment_method = DTrow["payment_method"].ToString();
                                obOrderPaymentDTO.Id_currency = DTrow["id_currency"].ToString();
                                obOrderPaymentDTO.Conversion_rate = DTrow["conversion_rate"].ToString();
                                obOrderPaymentDTO.Amount = DTrow["amount"].ToString();
                                obOrderPaymentDTO.Date_add = DTrow["date_add"].ToString();
                                string strconsulta = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                                obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0",
                                    strconsulta, "cPedidosincronizar,sincronizarActualizarPedido2");

                                obOrderInvoicePaymentDTO.Id_order_payment = (ejecutarComando(strconsulta, true)).ToString();

                                obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                                obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                                ejecutarComandoOnline(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO));
                            }
                        }
                    }
                    else
                    {
                        // payment
                        DataTable dtresult = obOrderPaymentDAO.selectIdOrderLocal(obOrdersDTO.Id_order);

                        // With no invoice record at all, the payments are still copied and logged,
                        // linked to whatever Id_order_invoice the shared field holds.
                        if (dtresult.Rows.Count > 0)
                        {
                            foreach (DataRow DTrow in dtresult.Rows)
                            {
                                obOrderPaymentDTO.Id_order_payment = "";
                                obOrderPaymentDTO.Order_reference = DTrow["order_reference"].ToString();
                                obOrderPaymentDTO.Payment_method = DTrow["payment_method"].ToString();
                                obOrderPaymentDTO.Id_currency = DTrow["id_currency"].ToString();
                                obOrderPaymentDTO.Conversion_rate = DTrow["conversion_rate"].ToString();
                                obOrderPaymentDTO.Amount = DTrow["amount"].ToString();
                                obOrderPaymentDTO.Date_add = DTrow["date_add"].ToString();
                                string strconsulta = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                                obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0",
                                    strconsulta, "cPedidosincronizar,sincronizarActualizarPedido3");

                                obOrderInvoicePaymentDTO.Id_order_payment = (ejecutarComando(strconsulta, true)).ToString();

                                obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                                obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                                ejecutarComandoOnline(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO));
                            }
                        }

                    }

                    // Runs only when the loaded order has lines. For each local detail line, its
                    // quantity is added back to stock (FIFO, line warehouse). Then the online
                    // order_detail rows and online surcharge rows for the order are deleted, and
                    // the surcharge delete is logged as SQL text.
                    if(lstOrderDetailDTO.Count > 0)
                    {
                        // Recargo equivalencia
                        ps_surchage_eq_ordersDAO obSurchageEqOrdersDAO = new ps_surchage_eq_ordersDAO();

                        // Actualizar Productos
                        ps_order_detailDAO obOrderDetailDAOLocal = new ps_order_detailDAO();

                        DataTable dtOrderDetail = obOrderDetailDAOLocal.selectByIdOrderLocal(obOrdersDTO.Id_order);

                        for (int j = 0; j < dtOrderDetail.Rows.Count; j++)
                        {
                            obStock.sumarStock(dtOrderDetail.Rows[j]["product_id"].ToString(), Tools.ConvertToDecimal(dtOrderDetail.Rows[j]["product_quantity"].ToString(), false),
                            dtOrderDetail.Rows[j]["product_attribute_id"].ToString(), dtOrderDetail.Rows[j]["id_warehouse"].ToString(), "FIFO", "", obOrdersDTO.Id_order);
                        }

                        ejecutarComandoOnline(obOrderDetailDAO.delete(obOrdersDTO.Id_order));
                        obSurchageEqOrdersDAO.deleteOnline(obOrdersDTO.Id_order);
                        obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0", "DELETE FROM "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "surchage_eq_orders WHERE id_order = '"+obOrdersDTO.Id_order+"'",
                            "CPedidoSincronizar SincronizarActualizarPedido");
                    }
                    

                    // Actualizar Taxes

                    DataTable dtOrderDetailTaxresultLocal = new DataTable();
                    // Same tax recomputation as in sincronizarPedidoGuardar, the amount being
                    // included minus excluded price. Here both amounts are passed through
                    // Math.Round with no digit count in the update as well as in the insert.
                    dtOrderDetailTaxresultLocal = ejecutarConsultaLocal("SELECT * FROM " 
                        + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail WHERE id_order = " + obOrdersDTO.Id_order);
                    decimal decDifPT = 0, decDifPU;

                    ps_productDAO productDAO = new ps_productDAO();

                    int intIdImp;

                    for (int i = 0; i < dtOrderDetailTaxresultLocal.Rows.Count; i++)
                    {
                        // The tax id is fetched for every line but only used by the insert branch.
                        intIdImp = productDAO.ivaProducto(dtOrderDetailTaxresultLocal.Rows[i]["product_id"].ToString());

                        decDifPT = Tools.ConvertToDecimal(dtOrderDetailTaxresultLocal.Rows[i]["total_price_tax_incl"]) - 
                            Tools.ConvertToDecimal(dtOrderDetailTaxresultLocal.Rows[i]["total_price_tax_excl"]);
                        decDifPU = Tools.ConvertToDecimal(dtOrderDetailTaxresultLocal.Rows[i]["unit_price_tax_incl"]) - 
                            Tools.ConvertToDecimal(dtOrderDetailTaxresultLocal.Rows[i]["unit_price_tax_excl"]);

                        DataTable dtOrderDetailTaxresultOnline = ejecutarConsultaLocal("SELECT * FROM "
                        + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail_tax WHERE id_order_detail = " + dtOrderDetailTaxresultLocal.Rows[i]["id_order_detail"].ToString());
                        if (dtOrderDetailTaxresultOnline.Rows.Count > 0)
                        {
                            ejecutarConsultaOnline("UPDATE " + ValvaVan.Properties.Settings.Default.strBDPrefix
                            + "order_detail_tax SET total_amount = " + Math.Round(decDifPT).ToString().Replace(",", ".")
                            + " , unit_amount = " + Math.Round(decDifPU).ToString().Replace(",", ".") +
                              " WHERE id_order_detail = '" + dtOrderDetailTaxresultOnline.Rows[0]["id_order_detail"].ToString() + "'");
                        }
                        else
                        {
                            ejecutarConsultaOnline("INSERT INTO " + ValvaVan.Properties.Settings.Default.strBDPrefix
                            + "order_detail_tax (`id_order_detail`,`id_tax`,`unit_amount`,`total_amount`) VALUES ("
                            + dtOrderDetailTaxresultLocal.Rows[i]["id_order_detail"].ToString() + "," + intIdImp + ","
                            + Math.Round(decDifPU).ToString().Replace(",", ".") + "," + Math.Round(decDifPT).ToString().Replace(",", ".") +
                            ")ON DUPLICATE KEY UPDATE `unit_amount` = " + Math.Round(decDifPU).ToString().Replace(",", ".")+
                            ",`total_amount` = " + Math.Round(decDifPT).ToString().Replace(",", ".")
                            );
                        }
                    }


                    // Cart rules are rebuilt from the local rows with only id_cart_rule copied.
                    DataTable table = obCartCartRuleDAO.selectIdLocal(obOrdersDTO.Id_order);

                    foreach (DataRow DTrow in table.Rows)
                    {
                        ps_cart_cart_ruleDTO obCartCart = new ps_cart_cart_ruleDTO();
                        obCartCart.Id_cart_rule = DTrow["id_cart_rule"].ToString();
                        // With the blDesactivarCarrito setting on, cart rules are attached to cart
                        // id "0" instead of the instance's cart id.
                        if(!ValvaVan.Properties.Settings.Default.blDesactivarCarrito)
                        obCartCart.Id_cart = obCartDTO.Id_cart;
                        else
                            obCartCart.Id_cart = "0";

                        ejecutarComandoOnline(obCartCartRuleDAO.insert(obCartCart));
                    }

                    // Order cart rules are rebuilt field by field from the local rows and linked
                    // to the order and to obOrderInvoiceDTO.Id_order_invoice.
                    table = obOrderCartRuleDAO.selectIdOrderLocal(obOrdersDTO.Id_order);

                    foreach (DataRow DTrow in table.Rows)
                    {
                        ps_order_cart_ruleDTO obOrderCartRuleDTO = new ps_order_cart_ruleDTO();
                        obOrderCartRuleDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderCartRuleDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;
                        obOrderCartRuleDTO.Name = DTrow["name"].ToString();
                        obOrderCartRuleDTO.Id_cart_rule = DTrow["id_cart_rule"].ToString();
                        obOrderCartRuleDTO.Value = DTrow["value"].ToString();
                        obOrderCartRuleDTO.Value_tax_excl = DTrow["value_tax_excl"].ToString();
                        obOrderCartRuleDTO.Free_shipping = DTrow["free_shipping"].ToString();

                        ejecutarComandoOnline(obOrderCartRuleDAO.insert(obOrderCartRuleDTO, true));

                    }

                    //order_history

                    table = obOrderHistoryDAO.selectByIdOrderLocal(obOrdersDTO.Id_order);
                    // A history row is written only when local history exists. The state comes
                    // from the order's Current_state, while employee and date come from the first
                    // local row.
                    if (table.Rows.Count > 0)
                    {
                        obOrderHistoryDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderHistoryDTO.Id_order_state = obOrdersDTO.Current_state;
                        obOrderHistoryDTO.Id_employee = table.Rows[0]["id_employee"].ToString();
                        obOrderHistoryDTO.Date_add = table.Rows[0]["date_add"].ToString();

                        ejecutarComandoOnline(obOrderHistoryDAO.insert(obOrderHistoryDTO));
                    }

                    // Delete from ps_orders where id_order = id_order;
                    string strsql = "";
                    // Delete from ps_orders where id_order = id_order;
                    try
                    {
                        // Same local cleanup as in sincronizarPedidoGuardar, each delete in its
                        // own try with an empty catch. Here the deletes are keyed by
                        // obOrdersDTO.Id_order and obCartDTO.Id_cart.
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "orders WHERE id_order = "
                            + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    // Delete from ps_cart where id_order = id_order;
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cart WHERE id_cart = "
                            + obCartDTO.Id_cart + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    // Delete from ps_cart_product where id_order = id_order;
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_product WHERE id_cart = " 
                            + obCartDTO.Id_cart + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    // Delete from ps_order_invoice where id_order = id_order;
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_invoice WHERE id_order = " 
                            + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    try
                    {
                        // Delete from ps_invoice where id_order = id_order;
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice WHERE nota_privada = " + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    //Delete from ps_order_detail where id_order = id_order;
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail WHERE id_order = "
                            + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }

                    //Recargo equivalencia
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "surchage_eq_orders WHERE id_order = "
                            + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);

                        obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0",
                            strsql, "CPedidoSincronizar sincronizarActualizarPedido");
                    }
                    catch
                    {
                    }
                    
                    //Recargo delivery
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "surcharge_delivery WHERE id_order = " 
                            + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    // Delete from ps_cart_cart_rule where id_cart = id_cart;
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_cart_rule WHERE id_cart = " 
                            + obCartDTO.Id_cart + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    // Delete from ps_order_cart_rule where id_order = id_order;
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_cart_rule WHERE id_order = "
                            + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    // Delete from ps_order_history where id_order = id_order;
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_history WHERE id_order = " 
                            + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    // Delete from ps_tpv_connection_orders where id_order = id_order;
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_order = "
                            + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    // Delete from ps_order_payment where order_reference = obOrdersDTO.Reference;
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_payment WHERE order_reference = '" 
                            + obOrdersDTO.Reference + "'; ";
                        ejecutarComandoLocal(strsql);
                    }
                    catch
                    {
                    }
                    
                    //Deluxe tracking
                    try
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName
                            + " WHERE id_order = " + obOrdersDTO.Id_order + "; ";
                        ejecutarComandoLocal(strsql);
                        ps_idx_logDAO obIdxLogDAO = new ps_idx_logDAO();
                        obIdxLogDAO.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, ValvaVan.Properties.Settings.Default.strIdEmpleado,
                        strsql, "CPedidoSincronizar SincronizarActualizarPedido");
                    }
                    catch
                    {
                    }

                    // Commits local first, then online, as the other sync methods do.
                    aceptarTransaccionLocal();
                    aceptarTransaccionOnline();

                    return true;
                }
                catch (Exception ex)
                {
                    // Same rollback, logging and rethrow as in sincronizarPedidoGuardar.
                    rechazarTransaccionLocal();
                    rechazarTransaccionOnline();
                    CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace, true, true);
                    throw new ErrorConsultaException(ex.Message);
                }
                finally
                {
                    cerrarConexion();
                }
            }
            else
            {
                throw new ErrorObjetoVacioException();
            }
        }

        /// <summary>
        /// Variant of sincronizarPedidoGuardar. It inserts each detail line separately to obtain
        /// its online id, writes that line's tax row from the line's own tax amounts, updates stock
        /// per line, and adds surcharge and ecotax rows when those settings are on. Optional tables
        /// are probed with existeTabla instead of wrapping steps in empty catches, so any failing
        /// statement, local deletes included, rolls back both transactions.
        /// </summary>
        public bool sincronizarPedidoGuardarNew()
        {
            try
            {
                abrirConexionLocal();
                iniciarTransaccionLocal();
                iniciarTransaccionOnline();

                string id_cart = obOrdersDTO.Id_cart;
                // As in sincronizarPedidoGuardar, these locals keep the local ids for lookups and
                // deletes, while the DTOs receive the online ids.
                string id_order = obOrdersDTO.Id_order;
                string strIdConexion = ejecutaConsultaGenericoCampoLocal<string>("SELECT id_tpv_connection from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_order = '" + id_order + "' ;");

                //cart
                if (cargarCartToDTO(id_cart))
                {
                    lstCartProductDTO = Tools.ejecutaConsultaGenericoTablaLocal<ps_cart_productDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_product WHERE id_cart = '" + id_cart + "' ;");

                    // The returned value becomes the online cart id used by cart products and cart
                    // rules.
                    obCartDTO.Id_cart = (ejecutarComandoOnline(obCartDAO.insert(obCartDTO))).ToString();

                    foreach (ps_cart_productDTO obVistaProduct in lstCartProductDTO)
                    {
                        obVistaProduct.Id_cart = obCartDTO.Id_cart;
                        obVistaProduct.Id_shop = ValvaVan.Properties.Settings.Default.intIdShop.ToString();

                        ejecutarComandoOnline(obCartProductDAO.insert(obVistaProduct));
                    }
                }

                // blWithTax is true when the tax-excluded and tax-included totals are equal, as
                // for an order with 10.00 and 10.00. When it is true, no surcharge rows are
                // written for the order's lines.
                bool blWithTax = obOrdersDTO.Total_paid_tax_excl == obOrdersDTO.Total_paid_tax_incl ? true: false;
                // Insertar en ps_orders
                obOrdersDTO.Id_order = (ejecutarComandoOnline(ObOrdersDAO.insert(obOrdersDTO))).ToString();

                // The delivery surcharge is copied only when the local table exists. Unlike the
                // try block in sincronizarPedidoGuardar, a failure here aborts the sync.
                if (existeTabla("surcharge_delivery"))
                {
                    decimal valordelivery = Tools.ConvertToDecimal(Tools.ejecutaConsultaGenericoCampoLocal<String>("SELECT amount_surcharge_delivery from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "surcharge_delivery WHERE id_order = '" + id_order + "' ;"), false);
                    ejecutarComandoOnline("INSERT INTO " +
                    ValvaVan.Properties.Settings.Default.strBDPrefix + "surcharge_delivery (id_order,amount_surcharge_delivery) VALUES ('" + obOrdersDTO.Id_order + "','" + valordelivery.ToString().Replace(",", ".") + "')");
                }
                

                //order_invoice

                // Buscamos el Id_order en order_invoice
                ps_order_invoiceDTO obOrderInvoiceDTOPedidos = (ps_order_invoiceDTO)ejecutaConsultaGenericoObjetoLocal<ps_order_invoiceDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "order_invoice WHERE id_order = '" + id_order + "' ;");

                ps_invoiceDTO obInvoiceDTO = (ps_invoiceDTO)ejecutaConsultaGenericoObjetoLocal<ps_invoiceDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice WHERE nota_privada = '" + id_order + "' ;");

                // Same precedence as in sincronizarPedidoGuardar: the order_invoice row first,
                // otherwise the plain invoice.
                if (obOrderInvoiceDTOPedidos != null && !string.IsNullOrEmpty(obOrderInvoiceDTOPedidos.Id_order))
                {
                    obOrderInvoiceDTOPedidos.Id_order = obOrdersDTO.Id_order;
                    obOrderInvoiceDTOPedidos.Id_order_invoice = (ejecutarComandoOnline(obOrderInvoiceDAO.insert(obOrderInvoiceDTOPedidos))).ToString();

                    obOrderInvoicePaymentDAO.checkOrderInvoicePayment(obOrderInvoiceDTO.Id_order, obOrderInvoiceDTO.Id_order_invoice);
                }
                else if (obInvoiceDTO != null && !string.IsNullOrEmpty(obInvoiceDTO.Nota_privada))
                {
                    ps_invoiceDAO obInvoiceDAO = new ps_invoiceDAO();
                    ps_invoice_detailDAO obInvoiceDetailDAO = new ps_invoice_detailDAO();

                    // Only the invoice header is copied here; no invoice lines are built, unlike
                    // sincronizarPedidoGuardar.
                    obInvoiceDTO.Id_invoice = (ejecutarComandoOnline(obInvoiceDAO.insertNew(obInvoiceDTO))).ToString();
                }

                //order_payment
                List<ps_order_paymentDTO> lstPaymentDTOPedidos = (List<ps_order_paymentDTO>)ejecutaConsultaGenericoTablaLocal<ps_order_paymentDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + id_order + "';");

                foreach (ps_order_paymentDTO obOrderPaymentDTO in lstPaymentDTOPedidos)
                {
                    string strconsulta = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                    obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0",
                        strconsulta, "cPedidosincronizar,sincronizarpedidoGuardarNEW");

                    obOrderInvoicePaymentDTO.Id_order_payment = (ejecutarComando(strconsulta, true)).ToString();

                    // Payments are linked to the online invoice only when an order_invoice row was
                    // copied.
                    if (obOrderInvoiceDTOPedidos != null && !string.IsNullOrEmpty(obOrderInvoiceDTOPedidos.Id_order))
                    {
                        obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTOPedidos.Id_order_invoice;

                        ejecutarComandoOnline(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO));
                    }
                }

                //deluxe ecotax
                ps_deluxeecotaxDAO obDeluxeEcotaxDAO = new ps_deluxeecotaxDAO();
                // The ecotax and surcharge DAOs are created once and reused for every line.
                ps_surchage_eq_ordersDAO obSurchageEqOrdersDAO = new ps_surchage_eq_ordersDAO();

                //Insertar lstOrderDetailDTO
                
                foreach (ps_order_detailDTONew obOrderDetailDTO in lstOrderDetailDTO)
                {
                    // Lines with a negative product_id are skipped, so the discount pseudo-lines
                    // with product_id -2 from Orders_detail_ByIdOrderLocal are not inserted as
                    // detail rows.
                    if (Tools.ConvertToInt32(obOrderDetailDTO.product_id) >= 0)
                    {
                        obOrderDetailDTO.id_order = obOrdersDTO.Id_order;
                        obOrderDetailDTO.id_order_invoice = obOrderInvoiceDTOPedidos?.Id_order_invoice;
                        // Insertar en ps_order_detail
                        obOrderDetailDTO.id_order_detail = ejecutarComandoOnline(obOrderDetailDAO.insert(obOrderDetailDTO, "0", false)).ToString();

                        // The line's id_order_detail, just set from the online insert, keys this
                        // tax row and the surcharge row below.
                        ps_order_detail_taxDTO objOrderDetailTaxDTO = new ps_order_detail_taxDTO();
                        ps_order_detail_taxDAO objOrderDetailTaxDAO = new ps_order_detail_taxDAO();

                        objOrderDetailTaxDTO.Id_order_detail = obOrderDetailDTO.id_order_detail;
                        objOrderDetailTaxDTO.Id_tax = obOrderDetailDTO.id_tax;
                        objOrderDetailTaxDTO.Unit_amount = obOrderDetailDTO.unit_tax_amount.ToString();
                        objOrderDetailTaxDTO.Total_amount = obOrderDetailDTO.total_tax_amount.ToString();

                        // A line without a tax id gets "0".
                        if(string.IsNullOrEmpty(objOrderDetailTaxDTO.Id_tax))
                        {
                            objOrderDetailTaxDTO.Id_tax = "0";
                        }

                        // The tax amounts are formatted with ToString and parsed back with
                        // Double.Parse in the same culture. They are then rounded to a whole
                        // number and given a dot as the decimal separator.
                        ejecutarComandoOnline("INSERT INTO `"+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail_tax`" +
                            " (`id_order_detail`,`id_tax`,`unit_amount`,`total_amount`) VALUES('" +
                            objOrderDetailTaxDTO.Id_order_detail + "','" + objOrderDetailTaxDTO.Id_tax +
                            "','" + Math.Round(Double.Parse(objOrderDetailTaxDTO.Unit_amount)).ToString().Replace(",", ".") +
                            "','" + Math.Round(Double.Parse(objOrderDetailTaxDTO.Total_amount)).ToString().Replace(",", ".") + "');");


                        //Actualizar el stock
                        if (Tools.ConvertToDecimal(obOrderDetailDTO.product_id, false) > 0 && obOrderDetailDTO.product_id != "0")
                        {
                            // Stock is reduced only for lines with product_id above 0. The
                            // quantity is passed negated, so 3 units become -3, together with the
                            // line's shop id.
                            obStock.updateQuantityTransaccionOnline(obOrderDetailDTO, obOrderDetailDTO.product_attribute_id, -obOrderDetailDTO.product_quantity, obOrderDetailDTO.id_shop);
                        }

                        // A surcharge row is written only when three conditions hold: the
                        // blRecargoEquivalencia setting is on, blWithTax is false, and the line
                        // has a positive total surcharge. The statement text is logged after it
                        // runs.
                        if(ValvaVan.Properties.Settings.Default.blRecargoEquivalencia && !blWithTax
                            && obOrderDetailDTO.total_req_amount > 0)
                        {
                            string strInsert = obSurchageEqOrdersDAO.insertOrder_detail(obOrdersDTO.Id_order, obOrderDetailDTO.id_order_detail,
                                obOrderDetailDTO.id_surchage, obOrderDetailDTO.unit_req_amount, obOrderDetailDTO.total_req_amount,
                                obOrderDetailDTO.unit_price_tax_excl, obOrderDetailDTO.total_price_tax_excl);
                            ejecutarComandoOnline(strInsert);
                            obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0", strInsert,
                                "CPedidoSincronizar sincronizarPedidoGuardarNew");
                        }

                        // An ecotax row is added when blActivarEcotasa is on and the line has a
                        // nonzero ecotax_unit. The detail query selects that column only under the
                        // same setting.
                        if(ValvaVan.Properties.Settings.Default.blActivarEcotasa && obOrderDetailDTO.ecotax_unit != 0)
                        {
                            ejecutarComandoOnline(obDeluxeEcotaxDAO.inserta_ecotasa(obOrderDetailDTO));
                        }
                        
                    }
                }
                

                //Insertar cart_cart_rule
                List<ps_cart_cart_ruleDTO> lstCartCartRuleDTO = (List<ps_cart_cart_ruleDTO>)ejecutaConsultaGenericoTablaLocal<ps_cart_cart_ruleDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_cart_rule WHERE id_cart = '" + id_cart + "';");

                foreach (ps_cart_cart_ruleDTO objCartCartRule in lstCartCartRuleDTO)
                {
                    objCartCartRule.Id_cart = obCartDTO.Id_cart;

                    if (obCartDTO != null && obCartDTO.Id_cart != null)
                    {
                        ejecutarComandoOnline(obCartCartRuleDAO.insert(objCartCartRule));
                    }
                }

                //Insertar lstOrderCartRuleDTO
                List<ps_order_cart_ruleDTO> lstOrderCartRuleDTO = (List<ps_order_cart_ruleDTO>)ejecutaConsultaGenericoTablaLocal<ps_order_cart_ruleDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "order_cart_rule WHERE id_order = '" + id_order + "' ;");

                foreach (ps_order_cart_ruleDTO objOrderCartRule in lstOrderCartRuleDTO)
                {
                    objOrderCartRule.Id_order = obOrdersDTO.Id_order;

                    ejecutarComandoOnline(obOrderCartRuleDAO.insert(objOrderCartRule, true));
                }

                // Insertar ps_order_history
                ps_order_historyDTO obOrderHistoryDTOLocal = (ps_order_historyDTO)ejecutaConsultaGenericoObjetoLocal<ps_order_historyDTO>("SELECT * from " +
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "order_history WHERE id_order = '" + id_order + "' ORDER BY `id_order_history` DESC;");

                // The newest local history entry, as ordered by the query, is inserted online.
                ejecutarComandoOnline(obOrderHistoryDAO.insert(obOrderHistoryDTOLocal));

                //ps_tpv_connection_orders

                if(!string.IsNullOrEmpty(strIdConexion))
                {
                    // Links the terminal connection read at the start to the new online order id.
                    ejecutarComandoOnline("INSERT INTO `" + 
                        ValvaVan.Properties.Settings.Default.strBDPrefix + "tpv_connection_orders` (`id_tpv_connection`,`id_order`) VALUES('" + strIdConexion + "','" + obOrdersDTO.Id_order + "')");
                }

                // Delete from ps_orders where id_order = id_order;
                string strsql = "";
                // Delete from ps_orders where id_order = id_order;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "orders WHERE id_order = " + id_order + "; ";
                // These local deletes are not wrapped in try blocks. Any failure jumps to the
                // catch and rolls back both transactions, including the online inserts already
                // made.
                ejecutarComandoLocal(strsql);

                // Delete from ps_cart where id_order = id_order;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cart WHERE id_cart = " + id_cart + "; ";
                ejecutarComandoLocal(strsql);

                // Delete from ps_cart_product where id_order = id_order;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_product WHERE id_cart = " + id_cart + "; ";
                ejecutarComandoLocal(strsql);

                // Delete from ps_order_invoice where id_order = id_order;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_invoice WHERE id_order = " + id_order + "; ";
                ejecutarComandoLocal(strsql);

                // Delete from ps_invoice where id_order = id_order;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "invoice WHERE nota_privada = " + id_order + "; ";
                ejecutarComandoLocal(strsql);

                //Delete from ps_order_detail_tax where id_order = id_order;
                strsql = "DELETE odt.* FROM "+
                    ValvaVan.Properties.Settings.Default.strBDPrefix +
                    "order_detail_tax odt INNER JOIN "+
                    ValvaVan.Properties.Settings.Default.strBDPrefix +
                    "order_detail od ON odt.id_order_detail = od.id_order_detail WHERE (od.id_order = '" + id_order + "'); ";
                // order_detail_tax holds no order id, so its rows are found by joining to
                // order_detail. This delete must therefore run before the order_detail delete
                // below, or the join would match nothing.
                ejecutarComandoLocal(strsql);

                //Delete from ps_order_detail where id_order = id_order;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail WHERE id_order = " + id_order + "; ";
                ejecutarComandoLocal(strsql);
                //Recargo deluxe
                    if(existeTabla("surchage_eq_orders"))
                    {
                        // Tables that may be absent are probed with existeTabla first, so a
                        // missing optional table does not fail the sync.
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "surchage_eq_orders WHERE id_order = " + id_order + "; ";
                        ejecutarComandoLocal(strsql);

                        obIdxLogDao.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, "0",
                        strsql, "CPedidoSincronizar sincronizarPedidoGuardarNew");
                    }


                //Recargo delivery
                    if (existeTabla("surcharge_delivery"))
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "surcharge_delivery WHERE id_order = " + id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }
                
                // Delete from ps_cart_cart_rule where id_cart = id_cart;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_cart_rule WHERE id_cart = " + id_cart + "; ";
                ejecutarComandoLocal(strsql);

                // Delete from ps_order_cart_rule where id_order = id_order;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_cart_rule WHERE id_order = " + id_order + "; ";
                ejecutarComandoLocal(strsql);

                // Delete from ps_order_history where id_order = id_order;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_history WHERE id_order = " + id_order + "; ";
                ejecutarComandoLocal(strsql);
                    // Delete from ps_tpv_connection_orders where id_order = id_order;
                    if (existeTabla("tpv_connection_orders"))
                    {
                        strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_order = " + id_order + "; ";
                        ejecutarComandoLocal(strsql);
                    }

                // Delete from ps_order_payment where order_reference = obOrdersDTO.Reference;
                strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_payment WHERE order_reference = '" + obOrdersDTO.Reference + "'; ";
                // Payments are removed by the order's reference, since they carry no order id.
                ejecutarComandoLocal(strsql);
                //Tracking Deluxe
                if (existeTabla(obDeluxetrackingDAO.tableName))
                {
                    strsql = "DELETE FROM " + ValvaVan.Properties.Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName
                        + " WHERE id_order = " + id_order + "; ";
                    ejecutarComandoLocal(strsql);
                    ps_idx_logDAO obIdxLogDAO = new ps_idx_logDAO();
                    obIdxLogDAO.insert(ValvaVan.Properties.Settings.Default.strIdEmpleado, ValvaVan.Properties.Settings.Default.strIdEmpleado,
                    strsql, "CPeididoSincronizar sincronizarPedidoGuardarNew");
                }
                
                // Both commits run only if every statement above succeeded.
                aceptarTransaccionLocal();
                aceptarTransaccionOnline();

                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccionLocal();
                rechazarTransaccionOnline();
                CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace, true, true);
                throw new ErrorConsultaException(ex.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the detail lines of one or more local orders; strId goes inside IN (...), so
        /// "15" and "15,16" both work. One of four column lists is chosen by two switches. The
        /// blRecargoEquivalencia setting adds surcharge id, amounts and rate through
        /// surchage_eq_orders and surchage_eq. When Tools.esMenor16Prestashop() is false,
        /// id_tax_rules_group and original_wholesale_price are added. Tax id and amounts come from
        /// order_detail_tax, defaulting to 0 through IFNULL.
        /// </summary>
        public List<ps_order_detailDTONew> Orders_detail_ByIdOrderLocal(string strId)
        {
            try
            {
                List<ps_order_detailDTONew> lstOrderDetail = new List<ps_order_detailDTONew>();

                string strSql = "";
                
                string strcampoextra = "";
                string strjoinextra = "";

                // With ecotax enabled, every variant also selects the ecotax columns through a
                // LEFT JOIN on deluxeecotax_order_detail, with 0 when a line has no ecotax row.
                if (ValvaVan.Properties.Settings.Default.blActivarEcotasa)
                {
                    strcampoextra = ",IFNULL(eco.ecotax_unit, 0) as ecotax_unit, IFNULL(eco.ecotax_unit_wt, 0) as ecotax_unit_wt, ecotax_text_invoice ";
                    strjoinextra = " LEFT JOIN "+ ValvaVan.Properties.Settings.Default.strBDPrefix + 
                        "deluxeecotax_order_detail eco ON A.id_order_detail = eco.id_order_detail ";
                }

                if(ValvaVan.Properties.Settings.Default.blRecargoEquivalencia)
                {
                    // The variants for Tools.esMenor16Prestashop() true select neither
                    // id_tax_rules_group nor original_wholesale_price.
                    if (Tools.esMenor16Prestashop())
                    {
                        strSql = "SELECT A.id_order_detail,A.id_order,A.id_order_invoice, A.id_warehouse, A.id_shop"+
                            ",A.product_id,A.product_attribute_id"+
                            ",A.product_name"+
                            ",A.product_quantity,A.product_quantity_in_stock,A.product_quantity_refunded" +
                            ",A.product_quantity_return,A.product_quantity_reinjected,A.product_price,A.reduction_percent,A.reduction_amount"+
                            ",A.reduction_amount_tax_incl,A.reduction_amount_tax_excl"+
                            ",A.group_reduction,A.product_quantity_discount,A.product_ean13,A.product_upc,A.product_reference"+
                            ",A.product_supplier_reference,A.product_weight,A.tax_computation_method"+
                            ",A.tax_name,A.ecotax,A.ecotax_tax_rate,A.discount_quantity_applied,A.download_hash,A.download_nb"+
                            ",A.download_deadline,A.total_price_tax_incl,A.total_price_tax_excl,A.unit_price_tax_incl,A.unit_price_tax_excl"+
                            ",A.total_shipping_price_tax_incl,A.total_shipping_price_tax_excl"+
                            ",A.purchase_supplier_price,A.original_product_price,IFNULL(B.id_tax, 0) id_tax"+
                            ",IFNULL(B.unit_amount, 0) as unit_tax_amount,IFNULL(B.total_amount, 0) as total_tax_amount"+
                            ",IFNULL(C.id_surchage, 0) id_surchage,IFNULL(C.unit_amount_surchage, 0) as unit_req_amount,IFNULL(C.amount_surchage, 0) as total_req_amount"+
                            ",IFNULL(D.rate, 0) as req_rate,IFNULL(T.rate, 0) as tax_rate "
                            + strcampoextra 
                            + "from "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail as A "+
                            "LEFT JOIN "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail_tax B ON "+
                            "A.id_order_detail = B.id_order_detail LEFT JOIN "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "tax T ON T.id_tax = B.id_tax "+
                            "LEFT JOIN "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "surchage_eq_orders C ON "+
                            "A.id_order_detail = C.id_order_detail LEFT JOIN "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "surchage_eq D ON "+
                            "C.id_surchage = D.id_surchage "
                            + strjoinextra + " "+
                            "WHERE A.id_order in ("+strId+");";
                    }
                    else
                    {
                        strSql = "SELECT A.id_order_detail,A.id_order,A.id_order_invoice, A.id_warehouse, A.id_shop"+
                            ",A.product_id,A.product_attribute_id"+
                            ",A.product_name"+
                            ",A.product_quantity,A.product_quantity_in_stock,A.product_quantity_refunded" +
                            ",A.product_quantity_return,A.product_quantity_reinjected,A.product_price,A.reduction_percent,A.reduction_amount"+
                            ",A.reduction_amount_tax_incl,A.reduction_amount_tax_excl"+
                            ",A.group_reduction,A.product_quantity_discount,A.product_ean13,A.product_upc,A.product_reference"+
                            ",A.product_supplier_reference,A.product_weight,A.id_tax_rules_group"+
                            ",A.tax_computation_method,A.tax_name,A.ecotax,A.ecotax_tax_rate,A.discount_quantity_applied"+
                            ",A.download_hash,A.download_nb,A.download_deadline,A.total_price_tax_incl,A.total_price_tax_excl"+
                            ",A.unit_price_tax_incl,A.unit_price_tax_excl"+
                            ",A.total_shipping_price_tax_incl,A.total_shipping_price_tax_excl"+
                            ",A.purchase_supplier_price,A.original_product_price,A.original_wholesale_price, IFNULL(B.id_tax, 0) id_tax"+
                            ",IFNULL(B.unit_amount, 0) as unit_tax_amount,IFNULL(B.total_amount, 0) as total_tax_amount"+
                            ",IFNULL(C.id_surchage, 0) id_surchage,IFNULL(C.unit_amount_surchage, 0) as unit_req_amount,IFNULL(C.amount_surchage, 0) as total_req_amount"+
                            ",IFNULL(D.rate, 0) as req_rate, IFNULL(T.rate, 0) as tax_rate "
                            + strcampoextra +" "+
                            "from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail as A "+
                            "LEFT JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail_tax B ON "+
                            "A.id_order_detail = B.id_order_detail LEFT JOIN "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "tax T ON T.id_tax = B.id_tax "+
                            "LEFT JOIN "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "surchage_eq_orders C ON "+
                            "A.id_order_detail = C.id_order_detail LEFT JOIN "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "surchage_eq D ON "+
                            "C.id_surchage = D.id_surchage "
                            + strjoinextra +" "+
                            "WHERE A.id_order in ("+strId+");";
                    }
                }
                else
                {
                    if (Tools.esMenor16Prestashop())
                    {
                        strSql = "SELECT A.id_order_detail,A.id_order,A.id_order_invoice, A.id_warehouse, A.id_shop"+
                            ",A.product_id,A.product_attribute_id"+
                            ",A.product_name"+
                            ",A.product_quantity,A.product_quantity_in_stock,A.product_quantity_refunded" +
                            ",A.product_quantity_return,A.product_quantity_reinjected,A.product_price,A.reduction_percent,A.reduction_amount"+
                            ",A.reduction_amount_tax_incl,A.reduction_amount_tax_excl"+
                            ",A.group_reduction,A.product_quantity_discount,A.product_ean13,A.product_upc,A.product_reference"+
                            ",A.product_supplier_reference,A.product_weight,A.tax_computation_method,A.tax_name,A.ecotax"+
                            ",A.ecotax_tax_rate,A.discount_quantity_applied,A.download_hash,A.download_nb,A.download_deadline"+
                            ",A.total_price_tax_incl,A.total_price_tax_excl,A.unit_price_tax_incl,A.unit_price_tax_excl"+
                            ",A.total_shipping_price_tax_incl,A.total_shipping_price_tax_excl"+
                            ",A.purchase_supplier_price,A.original_product_price"+
                            ",IFNULL(B.id_tax, 0) id_tax,IFNULL(B.unit_amount, 0) as unit_tax_amount,IFNULL(B.total_amount, 0) as total_tax_amount"+
                            ",IFNULL(T.rate, 0) as tax_rate " + strcampoextra +" "+
                            "from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail as A "+
                            "LEFT JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail_tax B ON "+
                            "A.id_order_detail = B.id_order_detail LEFT JOIN "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "tax T ON T.id_tax = B.id_tax " + strjoinextra +" "+
                            "WHERE A.id_order in ("+strId+") ;";
                    }
                    else
                    {
                        strSql = "SELECT A.id_order_detail,A.id_order,A.id_order_invoice, A.id_warehouse, A.id_shop"+
                            ",A.product_id,A.product_attribute_id"+
                            ",A.product_name"+
                            ",A.product_quantity,A.product_quantity_in_stock,A.product_quantity_refunded" +
                            ",A.product_quantity_return,A.product_quantity_reinjected,A.product_price,A.reduction_percent,A.reduction_amount" +
                            ",A.reduction_amount_tax_incl,A.reduction_amount_tax_excl"+
                            ",A.group_reduction,A.product_quantity_discount,A.product_ean13,A.product_upc,A.product_reference"+
                            ",A.product_supplier_reference,A.product_weight,A.id_tax_rules_group"+
                            ",A.tax_computation_method,A.tax_name,A.ecotax,A.ecotax_tax_rate,A.discount_quantity_applied"+
                            ",A.download_hash,A.download_nb,A.download_deadline,A.total_price_tax_incl,A.total_price_tax_excl"+
                            ",A.unit_price_tax_incl,A.unit_price_tax_excl"+
                            ",A.total_shipping_price_tax_incl,A.total_shipping_price_tax_excl"+
                            ",A.purchase_supplier_price,A.original_product_price,A.original_wholesale_price"+
                            ",IFNULL(B.id_tax, 0) id_tax,IFNULL(B.unit_amount, 0) as unit_tax_amount,IFNULL(B.total_amount, 0) as total_tax_amount"+
                            ",IFNULL(T.rate, 0) as tax_rate "+strcampoextra +" "+
                            "from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail as A "+
                            "LEFT JOIN " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail_tax B ON "+
                            "A.id_order_detail = B.id_order_detail LEFT JOIN "+
                            ValvaVan.Properties.Settings.Default.strBDPrefix + "tax T ON T.id_tax = B.id_tax "+strjoinextra +" "+
                            "WHERE A.id_order in ("+strId+") ;";
                    }
                }

                // Product lines come first in the returned list, and discount lines follow them.
                lstOrderDetail.AddRange(Tools.ejecutaConsultaGenericoTablaLocal<ps_order_detailDTONew>(strSql));


                //Descuentos
                if (Tools.esMenor16Prestashop())
                {
                    // Discounts are appended as pseudo-lines from order_cart_rule joined to
                    // cart_rule. Each gets product_id -2 and the cart rule id in
                    // product_attribute_id. product_quantity is -1 when value_tax_excl is
                    // negative, so -4.13 gives -1 and 4.13 gives 1. Unit and total prices both
                    // take the rule's value.
                    strSql = "Select IF(`value_tax_excl` < 0,'-1','1') as product_quantity,`value_tax_excl` as total_price_tax_excl,`value_tax_excl` as unit_price_tax_excl,`value` as total_price_tax_incl,`value` as unit_price_tax_incl," +
                        "`name` as product_name,`id_order`,-2 as product_id,A.`id_cart_rule` as product_attribute_id,B.code as discount_code, B.priority, B.reduction_product, B.gift_product_attribute from " +
                    ValvaVan.Properties.Settings.Default.strBDPrefix + "order_cart_rule as A inner join " +
                    ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_rule as B ON(A.id_cart_rule = B.id_cart_rule) where id_order in (" + strId + ")";
                }
                else
                {
                    // When Tools.esMenor16Prestashop() is false, free-shipping rules
                    // (free_shipping not 0) are left out of the discount lines.
                    strSql = "Select IF(`value_tax_excl` < 0,'-1','1') as product_quantity,`value_tax_excl` as total_price_tax_excl,`value_tax_excl` as unit_price_tax_excl,`value` as total_price_tax_incl,`value` as unit_price_tax_incl," +
                        "`name` as product_name,`id_order`,-2 as product_id,A.`id_cart_rule` as product_attribute_id,B.code as discount_code, B.priority, B.reduction_product, B.gift_product_attribute from " +
                    ValvaVan.Properties.Settings.Default.strBDPrefix + "order_cart_rule as A inner join " +
                    ValvaVan.Properties.Settings.Default.strBDPrefix + "cart_rule as B ON(A.id_cart_rule = B.id_cart_rule) where id_order in (" + strId + ")  AND A.free_shipping = 0";
                }
                

                lstOrderDetail.AddRange(Tools.ejecutaConsultaGenericoTablaLocal<ps_order_detailDTONew>(strSql));

                return lstOrderDetail;
            }
            catch (Exception ex)
            {
                // On failure the error is shown in a message box and null is returned;
                // cargarIdToDTOLocal stores that null as is in lstOrderDetailDTO.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // cerrarConexion runs on every path. cargarIdToDTOLocal, which calls this method,
                // opens no transaction.
                cerrarConexion();
            }
        }

        /// <summary>
        /// Reports whether the local database has a table whose name is the strBDPrefix setting
        /// followed by table. Any exception yields false, the same answer as a missing table.
        /// </summary>
        public bool existeTabla(string table)
        {
            bool blReturn = false;
            try
            {
                // SHOW TABLES LIKE treats an underscore as a single-character wildcard, so names
                // such as surcharge_delivery are matched as patterns rather than exactly.
                DataTable dtResult = ejecutarConsultaLocal("SHOW TABLES LIKE '" + ValvaVan.Properties.Settings.Default.strBDPrefix + table + "'");
                if (dtResult.Rows.Count > 0)
                {
                    blReturn = true;
                    return blReturn;
                }
                else
                    return blReturn;
            }
            catch (Exception)
            {
                return blReturn;
            }
        }
    }
}
