/*
 * Shows budget orders in a grid and lets the user reload, create, edit, change state, delete, list
 * to PDF, and show or design a printed document for them. The constructor builds the controllers,
 * applies an XML style template and translates the form. The designer wires the Shown event to
 * frmGeneralClientes_load, which calls cargar and fills the state combo. cargar binds the grid to
 * the controller's budgeted orders and colours each state cell, and the actions that change data
 * call it again once they finish. Rows are read by column position: 0 is the order id, 4 the state
 * name, 6 the colour text, and 8 a flag that marks the row as a temporary budget when it reads
 * "1".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ValvaVan.View.Pedidos
{
    using DevComponents.DotNetBar.SuperGrid;

    using ValvaVan.AppResources.Exceptions;
    using ValvaVan.AppResources.Operations;
    using ValvaVan.AppResources.Validations;
    using ValvaVan.Controller.Generics;
    using ValvaVan.Model.DAO;
    using ValvaVan.Model.Object;
    using ValvaVan.Properties;
    using ValvaVan.SharedServices.Core.Classes;
    using static ValvaVan.View.Herramientas.Plantillas;
    using ValvaVan.View.Tpv.img;

    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;

    using ColorConverter = System.Drawing.ColorConverter;
    using Control = System.Windows.Forms.Control;
    using DialogResult = System.Windows.Forms.DialogResult;
    using DockStyle = System.Windows.Forms.DockStyle;
    using FontStyle = System.Drawing.FontStyle;
    using Image = System.Drawing.Image;

    public partial class frmGestionPresupuestos : FormBase
    {
        /// <summary>
        /// Controller behind the grid: cargar binds its budgeted orders, and the PDF list asks it
        /// for the rows of the chosen ids.
        /// </summary>
        private ValvaVan.Controller.Pedidos.CPedido objPedido;
        private ValvaVan.Controller.Pedidos.CEstadosPedidos objEstadosPedidos;

        /// <summary>
        /// Used only for its tableName, which imprimePresupuesto appends to the database prefix to
        /// query tracking rows.
        /// </summary>
        private ValvaVan.Model.DAO.ps_deluxetrackingDAO obDeluxetrackingDAO = new ValvaVan.Model.DAO.ps_deluxetrackingDAO();

        private List<GridRow> lstActualizables;

        /// <summary>
        /// Style template reader. Each getElemento call selects the element that the following
        /// getColor, getPropiedad and getPropiedadNumerica calls read from, so the order of calls
        /// in cargarPlantilla decides which values each control gets.
        /// </summary>
        private CXml obXml;

        public frmGestionPresupuestos()
        {
            // Must run first, because every later step sets properties on controls that this call
            // creates.
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.objPedido = new ValvaVan.Controller.Pedidos.CPedido();
            // Replaces the Professional render mode set in the designer with the custom renderer.
            this.tspMenu.Renderer = new stripRendered();
            this.objEstadosPedidos = new ValvaVan.Controller.Pedidos.CEstadosPedidos();
            this.lstActualizables = new List<GridRow>();

            this.obXml = new CXml();
            // Errors raised while styling are shown in a message box and not rethrown, so the form
            // is still built with whatever styling was applied before the failure.
            cargarPlantilla();
            // Runs last so the translation applies to the key texts from the designer, such as
            // PRES_RECARGAR, after styling has set fonts and colours.
            TranslateForm(this, TranslationType.VALVAVAN);
        }

        #region EVENTOS

        #region EVENTOS FORMULARIO

        //evento de carga del formulario
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // The grid is loaded before the combo is bound. An exception from cargar would stop
            // the combo from being filled.
            cargar();
            this.Refresh();
            this.cmbEstados.ComboBox.DataSource = this.objEstadosPedidos.cargar(true, true);
            // DisplayMember shows the state name, while ValueMember makes SelectedValue the
            // id_order_state that tsbValidarInline_Click passes to select_by_id.
            cmbEstados.ComboBox.DisplayMember = "name";
            cmbEstados.ComboBox.ValueMember = "id_order_state";
        }

        //recarga la lista de presupuestos
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            this.cargar();
        }

        /// <summary>
        /// Cargar toda la informacion necesaria en el datagridview
        /// </summary>
        public void cargar()
        {
            // The wait cursor is set here and not reset, so it lasts until Windows Forms next
            // updates the cursor.
            Cursor.Current = Cursors.WaitCursor;

            // Rebinding replaces every row, so the colours painted below must be applied again
            // after each load.
            this.dgvPedidos.PrimaryGrid.DataSource = objPedido.cargarPedidosPresupuestados();
            this.Refresh();
            // Column 6 is the hidden colour column and column 4 is the state column, which the
            // designer draws in bold white text. For example, a colour value of "#FF8000" is
            // converted to that colour and becomes the state cell's background. ColorConverter
            // also accepts names such as "Red". A null colour value throws here, and cargar does
            // not catch the exception.
            foreach (GridRow c in dgvPedidos.PrimaryGrid.Rows)
            {
                var tmpColor = (Color)new ColorConverter().ConvertFromString(c.Cells[6].Value.ToString());
                c.Cells[4].CellStyles.Default.Background.Color1 = tmpColor;
            }
        }

        #endregion

        #region EVENTOS DE ACCION


        /// <summary>
        /// Cargar la plantilla del formulario con XML estableciendo colores,
        /// fatos, tamaños...
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // The path is relative, so it is resolved against the process's current directory.
                // The second argument names the root element to read from.
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.tspMenu.BackColor = this.obXml.getColor("BackColor");
                // Keeps a 3-pixel margin on the top and left so the form's own BackColor shows
                // around the panel. The Resize handler repeats the same four steps.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                // The state combo takes its font from the template's "textbox" element.
                this.obXml.getElemento("textbox");
                this.cmbEstados.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);

                this.obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = this.obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                this.tsbRecargar.ForeColor = this.obXml.getColor("ForeColor");
                // Image.FromFile throws if the file named in the template is missing. The catch
                // below then skips every control styled after this point.
                this.tsbRecargar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnPdf");
                this.tsbImprimeLista.BackColor = this.obXml.getColor("BackColor");
                this.tsbImprimeLista.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                this.tsbImprimeLista.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbImprimeLista.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnDisenoDocumento");
                this.tsbDisenoDocumento.BackColor = this.obXml.getColor("BackColor");
                this.tsbDisenoDocumento.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                this.tsbDisenoDocumento.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbDisenoDocumento.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnGuardar");
                this.tsbValidarInline.BackColor = this.obXml.getColor("BackColor");
                this.tsbValidarInline.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                this.tsbValidarInline.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbValidarInline.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // The document-view button gets only a font, a text colour and an image; its back
                // colour stays as the designer left it.
                this.obXml.getElemento("btnImprimirGeneral");
                this.tsbVerDocumento.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                this.tsbVerDocumento.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbVerDocumento.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = this.obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbEdiciónAvanzada.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnAnadir");
                this.tsbNuevoPresupuesto.BackColor = this.obXml.getColor("BackColor");
                this.tsbNuevoPresupuesto.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                this.tsbNuevoPresupuesto.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbNuevoPresupuesto.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // obXml still points at the "btnAnadir" element here, so this replaces the back
                // colour that tsbValidarInline received from "btnGuardar" with the new-budget
                // button's colour.
                this.tsbValidarInline.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("btnBorrar");
                this.tsbDeletePresupuesto.BackColor = this.obXml.getColor("BackColor");
                this.tsbDeletePresupuesto.Font = new Font(
                    this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                this.tsbDeletePresupuesto.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbDeletePresupuesto.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                // Only the message text is shown, and the form keeps running with partial styling.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Cambia el estado de los pedidos seleccionados al estado
        /// elegido en el combo.
        /// Si no se selecciona ninguna da error.
        /// </summary>
        private void tsbValidarInline_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // When strTiendasSeleccionadas has a Length above 1, the action stops with a
                // warning before any row is touched.
                if (Settings.Default.strTiendasSeleccionadas.Length > 1)
                {
                    MessageBox.Show(
                        PerformTranslate("COM_IMPOSIBLE_CREAR_PEDIDOS_CON_SELECTOR_MULTITIENDA", TranslationType.VALVAVAN, 0),
                        @"Valvavan",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Nothing is changed unless the user answers Yes. Answering No leaves the grid
                    // as it is, with no reload.
                    if (MessageBox.Show(
                            PerformTranslate("COM_ESTA_SEGURO_ACTUALIZAR", TranslationType.VALVAVAN, 0),
                            @"Valvavan",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //recogemos la información que eligieron en el combo
                        var osDao = new ps_order_stateDAO();

                        // Rows are processed one at a time and each is saved on its own. If one
                        // row throws, the rows before it stay saved, the reload below is skipped,
                        // and the exception's message is shown.
                        foreach (GridRow c in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // The chosen state is read again for every row, so an empty combo
                            // makes SelectedValue null. That exception is caught below and its
                            // own message is shown.
                            var newSelectedEstado = osDao.select_by_id(this.cmbEstados.ComboBox.SelectedValue.ToString());

                            //cargamos cada uno de los pedidos
                            var pedido = new ValvaVan.View.Pedidos.frmCrearPedido(
                                c.Cells[0].Value.ToString(),
                                c.Cells[8].Value.ToString() == "1");
                            // The order must be loaded before getCurrentState can report its
                            // state. Column 8 tells frmCrearPedido whether the row is a temporary
                            // budget.
                            pedido.orderLoad();
                            // Rows already in the chosen state are skipped, so they are not saved
                            // again.
                            if (pedido.getCurrentState() != newSelectedEstado.Id_order_state)
                            {
                                //si el estado no es el mismo que el introducido en el combo
                                //cambiamos el estado del pedido y lo grabamos.
                                pedido.setEstado(int.Parse(newSelectedEstado.Id_order_state));
                                // Saves the order with its new state. It is called only after
                                // setEstado, so the saved order carries the state chosen in the
                                // combo.
                                pedido.crearPedido(null, true);
                            }
                        }
                        //recargamos
                        this.cargar();
                    }
                }
                else
                {
                    // An empty selection is signalled by throwing, so that it reaches its own
                    // catch and message.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                // Reached only through the throw in the else branch, when no row is selected.
                MessageBox.Show(
                    PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.VALVAVAN, 0),
                    @"Valvavan",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any other failure, such as an empty combo or an error while saving, shows its
                // own message as an error.
                MessageBox.Show(
                    ex.Message,
                    @"Valvavan",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Genera un pdf con la lista de pendientes. Si tenemos seleccionadas algunas,
        /// la lista estara compuesta solo por ellas.
        /// Si no hay seleccionadas todo el pdf es general.
        /// </summary>
        private void tsbImprimeLista_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Collects order ids from column 0 as a comma list. For example, selected ids 12 and
            // 15 give "12,15,", and the Substring below drops the trailing comma to pass "12,15".
            var stList = string.Empty;
            foreach (GridRow dr in dgvPedidos.PrimaryGrid.SelectedRows)
            {
                stList = stList + dr.Cells[0].Value + @",";
            }

            // A non-empty list means at least one row was selected, so the PDF covers only those
            // rows.
            if (!string.IsNullOrEmpty(stList))
            {
                // When the query returns null or no rows, no PDF is produced and the user gets no
                // message.
                var dt = objPedido.cargarPedidosSinEnviarIn(stList.Substring(0, stList.Length - 1));
                if (dt != null && dt.Rows.Count > 0)
                {
                    //generamos informe
                    new CGeneratePDF().Generate(
                        CParser.ParseInformeToTemplateHTML(
                            "listado-default",
                            "Pedidos pendientes de envío",
                            dt),
                        Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\informe.pdf",
                        CParser.ProcessHeaderTemplate(Default.strHeader, ""),
                        CParser.ProcessHeaderTemplate(Default.strFooter, ""),
                        true);
                }
            }
            else
            {
                // With no selection, every row in the grid is listed. If the grid is empty, the
                // list stays empty and nothing happens.
                foreach (GridRow dr in dgvPedidos.PrimaryGrid.Rows)
                {
                    stList = stList + dr.Cells[0].Value + @",";
                }
                if (!string.IsNullOrEmpty(stList))
                {
                    //realizamos la consulta
                    var dt = objPedido.cargarPedidosSinEnviarIn(stList.Substring(0, stList.Length - 1));
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        //generamos informe
                        new CGeneratePDF().Generate(
                            CParser.ParseInformeToTemplateHTML("listado-default", "Pedidos pendientes de envío", dt),
                            Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\informe.pdf",
                            CParser.ProcessHeaderTemplate(Default.strHeader, ""),
                            CParser.ProcessHeaderTemplate(Default.strFooter, ""),
                            true);
                    }
                }
            }
        }

        //evento que se ejecuta al redimensionar el formulario
        private void frmPedidosPendientesDeEnvío_Resize(object sender, EventArgs e)
        {
            // Keeps the panel 3 pixels smaller than the form and offset by 3, matching the layout
            // set in cargarPlantilla.
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        //evento que muestra el documento del presupuesto seleccionado
        private void tsbVerDocumento_Click(object sender, EventArgs e)
        {
            // false shows the finished document instead of opening the report designer.
            imprimePresupuesto(false);
        }


        /// <summary>
        /// Evento que se dispara para el modificado del diseño de la impresion
        /// </summary>
        private void tsbDisenoDocumento_Click(object sender, EventArgs e)
        {
            // true opens the report designer on the same template, with the same data registered.
            imprimePresupuesto(true);
        }

        //funcion que muestra el documento o abre su diseño
        private void imprimePresupuesto(bool modificarDiseno = false)
        {
            try
            {
                // Reads the active row, not the selection. With no active row, ActiveRow is null
                // and the exception lands in the catch below, which shows the no-record message.
                var isTemporal =
                    dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 8).Value.ToString()
                    == "1";
                Cursor.Current = Cursors.WaitCursor;
                var bdPrefix = Settings.Default.strBDPrefix;
                var osrReport = new StiReport();
                var dtPedidos = new DataTable();
                var dtFacturas = new DataTable();
                var dtClientes = new DataTable();
                var dtDirEntrega = new DataTable();
                var dtDirFactura = new DataTable();
                var dtDetallePedidos = new DataTable();
                var dtProvincias = new DataTable();
                var dtProvinciasEnvio = new DataTable();
                var dtDesgloseImpuestos = new DataTable();
                var dtTracking = new DataTable();
                var dtRecargos = new DataTable();
                var dtConfiguracion = new DataTable();
                var dtReSioNo = new DataTable();

                //cargamos los datos en los datatables
                var originalOrderId = dgvPedidos.PrimaryGrid.GetCell(dgvPedidos.PrimaryGrid.ActiveRow.RowIndex, 0).Value.ToString();
                var intFacturaID = "0";
                var pdao = new ps_productDAO();
                dtFacturas = pdao.ejecutarMainSQL("SELECT * FROM " + bdPrefix + "order_invoice WHERE id_order_invoice = " + intFacturaID);
                var dtpmodao = new ps_idx_budgetDAO();
                // A temporary budget is read through ps_idx_budgetDAO, and its single order is
                // wrapped in a one-item list so Tools.ToDataTable can build the table. Other rows
                // are read directly from the orders and order_detail tables, with their tax rates
                // joined in.
                if (isTemporal)
                {
                    dtPedidos = Tools.ToDataTable(
                        new List<ps_ordersDTO>() { dtpmodao.getBudgetOrder(originalOrderId) });
                    dtDetallePedidos = dtpmodao.getbudgetReportOrderDetailDatatable(originalOrderId);
                }
                else
                {
                    dtPedidos = pdao.ejecutarMainSQL("SELECT * FROM " + bdPrefix + "orders WHERE id_order = " + originalOrderId);
                    dtDetallePedidos = pdao.ejecutarMainSQL("SELECT a.*, ifnull(b.rate,0) as rate, c.total_amount FROM " + bdPrefix + "order_detail a LEFT JOIN " + bdPrefix + "order_detail_tax c ON (a.id_order_detail = c.id_order_detail) LEFT JOIN " + bdPrefix + "tax b ON (c.id_tax = b.id_tax) WHERE id_order = " + originalOrderId);
                }
                // The customer, delivery address and billing address lookups all use the first
                // order row. If dtPedidos is empty, Rows[0] throws and the generic catch below
                // shows its message.
                dtClientes = pdao.ejecutarMainSQL("SELECT * FROM " + bdPrefix + "customer WHERE id_customer = " + dtPedidos.Rows[0]["id_customer"]);
                dtDirEntrega = pdao.ejecutarMainSQL("SELECT * FROM " + bdPrefix + "address WHERE id_address = " + dtPedidos.Rows[0]["id_address_delivery"]);
                dtDirFactura = pdao.ejecutarMainSQL("SELECT * FROM " + bdPrefix + "address WHERE id_address = " + dtPedidos.Rows[0]["id_address_invoice"]);
                // When the billing address is found, only its state is loaded, joined with the
                // country name in the language set by strIdLang. Otherwise every state row is
                // loaded.
                if (dtDirFactura.Rows.Count > 0)
                {
                    dtProvincias = pdao.ejecutarMainSQL("SELECT a.*,b.name as country_name FROM " + bdPrefix + "state a inner join " + bdPrefix + "country_lang b on (a.id_country = b.id_country and b.id_lang = " + Settings.Default.strIdLang + ") where a.id_state = " + dtDirFactura.Rows[0]["id_state"]);
                }
                else
                {
                    dtProvincias = pdao.ejecutarMainSQL("SELECT * FROM " + bdPrefix + "state");
                }

                // Follows the same rule as the billing address, applied to the delivery address.
                if (dtDirEntrega.Rows.Count > 0)
                {
                    dtProvinciasEnvio = pdao.ejecutarMainSQL("SELECT a.*,b.name as country_name FROM " + bdPrefix + "state a inner join " + bdPrefix + "country_lang b on (a.id_country = b.id_country and b.id_lang = " + Settings.Default.strIdLang + ") where a.id_state = " + dtDirEntrega.Rows[0]["id_state"]);
                }
                else
                {
                    dtProvinciasEnvio = pdao.ejecutarMainSQL("SELECT * FROM " + bdPrefix + "state");
                }

                // Tracking rows are loaded only for orders that are not temporary; for temporary
                // budgets dtTracking stays the empty table created above.
                // Tools.Prestashop17oSuperior decides whether date_expiry is used as stored or
                // converted with from_unixtime into fecha_formateada.
                if (!isTemporal)
                {
                    dtTracking = pdao.ejecutarMainSQL(
                        "SELECT *, " + (Tools.Prestashop17oSuperior()
                        ? "date_expiry" : "from_unixtime(date_expiry)") + " as fecha_formateada FROM " + bdPrefix + this.obDeluxetrackingDAO.tableName + " WHERE id_order = "
                        + originalOrderId);
                }

                dtRecargos = pdao.ejecutarMainSQL("SELECT * FROM " + bdPrefix + "idx_customer_extra_info WHERE id_customer = " + dtPedidos.Rows[0]["id_customer"]);
                dtConfiguracion = pdao.ejecutarMainSQL("SELECT a.*, b.value as value_lang FROM " + bdPrefix + "configuration a LEFT JOIN " + bdPrefix + "configuration_lang b ON (a.id_configuration = b.id_configuration and b.id_lang = " + Settings.Default.strIdLang + ") WHERE a.name = 'PS_INVOICE_PREFIX'");
                // Builds the tax breakdown for the same order id. The last argument tells it
                // whether the id is a temporary budget.
                dtDesgloseImpuestos = Tools.ToDataTable(Tools.GeneraDesgloses(
                    originalOrderId,
                    false,
                    false,
                    false,
                    isTemporal));
                var tc = new CTrackingEcologico();
                //definimosa la plantilla que se cargar, los datatables del informe
                //y los parametros
                var path = Tools.getDirectorioConexion("Templates");
                var rpath = path + @"\presupuesto_pedido_default.mrt";

                dtPedidos.TableName = "Pedidos Maestro";
                dtFacturas.TableName = "Facturas Maestro";
                dtClientes.TableName = "Clientes";
                dtDirEntrega.TableName = "Direccion entrega";
                dtDirFactura.TableName = "Direccion factura";
                dtDetallePedidos.TableName = "Pedidos detalle";
                dtProvincias.TableName = "Provincias";
                dtProvinciasEnvio.TableName = "Provincias envio";
                dtDesgloseImpuestos.TableName = "desglose impuestos";
                dtReSioNo.TableName = "RE si-no";
                if (dtTracking != null)
                {
                    dtTracking.TableName = "Tracking Ecológico";
                }
                dtRecargos.TableName = "Recargo";
                dtConfiguracion.TableName = "Configuracion";

                // The names passed to RegData below must match the data source names the .mrt
                // template uses. They are not taken from the TableName values set above.
                osrReport.ReportFile = rpath;
                //cargamos el informe desde la ruta
                osrReport.Load(rpath);
                //registramos los datatables en el informe
                osrReport.RegData("Pedidos Maestros", dtPedidos);
                osrReport.RegData("Facturas Maestro", dtFacturas);
                osrReport.RegData("Clientes", dtClientes);
                osrReport.RegData("Direccion entrega", dtDirEntrega);
                osrReport.RegData("Direccion factura", dtDirFactura);
                osrReport.RegData("Pedidos detalle", dtDetallePedidos);
                osrReport.RegData("Provincias", dtProvincias);
                osrReport.RegData("Provincias envio", dtProvinciasEnvio);
                osrReport.RegData("Impuestos", dtDesgloseImpuestos);
                osrReport.RegData("Configuracion", dtConfiguracion);
                osrReport.RegData("Recargo si-no modulo", dtReSioNo);
                if (dtTracking != null)
                {
                    osrReport.RegData("Tracking Ecológico", dtTracking);
                }
                osrReport.RegData("Recargo", dtRecargos);
                // Loads the report localization file from the same drive-root ValvaVan folder used
                // for the PDF list.
                StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\xml\es.xml");
                //sincronizamos los parametros y los conectamos con la funcion
                //con la informacion
                osrReport.Dictionary.Synchronize();
                //generamos el informe final
                osrReport.Compile();
                if (modificarDiseno)
                {
                    osrReport.Design();
                }
                else
                {
                    osrReport.Show();
                }
            }
            catch (Exception)
            {
                // Every failure in this method, not only a missing row, shows the
                // no-record-selected message.
                MessageBox.Show(
                    PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.VALVAVAN, 0),
                    @"Valvavan",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        //evento que se ejecuta al clicar una celda: selecciona la fila entera
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Clicking a cell selects the whole row of each selected cell, because SetSelectedRows
            // marks one row starting at that cell's index.
            foreach (GridCell c in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(c.RowIndex, 1, true); //marcamos toda la fila
            }
        }

        #endregion

        #region EVENTOS botones

        //permite modificas las imagenes y colores de los botones
        //cuando se realiza un mouse leave
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // Tag holds the untinted image saved by buttons_MouseEnter. A label that was never
            // hovered has a null Tag, so it is left unchanged.
            var ts = (ToolStripLabel)sender;
            if (ts.Tag != null)
            {
                ts.ForeColor = Color.White;
                ts.Image = (Image)ts.Tag;
            }
        }

        //cambia la clase visual y la imagen tintandola 
        //hacia las tools del toolstrip
        //cuando se realiza un mouse enter en los botones
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // The designer wires only some labels to this handler; the delete button is not among
            // them, so it never changes on hover.
            var ts = (ToolStripLabel)sender;
            if (ts.Image != null)
            {
                // The original image is stored in Tag before the tinted copy replaces it, so
                // MouseLeave can restore it. Labels with no image are left untouched.
                ts.Tag = ts.Image;
                ts.ForeColor = Color.FromArgb(255, 128, 0);
                ts.Image = CParser.cambiarColorImagen(ts.Image);
            }
        }

        //crear un nuevo presupuesto
        private void tsbNuevoPresupuesto_Click(object sender, EventArgs e)
        {
            // Creating a budget is blocked with the same multi-store warning used for state
            // changes.
            if (Settings.Default.strTiendasSeleccionadas.Length > 1)
            {
                MessageBox.Show(
                    PerformTranslate("COM_IMPOSIBLE_CREAR_PEDIDOS_CON_SELECTOR_MULTITIENDA", TranslationType.VALVAVAN, 0),
                    @"Valvavan",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Opens an empty budget modally. The grid is reloaded only when the dialog returns
                // OK.
                if (Tools.abrirModal(new Pedidos.frmCrearPedido(0, true)) == DialogResult.OK)
                {
                    cargar();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //abrir el formulario de edición avanzada
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            // Editing is blocked when intIdShop is 0. This is a different check from the one on
            // strTiendasSeleccionadas used for creating budgets.
            if (Settings.Default.intIdShop == 0)
            {
                MessageBox.Show(
                    PerformTranslate("COM_IMPOSIBLE_EDITAR_PEDIDOS_SELECTOR_MULTITIENDA", TranslationType.VALVAVAN, 0),
                    @"Valvavan",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow c in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Each selected row opens its own modal, one after another. The grid is
                        // reloaded once at the end if any returned OK.
                        if (Tools.abrirModal(
                                new Pedidos.frmCrearPedido(c.Cells[0].Value.ToString(), c.Cells[8].Value.ToString() == "1"))
                            == DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    if (recargar)
                    {
                        cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                // Every exception in this method, including failures inside the edit dialogs,
                // shows the no-record-selected message.
                MessageBox.Show(
                    PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.VALVAVAN, 0),
                    @"Valvavan",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Evento que borra el presupuesto seleccionado
        /// </summary>
        private void btnDeletePresupuesto_Click(object sender, EventArgs e)
        {
            // With no rows selected, the method returns without showing any message.
            if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
            {
                // The prompt text is passed to PerformTranslate as the translation key itself.
                if (MessageBox.Show(
                        PerformTranslate("¿Desea borrar los presupuestos seleccionados?", TranslationType.VALVAVAN, 0),
                        @"Valvavan",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (GridRow c in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        // Only rows whose column 8 reads "1" are deleted, through
                        // ps_idx_budgetDAO. Other selected rows are skipped without notice.
                        if (c.Cells[8].Value.ToString() == "1")
                        {
                            var ibdao = new ps_idx_budgetDAO();
                            ibdao.delete(c.Cells[0].Value.ToString());
                        }
                    }
                    // The grid is reloaded once, after all deletions, so deleted budgets disappear
                    // from the list.
                    cargar();
                }
            }
        }

        #endregion

        #endregion
    }
}
