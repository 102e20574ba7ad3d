/*
 * Lists orders in a filterable grid and offers toolbar actions on the selected rows: change their
 * state, export a list PDF, build a per-order delivery note PDF, or open a packing dialog. The
 * constructor styles the controls from an XML template and translates them. Grid data and the
 * state combo are loaded only when the form is first shown. After any state change or confirmed
 * packing, cargar reloads the grid and repaints each state cell. The objPedido field is shared by
 * all handlers and is replaced inside btnPdf_Click.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes; using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics; using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ValvaVan.View.Pedidos
{
    public partial class frmPedidosPendientesDeEmbalar : FormBase
    {
        /// <summary>
        /// Supplies the grid rows and the state updates. btnPdf_Click assigns a new CPedido to it
        /// for each selected row, so after that handler it holds the last processed order's
        /// instance.
        /// </summary>
        private CPedido objPedido;
        /// <summary>
        /// Source of the state list bound to cmbEstados in the Shown handler; its ValueMember is
        /// what tsbValidarInline_Click reads as the target state id.
        /// </summary>
        private CEstadosPedidos objEstadosPedidos;
        private List<GridRow> lstActualizables;
        /// <summary>
        /// Read by cargarPlantilla as a sequence: each getElemento call is followed by the property
        /// reads for one control.
        /// </summary>
        private CXml obXml;
        /// <summary>
        /// Gives the location column of each article line in the delivery note built by
        /// btnPdf_Click.
        /// </summary>
        private CUbicacionProducto obUbicacionProducto;

        /// <summary>
        /// InitializeComponent must run first because cargarPlantilla writes to the controls it
        /// creates, and obXml must be assigned before cargarPlantilla reads through it; no grid
        /// data is loaded here.
        /// </summary>
        public frmPedidosPendientesDeEmbalar()
        {
            InitializeComponent();
            DoubleBuffered = true;
            this.objPedido = new CPedido();
            this.tspMenu.Renderer = new stripRendered();
            this.objEstadosPedidos = new CEstadosPedidos();
            this.lstActualizables = new List<GridRow>();
            this.obUbicacionProducto = new CUbicacionProducto();
            this.obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.ChangeLanguage);
        }

        /// <summary>
        /// Wired to the form's Shown event, so the grid and combo fill only once the form is on
        /// screen. DisplayMember and ValueMember are set after DataSource, and SelectedValue then
        /// yields an id_order_state value.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            Refresh();
            this.cmbEstados.ComboBox.DataSource = this.objEstadosPedidos.cargar(true, true);
            this.cmbEstados.ComboBox.DisplayMember = "name";
            this.cmbEstados.ComboBox.ValueMember = "id_order_state";
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Rebinds the grid, then for every row parses the hidden PED_COLOR cell (index 6, bound to
        /// "color") with ColorConverter and uses it as the background of the PED_ESTADO cell (index
        /// 4, bound to "name"), which the designer draws in white bold text. A null colour value or
        /// a string the converter cannot parse throws here. cargar has no catch, so the calling
        /// handler decides what happens.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            dgvPedidos.PrimaryGrid.DataSource = this.objPedido.cargarPedidosSinEnviar();
            Refresh();
            foreach (GridRow gridRow in this.dgvPedidos.PrimaryGrid.Rows)
            {
                Color c = (Color)new ColorConverter().ConvertFromString(gridRow.Cells[6].Value.ToString());
                gridRow.Cells[4].CellStyles.Default.Background.Color1 = c;
            }
        }

        /// <summary>
        /// Applies template colours, fonts and images to the form and toolbar. Any failure, such as
        /// a missing image file passed to Image.FromFile, shows the exception text and skips every
        /// later step, so the remaining controls keep their designer values.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // The relative path is resolved against the process's current directory.
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");

                //Propiedades del fondo
                this.BackColor = this.obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.tspMenu.BackColor = this.obXml.getColor("BackColor");

                // Same geometry as the Resize handler: for a form 1217 px wide, the panel becomes
                // 1214 px wide at Left 3.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");


                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");


                this.obXml.getElemento("textbox");
                this.cmbEstados.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

                //BARRA DEL TOP
                this.obXml.getElemento("btnPdf");
                this.tsbPDF.BackColor = this.obXml.getColor("BackColor");
                this.tsbPDF.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbPDF.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbPDF.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnDescargar");

                this.obXml.getElemento("btnGuardar");
                this.tsbValidarInline.BackColor = this.obXml.getColor("BackColor");
                this.tsbValidarInline.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbValidarInline.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbValidarInline.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // The "btnPdf" element is read a second time here, so tsbPDF and btnPdf take their
                // style from the same template element.
                this.obXml.getElemento("btnPdf");
                this.btnPdf.BackColor = this.obXml.getColor("BackColor");
                this.btnPdf.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnPdf.ForeColor = this.obXml.getColor("ForeColor");
                this.btnPdf.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // btnEmbalarPedido takes its style from the "btnAnadir" template element.
                this.obXml.getElemento("btnAnadir");
                this.btnEmbalarPedido.BackColor = this.obXml.getColor("BackColor");
                this.btnEmbalarPedido.Font = new Font(this.obXml.getPropiedad("Font"),
                    this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEmbalarPedido.ForeColor = this.obXml.getColor("ForeColor");
                this.btnEmbalarPedido.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// For each selected row, loads the order by the id in column 0, then looks up its current
        /// state and the state picked in cmbEstados. actualizarEstadoPedido runs only when the two
        /// ids differ, so rows already in the target state are left alone. The grid reloads once
        /// after the loop. Every exception raised inside the try is reported with the same
        /// no-selection message. That includes the one thrown for an empty selection, a null
        /// SelectedValue, and failures while updating or reloading.
        /// </summary>
        private void tsbValidarInline_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0) //Hay seleccionado
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ACTUALIZAR", SharedServices.Core.Classes.TranslationType.ChangeLanguage),
                        "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // One DAO instance serves the lookups for all selected rows.
                        ps_order_stateDAO obOrder_state = new ps_order_stateDAO();
                        foreach (GridRow gridRow in this.dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            objPedido.obOrdersDTO = objPedido.obOrdersDAO.damePedidoDTO(gridRow.Cells[0].Value.ToString());
                            var objOrder = obOrder_state.select_by_id(this.objPedido.obOrdersDTO.Current_state);
                            var objOrderNEW = obOrder_state.select_by_id(this.cmbEstados.ComboBox.SelectedValue.ToString());
                            if (objOrder.Id_order_state != objOrderNEW.Id_order_state)
                            {
                                objPedido.actualizarEstadoPedido(objOrder, objOrderNEW, false);
                            }
                        }
                        // Runs only after a Yes answer; choosing No leaves the grid and the orders
                        // untouched.
                        cargar();
                    }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.ChangeLanguage),
                        "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds a comma-separated id list from the selected rows. With no selection it uses every
        /// grid row instead, and with an empty grid nothing is generated. This handler has no
        /// try/catch, so errors from loading or PDF generation are not caught here.
        /// </summary>
        private void tspPDF_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string strSeleccionadosIn = "";
            foreach (GridRow gridRow in this.dgvPedidos.PrimaryGrid.SelectedRows)
            {
                strSeleccionadosIn += gridRow.Cells[0].Value.ToString() + ",";
            }

            if (!string.IsNullOrEmpty(strSeleccionadosIn)) //Hay seleccionado
            {
                // The trailing comma is cut off: selected ids 12 and 15 build "12,15," and pass
                // "12,15".
                DataTable dtt = this.objPedido.cargarPedidosSinEnviarIn(strSeleccionadosIn.Substring(0, strSeleccionadosIn.Length - 1));
                if (dtt != null && dtt.Rows.Count > 0)
                {
                    CGeneratePDF generatePDF = new CGeneratePDF();
                    // Each run writes informe.pdf under an ValvaVan folder on the root of the
                    // current drive, replacing the previous file.
                    generatePDF.Generate(CParser.ParseInformeToTemplateHTML("listado-default", "Pedidos pendientes de envío", dtt),
                                Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\informe.pdf",
                                CParser.ProcessHeaderTemplate(Plantillas.Default.strHeader, ""),
                                CParser.ProcessHeaderTemplate(Plantillas.Default.strFooter, ""), true);
                }
            }
            else
            {
                // Reached only when nothing is selected, so the string is still empty and the list
                // starts over with all rows.
                foreach (GridRow gridRow in this.dgvPedidos.PrimaryGrid.Rows)
                {
                    strSeleccionadosIn += gridRow.Cells[0].Value.ToString() + ",";
                }

                if (!string.IsNullOrEmpty(strSeleccionadosIn))
                {
                    DataTable dtt = this.objPedido.cargarPedidosSinEnviarIn(strSeleccionadosIn.Substring(0, strSeleccionadosIn.Length - 1));
                    if (dtt != null && dtt.Rows.Count > 0)
                    {
                        CGeneratePDF generatePDF = new CGeneratePDF();

                        generatePDF.Generate(CParser.ParseInformeToTemplateHTML("listado-default", "Pedidos pendientes de envío", dtt),
                                    Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\informe.pdf",
                                    CParser.ProcessHeaderTemplate(Plantillas.Default.strHeader, ""),
                                    CParser.ProcessHeaderTemplate(Plantillas.Default.strFooter, ""), true);
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the form's Resize event, so the panel keeps following the form's size with the
        /// same 3 px offset used in cargarPlantilla.
        /// </summary>
        private void frmPedidosPendientesDeEnvío_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Generates one delivery note per selected row. Each note combines customer and
        /// invoice-address lines, a translated article table and rounded money totals. Every row
        /// targets the same pedido.pdf path under the ValvaVan folder at the current drive's root.
        /// Any exception inside the loop ends processing of the remaining rows and shows the
        /// no-selection message.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0) //Hay seleccionado
                {
                    foreach (GridRow gridRow in this.dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        // Each delivery note gets its own address lines.
                        var lstDomicilio = new List<string>();

                        // Replaces the form-wide objPedido, which later state changes and reloads
                        // then use.
                        objPedido = new CPedido();
                        objPedido.cargarIdToDTO(gridRow.Cells[0].Value.ToString());

                        // Id_customer must be set before cargarIdToDTO is called on the customer
                        // object.
                        CClientes Clientes = new CClientes(true);
                        Clientes.obCustomerDTO.Id_customer = objPedido.obOrdersDTO.Id_customer;
                        Clientes.cargarIdToDTO("");

                        CDirecciones Direcciones = new CDirecciones();
                        Direcciones.cargarIdDireccionToDTO(objPedido.obOrdersDTO.Id_address_invoice);

                        // Address lines appear in this order: company, full name, DNI, address
                        // lines, city, postcode, email, with empty values skipped.
                        if (!string.IsNullOrEmpty(Clientes.obCustomerDTO.Company))
                            lstDomicilio.Add(Clientes.obCustomerDTO.Company);
                        // The name line is added only when both parts are present; a customer with
                        // only a first name gets no name line.
                        if (!string.IsNullOrEmpty(Clientes.obCustomerDTO.Firstname) && !string.IsNullOrEmpty(Clientes.obCustomerDTO.Lastname))
                            lstDomicilio.Add(Clientes.obCustomerDTO.Firstname + " " + Clientes.obCustomerDTO.Lastname);
                        if (!string.IsNullOrEmpty(Direcciones.obAddressDTO.Dni))
                            lstDomicilio.Add(Direcciones.obAddressDTO.Dni);
                        if (!string.IsNullOrEmpty(Direcciones.obAddressDTO.Address1))
                            lstDomicilio.Add(Direcciones.obAddressDTO.Address1);
                        if (!string.IsNullOrEmpty(Direcciones.obAddressDTO.Address2))
                            lstDomicilio.Add(Direcciones.obAddressDTO.Address2);
                        if (!string.IsNullOrEmpty(Direcciones.obAddressDTO.City))
                            lstDomicilio.Add(Direcciones.obAddressDTO.City);
                        if (!string.IsNullOrEmpty(Direcciones.obAddressDTO.Postcode))
                            lstDomicilio.Add(Direcciones.obAddressDTO.Postcode);
                        if (!string.IsNullOrEmpty(Clientes.obCustomerDTO.Email))
                            lstDomicilio.Add(Clientes.obCustomerDTO.Email);

                        // The six columns are added in the same order the rows below fill them by
                        // index 0 to 5, so adding or reordering a column means changing both.
                        var dtArticulos = new DataTable();
                        //Recuperar los artículos de los pedidos
                        dtArticulos.Columns.Add(PerformTranslate("PRES_CANT", SharedServices.Core.Classes.TranslationType.ChangeLanguage));
                        dtArticulos.Columns.Add(PerformTranslate("PRES_CONCEPTO", SharedServices.Core.Classes.TranslationType.ChangeLanguage));
                        dtArticulos.Columns.Add(PerformTranslate("PRES_PVP_UD", SharedServices.Core.Classes.TranslationType.ChangeLanguage));
                        dtArticulos.Columns.Add(PerformTranslate("PRES_UD_IMP", SharedServices.Core.Classes.TranslationType.ChangeLanguage));
                        dtArticulos.Columns.Add(PerformTranslate("PRES_TOTAL", SharedServices.Core.Classes.TranslationType.ChangeLanguage));
                        dtArticulos.Columns.Add(PerformTranslate("PRES_UBICACION", SharedServices.Core.Classes.TranslationType.ChangeLanguage));
                        foreach (var orderDetail in this.objPedido.lstOrderDetailDTO)
                        {
                            var row = dtArticulos.NewRow();
                            row[0] = orderDetail.product_quantity;
                            row[1] = orderDetail.product_name;
                            // Line prices are converted and formatted without Math.Round, while
                            // the order totals below are rounded to intCantidadDecimalesPrestashop
                            // first.
                            row[2] = Tools.ConvertToDecimal(orderDetail.unit_price_tax_excl).ToString(Settings.Default.strDecimalPattern)
                                + " " + Settings.Default.strCurrencySymbol;
                            row[3] = Tools.ConvertToDecimal(orderDetail.unit_price_tax_incl).ToString(Settings.Default.strDecimalPattern)
                                + " " + Settings.Default.strCurrencySymbol;
                            row[4] = Tools.ConvertToDecimal(orderDetail.total_price_tax_incl).ToString(Settings.Default.strDecimalPattern)
                                + " " + Settings.Default.strCurrencySymbol;

                            row[5] = obUbicacionProducto.getUbicacion(orderDetail.product_id,
                                orderDetail.product_attribute_id, orderDetail.id_warehouse);

                            dtArticulos.Rows.Add(row);
                        }

                        // Each total is converted, rounded, formatted with strDecimalPattern and
                        // suffixed with the currency symbol after a space.
                        var subtotal = (Math.Round(Tools.ConvertToDecimal(this.objPedido.obOrdersDTO.Total_products, false), Settings.Default.intCantidadDecimalesPrestashop))
                                   .ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                        var descuentos = (Math.Round(Tools.ConvertToDecimal(this.objPedido.obOrdersDTO.Total_discounts_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop))
                                       .ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                        var transporte = (Math.Round(Tools.ConvertToDecimal(this.objPedido.obOrdersDTO.Total_shipping_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop))
                                           .ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                        // Tax is the difference between the paid totals with and without tax:
                        // 121.00 minus 100.00 gives 21.00 before formatting.
                        var impuestos = (Math.Round(Tools.ConvertToDecimal(this.objPedido.obOrdersDTO.Total_paid_tax_incl, false) - Tools.ConvertToDecimal(this.objPedido.obOrdersDTO.Total_paid_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop))
                                           .ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                        var total = (Math.Round(Tools.ConvertToDecimal(this.objPedido.obOrdersDTO.Total_paid_tax_incl, false), Settings.Default.intCantidadDecimalesPrestashop))
                                           .ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;

                        // The footer text comes from CMensaje().MensajePedido with the order id
                        // from column 0, and the header from the strHeaderFactura template.
                        CGeneratePDF generatePDF = new CGeneratePDF();
                        //Generar el PDF del albarán del pedido online
                        generatePDF.Generate(CParser.ParsePedidoOnlineToTemplateHTML(
                                                Plantillas.Default.strNombrePlantillaPedidos,
                                                lstDomicilio,
                                                gridRow.Cells[0].Value.ToString(),
                                                subtotal,
                                                descuentos,
                                                transporte,
                                                impuestos,
                                                total,
                                                this.objPedido.obOrdersDTO.Date_add,
                                                dtArticulos),
                                                Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\pedido.pdf",
                                                CParser.ProcessHeaderTemplate(Plantillas.Default.strHeaderFactura, ""),
                                                CParser.ProcessFooterTemplate(Plantillas.Default.strFooterFactura,
                                                                        new CMensaje().MensajePedido(gridRow.Cells[0].Value.ToString())), true);
                    }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.ChangeLanguage),
                        "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Permite al usuario apuntar el contenido de un pedido concreto y confirmar el embalaje.
        /// </summary>
        private void tsbEmbalarPedido_Click(object sender, EventArgs e)
        {
            // One modal dialog opens per selected row, one after another. Confirming any of them
            // with OK reloads the grid once at the end.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow gridRow in this.dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Only a DialogResult of OK marks the grid for reloading; any other result
                        // from a dialog leaves recargar as it was.
                        if (Tools.abrirModal(new frmModalEmbalarPedido(gridRow.Cells[0].Value.ToString())) == DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    // The reload happens once at most, however many dialogs were confirmed; if
                    // none were, the grid is not touched.
                    if (recargar)
                    {
                        cargar();
                    }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                // Exceptions from a dialog or from cargar also end here and show the no-selection
                // message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.ChangeLanguage),
                            "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Turns every selected cell into a selected row, so clicking a single cell adds that row
        /// to SelectedRows and SelectedRowCount, which the toolbar handlers read.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell gridCell in this.dgvPedidos.PrimaryGrid.SelectedCells)
            {
                // SetSelectedRows with a count of 1 and true selects exactly the row holding that
                // cell.
                this.dgvPedidos.PrimaryGrid.SetSelectedRows(gridCell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Acts only when a MouseEnter has stored the original image in Tag. It then restores that
        /// image and sets white text, not the ForeColor the template applied.
        /// </summary>
        private void buttons_MouseLeave(Object sender, EventArgs e)
        {
            ToolStripLabel C = (ToolStripLabel)sender;
            if (C.Tag != null)
            {
                C.ForeColor = Color.White;
                C.Image = (Image)C.Tag;
            }
        }

        /// <summary>
        /// Saves the current image in Tag before swapping in a recoloured copy from
        /// cambiarColorImagen, so MouseLeave can put it back. Labels without an image are not
        /// changed. The orange text matches the grid's selected-cell background.
        /// </summary>
        private void buttons_MouseEnter(Object sender, EventArgs e)
        {
            ToolStripLabel C = (ToolStripLabel)sender;
            if (C.Image != null)
            {
                C.Tag = C.Image;
                C.ForeColor = Color.FromArgb(255, 128, 0);
                C.Image = CParser.cambiarColorImagen(C.Image);

            }
        }
    }
}
