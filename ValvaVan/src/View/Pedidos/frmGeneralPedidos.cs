/*
 * Lists orders in a grid and runs actions on the selected or currently loaded order: clearing
 * product tracking assignments, exporting full or simplified invoices as PDF, choosing which
 * document entries to show, adding or deleting payments, filtering by products and printing a
 * listing report. Grid actions read the order id from the first cell of each selected or active
 * row. Actions on a single order, such as the document menu and new payments, read objPedido
 * instead, so they act on whatever order was last loaded into it. The product filter is kept in
 * filtroProductos and nombreProductos, and every change to it ends by clicking tsbRecargar so the
 * list reloads. The constructor has to build the controllers and lists before any handler runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Schedule;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Clientes;
using ValvaVan.View.Facturacion;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Localizacion;
using ValvaVan.View.Tpv;
using ValvaVan.View.Tpv.img;

namespace ValvaVan.View.Pedidos {
    public partial class frmGeneralPedidos : FormBase {
        private DataTable dtbPedidos;
        /// <summary>
        /// Created empty in the constructor; no handler here reads or fills it.
        /// </summary>
        private List<DevComponents.DotNetBar.SuperGrid.GridRow> lstActualizables;
        /// <summary>
        /// Product names shown in lstboxProductos, one per pair added to filtroProductos;
        /// btnLimpiarFiltroPorductos replaces it with a new empty list.
        /// </summary>
        private List<String> nombreProductos;
        ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();
        ps_tpv_connection_ordersDAO obOrdersDAO = new ps_tpv_connection_ordersDAO();
        ps_tpv_connection_ordersDTO obOrdersDTO = new ps_tpv_connection_ordersDTO();
        /// <summary>
        /// Built in the constructor after the template is loaded, so it is null while
        /// initializeConfig and cargarPlantilla run.
        /// </summary>
        private CEstadosPedidos objEstadosPedidos;
        /// <summary>
        /// The order whose data btnDocumentos and btnNuevoPago read through obOrdersDTO; it is not
        /// changed by selecting rows in these handlers.
        /// </summary>
        private CPedido objPedido;
        private CVencimientos obVencimientos;
        private CXml obXml;
        string filtroEstados = "";
        /// <summary>
        /// Comma-separated "productId:combinationId" pairs such as "5:0,7:2", built by
        /// btnFiltraProductos and emptied by btnLimpiarFiltroPorductos.
        /// </summary>
        string filtroProductos = "";

        private IContainer components;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private ToolStrip tspMenu;
        private ToolStripLabel tsbEdiciónAvanzada;
        private ToolStripLabel tsbNuevoCliente;
        private ToolStripLabel tsbValidarInline;
        private ToolStripComboBox cmbEstados;
        private Panel pnlPrincipal;
        private Panel pnlBuscador;
        private Nevron.UI.WinForm.Controls.NTabControl ntcPestanas;
        private Nevron.UI.WinForm.Controls.NTabPage tbpDatosEnvio;
        private Nevron.UI.WinForm.Controls.NTabPage tbpProductos;
        private Nevron.UI.WinForm.Controls.NTabPage tbpPagos;
        private DataGridView dgvProductos;
        private Label lbltotalProductos;
        private Label lblTotalPagado;
        private Label lblTotalImp;
        private Label lblTotalSinImp;
        private Label lblTotalDto;
        private Label lblTotalEnvio;
        private Label lblCliente;
        private Label lblTransportista;
        private Label lblFechaPedido;
        private Label lblDireccionFacturacion;
        private Label lblDireccionEnvio;
        private Label lblnotaCliente;
        private ToolStrip tspMenuPagos;
        private ToolStripLabel btnNuevoPago;
        private ToolStripLabel btnEliminarPago;
        private ToolStripLabel btnVerPago;
        private DataGridView dgvPagos;
        private Nevron.UI.WinForm.Controls.NTabPage nTabVencimientos;
        private DataGridView dgvVencimientos;
        private ToolStrip tspVencimientos;
        private ToolStripLabel btnNuevoVencimiento;
        private ToolStripLabel btnVerVencimiento;
        private ToolStripLabel btnEliminarVencimiento;
        private ToolStripLabel btnMarcarComoPagado;
        private Label lblMensajePedido;
        private ToolStripDropDownButton btnDocumentos;
        private ToolStripMenuItem btnImprimirAlbaran;
        private ToolStripMenuItem btnTicket;
        private ToolStripMenuItem btnImprimirTicketRegalo;
        private ToolStripMenuItem btnDescargarFactura;
        private ToolStripMenuItem btnDescargarFacturaSimplificada;
        private Panel pnlSup;
        private Velvavan.MetroBar mshFormulario;
        private DataGridView dgvTotales;
        public ToolStripLabel tsbRecargar;
        private ComboBox cmbVisualizar;
        private Label lblVisualizarRegistros;
        private ComboBox cmbFiltroRapido;
        private Label lblFiltroRapido;
        private ToolStripMenuItem btnImprimirListado;
        internal DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn id_order;
        private DevComponents.DotNetBar.SuperGrid.GridColumn reference;
        internal DevComponents.DotNetBar.SuperGrid.GridColumn cliente;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn fUltimaVisita;
        private DevComponents.DotNetBar.SuperGrid.GridColumn orderStatus;
        private Label lblFiltroPorEstado;
        private Label lblA;
        private Label lblDe;
        private DateTimePicker dtHasta;
        private DateTimePicker dtDesde;
        private DevComponents.DotNetBar.SuperGrid.GridColumn columnColor;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private DataGridViewTextBoxColumn PED_TIPO_TOTAL;
        private DataGridViewTextBoxColumn PED_VALOR;
        private CheckedListBox lstEstados;
        private Button btnFiltrarEstados;
        private Label lblTituloProductosFiltrados;
        private Button btnFiltraProductos;
        private Button btnLimpiarFiltroPorductos;
        private ListBox lstboxProductos;
        private Nevron.UI.WinForm.Controls.NTabPage nTabTracking;
        private DataGridView dgvTraking;
        private ToolStrip btnEliminarAsignaciones;
        private ToolStripLabel btnBorrarAsignaciones;
        private ToolStripLabel btnReasignarTodo;
        private Panel pnlCambiandoEstados;
        private Label lblPedidoTratado;
        private ProgressBar pbCambioEstados;
        private Label lblCambiandoEstados;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Ref;
        private DataGridViewTextBoxColumn cBarras;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewTextBoxColumn3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn1;
        private DataGridViewTextBoxColumn dgcIdPago;
        private DataGridViewTextBoxColumn dgcFechaPago;
        private DataGridViewTextBoxColumn dgcMetodoPago;
        private DataGridViewTextBoxColumn dgcIdTrans;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn2;
        private DataGridViewTextBoxColumn dgcIdVencimiento;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn3;
        private DataGridViewCheckBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewDateTimeInputColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewDoubleInputColumn4;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn dataGridViewCheckBoxColumn1;
        private FolderBrowserDialog fbdSeleccionarCarpeta;
        private ToolStripMenuItem btnEtiquetaEnvio;
        private ToolStripMenuItem btnGenerarPdfAlbaran;
        private ToolStripMenuItem btnDisenioAlbaran;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;


        /// <summary>
        ///     Constructor del buscador de pedidos por defecto
        /// </summary>
        public frmGeneralPedidos() {
            // Must run first: the renderer assignments and the tab removal below use toolstrips
            // and tabs that it creates.
            this.InitializeComponent();
            this.DoubleBuffered = true;
            objPedido = new CPedido();
            tspMenu.Renderer = new stripRendered();
            tspMenuPagos.Renderer = new stripRendered();
            tspVencimientos.Renderer = new stripRendered();
            obXml = new CXml();
            initializeConfig();
            cargarPlantilla();
            objEstadosPedidos = new CEstadosPedidos();
            lstActualizables = new List<DevComponents.DotNetBar.SuperGrid.GridRow>();
            obVencimientos = new CVencimientos();
            nombreProductos = new List<string>();
            // With ecological tracking turned off the tab is removed, so dgvTraking is never
            // shown, although btnBorrarAsignaciones can still clear assignments.
            if (!Settings.Default.blTrakingEco)
            {
                ntcPestanas.TabPages.Remove(nTabTracking);
            }
            TranslateForm(this, TranslationType.System);
        }

        /// <summary>
        /// Normalises text to a plain integer before it goes into SQL text, for example "0012"
        /// gives "12", while "abc", "" or null give "0" because TryParse fails.
        /// </summary>
        private static string idNumerico(string valor) {
            long numero;
            return long.TryParse(valor, out numero) ? numero.ToString() : "0";
        }

        private void btnBorrarAsignaciones_Click(object sender, EventArgs e) {
            // Answering No stops here, before any row is updated.
            if (MessageBox.Show(PerformTranslate("COM_ELIMINAR_ASIGNACIONES_TRACKING_ECOLOGICO", TranslationType.System), "ValvaVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            var objProd = new ps_productDAO();
            // Stays "0" when there is no active row, so the update then targets tracking rows
            // whose id_order is already 0.
            var id_order = "0";
            if (dgvPedidos.PrimaryGrid.ActiveRow != null) {
                id_order = idNumerico(dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString());
            }
            // Releases every tracking row assigned to the order by resetting its order id to 0 and
            // blanking out_invoice.
            objProd.ejecutarMainSQL("UPDATE " + Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName + " SET id_order = 0, out_invoice = '' WHERE id_order = " + id_order);
            var objLog = new ps_idx_logDAO();
            // Logs the exact SQL text just run, with the employee id passed for both user
            // arguments, so the log matches the executed statement.
            objLog.insert(Settings.Default.strIdEmpleado, Settings.Default.strIdEmpleado, "UPDATE " + Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName + " SET id_order = 0, out_invoice = '' WHERE id_order = " + id_order, "frmGeneralPedidos btnBorrarAsignaciones_Click");

            // The tracking grid is refreshed only when the feature is on, matching the
            // constructor, which removes the tab otherwise.
            if (Settings.Default.blTrakingEco) {
                var dt = new DataTable();
                var pref = Settings.Default.strBDPrefix;
                if (dgvPedidos.PrimaryGrid.ActiveRow != null)
                {
                   // Reads the same cell as above, so the id only differs if the active row
                   // changed while the confirmation box was open.
                   id_order = idNumerico(dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString());
                }                
                // Lists the order's lines whose name contains "BIO", left-joined to tracking rows
                // with the same combination reference and order. Lines with no match show 'Sin
                // asignar' or 'Sin Asignar' for the sold product and lot. When
                // Tools.Prestashop17oSuperior() is true, date_expiry is read as stored; otherwise
                // it is converted with from_unixtime.
                dt = objProd.ejecutarMainSQL("select a.product_name, ifnull(b.product_sold,\'Sin asignar\') as product_sold, ifnull(b.out_lot,\'Sin Asignar\') as out_lot, b.id_tracking, " + (Tools.Prestashop17oSuperior() ? "b.date_expiry" : "from_unixtime(b.date_expiry)") + " as date_expiry from " + pref + "order_detail a left join " + pref + obDeluxetrackingDAO.tableName + " b on a.product_reference = b.combination_reference and b.id_order = " + id_order + " where a.id_order = " + id_order + " and a.product_name LIKE '%BIO%'");
                dgvTraking.DataSource = dt;
            }
        }

        private void btnDescargarFactura_Click(object sender, EventArgs e) {
            try {
                var idPedidosSinFacturar = "";
                var ruta = "";
                // The folder is asked for only when rows are selected; cancelling the dialog ends
                // the handler with nothing written.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount > 0) {
                    fbdSeleccionarCarpeta.Description = "Seleccione donde desea guardar las facturas";
                    if (fbdSeleccionarCarpeta.ShowDialog() != DialogResult.OK)
                        return;
                    ruta = fbdSeleccionarCarpeta.SelectedPath;
                }
                Cursor.Current = Cursors.WaitCursor;
                foreach (var row in dgvPedidos.PrimaryGrid.SelectedRows) {
                    var cf = new CFactura();
                    // Loads the invoice data for the order id in the row's first cell; an order
                    // counts as invoiced only if an invoice DTO exists and its Number is
                    // non-empty.
                    cf.cargarFacturaOnlineFromOrderToDTO(((DevComponents.DotNetBar.SuperGrid.GridRow)row).Cells[0].Value.ToString());
                    if (cf.obOrderInvoiceDTO != null && !String.IsNullOrEmpty(cf.obOrderInvoiceDTO.Number)) {
                        var idPedido = ((DevComponents.DotNetBar.SuperGrid.GridRow)row).Cells[0].Value.ToString();
                        // factura receives the order id and the chosen folder for each invoiced
                        // order.
                        factura(idPedido, ruta);
                    } else
                        idPedidosSinFacturar += ((DevComponents.DotNetBar.SuperGrid.GridRow) row).Cells[0].Value.ToString() + ", ";
                }
                if (!String.IsNullOrEmpty(idPedidosSinFacturar)) {
                    // Drops the trailing ", ", so "12, 15, " becomes "12, 15".
                    idPedidosSinFacturar = idPedidosSinFacturar.Substring(0, idPedidosSinFacturar.Length - 2);
                    MessageBox.Show(PerformTranslate("PEDIDOS_SIN_FACTURAR", TranslationType.System) + " " + idPedidosSinFacturar, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDescargarFacturaSimplificada_Click(object sender, EventArgs e) {
            try {
                var listaMensajes = new List<string>();
                foreach (var row in dgvPedidos.PrimaryGrid.SelectedRows) {
                    /*Obtenemos informacion del pedido */
                    var pedido = new CPedido();
                    var idPedido = ((DevComponents.DotNetBar.SuperGrid.GridRow)row).Cells[0].Value.ToString();
                    // Per-rate tax breakdown for the order, which becomes the VAT lines of the
                    // simplified invoice.
                    var lstDet = Tools.GeneraDesgloses(idPedido, false, false, false, false);
                    pedido.cargarIdToDTO(idPedido);
                    var lstDesgloseIva = new List<LineaIva>();
                    foreach (var obDesglose in lstDet) {
                        var desgloseActual = new LineaIva();
                        desgloseActual.Importe = obDesglose.total_tax_amount;
                        desgloseActual.BaseImponible = obDesglose.total_price_tax_excl;
                        desgloseActual.Total = obDesglose.total_price_tax_incl;
                        // Two decimals in the current culture, for example a rate of 21 becomes
                        // "21.00" or "21,00".
                        desgloseActual.Porcentaje = obDesglose.tax_rate.ToString("N2");
                        lstDesgloseIva.Add(desgloseActual);
                    }

                    /*Creamos una tabla con los detalles del pedido*/
                    var tblLineasPedido = new DataTable();
                    // Six columns headed by translated labels: quantity, concept, unit price
                    // without and with tax, discount and total. The template receives the table in
                    // this column order.
                    tblLineasPedido.Columns.Add(PerformTranslate("PRES_CANT", TranslationType.System));
                    tblLineasPedido.Columns.Add(PerformTranslate("PRES_CONCEPTO", TranslationType.System));
                    tblLineasPedido.Columns.Add(PerformTranslate("PRES_PVP_UD", TranslationType.System));
                    tblLineasPedido.Columns.Add(PerformTranslate("PRES_UD_IMP", TranslationType.System));
                    tblLineasPedido.Columns.Add(PerformTranslate("PRES_DTO", TranslationType.System));
                    tblLineasPedido.Columns.Add(PerformTranslate("PRES_TOTAL", TranslationType.System));
                    foreach (ps_order_detailDTONew obDetalle in pedido.lstOrderDetailDTO) {
                        var drwNuevaLinea = tblLineasPedido.NewRow();
                        drwNuevaLinea[0] = obDetalle.product_quantity;
                        drwNuevaLinea[1] = obDetalle.product_name;
                        drwNuevaLinea[2] = Tools.ConvertToDecimal(obDetalle.unit_price_tax_excl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                        drwNuevaLinea[3] = Tools.ConvertToDecimal(obDetalle.unit_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                        // A fixed reduction takes precedence. Only when reduction_amount_tax_excl
                        // is 0 is group_reduction shown instead, as a percentage; for example 0
                        // and 10 give "10 %" formatted with strDecimalPattern.
                        if (Tools.ConvertToDecimal(obDetalle.reduction_amount_tax_excl) != 0) {
                            drwNuevaLinea[4] = Tools.ConvertToDecimal(obDetalle.reduction_amount_tax_excl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                        } else
                            drwNuevaLinea[4] = Tools.ConvertToDecimal(obDetalle.group_reduction).ToString(Settings.Default.strDecimalPattern) + " %";                        
                        drwNuevaLinea[5] = Tools.ConvertToDecimal(obDetalle.total_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                        tblLineasPedido.Rows.Add(drwNuevaLinea);
                    }

                    // Builds the invoice series as the TPV id joined to the invoice number with
                    // '-', for example TPV 3 and invoice 120 give "3-120", by following the order
                    // through tpv_connection_orders and tpv_connections.
                    var strSerieTpv = Tools.ejecutaConsultaGenericoCampo<String>("select CONVERT(CONCAT(E.id_tpv,'-',B.invoice_number) USING utf8) AS numero FROM  " + Settings.Default.strBDPrefix + "orders as B inner join " + Settings.Default.strBDPrefix + "tpv_connection_orders as D on(D.id_order=B.id_order) inner join " + Settings.Default.strBDPrefix + "tpv_connections as E on(E.id_tpv_connection=D.id_tpv_connection) inner join " + Settings.Default.strBDPrefix + "tpv as F on(F.id_tpv=E.id_tpv) WHERE B.id_order = '" + idNumerico(idPedido) + "';");
                 
                    /*Obtenemos el codigo HTML de la plantilla */
                    var cadenaParseada = CParser.ParseFacturaOnlineToTemplateHTML(Plantillas.Default.strNombrePlantillaFacturaSimplificada, listaMensajes, strSerieTpv,
                        Math.Round(Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_products_wt, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                        Math.Round(Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_discounts_tax_incl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                        Math.Round(Tools.ConvertToDecimal(0.000), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                        Math.Round(Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_paid_tax_incl, false) - Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_paid_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                        Math.Round(Tools.ConvertToDecimal(pedido.obOrdersDTO.Total_paid_tax_incl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                            pedido.obOrdersDTO.Date_add, tblLineasPedido,lstDesgloseIva);
                    /*Guardamos el documento html en un pdf */
                    var objGeneratePDF = new CGeneratePDF();
                    // The file goes to ValvaVan under the root of the current directory's drive,
                    // for example C:\ValvaVan\factura-simplificada.pdf when running from
                    // C:\Apps\Bin. Every selected order is written to this same file name.
                    objGeneratePDF.Generate(cadenaParseada, Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\factura-simplificada.pdf", CParser.ProcessHeaderTemplate(Plantillas.Default.strHeaderFactura, ""), CParser.ProcessHeaderTemplate(Plantillas.Default.strFooterFactura, Plantillas.Default.strNotaGeneral), true);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDocumentos_Click(object sender, EventArgs e) {
            // Visibility is decided from objPedido, the loaded order, not from the selected grid
            // rows; with no selection both entries keep their previous state.
            if (dgvPedidos.PrimaryGrid.SelectedRowCount > 0) {
                CClientes clientes = new CClientes(true);
                clientes.cargarUsuarioTPV();

                // A sale to the TPV customer, or an order whose TPV connection row has
                // simplificada set to 1, offers only the simplified invoice.
                if (objPedido.obOrdersDTO.Id_customer == Settings.Default.strIdClienteTpv || (obOrdersDAO.GetFull(objPedido.obOrdersDTO.Id_order) != null && obOrdersDAO.GetFull(objPedido.obOrdersDTO.Id_order).simplificada == 1))
                {
                    btnDescargarFactura.Visible = false;
                    btnDescargarFacturaSimplificada.Visible = true;
                }
                else
                {
                    // Other orders offer the full invoice only once they have an invoice number,
                    // and neither entry otherwise.
                    if (!String.IsNullOrEmpty(objPedido.obOrdersDTO.Invoice_number))
                    {
                        btnDescargarFactura.Visible = true;
                        btnDescargarFacturaSimplificada.Visible = false;
                    }
                    else
                    {
                        btnDescargarFactura.Visible = false;
                        btnDescargarFacturaSimplificada.Visible = false;
                    }
                }                
            }
        }

        private void btnEliminarPago_Click(object sender, EventArgs e) {
            if (dgvPagos.SelectedCells.Count > 0) {
                var OCPagos = new CPagos();
                // Deletes the payment whose id is in the dgcIdPago cell of the row holding the
                // first selected cell; nothing happens when no cell is selected.
                OCPagos.eliminar(dgvPagos.Rows[dgvPagos.SelectedCells[0].RowIndex].Cells["dgcIdPago"].Value.ToString());
            }
        }

        private void btnFiltraProductos_Click(object sender, EventArgs e) {
            try {
                String consultaWhere = "";
                // Opens the product finder; its three selection arrays are read by the same index,
                // so they must have matching lengths.
                frmBuscadorProductosNuevo frmModal = new frmBuscadorProductosNuevo(false, false, "", "", false);
                Cursor.Current = Cursors.WaitCursor;

                Tools.abrirModal(frmModal);
                if (frmModal.aceptado) {
                    for (int i = 0; i < frmModal.idProductosSeleccionados.Length; i++) {
                        string nombreProductos = frmModal.nombresProductosSeleccionados[i];
                        string idProducto = frmModal.idProductosSeleccionados[i];
                        string idCombincacion = frmModal.idCombinacionesSeleccionadas[i];
                        if (filtroProductos != "") {
                            // Wraps the filter in commas so the Contains check matches whole pairs
                            // only; for example ",15:0," does not contain ",5:0,", so 5:0 is still
                            // added.
                            filtroProductos = "," + filtroProductos + ",";
                        }
                        String cadena = idProducto + ":" + idCombincacion;
                        if (!filtroProductos.Contains("," + cadena + ",")) {
                            filtroProductos = filtroProductos.TrimEnd(',');
                            filtroProductos = filtroProductos.TrimStart(',');
                            consultaWhere = consultaWhere + cadena + ",";
                            // A name is added only for a pair not already in the filter, which
                            // keeps lstboxProductos in step with the pairs added.
                            this.nombreProductos.Add(nombreProductos);
                        } else {
                            // The wrapping commas are removed in both branches, so filtroProductos
                            // is back to its plain form before the next iteration.
                            filtroProductos = filtroProductos.TrimEnd(',');
                            filtroProductos = filtroProductos.TrimStart(',');
                        }
                    }
                }
                // The new pairs are appended after the loop. The Trim covers an empty starting
                // filter, for example "" + "," + "5:0,7:2" gives "5:0,7:2", and no new pairs.
                filtroProductos = filtroProductos + "," + consultaWhere.TrimEnd(',');
                filtroProductos = filtroProductos.Trim(',');


                // Clearing DataSource first makes the ListBox rebind to the same list instance and
                // show the names just added.
                lstboxProductos.DataSource = null;
                lstboxProductos.DataSource = nombreProductos;
                // Fires the reload button's Click handlers so the grid is reloaded after the
                // filter change.
                this.tsbRecargar.PerformClick();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e) {
            filtrarEstados();
        }

        private void btnImprimirListado_Click(object sender, EventArgs e) {
            Stimulsoft.Report.StiReport objReport = new Stimulsoft.Report.StiReport();
            // The listing uses the grid's rows as returned by Tools.DataSource_con_filtros.
            DataTable tblClientes = Tools.DataSource_con_filtros(dgvPedidos);
            // One-row table carrying the quick filter text and the state text shown on the report,
            // for example a date range label and a state name.
            DataTable tblFecha = new DataTable();
            tblFecha.Columns.Add("fecha");
            tblFecha.Columns.Add("estado");
            DataRow fila = tblFecha.Rows.Add();
            fila.SetField<string>("fecha", this.cmbFiltroRapido.Text);
            fila.SetField<string>("estado", this.cmbEstados.Text);

            // These table names have to match the names given to RegData below, which the report
            // template uses to find its data.
            tblClientes.TableName = "Pedidos";
            tblFecha.TableName = "fecha";

            // The template is read from ValvaVan\Templates under the root of the current
            // directory's drive, like the simplified invoice PDF.
            string rutaPlantilla = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\Templates\\listado_pedidos.mrt";

            objReport.Load(rutaPlantilla);
            objReport.RegData("Pedidos", tblClientes);
            objReport.RegData("fecha", tblFecha);
            objReport.Show();
        }

        private void btnImprimirTicketRegalo_Click(object sender, EventArgs e) {
            // Prints only when at least one order row is selected.
            if (dgvPedidos.PrimaryGrid.SelectedRowCount > 0) {
                imprimirTicket(true);
            }
        }

        private void btnLimpiarFiltroPorductos_Click(object sender, EventArgs e) {
            filtroProductos = "";
            // Replaces the list rather than clearing it; the ListBox is bound to a separate empty
            // list until btnFiltraProductos binds it to nombreProductos again.
            nombreProductos = new List<string>();
            lstboxProductos.DataSource = new List<string>();
            // Reload after clearing, the same as after adding products.
            this.tsbRecargar.PerformClick(); 
        }

        private void btnNuevoPago_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            // The payment modal receives the loaded order's reference and its pending amount from
            // cantidadPendientePedido, as text.
            DialogResult result = Tools.abrirModal(new ValvaVan.View.Pedidos.frmModalPago(this.objPedido.obOrdersDTO.Reference, new ValvaVan.Controller.Pedidos.CPagos().cantidadPendientePedido(this.objPedido.obOrdersDTO.Id_order).ToString()));
            // The payments grid is reloaded with a new summary only when the modal returns OK; on
            // cancel it stays as it was.
            if (result == DialogResult.OK) {
                var cPagos = new CPagos();
                this.dgvPagos.DataSource = cPagos.cargarResumenIdPedido(objPedido.obOrdersDTO.Id_order);
            }
        }
    }
}
