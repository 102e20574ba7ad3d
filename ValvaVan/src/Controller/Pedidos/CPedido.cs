using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tools = ValvaVan.View.Tools;
namespace ValvaVan.Controller.Pedidos
{
    /// <summary>
    /// Controlador de pedidos.
    /// </summary>
    class CPedido : Accesobd
    {
        
        /// <summary>
        /// Switches the instance between order mode and budget mode. When true, cargarIdToDTO reads
        /// the header, lines, taxes and payments through ps_idx_budgetDAO instead of the order
        /// tables. guardarPedido then also writes an extra history row holding oldState before the
        /// newState row. The flag stays set until this method is called again.
        /// </summary>
        public void setPresupuesto(bool value)
        {
            this.isPresupuesto = value;
        }
        /// <summary>
        /// The order being worked on, shared by almost every method. Loaders replace it, the save
        /// methods write Id_order, Reference, numbers and dates onto it in place, and the
        /// accounting helpers read its totals and id.
        /// </summary>
        public ps_ordersDTO obOrdersDTO = new ps_ordersDTO();
        /// <summary>
        /// Supplies the order insert and update SQL that the save methods pass to ejecutarComando.
        /// It also runs the read queries behind the cargar and Informe methods.
        /// </summary>
        public ps_ordersDAO obOrdersDAO = new ps_ordersDAO();
        /// <summary>
        /// Id of the order whose lines are being returned. guardarPedido fills it only while it is
        /// empty, from the first product with a nonzero returned_order_detail, and later stores it
        /// as id_rectificado on the TPV connection row. Nothing in this class clears it, so it
        /// carries over if the same instance saves another order.
        /// </summary>
        public string oldIdOrder;

        /// <summary>
        /// Acceso a los transportistas del pedido.
        /// </summary>
        private ps_order_carrierDAO obOrderCarrierDAO = new ps_order_carrierDAO();

        /// <summary>
        /// Transportista del pedido.
        /// </summary>
        private ps_order_carrierDTO obOrderCarrierDTO = new ps_order_carrierDTO();

        /// <summary>
        /// Identificador de la linea de detalle de pedido.
        /// </summary>
        public string id_order_detail = "0";
        /// <summary>
        /// Payment dialog whose simplificada flag guardarPedido reads when it decides whether a TPV
        /// sale is invoiced and how the connection row is marked. It is a separate object from the
        /// obModalCobro parameter that guardarPedido and actualizarEstadoPagado receive.
        /// </summary>
        public ValvaVan.View.Tpv.frmModalCobro obFrmModalCobro;

        /// <summary>
        /// Lista de detalles del pedido.
        /// </summary>
        public List<ps_order_detailDTONew> lstOrderDetailDTO= new List<ps_order_detailDTONew>();

        /// <summary>
        /// Detalle del pedido.
        /// </summary>
        public ps_order_detailDTONew obOrderDetailDTO = new ps_order_detailDTONew();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        public ps_order_detailDAO obOrderDetailDAO = new ps_order_detailDAO();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        private ps_order_detail_taxDAO obOrderDetailTaxDAO = new ps_order_detail_taxDAO();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        private ps_order_detail_taxDTO obOrderDetailTaxDTO = new ps_order_detail_taxDTO();
        /// <summary>
        /// Per-line tax rows loaded by cargarIdToDTO and cargarIdSimplificadaToDTO. The save
        /// methods do not read this list; they build their own tax rows from each product line.
        /// </summary>
        public List<ps_order_detail_taxDTO> lstOrderDetailTaxDTO = new List<ps_order_detail_taxDTO>();

        /// <summary>
        /// Información del carro de pedidos.
        /// </summary>
        public ps_cartDTO obCartDTO = new ps_cartDTO();

        /// <summary>
        /// Gives the insert SQL for the cart that guardarCarrito and guardarPedido create.
        /// actualizarPedido leaves the cart itself alone and only rebuilds its rule links.
        /// </summary>
        private ps_cartDAO obCartDAO = new ps_cartDAO();
        /// <summary>
        /// Inserts the one-off free-shipping cart rule. Its deleteFreeShipping call removes that
        /// rule for a cart when actualizarPedido rebuilds the rules.
        /// </summary>
        private ps_cart_ruleDAO obCartRuleDAO = new ps_cart_ruleDAO();

        /// <summary>
        /// Listado completo los items del carro de pedidos.
        /// </summary>
        public List<ps_cart_productDTO> lstCartProductDTO = new List<ps_cart_productDTO>();

        /// <summary>
        /// Detalle de los items del carro de pedidos.
        /// </summary>
        public ps_cart_productDTO obCartProductDTO = new ps_cart_productDTO();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        private ps_cart_productDAO obCartProductDAO = new ps_cart_productDAO();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        public ps_order_paymentDTO obOrderPaymentDTO = new ps_order_paymentDTO();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        private ps_order_paymentDAO obOrderPaymentDAO = new ps_order_paymentDAO();

        /// <summary>
        /// Objeto Pedido.
        /// </summary>
        public ps_order_historyDTO obOrderHistoryDTO = new ps_order_historyDTO();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        private ps_order_historyDAO obOrderHistoryDAO = new ps_order_historyDAO();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        private ps_cart_cart_ruleDAO obCartCartRuleDAO = new ps_cart_cart_ruleDAO();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        public ps_cart_cart_ruleDTO obCartCartRuleDTO = new ps_cart_cart_ruleDTO();

        /// <summary>
        /// Cart rules to link to the new cart. On save, each entry has the current Id_cart written
        /// into it before it is inserted.
        /// </summary>
        public List<ps_cart_cart_ruleDTO> lstCartCartRuleDTOs = new List<ps_cart_cart_ruleDTO>();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        public ps_order_cart_ruleDTO obOrderCartRuleDTO = new ps_order_cart_ruleDTO();

        /// <summary>
        /// Objeto para acceder a los datos.
        /// </summary>
        private ps_order_cart_ruleDAO obOrderCartRuleDAO = new ps_order_cart_ruleDAO();

        /// <summary>
        /// Order-level rules copied onto the saved order. Each entry receives the new Id_order and
        /// the current Id_order_invoice before it is inserted.
        /// </summary>
        public List<ps_order_cart_ruleDTO> lstOrderCartRuleDTOs = new List<ps_order_cart_ruleDTO>();

        /// <summary>
        /// Objeto.
        /// </summary>
        public ps_order_invoiceDTO obOrderInvoiceDTO = new ps_order_invoiceDTO();

        /// <summary>
        /// Objeto.
        /// </summary>
        private ps_order_invoiceDAO obOrderInvoiceDAO = new ps_order_invoiceDAO();

        /// <summary>
        /// Invoice-numbering helper. It is asked for a per-country, per-shop invoice number, and it
        /// is told about each order_invoice row that guardarPedido and actualizarEstadoPedido
        /// insert.
        /// </summary>
        private MIDAVO_InvoicePro obIdxInvoicePro = new MIDAVO_InvoicePro();

        /// <summary>
        /// Objeto.
        /// </summary>
        private ps_order_invoice_simplifiedDAO obOrderInvoiceSimplifiedDAO = new ps_order_invoice_simplifiedDAO();

        /// <summary>
        /// Objeto.
        /// </summary>
        public ps_order_invoice_paymentDTO obOrderInvoicePaymentDTO = new ps_order_invoice_paymentDTO();

        /// <summary>
        /// Objeto.
        /// </summary>
        private ps_order_invoice_paymentDAO obOrderInvoicePaymentDAO = new ps_order_invoice_paymentDAO();


        /// <summary>
        /// Builds the per-line and per-order equivalence surcharge rows for guardarPedido. It also
        /// gives the delete that actualizarPedido runs before it rewrites the lines.
        /// </summary>
        private ps_surchage_eq_ordersDAO obSurchage_eq_orderDAO = new ps_surchage_eq_ordersDAO();
        /// <summary>
        /// Reads and writes configuration: currency, surcharge switches, the custom reference
        /// settings, the canceled and error states, and the stored reference counter that
        /// guardarPedido advances.
        /// </summary>
        private CConfiguration obConfiguration = new CConfiguration();
        /// <summary>
        /// Audit log. Many steps store their generated SQL, or the size of lstPagos, here with a
        /// tag naming the method.
        /// </summary>
        private ps_idx_logDAO obIdxLogDao = new ps_idx_logDAO();
        /// <summary>
        /// Warehouse tracking. exist() decides whether a stock update also writes tracking entries,
        /// and actualizarTracking records them.
        /// </summary>
        private CTrackingEcologico obTracking = new CTrackingEcologico();
        public CEstadosPedidos obEstadoPedido = new CEstadosPedidos();
        /// <summary>
        /// Table prefix, read once from settings. Some queries use Settings.Default.strBDPrefix
        /// directly, which is the same setting.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        private CPagos obPagos = new CPagos();
        /// <summary>
        /// Inserts the row that links an order to a TPV connection, and lists older tickets for a
        /// terminal.
        /// </summary>
        private ps_tpv_connection_ordersDAO obTpvConnectionOrdersDAO = new ps_tpv_connection_ordersDAO();
        /// <summary>
        /// Payment due dates. guardarPedido stamps each one with the new order id and calls its own
        /// guardar.
        /// </summary>
        public List<CVencimientos> lstVencimientos = new List<CVencimientos>();
        /// <summary>
        /// Payment lines of the current order: method, amount, account and paid flag. Callers fill
        /// it before saving, loaders and actualizarEstadoPedido replace it from the payment table,
        /// and every use checks it for null and for zero items before looping.
        /// </summary>
        public List<LineaPago> lstPagos = new List<LineaPago>();
        /// <summary>
        /// VAT breakdown buckets keyed by the text of the rate, filled by CargarLineasIVa. That
        /// method only appends and never clears the list, so callers reset it first, as
        /// AsientoContableFacturaExistente does.
        /// </summary>
        public List<LineaIva> lstDesgloseIva = new List<LineaIva>();
    
        /// <summary>
        /// Stock adjuster. actualiza_stock_producto moves a line between an old and a new order
        /// state, and addProductSale records sold quantities.
        /// </summary>
        public CStock obStock = new CStock();
        public CProducto obProducto = new CProducto();
        private CMercancia obMercancia = new CMercancia();

        private ps_deluxeecotaxDAO deluxeecotaxDAO = new ps_deluxeecotaxDAO();
        /// <summary>
        /// Custom reference settings. These values are only defaults: orderReference reloads them
        /// from configuration keys built from customrefPrefix, and guardarPedido uses the loaded
        /// values to advance the stored counter after a save.
        /// </summary>
        private int DELUXECUSTOMREF_NUM_REFR_INCREASE = 1;
        private int DELUXECUSTOMREF_NUM_REFR_MIN_INCREASE = 1;
        private int DELUXECUSTOMREF_LONG_ORDER_REF = 9;
        private string DELUXECUSTOMREF_NUM_REFR = "0";
        private string DELUXECUSTOMREF_PREFIX = "";
        private bool DELUXECUSTOMREF_IS_CUSTOM_REF = false;
        private bool DELUXECUSTOMREF_IS_CUSTOM_RANDOM_REF = false;
        /// <summary>
        /// Prefix for the custom reference configuration keys. The constructor replaces it with
        /// DELUXE or IDX depending on which reference module is installed.
        /// </summary>
        private string customrefPrefix = "DELUXE";
        private ps_idx_budgetDAO obBudgetDAO = new ps_idx_budgetDAO();
        /// <summary>
        /// Set by hacer_simplificada. guardarPedido reads it only to mark the connection row as
        /// simplified when it saves a non-TPV or realTPV sale.
        /// </summary>
        private bool _simplificada;
        /// <summary>
        /// Set by setPresupuesto. It selects the budget tables in cargarIdToDTO and adds the extra
        /// old-state history row in guardarPedido.
        /// </summary>
        private bool isPresupuesto;
        private ps_invoice_lineDAO obInvoice_LineDAO = new ps_invoice_lineDAO();
        private CTerminales obTerminales = new CTerminales();
        /// <summary>
        /// Remembers the last simplified and external invoice numbers.
        /// getSiguienteNumeroFactura(string) returns the stored number when there is one, and
        /// stores every number it hands out.
        /// </summary>
        private lastInvoicesDAOnew obLasInvoicesDAOnew = new lastInvoicesDAOnew();
        /// <summary>
        /// Writes the external invoice table used by invoice lines. guardarPedido creates local
        /// instances of the same DAO types instead of using these fields, while actualizarPedido
        /// uses the fields.
        /// </summary>
        private ps_invoiceDAO obInvoiceDAO = new ps_invoiceDAO();
        private ps_invoice_detailDAO obInvoiceDetailDAO = new ps_invoice_detailDAO();
        private ps_invoice_lineDAO obInvoiceLineDAO = new ps_invoice_lineDAO();

        /// <summary>
        /// Constructor.
        /// </summary>
        public CPedido()
        {
            // Recreates every helper, giving each CPedido a fresh set of DTOs and lists. The only
            // database work in the constructor is the module lookup below.
            obOrdersDTO = new ps_ordersDTO();
            obOrdersDAO = new ps_ordersDAO();
            obOrderCarrierDAO = new ps_order_carrierDAO();
            obOrderCarrierDTO = new ps_order_carrierDTO();
            lstOrderDetailDTO = new List<ps_order_detailDTONew>();
            obOrderDetailDTO = new ps_order_detailDTONew();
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
            obCartRuleDAO = new ps_cart_ruleDAO();
            obCartCartRuleDAO = new ps_cart_cart_ruleDAO();
            obCartCartRuleDTO = new ps_cart_cart_ruleDTO();
            lstCartCartRuleDTOs = new List<ps_cart_cart_ruleDTO>();
            obOrderCartRuleDAO = new ps_order_cart_ruleDAO();
            obOrderCartRuleDTO = new ps_order_cart_ruleDTO();
            lstOrderCartRuleDTOs = new List<ps_order_cart_ruleDTO>();
            obOrderInvoiceDTO = new ps_order_invoiceDTO();
            obOrderInvoiceDAO = new ps_order_invoiceDAO();
            obOrderInvoiceSimplifiedDAO = new ps_order_invoice_simplifiedDAO();
            obOrderInvoicePaymentDTO = new ps_order_invoice_paymentDTO();
            obOrderInvoicePaymentDAO = new ps_order_invoice_paymentDAO();
            obConfiguration = new CConfiguration();
            obOrderDetailTaxDAO = new ps_order_detail_taxDAO();
            obOrderDetailTaxDTO = new ps_order_detail_taxDTO();
            lstOrderDetailTaxDTO = new List<ps_order_detail_taxDTO>();
            obTpvConnectionOrdersDAO = new ps_tpv_connection_ordersDAO();
            obTracking = new CTrackingEcologico();
            obEstadoPedido = new CEstadosPedidos();
            obProducto = new CProducto();
            obStock = new CStock();
            obPagos = new CPagos();
            obMercancia = new CMercancia();
            obSurchage_eq_orderDAO = new ps_surchage_eq_ordersDAO();
            deluxeecotaxDAO = new ps_deluxeecotaxDAO();
            // Looks in the module table for an installed module whose name contains customref.
            string temp = Tools.ejecutaConsultaGenericoCampo<string>("select name from " + ps_ + "module where name like '%customref%'");
            // Only the exact name deluxecustomref selects DELUXE. Any other name, or no row at
            // all, selects IDX; for example, a module named idxcustomref leads to keys such as
            // IDXCUSTOMREF_PREFIX.
            this.customrefPrefix = temp == "deluxecustomref" ? "DELUXE" : "IDX";
        }

        /// <summary>
        /// Sets _simplificada, which only matters when guardarPedido saves from the back office or
        /// with realTPV.
        /// </summary>
        public void hacer_simplificada(bool value)
        {
            this._simplificada = value;
        }

        /// <summary>
        /// Obtiene el listado completo de pedidos.
        /// </summary>
        /// <returns>Listado completo de pedidos.</returns>
        public DataTable cargar(bool tpv, string idTpvShop = "1", string id_order = "")
        {
            // Passes the TPV switch, the shop and the optional order id to selectShort.
            return obOrdersDAO.selectShort(tpv, idTpvShop, id_order);
        }

        /// <summary>
        /// Obtiene el listado completo de pedidos simplificados por rango.
        /// </summary>
        /// <returns>Listado completo de pedidos.</returns>
        public DataTable cargar(String limite, int tipoFiltro, DateTime dateFrom, DateTime dateTo, bool listado = true, string filtroEstado = "", string filtroProductos = "")
        {
            // Delegates to selectShort with the limit, filter type and date range, passing true as
            // the third argument.
            return obOrdersDAO.selectShort(limite, tipoFiltro, true, dateFrom, dateTo, filtroEstado, filtroProductos);
        }

        /// <summary>
        /// Obtiene el listado completo de pedidos simplificados por rango para informes.
        /// </summary>
        /// <returns>Listado completo de pedidos.</returns>
        public DataTable cargarParaInforme(String limite, int tipoFiltro, DateTime dateFrom, DateTime dateTo, bool listado = true, string filtroEstado = "", string filtroProductos = "", string masFiltro = "", string order = "", bool empresa = false)
        {
            // Delegates to selectShortParaInforme, passing true as the third argument and
            // forwarding the extra filter, order and company options.
            return obOrdersDAO.selectShortParaInforme(limite, tipoFiltro, true, dateFrom, dateTo, filtroEstado, filtroProductos, masFiltro, order, empresa);
        }

        /// <summary>
        /// Obtiene el listado con los ultimos 10 pedidos.
        /// </summary>
        /// <returns>Listado completo los ultimos 10 pedidos.</returns>
        public DataTable cargarLast10Orders(bool allShops = false)
        {
            // Passes allShops straight to the DAO query for the latest orders.
            return obOrdersDAO.selectLast10Orders(allShops);
        }

        /// <summary>
        /// Obtiene el listado los pedidos de un cliente.
        /// </summary>
        /// <returns>Listado completo de pedidos.</returns>
        public DataTable cargarCliente(String strId)
        {
            // Reads the short order list for the customer id strId.
            return obOrdersDAO.selectShortCliente(strId);
        }

        /// <summary>
        /// Obtiene los detalles del pedido pasado.
        /// </summary>
        /// <returns>Detalle del pedido.</returns>
        public DataTable cargarId()
        {
            // Uses the id already held by obOrdersDTO, so an order must have been loaded or saved
            // first.
            return obOrdersDAO.select(obOrdersDTO.Id_order);
        }

        /// <summary>
        /// Carga todos los campos en el objeto.
        /// </summary>
        /// <param name="strID">Id a consultar.</param>
        public void cargarIdToDTO(String strID)
        {
            // Keeps the fetched header apart, so obOrdersDTO is replaced only when a real row
            // comes back.
            ps_ordersDTO obOrdersAux = new ps_ordersDTO();

            // In budget mode the header comes from the budget tables; otherwise it comes from the
            // orders row whose id equals strID.
            if (this.isPresupuesto)
                obOrdersAux = this.obBudgetDAO.getBudgetOrder(strID);
            else
                obOrdersAux = Tools.ejecutaConsultaGenericoObjeto<ps_ordersDTO>("SELECT * from " + Settings.Default.strBDPrefix + "orders WHERE id_order = '" + strID + "' ;");

            // A null result, or one without Id_order, leaves obOrdersDTO, the lines and lstPagos
            // as they were. A failed lookup therefore keeps the previously loaded order in every
            // field.
            if (obOrdersAux != null && obOrdersAux.Id_order != null)
            {
                obOrdersDTO = obOrdersAux;
                if (this.isPresupuesto)
                {
                    lstOrderDetailDTO = this.obBudgetDAO.getbudgetOrderDetailList(strID);
                }
                else
                {
                    // Loads every detail line of the order into lstOrderDetailDTO.
                    lstOrderDetailDTO = Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>("SELECT * from " + Settings.Default.strBDPrefix + "order_detail WHERE id_order = '" + obOrdersDTO.Id_order + "' ;");
                }
                // Fills in tax_rate for lines stored with a zero rate, running one query for each
                // such line.
                for (int i = 0; i < lstOrderDetailDTO.Count; i++)
                {
                    if (lstOrderDetailDTO[i].tax_rate == decimal.Zero)
                    {
                        // Budget lines take their rate from the budget tax table. Order lines join
                        // order_detail_tax to tax; IFNULL turns a line with no tax row into 0, so
                        // that line keeps a zero rate. The order-table value is read as an int.
                        if (this.isPresupuesto)
                            lstOrderDetailDTO[i].tax_rate = this.obBudgetDAO.getBudgetOrderDetailTax(strID, lstOrderDetailDTO[i].id_order_detail);
                        else
                            lstOrderDetailDTO[i].tax_rate = Tools.ejecutaConsultaGenericoCampo<int>("SELECT IFNULL(b.rate, 0) AS rate" +
                                " FROM " + ps_ + "order_detail a" +
                                " LEFT JOIN " + ps_ + "order_detail_tax c ON(a.id_order_detail = c.id_order_detail)" +
                                " LEFT JOIN " + ps_ + "tax b ON(c.id_tax = b.id_tax)" +
                                " WHERE id_order = " + strID + " AND a.id_order_detail = " + lstOrderDetailDTO[i].id_order_detail + "; ");
                    }
                }
                // Tax rows and payment lines come from the budget DAO in budget mode and from the
                // order tables otherwise.
                if (this.isPresupuesto)
                {
                    this.lstOrderDetailTaxDTO = this.obBudgetDAO.getBudgetOrderDetailTaxList(obOrdersDTO.Id_order);
                    this.lstPagos = this.obBudgetDAO.getBudgetOrderPaymentMethods(obOrdersDTO.Id_order);
                }
                else
                {
                    // A subquery picks every tax row whose detail line belongs to the order.
                    lstOrderDetailTaxDTO = Tools.ejecutaConsultaGenericoTabla<ps_order_detail_taxDTO>("SELECT * from " + Settings.Default.strBDPrefix + "order_detail_tax WHERE id_order_detail IN (SELECT id_order_detail FROM " + Settings.Default.strBDPrefix + "order_detail WHERE id_order = '" + obOrdersDTO.Id_order + "') ;");
                    // Payments are matched to the order by reference, not by id. The aliases
                    // strformadepago and dblcantidadpago map the columns onto LineaPago
                    // properties.
                    lstPagos = Tools.ejecutaConsultaGenericoTabla<LineaPago>("SELECT payment_method as strformadepago,amount as dblcantidadpago from " + Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + obOrdersDTO.Id_order + "'   ;");
                }
                // Logs whether the payment list came back null, or how many lines it holds.
                if (lstPagos == null)
                {
                    obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", String.Format("lstPagos = {0},lstPagos= null", lstPagos), "CPedido,cagaridToDTO, check");

                }
                else { obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", String.Format("lstPagos = {0},lstPagos.count= {1}", lstPagos, lstPagos.Count), "CPedido,cagaridToDTO,check"); }
            }
        }

        /// <summary>
        /// Carga todos los campos en el objeto.
        /// </summary>
        /// <param name="strID">Id a consultar.</param>
        public void cargarIdSimplificadaToDTO(String strID)
        {
            // Loader for simplified tickets. It reads the same header, lines, taxes and payments
            // as cargarIdToDTO, but has no budget mode and does not fill in zero tax rates.
            ps_ordersDTO obOrdersAux = Tools.ejecutaConsultaGenericoObjeto<ps_ordersDTO>("SELECT * from " + ps_ + "orders WHERE id_order = '" + strID + "' ;");

            if (obOrdersAux != null && obOrdersAux.Id_order != null)
            {
                obOrdersDTO = obOrdersAux;
                // Replaces Invoice_number with the id from the simplified invoice table. After
                // this call the order shows its ticket number rather than its stored invoice
                // number.
                obOrdersDTO.Invoice_number = Tools.ejecutaConsultaGenericoCampo<string>("SELECT id_invoice FROM " + ps_ + "idx_order_invoice_simplified WHERE id_order = " + strID);
                lstOrderDetailDTO = Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>("SELECT * from " + Settings.Default.strBDPrefix + "order_detail WHERE id_order = '" + obOrdersDTO.Id_order + "' ;");
                lstOrderDetailTaxDTO = Tools.ejecutaConsultaGenericoTabla<ps_order_detail_taxDTO>("SELECT * from " + Settings.Default.strBDPrefix + "order_detail_tax WHERE id_order_detail IN (SELECT id_order_detail FROM " + Settings.Default.strBDPrefix + "order_detail WHERE id_order = '" + obOrdersDTO.Id_order + "') ;");
                lstPagos = Tools.ejecutaConsultaGenericoTabla<LineaPago>("SELECT payment_method as strformadepago,amount as dblcantidadpago from " + Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + obOrdersDTO.Id_order + "'   ;");
                if (lstPagos == null)
                {
                    obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", String.Format("lstPagos = {0},lstPagos= null", lstPagos), "CPedido,cagaridToDTO, check");

                }
                else { obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", String.Format("lstPagos = {0},lstPagos.count= {1}", lstPagos, lstPagos.Count), "CPedido,cagaridToDTO,check"); }
            }
        }

        /// <summary>
        /// Obtiene el listado completo de pedidos No Pagados.
        /// </summary>
        /// <returns>Listado completo de pedidos No Pagados.</returns>
        public DataTable cargarPedidosNoPagados()
        {
            // Lists unpaid orders through the order DAO.
            return obOrdersDAO.selectPedidosSinPagar();
        }

        /// <summary>
        /// Obtiene el listado de tickets anteriores al terminal solicitado.
        /// </summary>
        /// <param name="strIdTpv">Identificador del TPV.</param>
        /// <returns>Listado de tickets anteriores.</returns>
        public DataTable cargarTicketsAntiguos(String strIdTpv)
        {
            // Lists earlier tickets for the terminal strIdTpv through the connection-orders DAO.
            return obTpvConnectionOrdersDAO.selectOld(strIdTpv);
        }

        /// <summary>
        /// Obtiene el listado completo de pedidos sin enviar.
        /// </summary>
        /// <returns>Listado completo de pedidos sin enviar.</returns>
        public DataTable cargarPedidosSinEnviar()
        {
            // Lists orders not yet shipped.
            return obOrdersDAO.selectPedidosSinEnviar();
        }

        /// <summary>
        /// Obtiene el listado completo de pedidos parcialmente enviados.
        /// </summary>
        /// <returns>Listado completo de pedidos parcialmente enviados.</returns>
        public DataTable cargarPedidosParcialmenteEnviados()
        {
            // Lists orders that are partly shipped.
            return obOrdersDAO.selectPedidosParcialmenteEnviados();
        }

        public DataTable cargarPedidosPresupuestados()
        {
            // Lists orders held as budgets.
            return obOrdersDAO.selectPedidosPresupuestados();
        }


        /// <summary>
        /// Obtiene el listado de pedidos sin enviar de entre los indicados.
        /// </summary>
        /// <returns>Listado de pedidos sin enviar.</returns>
        public DataTable cargarPedidosSinEnviarIn(String strIdPedidos)
        {
            // Restricts the unshipped list to the order ids passed in strIdPedidos.
            return obOrdersDAO.selectPedidosSinEnviarIn(strIdPedidos);
        }

        /// <summary>
        /// Obtiene una referencia de pedido única.
        /// </summary>
        /// <returns>Referencia de pedido únicamente.</returns>
        public string orderReference(bool recalcula_Referencia = false)
        {
            // Returns a reference that no order uses yet. The first call re-reads whether custom
            // references are enabled; recursive calls pass true and reuse the flag and the
            // settings already loaded.
            if (!recalcula_Referencia)
            {
                this.DELUXECUSTOMREF_IS_CUSTOM_REF = this.obConfiguration.getValue(this.customrefPrefix + "CUSTOMREF_IS_CUSTOM_REF") == "1";
            }

            string refActual = "";

            // Custom mode builds the configured prefix followed by the zero-padded counter.
            // Otherwise the reference is a generated seed.
            if (DELUXECUSTOMREF_IS_CUSTOM_REF)
            {
                if (recalcula_Referencia)
                {
                    // Incrementamos el contador
                    int num_increase = DELUXECUSTOMREF_NUM_REFR_INCREASE;

                    // With random steps, the increase comes from Random.Next(min, max), whose
                    // upper bound is exclusive. For example, min 1 and max 5 give a step from 1 to
                    // 4, and equal bounds always give min.
                    if (DELUXECUSTOMREF_IS_CUSTOM_RANDOM_REF)
                    {
                        Random rand = new Random();
                        num_increase = rand.Next(DELUXECUSTOMREF_NUM_REFR_MIN_INCREASE, DELUXECUSTOMREF_NUM_REFR_INCREASE);
                    }

                    // The counter only advances in memory here; guardarPedido writes the stored
                    // value after a successful save. Example: counter 41 with step 1 gives 42.
                    DELUXECUSTOMREF_NUM_REFR = (Tools.ConvertToInt32(DELUXECUSTOMREF_NUM_REFR) + num_increase).ToString();
                }
                else
                {
                    // Nos quedamos con la referencia de base de datos
                    DELUXECUSTOMREF_LONG_ORDER_REF = Tools.ConvertToInt32(this.obConfiguration.getValue(this.customrefPrefix + "CUSTOMREF_LONG_ORDER_REF"));
                    // The first call loads the length, step, counter, prefix and random switch
                    // from configuration. The minimum step is read only when random steps are on;
                    // otherwise the field keeps its earlier value.
                    DELUXECUSTOMREF_NUM_REFR_INCREASE = Tools.ConvertToInt32(this.obConfiguration.getValue(this.customrefPrefix + "CUSTOMREF_NUM_REFR_INCREASE"));
                    DELUXECUSTOMREF_NUM_REFR = this.obConfiguration.getValue(this.customrefPrefix + "CUSTOMREF_NUM_REFR");
                    DELUXECUSTOMREF_PREFIX = this.obConfiguration.getValue(this.customrefPrefix + "CUSTOMREF_PREFIX");
                    DELUXECUSTOMREF_IS_CUSTOM_RANDOM_REF = this.obConfiguration.getValue(this.customrefPrefix + "CUSTOMREF_IS_CUSTOM_RANDOM_REF") == "1";
                    if (DELUXECUSTOMREF_IS_CUSTOM_RANDOM_REF)
                    {
                        DELUXECUSTOMREF_NUM_REFR_MIN_INCREASE = Tools.ConvertToInt32(this.obConfiguration.getValue(this.customrefPrefix + "CUSTOMREF_NUM_REFR_MIN_INCREASE"));
                    }
                }

                // Pads the counter to the configured length. Example: prefix FV, length 9 and
                // counter 42 give num_fill 7 and the reference FV0000042. A counter already longer
                // than num_fill is kept whole. A prefix longer than the length makes num_fill
                // negative, and PadLeft then throws.
                int num_fill = DELUXECUSTOMREF_LONG_ORDER_REF - DELUXECUSTOMREF_PREFIX.Length;
                refActual = DELUXECUSTOMREF_PREFIX + DELUXECUSTOMREF_NUM_REFR.PadLeft(num_fill, '0');
            }
            else
            {
                // A non-custom reference comes from CCrypto.generateSeed with 9 as its length
                // argument.
                refActual = ValvaVan.AppResources.Operations.CCrypto.generateSeed(9);
            }

            // Any returned row means the reference is already taken. The method then calls itself
            // with recalcula_Referencia true, which steps the counter in custom mode or draws a
            // new seed otherwise, and repeats until it finds a free value.
            DataTable result = this.obOrdersDAO.orderReference(refActual);
            if (result != null && result.Rows.Count > 0)
            {
                refActual = orderReference(true);
            }

            return refActual;
        }

        /// <summary>
        /// Almacena los elementos en la tabla carrito.
        /// </summary>
        /// <returns>True si la operación fue correcta.</returns>
        public bool guardarCarrito()
        {
            // The guard compares Date_add with the empty string. An empty Date_add throws
            // ErrorObjetoVacioException, while a null one passes.
            if ("" != obCartDTO.Date_add)
            {
                try
                {
                    abrirConexion(false);

                    iniciarTransaccion();

                    // Shop, group, language and currency come from the global settings, and the
                    // secure key is the MD5 of a fresh 16-character seed.
                    obCartDTO.Id_shop = Settings.Default.intIdShop.ToString();
                    obCartDTO.Id_shop_group = Settings.Default.intIdShopGroup.ToString();
                    obCartDTO.Id_lang = Settings.Default.strIdLang;
                    obCartDTO.Id_currency = this.obConfiguration.getValue("PS_CURRENCY_DEFAULT");
                    obCartDTO.Secure_key = ValvaVan.AppResources.Operations.CCrypto.MD5(ValvaVan.AppResources.Operations.CCrypto.generateSeed(16));

                    // The value that ejecutarComando returns for the insert is stored as Id_cart,
                    // which guardarLineaCarrito then writes on each line.
                    obCartDTO.Id_cart = ejecutarComando(obCartDAO.insert(obCartDTO), true).ToString();

                    aceptarTransaccion();

                    return true;
                }
                catch (Exception e)
                {
                    // Any failure rolls back, shows the message and returns false. The connection
                    // is closed in finally on every path.
                    rechazarTransaccion();
                    MessageBox.Show(e.Message);
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            else
            {
                throw new ValvaVan.AppResources.Exceptions.ErrorObjetoVacioException();
            }
        }

        /// <summary>
        /// Almacena una linea asociada al carrito.
        /// </summary>
        /// <returns>True si la operación fue correcta.</returns>
        public bool guardarLineaCarrito(ValvaVan.Model.Object.ps_cart_productDTO obCartProductParameter)
        {
            // This guard checks obOrdersDTO.Date_add, not the cart, so the current order must have
            // a date even for cart work.
            if ("" != obOrdersDTO.Date_add)
            {
                try
                {
                    abrirConexion(false);

                    iniciarTransaccion();

                    // Links the line to the cart saved earlier, so obCartDTO.Id_cart must already
                    // be set, normally by guardarCarrito.
                    obCartProductParameter.Id_cart = obCartDTO.Id_cart;
                    obCartProductParameter.Id_shop = Settings.Default.intIdShop.ToString();

                    ejecutarComando(obCartProductDAO.insert(obCartProductParameter), true);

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
            else
            {
                throw new ValvaVan.AppResources.Exceptions.ErrorObjetoVacioException();
            }
        }

        /// <summary>
        /// Records one payment per debt row whose cobrar amount is not zero, using the same method
        /// and transaction id for every row. Positive and negative amounts are inserted with their
        /// sign and zero rows are skipped: rows of 25.50, 0 and -10 give two payments, 25.50 and
        /// -10. The connection is opened without a call to iniciarTransaccion.
        /// </summary>
        public bool guardarPagosDeudas(DataTable deudas, string formaPago, string idTransaction)
        {
            try
            {
                abrirConexion(false);

                foreach (DataRow filaDeuda in deudas.Rows)
                {
                    // cobrar is parsed with ConvertToDecimal and false as the second argument.
                    decimal importeAdeudado = Tools.ConvertToDecimal(filaDeuda["cobrar"].ToString(), false);

                    if (importeAdeudado > 0)
                    {

                        // Clearing the id before each insert lets the same DTO be reused for every
                        // row.
                        obOrderPaymentDTO.Id_order_payment = "";
                        obOrderPaymentDTO.Order_reference = filaDeuda["reference"].ToString();
                        obOrderPaymentDTO.Payment_method = formaPago;
                        obOrderPaymentDTO.Id_currency = Settings.Default.obTPV.Id_currency;
                        obOrderPaymentDTO.Conversion_rate = "1";
                        obOrderPaymentDTO.Transaction_id = idTransaction;
                        obOrderPaymentDTO.Amount = importeAdeudado.ToString(Settings.Default.strDecimalPattern);
                        obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);

                        // ps_order_payment
                        string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                        // The payment SQL is logged before it runs, tagged with the method name.
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,guardarPagosDeudas");
                        // The new payment id returned by the insert links the invoice-payment row
                        // written next.
                        obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();

                        // ps_order_invoice_payment
                        obOrderInvoicePaymentDTO.Id_order = filaDeuda["id_order"].ToString();
                        // The invoice id is looked up for each row, so each debt is tied to the
                        // invoice of its own order.
                        obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDAO.selectIdOrderInvoice(obOrderInvoicePaymentDTO.Id_order);

                        ejecutarComando(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO), true);
                    }
                    else
                        if (importeAdeudado < 0)
                        {
                            // Negative balances go through the same steps as positive ones, with
                            // only a different log tag.
                            obOrderPaymentDTO.Id_order_payment = "";
                            obOrderPaymentDTO.Order_reference = filaDeuda["reference"].ToString();
                            obOrderPaymentDTO.Payment_method = formaPago;
                            obOrderPaymentDTO.Id_currency = Settings.Default.obTPV.Id_currency;
                            obOrderPaymentDTO.Conversion_rate = "1";
                            obOrderPaymentDTO.Transaction_id = idTransaction;
                            obOrderPaymentDTO.Amount = importeAdeudado.ToString(Settings.Default.strDecimalPattern);
                            obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);

                            string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                            obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,guardarPagosDeudas2");
                            obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();

                            obOrderInvoicePaymentDTO.Id_order = filaDeuda["id_order"].ToString();
                            obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDAO.selectIdOrderInvoice(obOrderInvoicePaymentDTO.Id_order);

                            ejecutarComando(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO), true);

                        }
                }

                // On success the connection is closed before returning true. On failure it is
                // closed, the message is shown and false is returned.
                cerrarConexion();

                return true;
            }
            catch (Exception e)
            {
                cerrarConexion();
                MessageBox.Show(e.Message);

                return false;
            }
        }

        /// <summary>
        /// Calcula el IVA de cada línea de ticket.
        /// </summary>
        private void CargarLineasIVa()
        {
            // Builds lstDesgloseIva from lstOrderDetailDTO, handling three kinds of line: products
            // with a rate of zero or more, discounts with a negative rate, and shipping with
            // product id 0. dblTotalTicket is the running tax-included total of the lines seen so
            // far, which turns a discount amount into a percentage.
            decimal dblTotalTicket = 0;

            foreach (ps_order_detailDTONew producto in lstOrderDetailDTO)
            {

                // Each order line is copied into a LineaTicket so that the three cases read the
                // same fields.
                LineaTicket lntLinea = new LineaTicket();
                lntLinea.StrUnidades = producto.product_quantity.ToString();
                lntLinea.StrProducto = producto.product_name;
                lntLinea.DblPrecioSinIva = Tools.ConvertToDecimal(producto.unit_price_tax_excl);
                lntLinea.DblPrecioIva = Tools.ConvertToDecimal(producto.unit_price_tax_incl);
                lntLinea.DblDescuento = 0;
                lntLinea.DblIva = Tools.ConvertToDecimal(producto.tax_rate);
                lntLinea.DblTotal = Tools.ConvertToDecimal(producto.total_price_tax_excl);
                lntLinea.DblTotalIva = Tools.ConvertToDecimal(producto.total_price_tax_incl);
                lntLinea.StrIdProducto = producto.product_id;
                lntLinea.StrIdCombinacion = producto.product_attribute_id;
                //Efectuar desgloses de IVA
                //Producto
                if (lntLinea.DblIva >= 0 && Convert.ToInt32(lntLinea.StrIdProducto) > 0)
                {
                    // Buckets are matched on the text of the rate, so the decimals 21 and 21.00
                    // would fall into separate buckets. The Convert.ToInt32 on the product id just
                    // above throws for a non-numeric id.
                    LineaIva lntIva = lstDesgloseIva.Find(obj => obj.Porcentaje == lntLinea.DblIva.ToString());

                    if (lntIva != null)
                    {
                        // The tax is units times the difference between the prices with and
                        // without tax. Units times the tax-included price go to BaseImponible, and
                        // units times the tax-excluded price go to Total. Example: 2 units at
                        // 10.00 without tax and 12.10 with 21% tax add 4.20, 24.20 and 20.00.
                        lntIva.Importe += Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * (lntLinea.DblPrecioIva - lntLinea.DblPrecioSinIva);
                        lntIva.BaseImponible += Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                        lntIva.Total += Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                    }
                    else
                    {
                        // The first line at a new rate opens its bucket with the same three
                        // figures.
                        lntIva = new LineaIva();
                        lntIva.Importe = Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * (lntLinea.DblPrecioIva - lntLinea.DblPrecioSinIva);
                        lntIva.BaseImponible = Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioIva;
                        lntIva.Total = Tools.ConvertToDecimal(lntLinea.StrUnidades, false) * lntLinea.DblPrecioSinIva;
                        lntIva.Porcentaje = lntLinea.DblIva.ToString();
                        lstDesgloseIva.Add(lntIva);
                    }
                }

                //Descuento
                if (lntLinea.DblIva < 0)
                {
                    // A discount becomes a percentage of the running total. A -10 line after 100
                    // of goods is 10%, so every existing bucket is multiplied by 0.9. With no
                    // running total yet the percentage is 0 and nothing changes.
                    decimal dblPorcentaje = dblTotalTicket != 0 ? (Math.Abs(lntLinea.DblTotalIva) * 100) / dblTotalTicket : 0;
                    foreach (LineaIva lntIva in lstDesgloseIva)
                    {
                        lntIva.Importe = lntIva.Importe * (1 - (dblPorcentaje / 100));
                        lntIva.BaseImponible = lntIva.BaseImponible * (1 - (dblPorcentaje / 100));
                        lntIva.Total = lntIva.Total * (1 - (dblPorcentaje / 100));
                    }
                    // Discount lines skip the shipping check and are not added to the running
                    // total.
                    continue;
                }

                //Gastos de envío
                if (lntLinea.StrIdProducto == "0")
                {
                    // Shipping is added only to a bucket that already exists at its rate. A
                    // shipping line at a rate no product used is left out of the breakdown.
                    LineaIva lntIva = lstDesgloseIva.Find(obj => obj.Porcentaje == lntLinea.DblIva.ToString());

                    if (lntIva != null)
                    {
                        // Shipping adds line totals rather than unit figures. The tax is the total
                        // with tax minus the total without, and the tax-excluded total is added to
                        // both BaseImponible and Total.
                        lntIva.Importe += (lntLinea.DblTotalIva - lntLinea.DblTotal);
                        lntIva.BaseImponible += lntLinea.DblTotal;
                        lntIva.Total += lntLinea.DblTotal;
                    }
                }

                // Products and shipping both raise the running total used for later discounts, so
                // a discount scales only the buckets built from lines before it.
                dblTotalTicket += lntLinea.DblTotalIva;
            }
        }

        /// <summary>
        /// Adds the sale side of an accounting entry. With a customer id, it adds a debit of
        /// Total_paid_tax_excl on account 430 followed by the parseAccountSuffix suffix; it always
        /// adds a credit of the same amount on the sales account. Example: an order of 100.00 net
        /// with a customer gives a debit of 100.00 on the customer account and a credit of 100.00
        /// on 700000001.
        /// </summary>
        private void AsientoVenta(CAsientoContable obAsientoContable, string strIdCliente = "")
        {
            if (!string.IsNullOrEmpty(strIdCliente))
            {
                ps_accounting_entry_lineDTO obAccEntryLineDtoCliente = new ps_accounting_entry_lineDTO();
                obAccEntryLineDtoCliente.Accounting_account_reference = "430" + ValvaVan.AppResources.Validations.CParser.parseAccountSuffix(strIdCliente);
                obAccEntryLineDtoCliente.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
                obAccEntryLineDtoCliente.Haber = "0";
                obAccEntryLineDtoCliente.Debe = obOrdersDTO.Total_paid_tax_excl;
                obAccEntryLineDtoCliente.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                obAccEntryLineDtoCliente.Id_order = obOrdersDTO.Id_order;
                obAsientoContable.lstAccountingEntryLineDTO.Add(obAccEntryLineDtoCliente);
            }

            ps_accounting_entry_lineDTO obAccEntryLineDtoVenta = new ps_accounting_entry_lineDTO();
            obAccEntryLineDtoVenta.Accounting_account_reference = "700000001";  // Cuenta de Venta por Defecto del PGC
            obAccEntryLineDtoVenta.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
            obAccEntryLineDtoVenta.Haber = obOrdersDTO.Total_paid_tax_excl;
            obAccEntryLineDtoVenta.Debe = "0";
            obAccEntryLineDtoVenta.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            obAccEntryLineDtoVenta.Id_order = obOrdersDTO.Id_order;
            obAsientoContable.lstAccountingEntryLineDTO.Add(obAccEntryLineDtoVenta);
        }

        /// <summary>
        /// Adds one VAT credit line per breakdown line that GeneraDesgloses returns for id_order,
        /// using total_tax_amount as the amount. Only rates of exactly 4, 10 and 21 are posted, to
        /// 477000001, 477000002 and 477000003. Any other rate adds no line, and a null or empty
        /// breakdown adds nothing.
        /// </summary>
        private void AsientosIVA(CAsientoContable obAsientoContable, string id_order, List<ps_order_detailDTONew> productos)
        {
            List<ps_order_detailDTONew> productosDesglose = ValvaVan.View.Tools.GeneraDesgloses(id_order, false, false, false, false);
            if (productosDesglose != null && productosDesglose.Count > 0)
            {
                foreach (ps_order_detailDTONew producto in productosDesglose)
                {
                    if (producto.tax_rate == 4)
                    {
                        ps_accounting_entry_lineDTO obAccEntryLineDtoIVA = new ps_accounting_entry_lineDTO();
                        obAccEntryLineDtoIVA.Accounting_account_reference = "477000001";  // Cuenta de Emitidas. IVA 4% por Defecto del PGC
                        obAccEntryLineDtoIVA.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
                        obAccEntryLineDtoIVA.Haber = producto.total_tax_amount.ToString();
                        obAccEntryLineDtoIVA.Debe = "0";
                        obAccEntryLineDtoIVA.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        obAccEntryLineDtoIVA.Id_order = obOrdersDTO.Id_order;
                        obAsientoContable.lstAccountingEntryLineDTO.Add(obAccEntryLineDtoIVA);
                    }
                    else
                        if (producto.tax_rate == 10)
                        {
                            ps_accounting_entry_lineDTO obAccEntryLineDtoIVA = new ps_accounting_entry_lineDTO();
                            obAccEntryLineDtoIVA.Accounting_account_reference = "477000002";  // Cuenta de Emitidas. IVA 10% por Defecto del PGC
                            obAccEntryLineDtoIVA.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
                            obAccEntryLineDtoIVA.Haber = producto.total_tax_amount.ToString();
                            obAccEntryLineDtoIVA.Debe = "0";
                            obAccEntryLineDtoIVA.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            obAccEntryLineDtoIVA.Id_order = obOrdersDTO.Id_order;
                            obAsientoContable.lstAccountingEntryLineDTO.Add(obAccEntryLineDtoIVA);
                        }
                        else
                            if (producto.tax_rate == 21)
                            {
                                ps_accounting_entry_lineDTO obAccEntryLineDtoIVA = new ps_accounting_entry_lineDTO();
                                obAccEntryLineDtoIVA.Accounting_account_reference = "477000003";  // Cuenta de Emitidas. IVA 21% por Defecto del PGC
                                obAccEntryLineDtoIVA.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
                                obAccEntryLineDtoIVA.Haber = producto.total_tax_amount.ToString();
                                obAccEntryLineDtoIVA.Debe = "0";
                                obAccEntryLineDtoIVA.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                                obAccEntryLineDtoIVA.Id_order = obOrdersDTO.Id_order;
                                obAsientoContable.lstAccountingEntryLineDTO.Add(obAccEntryLineDtoIVA);
                            }
                }

            }
        }

        /// <summary>
        /// Adds the payment side for one LineaPago: always a debit of the paid amount on the
        /// account that parsePaymentAccountSuffix derives from StrIdCuenta. With a customer id, a
        /// paid line also credits the customer account with the same amount. An unpaid line instead
        /// records a debit in the customer credit history through CCobrosACuenta.
        /// </summary>
        private void AsientoPago(CAsientoContable obAsientoContable, LineaPago lntPago, string strIdCliente = "")
        {
            ps_accounting_entry_lineDTO obAccEntryLineDtoCaja = new ps_accounting_entry_lineDTO();
            obAccEntryLineDtoCaja.Accounting_account_reference = ValvaVan.AppResources.Validations.CParser.parsePaymentAccountSuffix(lntPago.StrIdCuenta);
            obAccEntryLineDtoCaja.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
            obAccEntryLineDtoCaja.Haber = "0";
            obAccEntryLineDtoCaja.Debe = lntPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
            obAccEntryLineDtoCaja.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            obAccEntryLineDtoCaja.Id_order = obOrdersDTO.Id_order;
            obAsientoContable.lstAccountingEntryLineDTO.Add(obAccEntryLineDtoCaja);

            if (!String.IsNullOrEmpty(strIdCliente) && lntPago.BlPagado)
            {
                ps_accounting_entry_lineDTO obAccEntryLineDtoCliente = new ps_accounting_entry_lineDTO();
                obAccEntryLineDtoCliente.Accounting_account_reference = "430" + ValvaVan.AppResources.Validations.CParser.parseAccountSuffix(strIdCliente);
                obAccEntryLineDtoCliente.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
                obAccEntryLineDtoCliente.Haber = lntPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
                obAccEntryLineDtoCliente.Debe = "0";
                obAccEntryLineDtoCliente.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                obAccEntryLineDtoCliente.Id_order = obOrdersDTO.Id_order;
                obAsientoContable.lstAccountingEntryLineDTO.Add(obAccEntryLineDtoCliente);
            }

            if (!String.IsNullOrEmpty(strIdCliente) && !(lntPago.BlPagado))
            {
                CCobrosACuenta obCobrosACuenta = new CCobrosACuenta();
                // The credit-history debit uses the order's Total_paid_real and the TPV customer
                // id from settings, not strIdCliente or the amount of this payment line.
                obCobrosACuenta.obCustomerCreditHistoryDTO.D_amount = obOrdersDTO.Total_paid_real;
                obCobrosACuenta.obCustomerCreditHistoryDTO.H_amount = "0";
                obCobrosACuenta.obCustomerCreditHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                obCobrosACuenta.obCustomerCreditHistoryDTO.Id_customer = Settings.Default.strIdClienteTpv;
                obCobrosACuenta.obCustomerCreditHistoryDTO.Name = "Pedido nº" + obOrdersDTO.Id_order + " , Fecha: " + ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                obCobrosACuenta.apunteCliente();
            }
        }

        /// <summary>
        /// Almacena el pedido con sus detalles, facturas y pagos.
        /// </summary>
        /// <returns>True si la operación fue correcta.</returns>
        public bool guardarPedido(List<ps_order_detailDTONew> productos,
                                  ps_order_stateDTO oldState,
                                  ps_order_stateDTO newState,
                                  decimal recargo_transporte,
                                  Boolean FreeShipping = false,
                                  Boolean TPV = false,
                                  string strIdLineaFacturacion = "0",
                                  bool rectificativa = false,
                                  bool crearFactura = false,
                                  ps_postal_codeDTO postalCode = null,
                                  ValvaVan.View.Tpv.frmModalCobro obModalCobro = null,
                                  bool realTPV = false)
        {
            // total_req_amount_order adds up each line's equivalence surcharge for the order-level
            // row. p_req_amount keeps the transport surcharge passed in, for that same row.
            decimal total_req_amount_order = 0;
            decimal p_req_amount = recargo_transporte;

            // Detects a return sale: the first product that points at a returned detail gives the
            // original order id, and later products do not change it.
            foreach (ValvaVan.Model.Object.ps_order_detailDTONew detail in productos)
            {
                if (detail.returned_order_detail != 0 && string.IsNullOrEmpty(oldIdOrder))
                {
                    oldIdOrder = this.obOrderDetailDAO.getId_order(detail.returned_order_detail).ToString();
                }
            }
            ps_tpvDAO daotpv = new ps_tpvDAO();
            ps_tpv_specific_configDAO tpv_specifc_config = new ps_tpv_specific_configDAO();
            // TPV configuration for this terminal and workstation. Without it, no simplified
            // ticket number is reserved here.
            ps_tpv_specific_configDTO confTPV = tpv_specifc_config.GetConfigByTPVId(Settings.Default.strIdTPV,Settings.Default.strIdEquipo);
            int numcorrelativo = 0;
            // A simplified ticket number is reserved before the main transaction only when all of
            // these hold: no invoice is being created, the TPV has configuration, no last
            // simplified number is stored for the TPV, and the payment dialog is in simplified
            // mode.
            if (!crearFactura &&
                confTPV != null &&
                string.IsNullOrEmpty(obLasInvoicesDAOnew.getLastSimplificada(daotpv.getTPV(confTPV.Id_tpv))))
            {
                try
                {
                    if (obModalCobro != null && obModalCobro.simplificada)
                    {
                        // This reservation runs in its own short transaction, committed before the
                        // order exists, and intTicketSiguiente is set to the number taken. On
                        // failure it is rolled back and numcorrelativo stays 0.
                        iniciarTransaccion();

                        numcorrelativo = obTerminales.getNextTicket(Settings.Default.strIdTPV);

                        daotpv.AumentarTicket(Settings.Default.strIdTPV);
                        aceptarTransaccion();
                        Settings.Default.intTicketSiguiente = numcorrelativo;
                    }
                }
                catch (Exception)
                {
                    rechazarTransaccion();
                }
            }
            // A sale is blank when the order's customer is the default TPV customer.
            bool esVentaEnBlanco = Settings.Default.obClienteDefectoTPV != null && Settings.Default.obClienteDefectoTPV.id_customer == obOrdersDTO.Id_customer;
            // A TPV sale is invoiced only if the invoicing setting is on, plus either a named
            // customer with a non-simplified dialog or the SEPA setting. Example: the default
            // customer with SEPA off is never invoiced by this rule.
            bool blFacturarTPV = Settings.Default.blGenerarFacturaTPV && TPV && ((!esVentaEnBlanco && obFrmModalCobro != null && !obFrmModalCobro.simplificada) || Settings.Default.blSEPA);
            // With action hooks enabled, an ordinary TPV sale is invoiced exactly when
            // crearFactura is true, replacing the rule above.
            if (TPV && !rectificativa)
            {
                if (Settings.Default.blHabilitarHooksAccionTPV)
                {
                    blFacturarTPV = crearFactura;
                }
            }
            // Grouped TPV sales keep a cart; ungrouped TPV sales store Id_cart 0.
            bool blAgruparProductosTPV = Settings.Default.blDesactivarCarrito == false && Settings.Default.blChkAgruparProductos;
            // True when the net and gross totals are the same text, that is, an order without tax;
            // surcharge rows are skipped for such orders. Example: 100.00 and 121.00 give false.
            bool mismoCurrency = obOrdersDTO.Total_paid_tax_excl == obOrdersDTO.Total_paid_tax_incl;
            String id_shop = string.Empty;
            String id_shop_group = string.Empty;
            String id_currency = string.Empty;
            String id_lang = string.Empty;
            // A corrective order keeps the original order's shop, group, currency and language. A
            // TPV sale takes the TPV's values, and any other order takes the global settings.
            if (rectificativa)
            {
                id_shop = obOrdersDTO.Id_shop;
                id_shop_group = obOrdersDTO.Id_shop_group;
                id_currency = obOrdersDTO.Id_currency;
                id_lang = obOrdersDTO.Id_lang;
            }
            else if (TPV)
            {
                id_shop = Settings.Default.obTPV.Id_shop.ToString();
                id_shop_group = Settings.Default.obTPV.Id_shop_group.ToString();
                id_currency = Settings.Default.obTPV.Id_currency.ToString();
                id_lang = Settings.Default.strIdLang;
            }
            else
            {
                id_shop = Settings.Default.intIdShop.ToString();
                id_shop_group = Settings.Default.intIdShopGroup.ToString();
                id_currency = Settings.Default.strDefaultCurrency;
                id_lang = Settings.Default.strIdLang;

            }
            // A null or empty date is set to now before the guard below.
            if (String.IsNullOrEmpty(obOrdersDTO.Date_add))
            {
                obOrdersDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            }
            if ("" != obOrdersDTO.Date_add)
            {
                try
                {
                    // Everything from here to aceptarTransaccion runs inside one transaction
                    // opened on this connection.
                    abrirConexion(false);

                    iniciarTransaccion();
                    // Reads as !TPV || (TPV && blAgruparProductosTPV): back-office orders and
                    // grouped TPV sales get a cart.
                    if (!TPV || TPV && blAgruparProductosTPV)
                    {
                        //Creación carrito de compra asociado
                        obCartDTO.Id_shop = id_shop;
                        obCartDTO.Id_shop_group = id_shop_group;
                        obCartDTO.Id_lang = Settings.Default.strIdLang;
                        obCartDTO.Id_currency = id_currency;
                        obCartDTO.Secure_key = ValvaVan.AppResources.Operations.CCrypto.MD5(ValvaVan.AppResources.Operations.CCrypto.generateSeed(16));

                        // The cart uses the shop and currency chosen above, but always the
                        // language from settings.
                        obCartDTO.Id_cart = (ejecutarComando(obCartDAO.insert(obCartDTO), true)).ToString();

                        if (lstCartProductDTO.Count > 0)
                        {
                            // Crear los productos asociados
                            foreach (ps_cart_productDTO obCartProduct in lstCartProductDTO)
                            {
                                obCartProduct.Id_cart = obCartDTO.Id_cart;
                                obCartProduct.Id_shop = Settings.Default.intIdShop.ToString();

                                // Each cart line keeps its new id. With moduloPpropeties on, the
                                // order lines look these ids up below, so the cart lines must be
                                // saved first.
                                obCartProduct.id_cart_product = ejecutarComando(obCartProductDAO.insert(obCartProduct), true).ToString();
                            }
                        }
                    }

                    //Pedido
                    if (!rectificativa)
                    {
                        // A corrective order keeps the Current_state already on the DTO. Valid
                        // always follows the new state's Logable flag.
                        obOrdersDTO.Current_state = newState.Id_order_state;
                    }
                    obOrdersDTO.Valid = newState.Logable;

                    if ((!TPV && newState.Invoice == "1") || (TPV && blFacturarTPV) || rectificativa)
                    {
                        // The next invoice number is read, not reserved. int.Parse on the shop and
                        // invoice address ids throws for non-numeric values and rolls back the
                        // save.
                        obOrdersDTO.Invoice_number = getSiguienteNumeroFactura(int.Parse(id_shop), int.Parse(obOrdersDTO.Id_address_invoice));

                        // A corrective invoice is dated with the order's Date_add; every other
                        // invoice is dated now.
                        if (rectificativa)
                        {
                            obOrdersDTO.Invoice_date = obOrdersDTO.Date_add;
                        }
                        else
                        {
                            obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        }
                    }

                    // Delivery numbers follow the same three cases, using the delivery flag of the
                    // new state, and the same dating rule.
                    if ((!TPV && newState.Delivery == "1") || (TPV && blFacturarTPV) || rectificativa)
                    {
                        obOrdersDTO.Delivery_number = getSiguienteNumeroAlbaran();
                        if (rectificativa)
                        {
                            obOrdersDTO.Delivery_date = obOrdersDTO.Date_add;
                        }
                        else
                        {
                            obOrdersDTO.Delivery_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        }
                    }
                    if (TPV)
                    {
                        // A TPV sale that is not invoiced, or that is billed on an external
                        // invoice line, drops the numbers just drawn: invoice number 0, empty
                        // delivery number and invoice date now. Corrective orders keep their
                        // numbers.
                        if (!blFacturarTPV || (strIdLineaFacturacion != "0"))
                        {
                            if (!rectificativa)
                            {
                                obOrdersDTO.Invoice_number = "0";
                                obOrdersDTO.Delivery_number = "";
                                obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            }
                        }
                    }

                    if (!TPV || TPV && blAgruparProductosTPV)
                    {
                        obOrdersDTO.Id_cart = obCartDTO.Id_cart;
                    }
                    else
                    {
                        obOrdersDTO.Id_cart = "0";
                    }

                    // The reference is computed here, inside the transaction. With custom
                    // references on, the stored counter is advanced further down, after the
                    // history rows.
                    obOrdersDTO.Reference = orderReference();
                    obOrdersDTO.Id_shop = id_shop;
                    obOrdersDTO.Id_shop_group = id_shop_group;
                    obOrdersDTO.Id_lang = id_lang;
                    obOrdersDTO.Id_currency = id_currency;
                    // Each order gets its own secure key, independent of the cart's.
                    obOrdersDTO.Secure_key = ValvaVan.AppResources.Operations.CCrypto.MD5(ValvaVan.AppResources.Operations.CCrypto.generateSeed(16));
                    obOrdersDTO.Shipping_number = "0";
                    obOrdersDTO.Recyclable = "0";
                    if (String.IsNullOrEmpty(obOrdersDTO.Carrier_tax_rate))
                    {
                        obOrdersDTO.Carrier_tax_rate = "0";
                    }
                    if (String.IsNullOrEmpty(obOrdersDTO.Gift))
                    {
                        obOrdersDTO.Gift = "0";
                    }

                    // The order insert returns the new id, which every row below uses as its link
                    // to the order.
                    obOrdersDTO.Id_order = ejecutarComando(obOrdersDAO.insert(obOrdersDTO), true).ToString();

                    // Links the order to its simplified ticket number. If no number was reserved
                    // above, numcorrelativo is 0.
                    if (obModalCobro != null && obModalCobro.simplificada)
                    {
                        obOrderInvoiceSimplifiedDAO.InsertInTransaction(int.Parse(obOrdersDTO.Id_order), numcorrelativo);
                    }

                    // An optional postal code DTO is tied to the new order and inserted.
                    if (postalCode != null)
                    {
                        ps_postal_codeDAO postalcodeDAO = new ps_postal_codeDAO();
                        postalCode.id_order = obOrdersDTO.Id_order;
                        ejecutarComando(postalcodeDAO.insert(postalCode), true);
                    }

                    // Guardamos el Recargo de transporte si es que así lo habilitamos
                    if (Settings.Default.blRecargoEquivalencia)
                    {
                        // The transport surcharge is stored only for taxed orders with a nonzero
                        // surcharge. It also needs the configuration key to be 1; the key's prefix
                        // depends on the platform version check.
                        if (!mismoCurrency && recargo_transporte != 0)
                        {
                            string strPrefix = "DELUXERECARGOE_APPLY_SHIP";
                            if (ValvaVan.View.Tools.Prestashop17oSuperior())
                            {
                                strPrefix = "IDXRECARGOE_APPLY_SHIP";
                            }
                            if (obConfiguration.getValue(strPrefix) == "1")
                            {
                                ps_surcharge_deliveryDAO surcharge_deliveryDAO = new ps_surcharge_deliveryDAO();
                                ejecutarComando(surcharge_deliveryDAO.insert(obOrdersDTO.Id_order, recargo_transporte), true);
                            }
                        }
                    }

                    // Factura del pedido
                    if (Settings.Default.blHabilitarHooksAccionTPV == false && !TPV && strIdLineaFacturacion == "0" && (newState.Invoice == "1" || newState.Delivery == "1") || ((TPV && blFacturarTPV && strIdLineaFacturacion == "0") || (rectificativa && strIdLineaFacturacion == "0")))
                    {
                        // Creates the order_invoice row in three cases. First: hooks off, a
                        // back-office order, no external line, and a new state that invoices or
                        // delivers. Second: an invoiced TPV sale with no external line. Third: a
                        // corrective order with no external line. The totals are copied field by
                        // field from the order.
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
                        obOrderInvoiceDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);

                        // The invoice SQL is logged before it runs. The returned id is then passed
                        // to the numbering helper and to checkOrderInvoicePayment.
                        string strSQLinvoice = obOrderInvoiceDAO.insert(obOrderInvoiceDTO);
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strSQLinvoice, "CPedido guardar pedido");
                        obOrderInvoiceDTO.Id_order_invoice = ejecutarComando(strSQLinvoice, true).ToString();
                        // int.Parse on the shop and invoice address ids throws for non-numeric
                        // values and rolls back the whole save.
                        obIdxInvoicePro.update(int.Parse(obOrdersDTO.Id_shop), int.Parse(obOrdersDTO.Id_address_invoice), obOrderInvoiceDTO);
                        this.obOrderInvoicePaymentDAO.checkOrderInvoicePayment(obOrderInvoiceDTO.Id_order, obOrderInvoiceDTO.Id_order_invoice);
                        // In this branch only TPV sales insert their payment lines, each as a
                        // payment row plus a link to the new invoice.
                        if (TPV && lstPagos != null && lstPagos.Count > 0)
                        {
                            foreach (LineaPago obLnPago in lstPagos)
                            {
                                obOrderPaymentDTO.Id_order_payment = "";
                                obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                                obOrderPaymentDTO.Payment_method = obLnPago.StrFormaDePago;
                                obOrderPaymentDTO.Id_currency = Settings.Default.obTPV.Id_currency;
                                obOrderPaymentDTO.Conversion_rate = "1";
                                obOrderPaymentDTO.Amount = obLnPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
                                obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                                string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                                obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,guardarPedido2");
                                obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();
                                obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                                obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                                ejecutarComando(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO), true);
                            }
                        }
                    }
                    else if (strIdLineaFacturacion != "0" && strIdLineaFacturacion != null && ((!esVentaEnBlanco && crearFactura) || rectificativa))
                    {
                        // External-line branch, used when an invoice line id is given and either
                        // the customer is named and crearFactura is set, or the order is
                        // corrective. It writes to the external invoice table instead of
                        // order_invoice.
                        ps_invoiceDTO obInvoiceDTO = new ps_invoiceDTO();
                        ps_invoice_detailDTO obInvoiceDetailDTO = new ps_invoice_detailDTO();
                        ps_invoice_detailDAO obInvoiceDetailDAO = new ps_invoice_detailDAO();
                        ps_invoiceDAO obInvoiceDAO = new ps_invoiceDAO();
                        ps_invoice_lineDAO obInvoiceLineDAO = new ps_invoice_lineDAO();
                        ps_invoice_lineDTO obInvoiceLineDTO = new ps_invoice_lineDTO();

                        // Takes the next number for the line and stores one more as the line's
                        // counter: number 57 stores 58 as siguiente_numero.
                        obInvoiceDTO.Numero_factura = getSiguienteNumeroFactura(strIdLineaFacturacion);
                        obInvoiceLineDTO.Id_invoice_line = strIdLineaFacturacion;
                        obInvoiceLineDTO.Siguiente_numero = (Convert.ToInt32(obInvoiceDTO.Numero_factura) + 1).ToString();
                        obInvoiceDTO.Base_imponible = obOrdersDTO.Total_paid_tax_excl;
                        obInvoiceDTO.Tota_con_impuestos = obOrdersDTO.Total_paid_tax_incl;
                        // Corrective invoices reuse the order date for creation and value dates;
                        // all others are dated now.
                        if (rectificativa)
                        {
                            obInvoiceDTO.Fecha_creacion = obOrdersDTO.Date_add;
                            obInvoiceDTO.Fecha_valor = obOrdersDTO.Date_add;
                        }
                        else
                        {
                            obInvoiceDTO.Fecha_creacion = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            obInvoiceDTO.Fecha_valor = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        }
                        obInvoiceDTO.Id_invoice_line = strIdLineaFacturacion;
                        obInvoiceDTO.Id_customer = obOrdersDTO.Id_customer;
                        obInvoiceDTO.Id_address_invoice = obOrdersDTO.Id_address_invoice;
                        obInvoiceDTO.Id_forma_de_pago = "0";
                        if (rectificativa)
                        {
                            obInvoiceDTO.Nota_superior = "Factura generada desde ERP";
                        }
                        else
                        {
                            obInvoiceDTO.Nota_superior = "Factura generada desde TPV";
                        }
                        // Nota_privada holds the order id. actualizarPedido finds this external
                        // invoice again by searching nota_privada for the order id.
                        obInvoiceDTO.Nota_privada = obOrdersDTO.Id_order;
                        obInvoiceDTO.Esta_pagada = "1";
                        obInvoiceDTO.Id_warehouse = "0";
                        obInvoiceDTO.Id_invoice = ejecutarComando(obInvoiceDAO.insertNew(obInvoiceDTO), true).ToString();
                        ejecutarComando(obInvoiceLineDAO.updateInvoiceNumber(obInvoiceLineDTO), true);

                        // Writes one invoice detail per order line, reusing the same DTO, and each
                        // insert gets its own id. Tasa_impuesto holds the tax amount, not the
                        // rate: 10.00 without tax and 12.10 with tax give 2.10.
                        foreach (ps_order_detailDTONew producto in productos)
                        {
                            obInvoiceDetailDTO.Id_invoice = obInvoiceDTO.Id_invoice;
                            obInvoiceDetailDTO.Unidades = producto.product_quantity.ToString();
                            obInvoiceDetailDTO.Concepto = producto.product_name;
                            obInvoiceDetailDTO.Descuento = "0";
                            obInvoiceDetailDTO.Precio_unitario = producto.unit_price_tax_incl.ToString();
                            obInvoiceDetailDTO.Base_imponible = producto.total_price_tax_excl.ToString();
                            obInvoiceDetailDTO.Tasa_impuesto = (producto.total_price_tax_incl - producto.total_price_tax_excl).ToString();
                            obInvoiceDetailDTO.Total_linea = producto.total_price_tax_incl.ToString();
                            obInvoiceDetailDTO.Id_product = producto.product_id;
                            obInvoiceDetailDTO.Id_product_attribute = producto.product_attribute_id;

                            obInvoiceDetailDTO.Id_invoice_detail = ejecutarComando(obInvoiceDetailDAO.insertNew(obInvoiceDetailDTO), true).ToString();


                        }

                        // Back-office and TPV saves insert their payment lines in two separate
                        // loops with the same body and different log tags; exactly one of them
                        // runs.
                        if (!TPV && lstPagos != null && lstPagos.Count > 0)
                        {
                            foreach (LineaPago obLnPago in lstPagos)
                            {
                                obOrderPaymentDTO.Id_order_payment = "";
                                obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                                obOrderPaymentDTO.Payment_method = obLnPago.StrFormaDePago;
                                obOrderPaymentDTO.Id_currency = Settings.Default.obTPV.Id_currency;
                                obOrderPaymentDTO.Conversion_rate = "1";
                                obOrderPaymentDTO.Amount = obLnPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
                                obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                                string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                                obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,guardarPedido3");
                                obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();
                                obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                                obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                                ejecutarComando(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO), true);
                            }
                        }
                        if (TPV && lstPagos != null && lstPagos.Count > 0)
                        {
                            foreach (LineaPago obLnPago in lstPagos)
                            {
                                obOrderPaymentDTO.Id_order_payment = "";
                                obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                                obOrderPaymentDTO.Payment_method = obLnPago.StrFormaDePago;
                                obOrderPaymentDTO.Id_currency = Settings.Default.obTPV.Id_currency;
                                obOrderPaymentDTO.Conversion_rate = "1";
                                obOrderPaymentDTO.Amount = obLnPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
                                obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                                string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                                obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,guardarPedido4");
                                obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();
                                obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                                obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                                ejecutarComando(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO), true);
                            }
                        }

                    }
                    else if (TPV && lstPagos != null && lstPagos.Count > 0)
                    {
                        // A TPV sale with no invoice still records each payment, but no
                        // invoice-payment link is written.
                        foreach (LineaPago obLnPago in lstPagos)
                        {
                            obOrderPaymentDTO.Id_order_payment = "";
                            obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                            obOrderPaymentDTO.Payment_method = obLnPago.StrFormaDePago;
                            obOrderPaymentDTO.Id_currency = Settings.Default.obTPV.Id_currency;
                            obOrderPaymentDTO.Conversion_rate = "1";
                            obOrderPaymentDTO.Amount = obLnPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
                            obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                            obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,GuardarPedido5");
                            obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();
                        }
                    }

                    // A back-office order entering a paid state gets one payment of
                    // Total_paid_real, with the order's payment method and the default currency.
                    if (!TPV && newState.Paid == "1")
                    {
                        obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                        obOrderPaymentDTO.Payment_method = obOrdersDTO.Payment;
                        obOrderPaymentDTO.Id_currency = Settings.Default.strDefaultCurrency;
                        obOrderPaymentDTO.Conversion_rate = "1";
                        obOrderPaymentDTO.Amount = obOrdersDTO.Total_paid_real;
                        obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);

                        string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,actualizarEstadoPedido6");
                        obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();
                        obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                        ejecutarComando(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO), true);
                    }
                    else
                    if (!TPV)
                    {
                        // An unpaid back-office order has Total_paid set to 0 on the DTO. The
                        // order row is already inserted, so this only affects later writes of
                        // obOrdersDTO.
                        obOrdersDTO.Total_paid = "0";
                    }

                    //Stock
                    bool blUpdateWarehouseItem = obTracking.exist() && newState.Logable == "1";

                    // Writes each line whose product id converts to 0 or more. Lines whose id
                    // converts to a negative number get no detail, tax, stock or surcharge row.
                    foreach (ps_order_detailDTONew product in productos)
                    {
                        if (Tools.ConvertToInt32(product.product_id) >= 0)
                        {
                            string strIdProductAux = null;
                            // With moduloPpropeties on, the line is tied to a saved cart line
                            // found by product id. If lstCartProductDTO has no match,
                            // FirstOrDefault returns null, the property read throws, and the whole
                            // save rolls back.
                            if (Settings.Default.moduloPpropeties)
                            {
                                strIdProductAux = lstCartProductDTO.Where(p => p.Id_product == product.product_id && p.Id_product_attribute == p.Id_product_attribute).FirstOrDefault().id_cart_product;
                            }
                            product.id_order = obOrdersDTO.Id_order;
                            // Lines point at the order_invoice created above, or at whatever id
                            // obOrderInvoiceDTO already holds when no invoice was created in this
                            // call.
                            product.id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;
                            product.id_order_detail = ejecutarComando(obOrderDetailDAO.insert(product, strIdProductAux, TPV), true).ToString();

                            // A returned line updates the original return detail by the absolute
                            // quantity: a line of -2 records 2 as returned.
                            if (product.returned_order_detail != 0)
                            {
                                ps_order_return_detailDAO return_det_dao = new ps_order_return_detailDAO();
                                ejecutarComando(return_det_dao.updateReturned(product.returned_order_detail, Math.Abs(product.product_quantity)), true);
                            }

                            // Every line gets one order_detail_tax row with its tax id and its
                            // unit and total tax amounts.
                            ps_order_detail_taxDTO taxdto = new ps_order_detail_taxDTO();
                            ps_order_detail_taxDAO taxdao = new ps_order_detail_taxDAO();
                            taxdto.Id_order_detail = product.id_order_detail;
                            taxdto.Id_tax = product.id_tax;
                            taxdto.Unit_amount = product.unit_tax_amount.ToString();
                            taxdto.Total_amount = product.total_tax_amount.ToString();
                            ejecutarComando(taxdao.insert(taxdto), true);
                            // Stock moves from oldState to newState here only for back-office
                            // orders and product ids above 0. This method does not adjust stock
                            // for TPV sales.
                            if (Tools.ConvertToDecimal(product.product_id, false) > 0)
                                if (!TPV)
                                {
                                    this.obStock.actualiza_stock_producto(product, oldState, newState);
                                }

                            // A per-line surcharge row is written for taxed orders whose line
                            // surcharge is not zero. The order total adds up every line's
                            // surcharge either way.
                            if (Settings.Default.blRecargoEquivalencia || Settings.Default.blRecargoEquivalencia)
                            {
                                if (!mismoCurrency && product.total_req_amount != 0)
                                {
                                    string strsql = obSurchage_eq_orderDAO.insertOrder_detail(obOrdersDTO.Id_order, product.id_order_detail, product.id_surchage, product.unit_req_amount, product.total_req_amount, product.unit_price_tax_excl, product.total_price_tax_excl);
                                    ejecutarComando(strsql, true);
                                    obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "CPedido guardar pedido recargoe_detail");
                                }
                                total_req_amount_order += product.total_req_amount;
                            }

                            // Ecotax rows are written only when ecotax is enabled and the line has
                            // a nonzero unit ecotax.
                            if (Settings.Default.blActivarEcotasa && product.ecotax_unit != 0)
                            {
                                ejecutarComando(deluxeecotaxDAO.inserta_ecotasa(product), true);
                            }
                        }
                    }
                    // Guardamos el recargo de equivalencia del pedido
                    if (total_req_amount_order != 0)
                    {
                        // One order-level surcharge row holds the lines' total and the transport
                        // surcharge. It is written only when the lines' total is not zero.
                        string strsql = obSurchage_eq_orderDAO.insertOrder(obOrdersDTO.Id_order, total_req_amount_order, p_req_amount);
                        ejecutarComando(strsql, true);
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "CPedido guardar pedido");
                    }

                    // Free shipping on a back-office order creates a cart rule valid only at this
                    // instant, since Date_from equals Date_to. The rule is coded BO_ORDER_ plus
                    // the cart id, linked to the cart, and recorded on the order with the shipping
                    // totals as its value.
                    if (!TPV & FreeShipping)
                    {
                        // CartRule Gratuito
                        ps_cart_ruleDTO obCartRuleDTO = new ps_cart_ruleDTO();
                        obCartRuleDTO.Id_customer = obOrdersDTO.Id_customer;
                        obCartRuleDTO.Date_from = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        obCartRuleDTO.Date_to = obCartRuleDTO.Date_from;
                        obCartRuleDTO.Quantity = "0";
                        obCartRuleDTO.Quantity_per_user = "1";
                        obCartRuleDTO.Priority = "1";
                        obCartRuleDTO.Partial_use = "1";
                        obCartRuleDTO.Code = "BO_ORDER_" + obCartDTO.Id_cart;
                        obCartRuleDTO.Minimum_amount = "0";
                        obCartRuleDTO.Minimum_amount_tax = "0";
                        obCartRuleDTO.Minimum_amount_currency = "1";
                        obCartRuleDTO.Minimum_amount_shipping = "0";
                        obCartRuleDTO.Country_restriction = "0";
                        obCartRuleDTO.Carrier_restriction = "0";
                        obCartRuleDTO.Group_restriction = "0";
                        obCartRuleDTO.Cart_rule_restriction = "0";
                        obCartRuleDTO.Product_restriction = "0";
                        obCartRuleDTO.Shop_restriction = "0";
                        obCartRuleDTO.Free_shipping = "1";
                        obCartRuleDTO.Reduction_percent = "0";
                        obCartRuleDTO.Reduction_tax = "0";
                        obCartRuleDTO.Reduction_currency = "1";
                        obCartRuleDTO.Reduction_product = "0";
                        obCartRuleDTO.Gift_product = "0";
                        obCartRuleDTO.Gift_product_attribute = "0";
                        obCartRuleDTO.Highlight = "0";
                        obCartRuleDTO.Active = "1";
                        obCartRuleDTO.Reduction_amount = "0";
                        obCartRuleDTO.Date_add = obCartRuleDTO.Date_from;
                        obCartRuleDTO.Date_upd = obCartRuleDTO.Date_from;

                        obCartRuleDTO.Id_cart_rule = ejecutarComando(obCartRuleDAO.insert(obCartRuleDTO), true).ToString();

                        //Cart_cartrule
                        ps_cart_cart_ruleDTO obCartCartRuleDTO = new ps_cart_cart_ruleDTO();
                        obCartCartRuleDTO.Id_cart = obCartDTO.Id_cart;
                        obCartCartRuleDTO.Id_cart_rule = obCartRuleDTO.Id_cart_rule;

                        ejecutarComando(obCartCartRuleDAO.insert(obCartCartRuleDTO), true);

                        ps_order_cart_ruleDTO obOrderCartRuleDTO = new ps_order_cart_ruleDTO();
                        obOrderCartRuleDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderCartRuleDTO.Id_cart_rule = obCartRuleDTO.Id_cart_rule;
                        obOrderCartRuleDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;
                        obOrderCartRuleDTO.Name = "Transportista gratuito";
                        obOrderCartRuleDTO.Value = obOrdersDTO.Total_shipping_tax_incl;
                        obOrderCartRuleDTO.Value_tax_excl = obOrdersDTO.Total_shipping_tax_excl;
                        obOrderCartRuleDTO.Free_shipping = "1";

                        ejecutarComando(obOrderCartRuleDAO.insert(obOrderCartRuleDTO, true), true);
                    }
                    //CartCartRule si existiera
                    foreach (ps_cart_cart_ruleDTO obCartCartRuleDTO in lstCartCartRuleDTOs)
                    {
                        // Extra cart rules are linked one at a time; a failing insert is ignored
                        // and the save continues.
                        try
                        {
                            obCartCartRuleDTO.Id_cart = obCartDTO.Id_cart;
                            ejecutarComando(obCartCartRuleDAO.insert(obCartCartRuleDTO), true);
                        }
                        catch { }
                    }
                    //OrderCartRule si existiera
                    foreach (ps_order_cart_ruleDTO obOrderCartRuleDTO in lstOrderCartRuleDTOs)
                    {
                        obOrderCartRuleDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderCartRuleDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;
                        try
                        {
                            // An order rule insert that throws is retried once with false as the
                            // second argument. A failure on the retry aborts the whole save.
                            ejecutarComando(obOrderCartRuleDAO.insert(obOrderCartRuleDTO, true), true);
                        }
                        catch (Exception)
                        {
                            ejecutarComando(obOrderCartRuleDAO.insert(obOrderCartRuleDTO, false), true);
                        }
                    }

                    #region instrucciones para almacenar los vencimientos relacionados a un pedido
                    // Each due date is stamped with the new order id and saved through its own
                    // controller.
                    if (lstVencimientos != null)
                        if (lstVencimientos.Count > 0)
                        {
                            foreach (var vencimientoDeCobro in lstVencimientos)
                            {
                                vencimientoDeCobro.obOrderPaymentDueDTO.Id_order = this.obOrdersDTO.Id_order;
                                vencimientoDeCobro.guardar();
                            }
                        }
                    #endregion 



                    // Every save writes one TPV connection row. In this branch, a TPV sale that is
                    // not realTPV, the connection and employee come from settings.
                    if (TPV && !realTPV)
                    {
                        CTerminales obTerminales = new CTerminales();
                        obTerminales.obTpvConnectionOrdersDTO.Id_order = obOrdersDTO.Id_order;
                        obTerminales.obTpvConnectionOrdersDTO.Id_tpv_connection = Settings.Default.strIdConexion;
                        obTerminales.obTpvConnectionOrdersDTO.id_employee = int.Parse(Settings.Default.strIdEmpleado);

                        try
                        {

                            // int.Parse throws on a null or non-numeric strVendedor; the catch
                            // logs the stack trace and uses seller 0.
                            obTerminales.obTpvConnectionOrdersDTO.id_seller = int.Parse(Settings.Default.strVendedor);

                        }
                        catch (Exception e)
                        {
                            ValvaVan.Controller.Generics.CAppLogAndDebug.writeLine("properties.Settings.defailt.strVendedor == null " + e.StackTrace, true, true);
                            obTerminales.obTpvConnectionOrdersDTO.id_seller = 0;
                        }
                        if (rectificativa)
                        {
                            obTerminales.obTpvConnectionOrdersDTO.simplificada = 0;
                        }

                        // A return sets id_rectificado and leaves simplificada at 0. Otherwise the
                        // ticket is simplified when no invoice was requested and the dialog is
                        // simplified, or when the sale is blank.
                        if (!string.IsNullOrEmpty(oldIdOrder))
                        {
                            obTerminales.obTpvConnectionOrdersDTO.id_rectificado = int.Parse(oldIdOrder);
                        }
                        else if ((!crearFactura && obFrmModalCobro.simplificada) || esVentaEnBlanco)
                        {
                            obTerminales.obTpvConnectionOrdersDTO.simplificada = 1;
                        }
                        else
                        {
                            obTerminales.obTpvConnectionOrdersDTO.simplificada = 0;
                        }

                        ejecutarComando(obTpvConnectionOrdersDAO.insert(obTerminales.obTpvConnectionOrdersDTO), true);
                    }
                    else
                    {
                        // Back-office and realTPV saves. A corrective order here needs oldIdOrder,
                        // because int.Parse throws on an empty value and rolls back the save.
                        CTerminales obTerminales = new CTerminales();
                        obTerminales.obTpvConnectionOrdersDTO.Id_order = obOrdersDTO.Id_order;
                        obTerminales.obTpvConnectionOrdersDTO.Id_tpv_connection = Settings.Default.strIdConexion;
                        obTerminales.obTpvConnectionOrdersDTO.id_employee = int.Parse(Settings.Default.strIdEmpleado);

                        try
                        {

                            obTerminales.obTpvConnectionOrdersDTO.id_seller = int.Parse(Settings.Default.strVendedor);

                        }
                        catch (Exception e)
                        {
                            ValvaVan.Controller.Generics.CAppLogAndDebug.writeLine("properties.Settings.defailt.strVendedor == null " + e.StackTrace, true, true);
                            obTerminales.obTpvConnectionOrdersDTO.id_seller = 0;
                        }
                        if (rectificativa)
                        {
                            obTerminales.obTpvConnectionOrdersDTO.simplificada = 0;
                            obTerminales.obTpvConnectionOrdersDTO.id_rectificado = int.Parse(oldIdOrder);
                        }
                        else if ((!crearFactura && obFrmModalCobro != null && obFrmModalCobro.simplificada) || esVentaEnBlanco)
                        {
                            obTerminales.obTpvConnectionOrdersDTO.simplificada = 1;
                        }
                        else
                        {
                            obTerminales.obTpvConnectionOrdersDTO.simplificada = 0;
                        }
                        // In this branch the test always holds, so seller 0, connection 0 and the
                        // _simplificada flag replace the values chosen above.
                        if (!TPV || realTPV)
                        {
                            obTerminales.obTpvConnectionOrdersDTO.id_seller = 0;
                            obTerminales.obTpvConnectionOrdersDTO.Id_tpv_connection = "0";
                            obTerminales.obTpvConnectionOrdersDTO.simplificada = this._simplificada ? 1 : 0;
                        }

                        ejecutarComando(obTpvConnectionOrdersDAO.insert(obTerminales.obTpvConnectionOrdersDTO), true);
                    }
                    // When a budget is converted, a history row with the old state is written
                    // first, so the order history shows the budget state before the new one.
                    if (isPresupuesto)
                    {
                        ps_order_historyDTO obOrderHistoryDTO = new ps_order_historyDTO();
                        obOrderHistoryDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderHistoryDTO.Id_order_state = oldState.Id_order_state;
                        obOrderHistoryDTO.Id_employee = Settings.Default.strIdEmpleado;
                        obOrderHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        ejecutarComando(this.obOrderHistoryDAO.insert(obOrderHistoryDTO), true);
                    }
                    // OrderHistory
                    this.obOrderHistoryDTO.Id_order = obOrdersDTO.Id_order;
                    this.obOrderHistoryDTO.Id_order_state = newState.Id_order_state;
                    this.obOrderHistoryDTO.Id_employee = Settings.Default.strIdEmpleado;
                    this.obOrderHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    // The new-state history row is written when an external invoice line is used,
                    // or when both hook settings are off.
                    if (strIdLineaFacturacion != "0" || (Settings.Default.blHabilitarHooksAccionTPV == false && Settings.Default.blForceHook == false))
                    {
                        ejecutarComando(obOrderHistoryDAO.insert(this.obOrderHistoryDTO), true);
                    }

                    // Advances the stored reference counter past the one just used; example:
                    // counter 42 with step 1 stores 43. With random steps the upper bound is
                    // INCREASE + 1, so the step is drawn from min through INCREASE inclusive.
                    if (DELUXECUSTOMREF_IS_CUSTOM_REF)
                    {
                        int num_increase = DELUXECUSTOMREF_NUM_REFR_INCREASE;

                        if (DELUXECUSTOMREF_IS_CUSTOM_RANDOM_REF)
                        {
                            Random rand = new Random();
                            num_increase = rand.Next(DELUXECUSTOMREF_NUM_REFR_MIN_INCREASE, DELUXECUSTOMREF_NUM_REFR_INCREASE + 1);
                        }

                        this.obConfiguration.setValue(this.customrefPrefix + "CUSTOMREF_NUM_REFR", (Tools.ConvertToInt32(DELUXECUSTOMREF_NUM_REFR) + num_increase).ToString());
                    }

                    //OrderCarrier 1.5
                    obOrderCarrierDTO = new ps_order_carrierDTO();
                    // The carrier row is keyed by order and stores Invoice_number as its invoice
                    // reference.
                    obOrderCarrierDTO.Id_order = obOrdersDTO.Id_order;
                    obOrderCarrierDTO.Id_carrier = obOrdersDTO.Id_carrier;
                    obOrderCarrierDTO.Id_order_invoice = obOrdersDTO.Invoice_number;
                    // saveCarrier then rewrites the carrier row with shipping costs, weight and
                    // the invoice id taken from the order lines.
                    this.obOrderCarrierDAO.insertOrUpdate(obOrderCarrierDTO);

                    // Guardamos la orderCarrier 1.6 por si no está creada en este punto.
                    saveCarrier();

                    // OrderHistory
                    this.obOrderHistoryDTO.Id_order = obOrdersDTO.Id_order;
                    this.obOrderHistoryDTO.Id_order_state = newState.Id_order_state;
                    this.obOrderHistoryDTO.Id_employee = Settings.Default.strIdEmpleado;
                    this.obOrderHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    // Another history row is added when hooks are off and the order still has
                    // none, so an order saved with hooks off always has at least one.
                    if (Settings.Default.blHabilitarHooksAccionTPV == false && obOrderHistoryDAO.selectByOrder(obOrdersDTO.Id_order) == null)
                    {
                        ejecutarComando(obOrderHistoryDAO.insert(this.obOrderHistoryDTO), true);
                    }

                    // Commit point. Every step below runs after the order data has been committed.
                    aceptarTransaccion();

                    // With hooks enabled or forced, TPV sales and back-office state changes fire
                    // updateOrderStatus. Corrective orders never fire it.
                    if (!rectificativa)
                        if (Settings.Default.blHabilitarHooksAccionTPV || Settings.Default.blForceHook)
                        {
                            if (TPV || (oldState.Id_order_state != newState.Id_order_state))
                            {
                                ValvaVan.View.Tools.ejecutarHookAccion_updateOrderStatus(obOrdersDTO.Id_order, obOrdersDTO.Current_state, "CPedido.GuardarPedido");
                            }
                        }

                    // Controlamos siempre que no se haya creado la orderInvoice.
                    ps_order_invoiceDTO obOrderInvoiceCheck = obOrderInvoiceDAO.getById_order(obOrdersDTO.Id_order);

                    // If no order_invoice row exists and the platform setting asks for one in all
                    // cases, an empty invoice row is created after the commit.
                    if (ValvaVan.View.Tools.PrestashopCrearFacturaTodosCasos() && obOrderInvoiceCheck == null)
                    {
                        obOrderInvoiceDAO.createEmptyOrderInvoice(obOrdersDTO);
                    }

                    ps_order_historyDTO obOrderHistoryDTOCheck = obOrderHistoryDAO.selectByOrder(obOrdersDTO.Id_order);
                    // Without an external line, a history row is added after the commit if the
                    // order still has none.
                    if (strIdLineaFacturacion == "0" && obOrderHistoryDTOCheck == null)
                    {
                        ejecutarComando(obOrderHistoryDAO.insert(this.obOrderHistoryDTO), true);
                    }

                    return true;
                }
                catch (Exception e)
                {
                    // Any exception shows the message and rolls back. The ticket number reserved
                    // at the start was committed separately and is not given back.
                    MessageBox.Show(e.Message);
                    e.ToString();
                    rechazarTransaccion();
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            else
            {
                throw new ValvaVan.AppResources.Exceptions.ErrorObjetoVacioException();
            }
        }

        /// <summary>
        /// Almacena el presupuesto con sus detalles.
        /// </summary>
        /// <returns>True si la operación fue correcta.</returns>
        public bool guardarPresupuesto(List<ps_order_detailDTONew> productos,
                                  ps_order_stateDTO oldState,
                                  ps_order_stateDTO newState,
                                  decimal recargo_transporte,
                                  Boolean FreeShipping = false,
                                  Boolean TPV = false,
                                  string strIdLineaFacturacion = "0",
                                  bool rectificativa = false,
                                  bool crearFactura = false,
                                  ps_postal_codeDTO postalCode = null,
                                  ValvaVan.View.Tpv.frmModalCobro obModalCobro = null, bool realTPV = false)
        {
            // Saves a budget into the budget tables through ps_idx_budgetDAO instead of the order
            // tables. No invoice number, delivery number, payment, stock, surcharge or TPV
            // connection row is written.
            ps_idx_budgetDAO obIdxBudgetDAO = new ps_idx_budgetDAO();
            #region gets
            bool mismoCurrency = obOrdersDTO.Total_paid_tax_excl == obOrdersDTO.Total_paid_tax_incl;
            String id_shop = string.Empty;
            String id_shop_group = string.Empty;
            String id_currency = string.Empty;
            String id_lang = string.Empty;

            // Shop and group keep the budget's own values when present and fall back to settings.
            // Currency and language always come from settings.
            if (string.IsNullOrEmpty(obOrdersDTO.Id_shop))
                id_shop = Settings.Default.intIdShop.ToString();
            else
                id_shop = obOrdersDTO.Id_shop;

            if (string.IsNullOrEmpty(obOrdersDTO.Id_shop_group))
                id_shop_group = Settings.Default.intIdShopGroup.ToString();
            else
                id_shop_group = obOrdersDTO.Id_shop_group;

            id_currency = Settings.Default.strDefaultCurrency;
            id_lang = Settings.Default.strIdLang;

            #endregion
            // Date_add is always reset to now, so the empty-object guard below never throws for
            // budgets.
            obOrdersDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            if (!String.IsNullOrEmpty(obOrdersDTO.Date_add))
            {
                try
                {

                    #region Cart
                    //Creación carrito de compra asociado
                    obCartDTO.Id_shop = id_shop;
                    obCartDTO.Id_shop_group = id_shop_group;
                    obCartDTO.Id_lang = Settings.Default.strIdLang;
                    obCartDTO.Id_currency = id_currency;
                    obCartDTO.Secure_key = ValvaVan.AppResources.Operations.CCrypto.MD5(ValvaVan.AppResources.Operations.CCrypto.generateSeed(16));
                    // The budget cart and its lines are saved through the budget DAO, which
                    // returns the cart id used by the lines, the header and the rules.
                    obCartDTO.Id_cart = obIdxBudgetDAO.idxBudgetCartSave(obCartDTO);

                    if (lstCartProductDTO.Count > 0)
                    {
                        // Crear los productos asociados
                        foreach (ps_cart_productDTO obCartProduct in lstCartProductDTO)
                        {
                            obCartProduct.Id_cart = obCartDTO.Id_cart;
                            obCartProduct.Id_shop = Settings.Default.intIdShop.ToString();
                            obIdxBudgetDAO.idxBudgetCartProductSave(obCartProduct);
                        }
                    }
                    #endregion

                    //Pedido
                    obOrdersDTO.Current_state = newState.Id_order_state;
                    obOrdersDTO.Valid = newState.Logable;
                    obOrdersDTO.Id_cart = obCartDTO.Id_cart;
                    // The reference is computed as for orders, but budgets never write the counter
                    // back, so the stored counter does not move.
                    obOrdersDTO.Reference = orderReference();
                    obOrdersDTO.Id_shop = id_shop;
                    obOrdersDTO.Id_shop_group = id_shop_group;
                    obOrdersDTO.Id_lang = id_lang;
                    obOrdersDTO.Id_currency = id_currency;
                    obOrdersDTO.Secure_key = ValvaVan.AppResources.Operations.CCrypto.MD5(ValvaVan.AppResources.Operations.CCrypto.generateSeed(16));
                    obOrdersDTO.Shipping_number = "0";
                    obOrdersDTO.Recyclable = "0";
                    if (String.IsNullOrEmpty(obOrdersDTO.Carrier_tax_rate))
                    {
                        obOrdersDTO.Carrier_tax_rate = "0";
                    }
                    if (String.IsNullOrEmpty(obOrdersDTO.Gift))
                    {
                        obOrdersDTO.Gift = "0";
                    }
                    // The budget header save returns the id used by every later budget row.
                    obOrdersDTO.Id_order = obIdxBudgetDAO.idxBudgetOrderSave(obOrdersDTO);
                    //Facturas en pedido
                    obOrderInvoiceDTO.Id_order = obOrdersDTO.Id_order;
                    // The budget invoice row has number 0 and delivery number 0, with totals
                    // copied from the header.
                    obOrderInvoiceDTO.Number = "0";
                    obOrderInvoiceDTO.Delivery_number = "0";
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
                    obOrderInvoiceDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);

                    obOrderInvoiceDTO.Id_order_invoice = obIdxBudgetDAO.idxBudgetOrderInvoiceSave(obOrderInvoiceDTO);
                    obIdxBudgetDAO.idxBudgetCheckOrderInvoicePayment(obOrderInvoiceDTO.Id_order, obOrderInvoiceDTO.Id_order_invoice);
                    obOrdersDTO.Total_paid = "0";

                    List<string> detailDeleted = new List<string>();
                    foreach (ps_order_detailDTONew detail in productos)
                    {
                        if (!string.IsNullOrEmpty(detail.id_order_detail))
                        {
                            detailDeleted.Add(detail.id_order_detail);
                        }
                    }

                    if (detailDeleted.Count > 0)
                    {
                        string detailStr = string.Join(",", detailDeleted);
                        if (!string.IsNullOrEmpty(detailStr))
                        {
                            obIdxBudgetDAO.idxBudgetOrderDetailDeleteNotIn(obOrdersDTO.Id_order, detailStr);
                        }
                    }

                    // Each line is saved with order, invoice and shop ids, and its tax row is
                    // deleted and written again, so repeated saves keep one tax row per line.
                    foreach (ps_order_detailDTONew product in productos)
                    {
                        if (Tools.ConvertToInt32(product.product_id) >= 0)
                        {
                            product.id_order = obOrdersDTO.Id_order;
                            product.id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;
                            product.id_shop = id_shop;
                            product.id_order_detail = obIdxBudgetDAO.idxBudgetOrderDetailSave(product);

                            ps_order_detail_taxDTO taxdto = new ps_order_detail_taxDTO();
                            taxdto.Id_order_detail = product.id_order_detail;
                            taxdto.Id_tax = product.id_tax;
                            taxdto.Unit_amount = product.unit_tax_amount.ToString();
                            taxdto.Total_amount = product.total_tax_amount.ToString();
                            obIdxBudgetDAO.idxBudgetOrderDetailTaxDelete(product.id_order_detail);
                            obIdxBudgetDAO.idxBudgetOrderDetailTaxSave(taxdto);
                        }
                    }

                    // The free-shipping rule is created only if the budget has no rule named
                    // Transportista gratuito yet, so saving the same budget twice adds it once.
                    if (FreeShipping && Tools.ejecutaConsultaGenericoLista("Select name from " + ps_ + "idx_budget_order_cart_rule where id_order=" + obOrdersDTO.Id_order + " and name ='Transportista gratuito'").Count < 1)
                    {
                        // CartRule Gratuito
                        ps_cart_ruleDTO obCartRuleDTO = new ps_cart_ruleDTO();
                        obCartRuleDTO.Id_customer = obOrdersDTO.Id_customer;
                        obCartRuleDTO.Date_from = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        obCartRuleDTO.Date_to = obCartRuleDTO.Date_from;
                        obCartRuleDTO.Quantity = "0";
                        obCartRuleDTO.Quantity_per_user = "1";
                        obCartRuleDTO.Priority = "1";
                        obCartRuleDTO.Partial_use = "1";
                        obCartRuleDTO.Code = "BO_ORDER_" + obCartDTO.Id_cart;
                        obCartRuleDTO.Minimum_amount = "0";
                        obCartRuleDTO.Minimum_amount_tax = "0";
                        obCartRuleDTO.Minimum_amount_currency = "1";
                        obCartRuleDTO.Minimum_amount_shipping = "0";
                        obCartRuleDTO.Country_restriction = "0";
                        obCartRuleDTO.Carrier_restriction = "0";
                        obCartRuleDTO.Group_restriction = "0";
                        obCartRuleDTO.Cart_rule_restriction = "0";
                        obCartRuleDTO.Product_restriction = "0";
                        obCartRuleDTO.Shop_restriction = "0";
                        obCartRuleDTO.Free_shipping = "1";
                        obCartRuleDTO.Reduction_percent = "0";
                        obCartRuleDTO.Reduction_tax = "0";
                        obCartRuleDTO.Reduction_currency = "1";
                        obCartRuleDTO.Reduction_product = "0";
                        obCartRuleDTO.Gift_product = "0";
                        obCartRuleDTO.Gift_product_attribute = "0";
                        obCartRuleDTO.Highlight = "0";
                        obCartRuleDTO.Active = "1";
                        obCartRuleDTO.Date_add = obCartRuleDTO.Date_from;
                        obCartRuleDTO.Date_upd = obCartRuleDTO.Date_from;

                        obCartRuleDTO.Id_cart_rule = obIdxBudgetDAO.idxBudgetCartRuleSave(obCartRuleDTO);

                        //Cart_cartrule
                        ps_cart_cart_ruleDTO obCartCartRuleDTO = new ps_cart_cart_ruleDTO();
                        obCartCartRuleDTO.Id_cart = obCartDTO.Id_cart;
                        obCartCartRuleDTO.Id_cart_rule = obCartRuleDTO.Id_cart_rule;

                        obIdxBudgetDAO.idxBudgetCartCartRuleSave(obCartCartRuleDTO);

                        //order_cartrule
                        ps_order_cart_ruleDTO obOrderCartRuleDTO = new ps_order_cart_ruleDTO();
                        obOrderCartRuleDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderCartRuleDTO.Id_cart_rule = obCartRuleDTO.Id_cart_rule;
                        obOrderCartRuleDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;
                        obOrderCartRuleDTO.Name = "Transportista gratuito";
                        obOrderCartRuleDTO.Value = obOrdersDTO.Total_shipping_tax_incl;
                        obOrderCartRuleDTO.Value_tax_excl = obOrdersDTO.Total_shipping_tax_excl;
                        obOrderCartRuleDTO.Free_shipping = "1";

                        obIdxBudgetDAO.idxBudgetOrderCartRuleSave(obOrderCartRuleDTO, true);
                    }
                    //CartCartRule si existiera
                    foreach (ps_cart_cart_ruleDTO obCartCartRuleDTO in lstCartCartRuleDTOs)
                    {
                        // Cart rule links that fail are ignored, as in guardarPedido.
                        try
                        {
                            obCartCartRuleDTO.Id_cart = obCartDTO.Id_cart;
                            obIdxBudgetDAO.idxBudgetCartCartRuleSave(obCartCartRuleDTO);
                        }
                        catch { }
                    }
                    //OrderCartRule si existiera
                    foreach (ps_order_cart_ruleDTO obOrderCartRuleDTO in lstOrderCartRuleDTOs)
                    {
                        obOrderCartRuleDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderCartRuleDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;
                        // Order rules are always saved with true as the second argument, with no
                        // retry.
                        obIdxBudgetDAO.idxBudgetOrderCartRuleSave(obOrderCartRuleDTO, true);
                    }

                    //OrderCarrier
                    obOrderCarrierDTO = new ps_order_carrierDTO();
                    obOrderCarrierDTO.Id_order = obOrdersDTO.Id_order;
                    obOrderCarrierDTO.Id_carrier = obOrdersDTO.Id_carrier;
                    obOrderCarrierDTO.Id_order_invoice = obOrdersDTO.Invoice_number;
                    // The budget carrier row stores Invoice_number as its invoice reference.
                    obIdxBudgetDAO.idxBudgetOrderCarrierSave(obOrderCarrierDTO);

                    return true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    e.ToString();
                    // No transaction is opened in this method. The catch still calls
                    // rechazarTransaccion, and finally closes the connection.
                    rechazarTransaccion();
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            else
            {
                throw new ValvaVan.AppResources.Exceptions.ErrorObjetoVacioException();
            }
        }

        /// <summary>
        /// Guarda el carrier en el ps_order_carrier.
        /// </summary>
        public void saveCarrier(string strIdLineaFacturacion = "0", bool crearFactura = false)
        {
            // Writes the full carrier row for the current order. The invoice id and weight come
            // from getExtraDetailsByIdOrder, the shipping costs and date from the order, and the
            // tracking number from the stored row, or 0 if none. Any exception is swallowed, so a
            // carrier failure never fails the caller.
            try
            {
                obOrderCarrierDTO = new ps_order_carrierDTO();
                ps_order_detailDTONew obOrderDetailDTONew = obOrderDetailDAO.getExtraDetailsByIdOrder(obOrdersDTO);
                // A null extra-detail result becomes an empty DTO, so the invoice id and weight
                // still have values.
                obOrderDetailDTONew = !(obOrderDetailDTONew == null) ? obOrderDetailDTONew : new ps_order_detailDTONew();
                obOrderCarrierDTO.Id_order = obOrdersDTO.Id_order;
                obOrderCarrierDTO.Id_carrier = obOrdersDTO.Id_carrier;
                obOrderCarrierDTO.Id_order_invoice = obOrderDetailDTONew.id_order_invoice;
                obOrderCarrierDTO.Date_add = obOrdersDTO.Date_add;
                obOrderCarrierDTO.Shipping_cost_tax_excl = obOrdersDTO.Total_shipping_tax_excl;
                obOrderCarrierDTO.Shipping_cost_tax_incl = obOrdersDTO.Total_shipping_tax_incl;
                obOrderCarrierDTO.Weight = obOrderDetailDTONew.product_weight.ToString();
                string currentTrackingNumber = Tools.ejecutaConsultaGenericoCampo<string>("Select tracking_number from " + ps_ + "order_carrier where id_order=" + obOrderCarrierDTO.Id_order);
                // Keeps an existing tracking number when the row is rewritten.
                obOrderCarrierDTO.Tracking_number = string.IsNullOrEmpty(currentTrackingNumber) ? "0" : currentTrackingNumber;
                // The invoice id is forced to 0 only when no external line is given and
                // crearFactura is true. The default arguments used by the save methods keep the
                // detail's invoice id.
                obOrderCarrierDTO.Id_order_invoice = (strIdLineaFacturacion == "0" & crearFactura) ? "0" : obOrderCarrierDTO.Id_order_invoice;
                ps_order_carrierDAO daoordercarrier = new ps_order_carrierDAO();
                daoordercarrier.save(obOrderCarrierDTO);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Actualiza el pedido con sus detalles, facturas y pagos.
        /// </summary>
        /// <returns>True si la operación fue correcta.</returns>
        public bool actualizarPedido(List<ps_order_detailDTONew> productos, ps_order_stateDTO oldState, ps_order_stateDTO newState, decimal recargo_transporte, Boolean FreeShipping, Boolean TPV = false, int lineafacturacionExterna = 0)
        {
            // Rewrites an existing order from obOrdersDTO and productos in one transaction. It
            // updates numbers and dates, the header, the shop or external invoice, payments, lines
            // with tax and surcharge, stock, cart rules, history and carrier.
            if ("" != obOrdersDTO.Date_add)
            {
                try
                {
                    abrirConexion(false);
                    iniciarTransaccion();

                    // Averiguamos si en el momento hay alguna factura asignada a este pedido
                    DataTable dtFacturas = ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "order_invoice WHERE id_order = " + obOrdersDTO.Id_order, true);
                    // hayFactura means an order_invoice row exists and the new state is not the
                    // external-invoicing state. In that state the order is treated as having no
                    // shop invoice.
                    bool hayFactura = Tools.ejecutaConsultaGenericoObjeto<ps_order_invoiceDTO>("SELECT * FROM " + Settings.Default.strBDPrefix + "order_invoice WHERE id_order = " + obOrdersDTO.Id_order) != null;
                    hayFactura = hayFactura && newState.Id_order_state != Settings.Default.strIdEstadoFacturacionExterna;
                    bool hayFactura_ = false;
                    if (!hayFactura)
                    {
                        // hayFactura_ is looked up only when there is no shop invoice. It means an
                        // external invoice whose nota_privada equals the order id exists, as
                        // written by guardarPedido.
                        hayFactura_ = Tools.ejecutaConsultaGenericoObjeto<ps_invoiceDTO>("SELECT * FROM " + Settings.Default.strBDPrefix + "invoice WHERE nota_privada = '" + obOrdersDTO.Id_order + "'") != null;
                    }
                    // A delivery number counts only when it is not null, not empty and not 0.
                    bool hayAlbaran = (obOrdersDTO.Delivery_number != null && obOrdersDTO.Delivery_number != "" && obOrdersDTO.Delivery_number != "0");
                    bool mismoCurrency = obOrdersDTO.Total_paid_tax_excl == obOrdersDTO.Total_paid_tax_incl;
                    // A number is drawn only when the state's invoice or delivery flag goes from 0
                    // to 1 and no such document exists yet.
                    bool colocarNumeroFacturaPrestaShop = (oldState.Invoice == "0" && newState.Invoice == "1" && hayFactura == false);
                    bool colocarNumeroRemisionPrestaShop = (oldState.Delivery == "0" && newState.Delivery == "1" && hayAlbaran == false);
                    bool habiaPagos = false;
                    bool blUpdateWarehouseItem = obTracking.exist();
                    // Logs the state of lstPagos. habiaPagos records whether the caller supplied
                    // any payment lines.
                    if (this.lstPagos == null)
                    {
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", String.Format("lstPagos = {0},lstPagos= null", lstPagos), "CPedido,actualizarPedido");

                    }
                    else { obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", String.Format("lstPagos = {0},lstPagos.count= {1}", lstPagos, lstPagos.Count), "CPedido,actualizarPedido"); }
                    if (this.lstPagos != null && lstPagos.Count > 0)
                    {
                        habiaPagos = true;
                    }

                    // Generamos si es necesario el numero de la factura y el albaran
                    if (colocarNumeroFacturaPrestaShop)
                    {
                        obOrdersDTO.Invoice_number = getSiguienteNumeroFactura(int.Parse(obOrdersDTO.Id_shop), int.Parse(obOrdersDTO.Id_address_invoice));
                        obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    }
                    // With an external line and no external invoice yet, only the invoice date is
                    // set to now.
                    if (lineafacturacionExterna != 0 && hayFactura_ == false)
                    {
                        obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    }
                    // An existing shop invoice still numbered 0 gets a real number when the new
                    // state invoices. dtFacturas runs the same query as hayFactura, so Rows[0]
                    // exists here.
                    if (hayFactura && dtFacturas.Rows[0]["number"].ToString() == "0" && newState.Invoice == "1")
                    {
                        obOrdersDTO.Invoice_number = getSiguienteNumeroFactura(int.Parse(obOrdersDTO.Id_shop), int.Parse(obOrdersDTO.Id_address_invoice));
                        obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    }
                    if (colocarNumeroRemisionPrestaShop)
                    {
                        obOrdersDTO.Delivery_number = getSiguienteNumeroAlbaran();
                        obOrdersDTO.Delivery_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    }

                    // Converts both dates to the database format; a value that does not parse is
                    // left unchanged.
                    try
                    {
                        obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(Convert.ToDateTime(obOrdersDTO.Invoice_date));
                    }
                    catch
                    {
                    }

                    try
                    {
                        obOrdersDTO.Delivery_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(Convert.ToDateTime(obOrdersDTO.Delivery_date));
                    }
                    catch
                    {
                    }

                    obOrdersDTO.Current_state = newState.Id_order_state;
                    // Date_add is converted with no guard, so an unparsable value throws and rolls
                    // back the update.
                    obOrdersDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(Convert.ToDateTime(obOrdersDTO.Date_add));
                    obOrdersDTO.Date_upd = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    ejecutarComando(obOrdersDAO.update(obOrdersDTO), true);

                    // Guardamos la factura asociada si es que existe
                    if (obOrderInvoiceDTO.Id_order_invoice == null)
                    {
                        // Without an external line, the invoice id is read from order_invoice when
                        // the DTO lacks one. With an external line it is set to 0 and dated now.
                        if (lineafacturacionExterna == 0)
                        {
                            DataTable dt = new DataTable();

                            dt = ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "order_invoice WHERE id_order = " + obOrdersDTO.Id_order, true);

                            if (dt.Rows.Count != 0)
                            {
                                obOrderInvoiceDTO.Id_order_invoice = dt.Rows[0]["id_order_invoice"].ToString();
                                obOrderInvoiceDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(Convert.ToDateTime(dt.Rows[0]["date_add"].ToString()));
                            }
                        }
                        else
                        {
                            obOrderInvoiceDTO.Id_order_invoice = "0";
                            obOrderInvoiceDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        }


                    }

                    // Guardamos el cambio de recargo de transporte
                    if (Settings.Default.blRecargoEquivalencia)
                    {
                        // The transport surcharge row is always deleted first, then inserted again
                        // under the same conditions as in guardarPedido.
                        ps_surcharge_deliveryDAO surcharge_deliveryDAO = new ps_surcharge_deliveryDAO();
                        surcharge_deliveryDAO.delete(obOrdersDTO.Id_order);
                        if (!mismoCurrency && recargo_transporte != 0)
                        {
                            string strPrefix = "DELUXERECARGOE_APPLY_SHIP";
                            if (ValvaVan.View.Tools.Prestashop17oSuperior())
                            {
                                strPrefix = "IDXRECARGOE_APPLY_SHIP";
                            }
                            if (obConfiguration.getValue(strPrefix) == "1")
                            {
                                ejecutarComando(surcharge_deliveryDAO.insert(obOrdersDTO.Id_order, recargo_transporte), true);
                            }
                        }
                    }

                    // Guardamos los pagos

                    if (this.lstPagos != null && lstPagos.Count > 0)
                    {
                        // Supplied payment lines are passed to obOrderPaymentDAO.update, not
                        // insert, with the default currency. The value returned becomes the
                        // invoice-payment id.
                        foreach (LineaPago obLnPago in lstPagos)
                        {
                            // Guardamos en la tabla de pedidos
                            obOrderPaymentDTO.Id_order_payment = "";
                            obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                            obOrderPaymentDTO.Payment_method = obLnPago.StrFormaDePago;
                            obOrderPaymentDTO.Id_currency = Settings.Default.strDefaultCurrency;
                            obOrderPaymentDTO.Conversion_rate = "1";
                            obOrderPaymentDTO.Amount = obLnPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
                            obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(obOrderPaymentDAO.update(obOrderPaymentDTO), true).ToString();
                        }
                    }

                    // Y generamos los pagos con los datos de la factura si es que hubiera alguna en el pedido
                    // Si no hay factura en el pedido y cambia el estado a factura, añadimos la combinacion
                    if (colocarNumeroFacturaPrestaShop || hayFactura)
                    {
                        // Cargamos la factura con el número correspondiente
                        obOrderInvoiceDTO.Id_order = obOrdersDTO.Id_order;

                        // Both invoice branches first refresh the invoice DTO from the order's
                        // numbers and totals.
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


                        // No hay factura y cambia el estado a factura
                        if (colocarNumeroFacturaPrestaShop)
                        {

                            // A newly invoiced order gets a new order_invoice row, followed by its
                            // payment check.
                            obOrderInvoiceDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);

                            obOrderInvoiceDTO.Id_order_invoice = ejecutarComando(obOrderInvoiceDAO.insert(obOrderInvoiceDTO), true).ToString();
                            this.obOrderInvoicePaymentDAO.checkOrderInvoicePayment(obOrderInvoiceDTO.Id_order, obOrderInvoiceDTO.Id_order_invoice);
                            LineaPago obLnPago = new LineaPago();
                            obLnPago.StrFormaDePago = obOrdersDTO.Payment;
                            obLnPago.StrIdCuenta = "5720002";
                            obLnPago.DblCantidadPago = Tools.ConvertToDecimal(obOrdersDTO.Total_paid_real, false);
                            obLnPago.BlPagado = true;
                        }

                        // Update de numero de factura porque ya hay una y lo sobreescribimos
                        else if (hayFactura)
                        {
                            // An existing invoice is overwritten with the current number and
                            // totals.
                            ejecutarComando(obOrderInvoiceDAO.updateFacturaPedido(obOrderInvoiceDTO), true);
                        }
                    }
                    // Actualizamos la externa si es necesario
                    else if (hayFactura_ || lineafacturacionExterna != 0)
                    {
                        // External path. An existing external invoice gets the new totals,
                        // customer and address. Otherwise, when an external line is given, a new
                        // external invoice with one detail per line is created as in
                        // guardarPedido, noted as edited from the ERP.
                        ps_invoiceDTO obInvoiceDTO = Tools.ejecutaConsultaGenericoObjeto<ps_invoiceDTO>("SELECT * FROM " + Settings.Default.strBDPrefix + "invoice WHERE nota_privada = '" + obOrdersDTO.Id_order + "'");
                        if (hayFactura_)
                        {
                            obInvoiceDTO.Base_imponible = obOrdersDTO.Total_paid_tax_excl;
                            obInvoiceDTO.Tota_con_impuestos = obOrdersDTO.Total_paid_tax_incl;
                            obInvoiceDTO.Id_customer = obOrdersDTO.Id_customer;
                            obInvoiceDTO.Id_address_invoice = obOrdersDTO.Id_address_invoice;
                            var rtdo = ejecutarComando(obInvoiceDAO.update(obInvoiceDTO), true).ToString();
                        }
                        else if (lineafacturacionExterna != 0)
                        {
                            ps_invoiceDTO obInvoiceDTONew = new ps_invoiceDTO();
                            ps_invoice_detailDTO obInvoiceDetailDTO = new ps_invoice_detailDTO();
                            ps_invoice_lineDTO obInvoiceLineDTO = new ps_invoice_lineDTO();
                            //Guarda factura
                            obInvoiceDTONew.Numero_factura = getSiguienteNumeroFactura(lineafacturacionExterna.ToString());

                            obInvoiceLineDTO.Id_invoice_line = lineafacturacionExterna.ToString();
                            obInvoiceLineDTO.Siguiente_numero = (Convert.ToInt32(obInvoiceDTONew.Numero_factura) + 1).ToString();
                            obInvoiceDTONew.Base_imponible = obOrdersDTO.Total_paid_tax_excl;
                            obInvoiceDTONew.Tota_con_impuestos = obOrdersDTO.Total_paid_tax_incl;
                            obInvoiceDTONew.Fecha_creacion = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            obInvoiceDTONew.Fecha_valor = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            obInvoiceDTONew.Id_invoice_line = lineafacturacionExterna.ToString();
                            obInvoiceDTONew.Id_customer = obOrdersDTO.Id_customer;
                            obInvoiceDTONew.Id_address_invoice = obOrdersDTO.Id_address_invoice;
                            obInvoiceDTONew.Id_forma_de_pago = "0";
                            obInvoiceDTONew.Nota_superior = "Factura editada desde ERP";
                            obInvoiceDTONew.Nota_privada = obOrdersDTO.Id_order;
                            obInvoiceDTONew.Esta_pagada = "1";
                            obInvoiceDTONew.Id_warehouse = "0";
                            obInvoiceDTONew.Id_invoice = ejecutarComando(obInvoiceDAO.insertNew(obInvoiceDTONew), true).ToString();
                            ejecutarComando(obInvoiceLineDAO.updateInvoiceNumber(obInvoiceLineDTO), true);

                            foreach (ps_order_detailDTONew producto in productos)
                            {
                                obInvoiceDetailDTO.Id_invoice = obInvoiceDTONew.Id_invoice;
                                obInvoiceDetailDTO.Unidades = producto.product_quantity.ToString();
                                obInvoiceDetailDTO.Concepto = producto.product_name;
                                obInvoiceDetailDTO.Descuento = "0";
                                obInvoiceDetailDTO.Precio_unitario = producto.unit_price_tax_incl.ToString();
                                obInvoiceDetailDTO.Base_imponible = producto.total_price_tax_excl.ToString();
                                obInvoiceDetailDTO.Tasa_impuesto = (producto.total_price_tax_incl - producto.total_price_tax_excl).ToString();
                                obInvoiceDetailDTO.Total_linea = producto.total_price_tax_incl.ToString();
                                obInvoiceDetailDTO.Id_product = producto.product_id;
                                obInvoiceDetailDTO.Id_product_attribute = producto.product_attribute_id;
                                obInvoiceDetailDTO.Id_invoice_detail = ejecutarComando(obInvoiceDetailDAO.insertNew(obInvoiceDetailDTO), true).ToString();
                            }
                        }

                    }
                    // A paid state with no supplied payment lines records one payment of
                    // Total_paid_real, linked to the invoice.
                    if (newState.Paid == "1" && habiaPagos == false)
                    {
                        obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                        obOrderPaymentDTO.Payment_method = obOrdersDTO.Payment;
                        obOrderPaymentDTO.Id_currency = Settings.Default.strDefaultCurrency;
                        obOrderPaymentDTO.Conversion_rate = "1";
                        obOrderPaymentDTO.Amount = obOrdersDTO.Total_paid_real;
                        obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,actualizarPedido");
                        obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();
                        obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                        ejecutarComando(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO), true);

                        LineaPago obLnPago = new LineaPago();
                        obLnPago.StrFormaDePago = obOrdersDTO.Payment;
                        obLnPago.StrIdCuenta = "5720002";
                        obLnPago.DblCantidadPago = Tools.ConvertToDecimal(obOrdersDTO.Total_paid_real, false);
                        obLnPago.BlPagado = true;
                    }
                    else if (newState.Paid == "0" && habiaPagos == false)
                    {
                        // Unpaid with no payments: Total_paid is set to 0 on the DTO after the
                        // header has already been written.
                        obOrdersDTO.Total_paid = "0";
                    }


                    // Update de productos
                    blUpdateWarehouseItem = blUpdateWarehouseItem && newState.Logable == "1";
                    ps_order_detailDAO order_detailDAO = new ps_order_detailDAO();

                    // oldState2 is the canceled state with every flag at 0. Stock is moved out of
                    // the old lines into this state and then from it into the new lines.
                    ps_order_stateDTO oldState2 = new ps_order_stateDTO();
                    oldState2.Id_order_state = obConfiguration.getValueNew("PS_OS_CANCELED");
                    oldState2.Delivery = "0";
                    oldState2.Invoice = "0";
                    oldState2.Shipped = "0";
                    oldState2.Logable = "0";
                    List<ps_order_detailDTONew> aux__productos2 = order_detailDAO.selectProductsByIdOrder(obOrdersDTO.Id_order);
                    // Unless the order was a budget, each stored line's stock is moved from
                    // oldState to canceled before the lines are deleted, so the reinsertion below
                    // starts from the canceled position.
                    if (oldState.Id_order_state != Settings.Default.strIdEstadoPresupuesto)
                    {
                        foreach (ps_order_detailDTONew product in aux__productos2)
                        {
                            if (Tools.ConvertToDecimal(product.product_id, false) > 0)
                            {
                                obStock.actualiza_stock_producto(product, oldState, oldState2);
                            }
                        }
                    }

                    if (Settings.Default.blActivarEcotasa)
                    {
                        // Ecotax rows are removed before the lines are deleted and are added again
                        // per line below.
                        ejecutarComando(deluxeecotaxDAO.borrar_ecotasa_pedido(obOrdersDTO.Id_order), true);
                    }

                    // Deletes all detail lines of the order; productos are then inserted as new
                    // lines with new ids.
                    ejecutarComando(obOrderDetailDAO.delete(obOrdersDTO.Id_order), true);

                    // Borramos el recargo de equivalencia del pedido
                    if (Settings.Default.blRecargoEquivalencia)
                    {
                        // Order surcharge rows are deleted and their SQL logged. Only per-line
                        // rows are written again below; no order-level total is recreated.
                        string strsql = obSurchage_eq_orderDAO.delete(obOrdersDTO.Id_order);
                        ejecutarComando(strsql, true);
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, Settings.Default.strIdEmpleado, strsql, "CPedido actualizarPedido");
                    }

                    ps_order_stateDTO oldState3 = new ps_order_stateDTO();
                    oldState3.Id_order_state = obConfiguration.getValueNew("PS_OS_CANCELED");
                    oldState3.Delivery = "0";
                    oldState3.Invoice = "0";
                    oldState3.Shipped = "0";
                    oldState3.Logable = "0";
                    foreach (ps_order_detailDTONew product in productos)
                    {
                        String strIdProductAux = null;
                        if (Settings.Default.moduloPpropeties)
                        {
                            // This lookup runs before the product id test, so with
                            // moduloPpropeties on, every line, including lines skipped below,
                            // needs a matching cart line or the update fails.
                            strIdProductAux = lstCartProductDTO.Where(p => p.Id_product == product.product_id && p.Id_product_attribute == p.Id_product_attribute).FirstOrDefault().id_cart_product;
                        }
                        if (Tools.ConvertToInt32(product.product_id) >= 0)
                        {
                            product.id_order = obOrdersDTO.Id_order;
                            product.id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                            product.id_order_detail = ejecutarComando(obOrderDetailDAO.insert(product, strIdProductAux, TPV), true).ToString();

                            ps_order_detail_taxDTO taxdto = new ps_order_detail_taxDTO();
                            ps_order_detail_taxDAO taxdao = new ps_order_detail_taxDAO();
                            taxdto.Id_order_detail = product.id_order_detail;
                            taxdto.Id_tax = product.id_tax;
                            taxdto.Unit_amount = product.unit_tax_amount.ToString();
                            taxdto.Total_amount = product.total_tax_amount.ToString();
                            ejecutarComando(taxdao.insert(taxdto), true);

                            if (Tools.ConvertToDecimal(product.product_id, false) > 0)
                            {
                                // Partimos del estado cancelado para actualizar el stock. Hacia un estado no logable que no es de error
                                // ni cancelado (en espera de pago) se parte de un estado vacío, como al crear el pedido, para que se descuente.
                                bool blComoNuevo = newState.Logable != "1" && newState.Id_order_state != oldState2.Id_order_state && newState.Id_order_state != obConfiguration.getValueNew("PS_OS_ERROR");
                                // Stock moves to newState from canceled, or from an empty state
                                // under the rule above. Example: a newState that is not logable,
                                // not canceled and not error starts from the empty state.
                                this.obStock.actualiza_stock_producto(product, blComoNuevo ? new ps_order_stateDTO() : oldState2, newState);
                                if (blUpdateWarehouseItem)
                                {
                                    string strTrackingDeveloper;
                                    if (newState.Shipped == "1")
                                        strTrackingDeveloper = "3"; // Pedido enviado
                                    else
                                        strTrackingDeveloper = "4"; // Trackeamos como producto cambio de estado

                                    if (Settings.Default.blHabilitarHooksAccionTPV == false && Settings.Default.blForceHook == false)
                                    {
                                        // Only with both hook settings off, actualizarTracking is
                                        // called once per unit, each call passing the full
                                        // quantity: quantity 3 gives three calls with 3.
                                        for (int i = 0; i < product.product_quantity; i++)
                                            obTracking.actualizarTracking(product.product_id, obOrdersDTO.Invoice_number, product.product_quantity.ToString(), product.id_order, product.product_reference, strTrackingDeveloper);
                                    }
                                }
                            }

                            // Guardamos el Recargo de equivalencia si es que así lo habilitamos
                            if (Settings.Default.blRecargoEquivalencia || Settings.Default.blRecargoEquivalencia)
                            {
                                if (!mismoCurrency)
                                {
                                    // Here only positive line surcharges are stored, and nothing
                                    // is added to an order total.
                                    if (product.total_req_amount > 0)
                                    {
                                        string strsql = obSurchage_eq_orderDAO.insertOrder_detail(obOrdersDTO.Id_order, product.id_order_detail, product.id_surchage,
                                                                                                 product.unit_req_amount, product.total_req_amount,
                                                                                                 product.unit_price_tax_excl, product.total_price_tax_excl);
                                        ejecutarComando(strsql, true);
                                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "CPedido actualizarPedido");
                                    }
                                }
                            }

                            if (Settings.Default.blActivarEcotasa && product.ecotax_unit != 0)
                            {
                                ejecutarComando(deluxeecotaxDAO.inserta_ecotasa(product), true);
                            }
                        }
                    }

                    // Clears the cart's rule links, its free-shipping rules and the order's rules,
                    // then recreates them from FreeShipping and the two lists. Unlike in
                    // guardarPedido, a failing list insert here aborts the update.
                    ejecutarComando(obCartCartRuleDAO.delete(obCartDTO.Id_cart), true);
                    ejecutarComando(obCartRuleDAO.deleteFreeShipping(obCartDTO.Id_cart), true);
                    ejecutarComando(obOrderCartRuleDAO.delete(obOrdersDTO.Id_order), true);

                    if (FreeShipping)
                    {
                        // CartRule Gratuito
                        ps_cart_ruleDTO obCartRuleDTO = new ps_cart_ruleDTO();
                        obCartRuleDTO.Id_customer = obOrdersDTO.Id_customer;
                        obCartRuleDTO.Date_from = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        obCartRuleDTO.Date_to = obCartRuleDTO.Date_from;
                        obCartRuleDTO.Quantity = "0";
                        obCartRuleDTO.Quantity_per_user = "1";
                        obCartRuleDTO.Priority = "1";
                        obCartRuleDTO.Partial_use = "1";
                        obCartRuleDTO.Code = "BO_ORDER_" + obCartDTO.Id_cart;
                        obCartRuleDTO.Minimum_amount = "0";
                        obCartRuleDTO.Minimum_amount_tax = "0";
                        obCartRuleDTO.Minimum_amount_currency = "1";
                        obCartRuleDTO.Minimum_amount_shipping = "0";
                        obCartRuleDTO.Country_restriction = "0";
                        obCartRuleDTO.Carrier_restriction = "0";
                        obCartRuleDTO.Group_restriction = "0";
                        obCartRuleDTO.Cart_rule_restriction = "0";
                        obCartRuleDTO.Product_restriction = "0";
                        obCartRuleDTO.Shop_restriction = "0";
                        obCartRuleDTO.Free_shipping = "1";
                        obCartRuleDTO.Reduction_percent = "0";
                        obCartRuleDTO.Reduction_tax = "0";
                        obCartRuleDTO.Reduction_currency = "1";
                        obCartRuleDTO.Reduction_product = "0";
                        obCartRuleDTO.Gift_product = "0";
                        obCartRuleDTO.Gift_product_attribute = "0";
                        obCartRuleDTO.Highlight = "0";
                        obCartRuleDTO.Active = "1";
                        obCartRuleDTO.Date_add = obCartRuleDTO.Date_from;
                        obCartRuleDTO.Date_upd = obCartRuleDTO.Date_from;

                        if (String.IsNullOrEmpty(obCartRuleDTO.Reduction_amount))
                        {
                            obCartRuleDTO.Reduction_amount = "0";
                        }

                        obCartRuleDTO.Id_cart_rule = ejecutarComando(obCartRuleDAO.insert(obCartRuleDTO), true).ToString();

                        //Cart_cartrule
                        ps_cart_cart_ruleDTO obCartCartRuleDTO = new ps_cart_cart_ruleDTO();
                        obCartCartRuleDTO.Id_cart = obCartDTO.Id_cart;
                        obCartCartRuleDTO.Id_cart_rule = obCartRuleDTO.Id_cart_rule;

                        ejecutarComando(obCartCartRuleDAO.insert(obCartCartRuleDTO), true);

                        //order_cartrule
                        ps_order_cart_ruleDTO obOrderCartRuleDTO = new ps_order_cart_ruleDTO();
                        obOrderCartRuleDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderCartRuleDTO.Id_cart_rule = obCartRuleDTO.Id_cart_rule;
                        obOrderCartRuleDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;
                        obOrderCartRuleDTO.Name = "Transportista gratuito";
                        obOrderCartRuleDTO.Value = obOrdersDTO.Total_shipping_tax_incl;
                        obOrderCartRuleDTO.Value_tax_excl = obOrdersDTO.Total_shipping_tax_excl;
                        obOrderCartRuleDTO.Free_shipping = "1";

                        ejecutarComando(obOrderCartRuleDAO.insert(obOrderCartRuleDTO, true), true);
                    }
                    //CartCartRule si existiera
                    foreach (ps_cart_cart_ruleDTO obCartCartRuleDTO in lstCartCartRuleDTOs)
                    {
                        obCartCartRuleDTO.Id_cart = obCartDTO.Id_cart;
                        ejecutarComando(obCartCartRuleDAO.insert(obCartCartRuleDTO), true);
                    }

                    //OrderCartRule si existiera
                    foreach (ps_order_cart_ruleDTO obOrderCartRuleDTO in lstOrderCartRuleDTOs)
                    {
                        obOrderCartRuleDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderCartRuleDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;
                        ejecutarComando(obOrderCartRuleDAO.insert(obOrderCartRuleDTO, true), true);
                    }

                    // OrderHistory
                    if (TPV || (!Settings.Default.blHabilitarHooksAccionTPV && !Settings.Default.blForceHook && oldState.Id_order_state != newState.Id_order_state))
                    {
                        // A new-state history row is written for TPV updates, or when both hook
                        // settings are off and the state changed.
                        obOrderHistoryDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderHistoryDTO.Id_order_state = newState.Id_order_state;
                        obOrderHistoryDTO.Id_employee = Settings.Default.strIdEmpleado;
                        obOrderHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        ejecutarComando(obOrderHistoryDAO.insert(obOrderHistoryDTO), true);
                    }

                    //OrderCarrier 1.5
                    obOrderCarrierDTO = new ps_order_carrierDTO();
                    // The carrier row is refreshed, then saveCarrier writes costs, weight and
                    // tracking.
                    obOrderCarrierDTO.Id_order = obOrdersDTO.Id_order;
                    obOrderCarrierDTO.Id_carrier = obOrdersDTO.Id_carrier;
                    obOrderCarrierDTO.Id_order_invoice = obOrdersDTO.Invoice_number;
                    this.obOrderCarrierDAO.insertOrUpdate(obOrderCarrierDTO);

                    // Guardamos la OrderCarrier 1.6
                    saveCarrier();

                    // OrderHistory
                    if (this.obOrderHistoryDAO.selectByOrder(obOrdersDTO.Id_order) == null)
                    {
                        // Fallback history row, so the order keeps at least one history entry.
                        obOrderHistoryDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderHistoryDTO.Id_order_state = newState.Id_order_state;
                        obOrderHistoryDTO.Id_employee = Settings.Default.strIdEmpleado;
                        obOrderHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        ejecutarComando(obOrderHistoryDAO.insert(obOrderHistoryDTO), true);
                    }

                    // Commit, then hooks. A back-office update with hooks on fires
                    // updateOrderStatus when the state changed, or updateordertracking when it did
                    // not.
                    aceptarTransaccion();

                    // ValidateOrder hook
                    if (!TPV)
                    {

                        if (Settings.Default.blHabilitarHooksAccionTPV || Settings.Default.blForceHook)
                        {
                            if (oldState.Id_order_state != newState.Id_order_state)
                            {
                                ValvaVan.View.Tools.ejecutarHookAccion_updateOrderStatus(obOrdersDTO.Id_order, obOrdersDTO.Current_state, "CPedido.actualizarPedidoCambioEstado");
                            }
                            else
                            {
                                ValvaVan.View.Tools.ejecutarHookAccion_updateordertracking(obOrdersDTO.Id_order, "CPedido.actualizarPedidoNoCambioEstado");
                            }
                        }
                    }

                    // Controlamos siempre que no se haya creado la orderInvoice.
                    ps_order_invoiceDTO obOrderInvoiceCheck = obOrderInvoiceDAO.getById_order(obOrdersDTO.Id_order);
                    // An empty order_invoice row is created whenever none exists after the update,
                    // without checking any platform setting.
                    if (obOrderInvoiceCheck == null)
                    {
                        obOrderInvoiceDAO.createEmptyOrderInvoice(obOrdersDTO);
                    }

                    return true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    rechazarTransaccion();
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            else
            {
                throw new ValvaVan.AppResources.Exceptions.ErrorObjetoVacioException();
            }
        }

        /// <summary>
        /// Actualiza el estado del pedido.
        /// </summary>
        /// <returns>True si la operación fue correcta.</returns>
        public bool actualizarEstadoPedido(ps_order_stateDTO oldState, ps_order_stateDTO newState, Boolean TPV = false)
        {
            // Moves a loaded order to newState without changing its lines. It updates numbers, the
            // header, the invoice, payments with accounting entries, stock for the stored lines,
            // history and hooks.
            if ("" != obOrdersDTO.Date_add)
            {
                try
                {
                    abrirConexion(false);
                    iniciarTransaccion();

                    // Averiguamos si en el momento hay alguna factura asignada a este pedido
                    DataTable dtFacturas = ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "order_invoice WHERE id_order = " + obOrdersDTO.Id_order, true);
                    // Here hayFactura means an order_invoice row exists and either the new state
                    // invoices or the row already has a number other than 0.
                    bool hayFactura = dtFacturas.Rows.Count != 0 && (newState.Invoice == "1" || dtFacturas.Rows[0]["number"].ToString() != "0");
                    bool hayAlbaran = (obOrdersDTO.Delivery_number != null && obOrdersDTO.Delivery_number != "" && obOrdersDTO.Delivery_number != "0");
                    bool mismoCurrency = obOrdersDTO.Total_paid_tax_excl == obOrdersDTO.Total_paid_tax_incl;
                    bool colocarNumeroFacturaPrestaShop = (oldState.Invoice == "0" && newState.Invoice == "1" && hayFactura == false);
                    bool colocarNumeroRemisionPrestaShop = (oldState.Delivery == "0" && newState.Delivery == "1" && hayAlbaran == false);
                    bool habiaPagos = false;
                    bool blUpdateWarehouseItem = obTracking.exist();

                    // lstPagos is replaced by the payments stored for the order, discarding
                    // whatever the caller set. habiaPagos therefore reflects stored payments.
                    lstPagos = Tools.ejecutaConsultaGenericoTabla<LineaPago>("SELECT payment_method as strformadepago,amount as dblcantidadpago from " + Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + obOrdersDTO.Id_order + "'   ;");
                    if (lstPagos != null && lstPagos.Count > 0)
                    {
                        habiaPagos = true;
                    }

                    // Generamos si es necesario el numero de la factura y el albaran
                    if (colocarNumeroFacturaPrestaShop)
                    {
                        obOrdersDTO.Invoice_number = getSiguienteNumeroFactura(int.Parse(obOrdersDTO.Id_shop), int.Parse(obOrdersDTO.Id_address_invoice));
                        obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    }
                    // An existing row numbered 0 gets a real number; hayFactura guarantees that
                    // dtFacturas has a row.
                    if (hayFactura && dtFacturas.Rows[0]["number"].ToString() == "0")
                    {
                        obOrdersDTO.Invoice_number = getSiguienteNumeroFactura(int.Parse(obOrdersDTO.Id_shop), int.Parse(obOrdersDTO.Id_address_invoice));
                        obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    }
                    if (colocarNumeroRemisionPrestaShop)
                    {
                        obOrdersDTO.Delivery_number = getSiguienteNumeroAlbaran();
                        obOrdersDTO.Delivery_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    }

                    // Dates are converted with the string overload of toMysqlDateTime, without the
                    // try blocks used in actualizarPedido.
                    obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(obOrdersDTO.Invoice_date);
                    obOrdersDTO.Delivery_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(obOrdersDTO.Delivery_date);
                    obOrdersDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(obOrdersDTO.Date_add);


                    obOrdersDTO.Current_state = newState.Id_order_state;
                    // Valid follows the new state's Logable flag.
                    obOrdersDTO.Valid = newState.Logable;
                    obOrdersDTO.Date_upd = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    ejecutarComando(obOrdersDAO.update(obOrdersDTO), true);

                    // Guardamos la factura asociada si es que existe
                    if (obOrderInvoiceDTO.Id_order_invoice == null)
                    {
                        DataTable dt = new DataTable();

                        dt = ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "order_invoice WHERE id_order = " + obOrdersDTO.Id_order, true);

                        if (dt.Rows.Count != 0)
                        {
                            obOrderInvoiceDTO.Id_order_invoice = dt.Rows[0]["id_order_invoice"].ToString();
                            obOrderInvoiceDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(Convert.ToDateTime(dt.Rows[0]["date_add"].ToString()));
                        }
                    }

                    // Guardamos los pagos
                    if (lstPagos != null && lstPagos.Count > 0)
                    {
                        // With stored payments, one accounting entry is built in tab 1: the sale
                        // line without customer, one payment line per payment, and the VAT lines.
                        // It is then saved through actualizar.
                        CAsientoContable obAsientoContable = new CAsientoContable();
                        obAsientoContable.obAccountingEntryDTO.Id_accounting_tab = "1";
                        obAsientoContable.obAccountingEntryDTO.Is_automatic = "1";
                        obAsientoContable.obAccountingEntryDTO.Number = obAsientoContable.siguienteNumero("1").ToString();
                        obAsientoContable.obAccountingEntryDTO.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
                        obAsientoContable.obAccountingEntryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        AsientoVenta(obAsientoContable);

                        foreach (LineaPago obLnPago in lstPagos)
                        {
                            AsientoPago(obAsientoContable, obLnPago);

                            // Guardamos en la tabla de pedidos
                            obOrderPaymentDTO.Id_order_payment = "";
                            obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                            obOrderPaymentDTO.Payment_method = obLnPago.StrFormaDePago;
                            obOrderPaymentDTO.Id_currency = Settings.Default.strDefaultCurrency;
                            obOrderPaymentDTO.Conversion_rate = "1";
                            obOrderPaymentDTO.Amount = obLnPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
                            obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            // Each payment goes through obOrderPaymentDAO.update, since it is the
                            // same list just read from the table.
                            obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(obOrderPaymentDAO.update(obOrderPaymentDTO), true).ToString();
                        }
                        AsientosIVA(obAsientoContable, obOrdersDTO.Id_order, null);
                        obAsientoContable.actualizar();
                    }

                    // Y generamos los pagos con los datos de la factura si es que hubiera alguna en el pedido
                    // Si no hay factura en el pedido y cambia el estado a factura, añadimos la combinacion
                    if (colocarNumeroFacturaPrestaShop || hayFactura || colocarNumeroRemisionPrestaShop)
                    {
                        // Cargamos la factura con el número correspondiente
                        obOrderInvoiceDTO.Id_order = obOrdersDTO.Id_order;

                        // The invoice row is refreshed when the order is newly invoiced, already
                        // invoiced, or newly given a delivery number.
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


                        // No hay factura y cambia el estado a factura
                        if (colocarNumeroFacturaPrestaShop)
                        {

                            obOrderInvoiceDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);

                            // A new invoice row also gets a full accounting entry with the
                            // customer. It uses a single paid line of Total_paid_real on account
                            // 5720002, adds VAT lines, and is saved through guardar.
                            obOrderInvoiceDTO.Id_order_invoice = ejecutarComando(obOrderInvoiceDAO.insert(obOrderInvoiceDTO), true).ToString();
                            obIdxInvoicePro.update(int.Parse(obOrdersDTO.Id_shop), int.Parse(obOrdersDTO.Id_address_invoice), obOrderInvoiceDTO);
                            this.obOrderInvoicePaymentDAO.checkOrderInvoicePayment(obOrderInvoiceDTO.Id_order, obOrderInvoiceDTO.Id_order_invoice);
                            CAsientoContable obAsientoContable = new CAsientoContable();
                            obAsientoContable.obAccountingEntryDTO.Id_accounting_tab = "1";
                            obAsientoContable.obAccountingEntryDTO.Is_automatic = "1";
                            obAsientoContable.obAccountingEntryDTO.Number = obAsientoContable.siguienteNumero("1").ToString();
                            obAsientoContable.obAccountingEntryDTO.Concepto = "Pedido desde ValvaVan ERP. Factura: " + obOrdersDTO.Invoice_number;
                            obAsientoContable.obAccountingEntryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            AsientoVenta(obAsientoContable, obOrdersDTO.Id_customer);
                            LineaPago obLnPago = new LineaPago();
                            obLnPago.StrFormaDePago = obOrdersDTO.Payment;
                            obLnPago.StrIdCuenta = "5720002";
                            obLnPago.DblCantidadPago = Tools.ConvertToDecimal(obOrdersDTO.Total_paid_real, false);
                            obLnPago.BlPagado = true;
                            AsientoPago(obAsientoContable, obLnPago, obOrdersDTO.Id_customer);
                            AsientosIVA(obAsientoContable, obOrdersDTO.Id_order, null);
                            obAsientoContable.guardar();
                        }

                        // Update de numero de factura porque ya hay una y lo sobreescribimos
                        else if (hayFactura || colocarNumeroRemisionPrestaShop || hayAlbaran)
                        {
                            // Otherwise the existing row is overwritten and the numbering helper
                            // is told about it.
                            ejecutarComando(obOrderInvoiceDAO.updateFacturaPedido(obOrderInvoiceDTO), true);
                            obIdxInvoicePro.update(int.Parse(obOrdersDTO.Id_shop), int.Parse(obOrdersDTO.Id_address_invoice), obOrderInvoiceDTO);
                        }

                    }
                    else
                    {
                        // With no invoice or delivery change the invoice id becomes 0, which the
                        // line update below writes into every order line.
                        obOrderInvoiceDTO.Id_order_invoice = "0";
                    }
                    // A paid state with no stored payments records one payment of Total_paid_real
                    // and a matching accounting entry with the customer.
                    if (newState.Paid == "1" && habiaPagos == false)
                    {
                        obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                        obOrderPaymentDTO.Payment_method = obOrdersDTO.Payment;
                        obOrderPaymentDTO.Id_currency = Settings.Default.strDefaultCurrency;
                        obOrderPaymentDTO.Conversion_rate = "1";
                        obOrderPaymentDTO.Amount = obOrdersDTO.Total_paid_real;
                        obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                        obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,actualizarEstadoPedido");
                        obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();
                        obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                        ejecutarComando(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO), true);

                        CAsientoContable obAsientoContable = new CAsientoContable();
                        obAsientoContable.obAccountingEntryDTO.Id_accounting_tab = "1";
                        obAsientoContable.obAccountingEntryDTO.Is_automatic = "1";
                        obAsientoContable.obAccountingEntryDTO.Number = obAsientoContable.siguienteNumero("1").ToString();
                        obAsientoContable.obAccountingEntryDTO.Concepto = "Pedido desde ValvaVan ERP. Pago factura: " + obOrdersDTO.Invoice_number;
                        obAsientoContable.obAccountingEntryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        AsientoVenta(obAsientoContable, obOrdersDTO.Id_customer);
                        LineaPago obLnPago = new LineaPago();
                        obLnPago.StrFormaDePago = obOrdersDTO.Payment;
                        obLnPago.StrIdCuenta = "5720002";
                        obLnPago.DblCantidadPago = Tools.ConvertToDecimal(obOrdersDTO.Total_paid_real, false);
                        obLnPago.BlPagado = true;
                        AsientoPago(obAsientoContable, obLnPago, obOrdersDTO.Id_customer);
                        AsientosIVA(obAsientoContable, obOrdersDTO.Id_order, null);
                        obAsientoContable.guardar();
                    }

                    // Update de productos
                    blUpdateWarehouseItem = blUpdateWarehouseItem && newState.Logable == "1";

                    // The stored lines are read again, and all of them get the current invoice id,
                    // or an empty value when none is set.
                    List<ps_order_detailDTONew> aux__productos = ValvaVan.View.Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>("SELECT * FROM " + Settings.Default.strBDPrefix + "order_detail where id_order = " + obOrdersDTO.Id_order);
                    if (!string.IsNullOrEmpty(obOrderInvoiceDTO.Id_order_invoice))
                    {
                        ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "order_detail SET id_order_invoice = " + obOrderInvoiceDTO.Id_order_invoice + " where id_order = " + obOrdersDTO.Id_order, true);
                    }
                    else
                    {
                        ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "order_detail SET id_order_invoice = '' where id_order = " + obOrdersDTO.Id_order, true);
                    }
                    foreach (ps_order_detailDTONew product in aux__productos)
                    {

                        // Stock moves from oldState to newState for each stored line with a
                        // positive product id. Tracking follows the same rules as in
                        // actualizarPedido.
                        if (Tools.ConvertToInt32(product.product_id) >= 0 && Tools.ConvertToDecimal(product.product_id, false) > 0)
                        {
                            this.obStock.actualiza_stock_producto(product, oldState, newState);
                            if (blUpdateWarehouseItem)
                            {
                                string strTrackingDeveloper;
                                if (newState.Shipped == "1")
                                    strTrackingDeveloper = "3"; // Pedido enviado
                                else
                                    strTrackingDeveloper = "4"; // Trackeamos como producto cambio de estado

                                if (Settings.Default.blHabilitarHooksAccionTPV == false && Settings.Default.blForceHook == false)
                                {
                                    for (int i = 0; i < product.product_quantity; i++)
                                        obTracking.actualizarTracking(product.product_id, obOrdersDTO.Invoice_number, product.product_quantity.ToString(), product.id_order, product.product_reference, strTrackingDeveloper);
                                }
                            }
                        }
                    }

                    // A history row is written for TPV changes, or when both hook settings are
                    // off, even if the state did not change.
                    if (TPV || (!Settings.Default.blHabilitarHooksAccionTPV && !Settings.Default.blForceHook))
                    {
                        obOrderHistoryDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderHistoryDTO.Id_order_state = newState.Id_order_state;
                        obOrderHistoryDTO.Id_employee = Settings.Default.strIdEmpleado;
                        obOrderHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        ejecutarComando(obOrderHistoryDAO.insert(obOrderHistoryDTO), true);
                    }

                    // OrderHistory
                    if (this.obOrderHistoryDAO.selectByOrder(obOrdersDTO.Id_order) == null)
                    {
                        // Fallback history row when the order still has none.
                        obOrderHistoryDTO.Id_order = obOrdersDTO.Id_order;
                        obOrderHistoryDTO.Id_order_state = newState.Id_order_state;
                        obOrderHistoryDTO.Id_employee = Settings.Default.strIdEmpleado;
                        obOrderHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        ejecutarComando(obOrderHistoryDAO.insert(obOrderHistoryDTO), true);
                    }

                    aceptarTransaccion();

                    // After commit, hooks fire for back-office changes whose state actually
                    // changed.
                    if (!TPV)
                        if (Settings.Default.blHabilitarHooksAccionTPV || Settings.Default.blForceHook)
                        {
                            if (oldState.Id_order_state != newState.Id_order_state)
                            {
                                ValvaVan.View.Tools.ejecutarHookAccion_updateOrderStatus(obOrdersDTO.Id_order, obOrdersDTO.Current_state, "CPedido.actualizarEstadoPedido");
                            }
                        }

                    // Controlamos siempre que no se haya creado la orderInvoice.
                    ps_order_invoiceDTO obOrderInvoiceCheck = obOrderInvoiceDAO.getById_order(obOrdersDTO.Id_order);
                    // An empty invoice row is created whenever none exists.
                    if (obOrderInvoiceCheck == null)
                    {
                        obOrderInvoiceDAO.createEmptyOrderInvoice(obOrdersDTO);
                    }

                    return true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);

                    rechazarTransaccion();

                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            else
            {
                throw new ValvaVan.AppResources.Exceptions.ErrorObjetoVacioException();
            }
        }
        /// <summary>
        /// Posts an accounting entry for an order that already has an invoice. It loads the order
        /// with cargarIdToDTO, adds sale and payment lines with the customer, rebuilds
        /// lstDesgloseIva and adds VAT lines, then saves. Any exception is swallowed, so a failed
        /// load or a null lstPagos leaves no entry and shows no message.
        /// </summary>
        public void AsientoContableFacturaExistente(string strIdPedido)
        {
            try
            {
                this.cargarIdToDTO(strIdPedido);

                CAsientoContable obAsientoContable = new CAsientoContable();
                obAsientoContable.obAccountingEntryDTO.Id_accounting_tab = "1";
                obAsientoContable.obAccountingEntryDTO.Is_automatic = "1";
                obAsientoContable.obAccountingEntryDTO.Number = obAsientoContable.siguienteNumero("1").ToString();
                obAsientoContable.obAccountingEntryDTO.Concepto = "Pedido desde ValvaVan ERP. Factura: " + obOrdersDTO.Invoice_number;
                obAsientoContable.obAccountingEntryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                AsientoVenta(obAsientoContable, obOrdersDTO.Id_customer);
                foreach (LineaPago obLnPago in lstPagos)
                {
                    AsientoPago(obAsientoContable, obLnPago, obOrdersDTO.Id_customer);
                }
                // The breakdown list is reset before CargarLineasIVa, which only appends to it.
                lstDesgloseIva = new List<LineaIva>();
                CargarLineasIVa();
                AsientosIVA(obAsientoContable, obOrdersDTO.Id_order, null);
                obAsientoContable.guardar();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Marks a loaded order as collected. obModalCobro must not be null: its simplificada flag
        /// is read at the end even when blFactura is false, and a null dialog makes the call fail
        /// and roll back.
        /// </summary>
        public bool actualizarEstadoPagado(ValvaVan.View.Tpv.frmModalCobro obModalCobro, bool blFactura = false)
        {
            if ("" != obOrdersDTO.Date_add)
            {
                try
                {
                    abrirConexion(false);

                    iniciarTransaccion();

                    if (blFactura)
                    {
                        // A simplified ticket keeps invoice number 0 but still takes a delivery
                        // number; a full invoice takes both. In both cases the dates become now,
                        // Valid becomes 1, and Date_add is reset to now.
                        if (obModalCobro.simplificada)
                        {
                            obOrdersDTO.Invoice_number = "0";
                            // En el caso de facturas simplificadas también tenemos que guardar el delivery_number
                            obOrdersDTO.Delivery_number = getSiguienteNumeroAlbaran();
                            obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            obOrdersDTO.Delivery_date = obOrdersDTO.Invoice_date;
                            obOrdersDTO.Valid = "1";
                            obOrdersDTO.Date_upd = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            obOrdersDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        }
                        else
                        {
                            obOrdersDTO.Invoice_number = getSiguienteNumeroFactura(int.Parse(obOrdersDTO.Id_shop), int.Parse(obOrdersDTO.Id_address_invoice));
                            obOrdersDTO.Delivery_number = getSiguienteNumeroAlbaran();
                            obOrdersDTO.Invoice_date = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            obOrdersDTO.Delivery_date = obOrdersDTO.Invoice_date;
                            obOrdersDTO.Valid = "1";
                            obOrdersDTO.Date_upd = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            obOrdersDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        }
                    }

                    ejecutarComando(obOrdersDAO.update(obOrdersDTO), true);

                    // History is written with the order's current state, not a new one.
                    obOrderHistoryDTO.Id_order = obOrdersDTO.Id_order;
                    obOrderHistoryDTO.Id_order_state = obOrdersDTO.Current_state;
                    obOrderHistoryDTO.Id_employee = Settings.Default.strIdEmpleado;
                    obOrderHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                    ejecutarComando(obOrderHistoryDAO.insert(obOrderHistoryDTO), true);

                    if (blFactura)
                    {
                        // Existe factura en el pedido por eso tiene num, asique se crea.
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

                        obOrderInvoiceDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        // The new order_invoice id is written into every detail line of the order
                        // and into obOrderDetailDTO.
                        obOrderInvoiceDTO.Id_order_invoice = ejecutarComando(obOrderInvoiceDAO.insert(obOrderInvoiceDTO), true).ToString();
                        ejecutarComando(obOrderDetailDAO.update_id_order_invoice(obOrderInvoiceDTO.Id_order, obOrderInvoiceDTO.Id_order_invoice), true);

                        //Se actualiza el id de la order_invoice dentro de cada order_detail
                        obOrderDetailDTO.id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                        this.obOrderInvoicePaymentDAO.checkOrderInvoicePayment(obOrderInvoiceDTO.Id_order, obOrderInvoiceDTO.Id_order_invoice);

                        // With payment lines, the entry includes customer lines, and each payment
                        // is inserted and linked to the new invoice.
                        if (this.lstPagos != null && this.lstPagos.Count > 0)
                        {
                            CAsientoContable obAsientoContable = new CAsientoContable();
                            obAsientoContable.obAccountingEntryDTO.Id_accounting_tab = "1";
                            obAsientoContable.obAccountingEntryDTO.Is_automatic = "1";
                            obAsientoContable.obAccountingEntryDTO.Number = obAsientoContable.siguienteNumero("1").ToString();
                            obAsientoContable.obAccountingEntryDTO.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
                            obAsientoContable.obAccountingEntryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            AsientoVenta(obAsientoContable, obOrdersDTO.Id_customer);

                            foreach (LineaPago obLnPago in lstPagos)
                            {
                                AsientoPago(obAsientoContable, obLnPago, obOrdersDTO.Id_customer);

                                // Guardamos en la tabla de pedidos
                                obOrderPaymentDTO.Id_order_payment = "";
                                obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                                obOrderPaymentDTO.Payment_method = obLnPago.StrFormaDePago;
                                obOrderPaymentDTO.Id_currency = Settings.Default.strDefaultCurrency;
                                obOrderPaymentDTO.Conversion_rate = "1";
                                obOrderPaymentDTO.Amount = obLnPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
                                obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                                string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                                obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,actualizarEstadoPagado1");
                                obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();
                                obOrderInvoicePaymentDTO.Id_order = obOrdersDTO.Id_order;
                                obOrderInvoicePaymentDTO.Id_order_invoice = obOrderInvoiceDTO.Id_order_invoice;

                                ejecutarComando(obOrderInvoicePaymentDAO.insert(obOrderInvoicePaymentDTO), true);
                            }
                            AsientosIVA(obAsientoContable, obOrdersDTO.Id_order, null);
                            obAsientoContable.guardar();
                        }
                    }
                    else if (lstPagos != null && lstPagos.Count > 0)
                    {
                        // Without an invoice, payments are inserted without an invoice link and
                        // the entry has no customer lines.
                        CAsientoContable obAsientoContable = new CAsientoContable();
                        obAsientoContable.obAccountingEntryDTO.Id_accounting_tab = "1";
                        obAsientoContable.obAccountingEntryDTO.Is_automatic = "1";
                        obAsientoContable.obAccountingEntryDTO.Number = obAsientoContable.siguienteNumero("1").ToString();
                        obAsientoContable.obAccountingEntryDTO.Concepto = "Venta desde ValvaVanTPV. Pedido: " + obOrdersDTO.Id_order;
                        obAsientoContable.obAccountingEntryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                        AsientoVenta(obAsientoContable);

                        foreach (LineaPago obLnPago in lstPagos)
                        {
                            AsientoPago(obAsientoContable, obLnPago);

                            // Guardamos en la tabla de pedidos
                            obOrderPaymentDTO.Id_order_payment = "";
                            obOrderPaymentDTO.Order_reference = obOrdersDTO.Reference;
                            obOrderPaymentDTO.Payment_method = obLnPago.StrFormaDePago;
                            obOrderPaymentDTO.Id_currency = Settings.Default.strDefaultCurrency;
                            obOrderPaymentDTO.Conversion_rate = "1";
                            obOrderPaymentDTO.Amount = obLnPago.DblCantidadPago.ToString(Settings.Default.strDecimalPattern);
                            obOrderPaymentDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                            string strsql = obOrderPaymentDAO.insert(obOrderPaymentDTO);
                            obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,actualizarEstadoPagado2");
                            obOrderInvoicePaymentDTO.Id_order_payment = ejecutarComando(strsql, true).ToString();
                        }
                        AsientosIVA(obAsientoContable, obOrdersDTO.Id_order, null);
                        obAsientoContable.guardar();
                    }


                    // A simplified ticket takes the next ticket number, bumps the TPV counter and
                    // links the number to the order, all inside this transaction before the
                    // commit. intTicketSiguiente in settings is updated to the number taken.
                    if (obModalCobro.simplificada)
                    {
                        ps_tpvDAO daotpv = new ps_tpvDAO();
                        CTerminales obTerminales = new CTerminales();
                        var actualTicket = obTerminales.getNextTicket(Settings.Default.strIdTPV);
                        daotpv.AumentarTicket(Settings.Default.strIdTPV);
                        obOrderInvoiceSimplifiedDAO.InsertInTransaction(int.Parse(obOrdersDTO.Id_order), actualTicket);
                        Settings.Default.intTicketSiguiente = actualTicket;
                    }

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
            else
            {
                throw new ValvaVan.AppResources.Exceptions.ErrorObjetoVacioException();
            }
        }

        public bool estaFacturado(String strId)
        {
            // True when any order_invoice row exists for the order; a null table counts as not
            // invoiced.
            DataTable loDt = obOrderInvoiceDAO.selectIdOrder(strId);

            bool retorno = false;

            if (loDt != null)
                if (loDt.Rows.Count > 0)
                    retorno = true;

            return retorno;
        }

        /// <summary>
        /// Recupera el siguiente número de factura en función de la tienda y la dirección de facturación
        /// </summary>
        /// <param name="id_shop">Identificador de la tienda.</param>
        /// <param name="address">Identificador de la dirección de facturación.</param>
        /// <returns></returns>
        public string getSiguienteNumeroFactura(int id_shop, int address)
        {
            // Returns the next shop invoice number without storing it. When the invoice-numbering
            // module is active and the multishop configuration row exists, the module may give a
            // number for the country and shop, and a nonzero one is used directly.
            ps_configurationDAO daoconfig = new ps_configurationDAO();
            // dtoconfig starts as a new object, so it is null only if the configuration lookup
            // runs and returns null.
            ps_configurationDTO dtoconfig = new ps_configurationDTO();
            ValvaVan.Controller.Facturacion.MIDAVO_InvoicePro controllerIdxInvoicePro = new ValvaVan.Controller.Facturacion.MIDAVO_InvoicePro();
            int num = 0;
            bool moduleIsActive = obIdxInvoicePro.moduleCheck();
            if (moduleIsActive)
            {
                dtoconfig = daoconfig.getByName("PS_MULTISHOP_FEATURE_ACTIVE", 0);
            }
            if (dtoconfig != null && controllerIdxInvoicePro.moduleCheck())
            {
                // Miramos si hay configuracion para este pais
                num = obIdxInvoicePro.getSiguienteNumeroFacturaByCountryShop(address, id_shop);
            }
            if (num != 0 && controllerIdxInvoicePro.moduleCheck())
            {
                return num.ToString();
            }
            // Otherwise the number is the highest order_invoice number plus one. It covers only
            // the current year's invoices when PS_INVOICE_RESET is 1, and all invoices otherwise;
            // ifnull makes an empty table give 1.
            var t = daoconfig.getByName("PS_INVOICE_RESET", 0);
            string str = "";
            if (t != null && t.Value == "1")
            {
                str = ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT ifnull(Max(`number`),0)+1 as `max` from " + Settings.Default.strBDPrefix + "order_invoice WHERE DATE_FORMAT(`date_add`, ' %Y') =" + (DateTime.Now.Year.ToString()));
            }
            else
            {
                str = ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT ifnull(Max(`number`),0)+1 as `max` from " + Settings.Default.strBDPrefix + "order_invoice where 1");
            }
            // The configured start number wins when it is higher. Example: highest 120 and start
            // 500 give 500; start 0 gives 121.
            string startNumber = ValvaVan.View.Tools.ConvertToInt32(new CConfiguration().getValue("PS_INVOICE_START_NUMBER")).ToString();
            if (ValvaVan.View.Tools.ConvertToInt32(startNumber) > ValvaVan.View.Tools.ConvertToInt32(str))
            {
                str = startNumber;
            }
            return str;
        }

        /// <summary>
        /// Recupera el siguiente número de factura de una línea de facturación externa
        /// </summary>
        /// <param name="strIdLineaFacturacion">Identificador de la línea de facturación.</param>
        /// <returns></returns>
        public string getSiguienteNumeroFactura(String strIdLineaFacturacion)
        {
            // Returns the next number for an external invoice line. A remembered last number is
            // returned unchanged. Otherwise the result is the line's highest invoice plus one, or
            // 1 when there is none, raised to the line's siguiente_numero. Example: top invoice 57
            // and siguiente_numero 60 give 60.
            string strRetorno = "";
            string strUltimaFactura = obLasInvoicesDAOnew.getLastExternal(strIdLineaFacturacion);
            if (String.IsNullOrEmpty(strUltimaFactura))
            {
                ps_productDAO productos_dao = new ps_productDAO();

                DataTable dt = productos_dao.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "invoice WHERE id_invoice_line = " + strIdLineaFacturacion + " ORDER BY numero_factura DESC LIMIT 1");

                // The number is read from the fifth column of the invoice row, so this depends on
                // the table's column order.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0].ItemArray[4].ToString() != "")
                    strRetorno = (Convert.ToInt32(dt.Rows[0].ItemArray[4].ToString()) + 1).ToString();
                else
                    strRetorno = "1";
                string siguienteNumero = Tools.ejecutaConsultaGenericoCampo<string>("Select siguiente_numero from " + ps_ + "invoice_line where id_invoice_line=" + strIdLineaFacturacion);
                // int.Parse throws if the line has no siguiente_numero.
                if (int.Parse(strRetorno) < int.Parse(siguienteNumero))
                {
                    strRetorno = siguienteNumero;
                }
            }
            else
            {
                strRetorno = strUltimaFactura;
            }

            // Every number handed out is remembered for the line. guardarPedido then stores that
            // number plus one as the line's siguiente_numero.
            obLasInvoicesDAOnew.setLasExternal(strIdLineaFacturacion, strRetorno);
            return strRetorno;
        }

        /// <summary>
        /// Recupera el siguiente número de albarán
        /// </summary>
        /// <returns></returns>
        private string getSiguienteNumeroAlbaran()
        {
            // Next delivery number: the first column of selectDeliveryNumber plus one, or 0 when
            // the query returns no row. Example: 88 gives 89. An empty value in that column makes
            // Convert.ToInt32 throw.
            string strRetorno = "";

            DataTable dt = obOrdersDAO.selectDeliveryNumber();

            if (dt != null && dt.Rows.Count > 0)
            {
                strRetorno = (Convert.ToInt32(dt.Rows[0].ItemArray[0].ToString()) + 1).ToString();
            }
            else
            {
                strRetorno = "0";
            }

            return strRetorno;
        }

        /// <summary>
        /// Obtiene el listado para informes de pedidos.
        /// </summary>
        /// <returns></returns>
        public DataTable Informe(String strFechaInicio, String strFechaFin, String strIdPedidoDesde, String strIdPedidoHasta, String strEstados, String strIdClienteDesde, String strIdClienteHasta)
        {
            // Order report filtered by date range, order id range, state list and customer id
            // range.
            return obOrdersDAO.Informe(strFechaInicio, strFechaFin, strIdPedidoDesde, strIdPedidoHasta, strEstados, strIdClienteDesde, strIdClienteHasta);
        }

        /// <summary>
        /// Obtiene el listado para informes de pedidos.
        /// </summary>
        /// <returns></returns>
        public DataTable InformeProductos(String strFechaInicio, String strFechaFin, String strIdPedidoDesde, String strIdPedidoHasta, String strEstados, String strIdClienteDesde, String strIdClienteHasta)
        {
            // Same filters as Informe, returning product lines instead of orders.
            return obOrdersDAO.InformeProducts(strFechaInicio, strFechaFin, strIdPedidoDesde, strIdPedidoHasta, strEstados, strIdClienteDesde, strIdClienteHasta);
        }

        /// <summary>
        /// Obtiene el listado para informes de pedidos agrupados por clientes.
        /// </summary>
        /// <returns></returns>
        internal DataTable InformeCli(String strIdDesde, String strIdHasta)
        {
            // Report grouped by customer for the customer id range.
            return obOrdersDAO.InformeCli(strIdDesde, strIdHasta);
        }
        internal DataTable Desglose(String strIdDesde, String strIdHasta)
        {
            // Line breakdown for the id range, taken from the detail DAO.
            return obOrderDetailDAO.Desglose(strIdDesde, strIdHasta);
        }
        internal DataTable DesgloseCalculo(String strFechaInicio, String strFechaFin, String strIdPedidoDesde, String strIdPedidoHasta, String strEstados, String strIdClienteDesde, String strIdClienteHasta)
        {
            // Breakdown calculation with the same filters as Informe.
            return obOrderDetailDAO.DesgloseCalculo(strFechaInicio, strFechaFin, strIdPedidoDesde, strIdPedidoHasta, strEstados, strIdClienteDesde, strIdClienteHasta);
        }

        internal DataTable DesgloseCalculoInformePedidos(string tiendaSeleccionada, String strFechaInicio, String strFechaFin,
            String strIdPedidoDesde, String strIdPedidoHasta, String strEstados, String strIdClienteDesde, String strIdClienteHasta,
            String strReferenciaDesde, String strIdReferenciaHasta)
        {
            // Breakdown for the order report, adding a shop selection and a product reference
            // range to the filters.
            return obOrderDetailDAO.DesgloseCalculoInformePedidos(tiendaSeleccionada, strFechaInicio, strFechaFin,
                 strIdPedidoDesde, strIdPedidoHasta, strEstados, strIdClienteDesde, strIdClienteHasta,
                 strReferenciaDesde, strIdReferenciaHasta);
        }

        /// <summary>
        /// Creates an order again from complete DTO lists in one transaction: header, payments,
        /// detail lines with direct stock decrements, TPV connection row and history. It then
        /// assigns a ticket number. There is no catch here, so exceptions reach the caller.
        /// </summary>
        public void guardarPedidoCorreccion(ValvaVan.Model.Object.ps_ordersDTO order, List<ValvaVan.Model.Object.ps_order_paymentDTO> order_paymentList, List<ValvaVan.Model.Object.ps_order_detailDTONew> order_detailList, List<ValvaVan.Model.Object.ps_order_detail_taxDTO> order_detail_taxList, ValvaVan.Model.Object.ps_tpv_connection_ordersDTO connection_OrdersDTO, List<ValvaVan.Model.Object.ps_order_historyDTO> historyList)
        {
            ps_order_paymentDAO paymentDAO = new ps_order_paymentDAO();
            ps_order_detailDAO orderdetail_DAO = new ps_order_detailDAO();
            ps_order_detail_taxDAO orderdetaixtax_DAO = new ps_order_detail_taxDAO();
            ps_order_historyDAO historyDAO = new ps_order_historyDAO();
            ps_stock_availableDAO dao_stock = new ps_stock_availableDAO();

            this.abrirConexion(false);
            this.iniciarTransaccion();

            // The id returned by the insert is replaced by LAST_INSERT_ID read through Tools, and
            // the header is then updated under that id.
            order.Id_order = this.ejecutarComando(this.obOrdersDAO.insert(order), true).ToString();
            order.Id_order = Tools.ejecutaConsultaGenericoCampo<string>("SELECT LAST_INSERT_ID()");
            this.ejecutarComando(this.obOrdersDAO.update(order), true).ToString();
            // Each payment is inserted and logged, then also passed to update.
            foreach (ps_order_paymentDTO payment in order_paymentList)
            {
                string strsql = paymentDAO.insert(payment);
                obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "cPedido,guardarPedidoCorreccion");
                this.ejecutarComando(strsql, true);
                this.ejecutarComando(paymentDAO.update(payment), true);
            }

            foreach (ps_order_detailDTONew order_detail in order_detailList)
            {
                string strIdProduct = null;
                if (Settings.Default.moduloPpropeties)
                {
                    strIdProduct = lstCartProductDTO.Where(p => p.Id_product == order_detail.product_id && p.Id_product_attribute == p.Id_product_attribute).FirstOrDefault().id_cart_product;
                }
                order_detail.id_order = order.Id_order;
                // The incoming detail id is kept so that tax rows pointing at it can be moved to
                // the new id.
                string iddetail = order_detail.id_order_detail;
                order_detail.id_order_detail = this.ejecutarComando(orderdetail_DAO.insert(order_detail, strIdProduct, false), true).ToString();

                Controller.TPV.LineaMercancia lnMercancia = new Controller.TPV.LineaMercancia();
                lnMercancia.id_product = order_detail.product_id;
                lnMercancia.product_quantity = order_detail.product_quantity;
                lnMercancia.id_product_attribute = order_detail.product_attribute_id;
                lnMercancia.id_warehouse = order_detail.id_warehouse;
                lnMercancia.price_te = 0;
                // Lines with a product decrement stock_available directly for the line's shop,
                // shop group 0 and attribute: quantity 10 with 3 sold stores 7. If no row is
                // found, reading Quantity throws.
                if (order_detail.product_id != "0")
                {
                    ps_stock_availableDTO stockDto = new ps_stock_availableDTO();
                    stockDto = Tools.ejecutaConsultaGenericoObjeto<ps_stock_availableDTO>("Select * from " + Settings.Default.strBDPrefix + "stock_available where `id_product`= '" + order_detail.product_id + "' AND `id_shop` = " + order_detail.id_shop + " AND `id_Shop_group` = 0 "
                                                                                                    + " AND `id_product_attribute`='" + lnMercancia.id_product_attribute + "' LIMIT 1;");
                    stockDto.Quantity = (int.Parse(stockDto.Quantity) - Convert.ToInt32(order_detail.product_quantity)).ToString();
                    string strsql = dao_stock.updateStockDirectly(stockDto);
                    ejecutarComando(strsql, true);
                    obIdxLogDao.insert(Settings.Default.strIdEmpleado, "0", strsql, "CPedido guardarPedidoCorreccion");
                }
                // addProductSale runs for every line, including lines with product id 0.
                this.obStock.addProductSale(order_detail.product_id, order_detail.product_quantity);


                // In order_detail_taxList, tax rows carrying the old detail id are changed to
                // point at the new id.
                foreach (ps_order_detail_taxDTO orderdetailtax in order_detail_taxList)
                {
                    if (orderdetailtax.Id_order_detail == iddetail)
                    {
                        orderdetailtax.Id_order_detail = order_detail.id_order_detail;
                    }
                }
            }

            ValvaVan.Model.DAO.ps_tpv_connection_ordersDAO tpvconnection_ordersdao = new Model.DAO.ps_tpv_connection_ordersDAO();
            connection_OrdersDTO.Id_order = order.Id_order;
            // Connection ids are remapped in this order: 547 becomes 551, 548 becomes 547, and 549
            // stays 549. Because 547 is checked first, a 548 ends as 547 and is not moved again.
            if (connection_OrdersDTO.Id_tpv_connection == "547")
            {
                connection_OrdersDTO.Id_tpv_connection = "551";
            }
            if (connection_OrdersDTO.Id_tpv_connection == "548")
            {
                connection_OrdersDTO.Id_tpv_connection = "547";
            }
            if (connection_OrdersDTO.Id_tpv_connection == "549")
            {
                connection_OrdersDTO.Id_tpv_connection = "549";
            }
            this.ejecutarComando(tpvconnection_ordersdao.insert(connection_OrdersDTO), true);

            // History rows get the new order id, are inserted, and are then updated.
            foreach (ps_order_historyDTO order_history_item in historyList)
            {
                order_history_item.Id_order = order.Id_order;
                this.ejecutarComando(historyDAO.insert(order_history_item), true);
                historyDAO.update(order_history_item);
            }
            this.aceptarTransaccion();

            // After the commit, the TPV is found by joining the order through its connection row
            // by reference, and its next ticket number is assigned.
            string strIdTpv = Tools.ejecutaConsultaGenericoCampo<string>("SELECT t.id_tpv "
                                                + " from " + this.ps_ + "orders as o "
                                                + "inner join " + this.ps_ + "tpv_connection_orders as co on(o.id_order = co.id_order) "
                                                + "inner join " + this.ps_ + "tpv_connections as tc on(co.id_tpv_connection = tc.id_tpv_connection) "
                                                + "inner join " + this.ps_ + "tpv as t on(t.id_tpv = tc.id_tpv) "
                                                + "where o.reference in ('" + order.Reference + "')");
            this.actualizanumticket(order.Id_order, strIdTpv);


        }

        /// <summary>
        /// Sets the order's invoice_number to the TPV's next_ticket and advances next_ticket by
        /// one: next_ticket 314 becomes the order's number and 315 is stored.
        /// </summary>
        public void actualizanumticket(string id_order, string id_tpv)
        {
            int numticket = Tools.ejecutaConsultaGenericoCampo<int>("Select next_ticket from " + ps_ + "tpv where id_tpv=" + id_tpv);
            ejecutarComando("update " + Settings.Default.strBDPrefix + "orders set invoice_number =" + numticket + " where id_order=" + id_order, true);
            ejecutarComando("update " + Settings.Default.strBDPrefix + "tpv set next_ticket =" + (numticket + 1).ToString() + " where id_tpv=" + id_tpv, true);

        }
        /// <summary>
        /// Changes an order's state only if it differs from the stored state, then updates
        /// current_state and adds a history row with the current employee and now(). Requesting the
        /// state already stored does nothing.
        /// </summary>
        public void changeStateOrder(int id_order,int id_order_state) {
    
            int currentState = ValvaVan.View.Tools.ejecutaConsultaGenericoObjetoOnline<int>(String.Format("SELECT current_state from {0}orders where id_order={1}",ps_,id_order));
            if (id_order_state != currentState)
            {
                ValvaVan.View.Tools.EjecutaConsulta(String.Format("UPDATE {0}orders set current_state ='{1}' where id_order={2}", ps_, id_order_state, id_order));
                ValvaVan.View.Tools.EjecutaConsulta(String.Format("INSERT INTO {0}order_history (id_employee, id_order, id_order_state, date_add) VALUES({1}, {2}, {3}, now())", ps_, Settings.Default.strIdEmpleado, id_order, id_order_state));
            }
        }
    }
}
