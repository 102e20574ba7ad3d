/*
 * Shows a grid of orders waiting to be sent and acts on the selected rows. From there the user can
 * print shipping labels, change order states, export one PDF per order or export a PDF list of
 * orders. Each action reads order ids from the first grid cell and reloads full order data into
 * the shared objPedido controller. It then looks up the customer and address through their own
 * controllers and passes the result to a PDF generator or a Stimulsoft report. The constructor
 * styles the form from an XML template, and the Shown event fills the grid and the state combo;
 * the state combo is read later when changing states.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ValvaVan.View.Pedidos
{
    public partial class frmPedidosPendientesDeEnvío : FormBase
    {
        /**
         * Actualizables
         */
        private List<GridRow> lstActualizables;

        /// <summary>
        /// Gives the list of order states that fills cmbEstados in the Shown handler.
        /// </summary>
        private CEstadosPedidos objEstadosPedidos;
        /// <summary>
        /// Shared order controller. cargarIdToDTO and damePedidoDTO overwrite its obOrdersDTO (and
        /// the detail list) for each order processed, so its contents always reflect the last order
        /// touched. btnPdf_Click replaces it with a fresh instance per row.
        /// </summary>
        private CPedido objPedido;
        /// <summary>
        /// XML reader used only by cargarPlantilla. Each getElemento call selects the element that
        /// the following getColor and getPropiedad calls read from.
        /// </summary>
        private CXml obXml;

        public frmPedidosPendientesDeEnvío()
        {
            // Controls must exist before cargarPlantilla styles them and before the toolbar
            // renderer is replaced.
            InitializeComponent();

            //Activamos doble buffer
            DoubleBuffered = true;
            // The controllers and obXml are created before cargarPlantilla, which depends on
            // obXml. Grid data is not loaded here; the Shown handler loads it.
            objPedido = new CPedido();
            tspMenu.Renderer = new stripRendered();
            objEstadosPedidos = new CEstadosPedidos();
            lstActualizables = new List<GridRow>();
            obXml = new CXml();

            cargarPlantilla();

            // Runs last so it translates the resource keys (for example PED_LISTA_PEDIDOS) left as
            // control texts by the designer.
            this.TranslateForm(this);
        }

        /// <summary>
        /// Builds and opens one order PDF per selected row. Every order writes to the same path
        /// under the drive root, for example C:\ValvaVan\pedido.pdf when running from a folder on
        /// C:, so each order replaces the previous file.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // An empty selection jumps to the catch below, which shows the empty-selection
                // message instead of doing nothing.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    List<string> customer = new List<string>();
                    foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        // Reloads the order and its detail lines for this row's id, taken from
                        // cell 0 (the hidden-free id column id_order).
                        objPedido = new CPedido();
                        customer = new List<string>();
                        objPedido.cargarIdToDTO(row.Cells[0].Value.ToString());
                        // The customer is loaded by setting its id first and then calling
                        // cargarIdToDTO with an empty argument.
                        CClientes c = new CClientes(true);
                        c.obCustomerDTO.Id_customer = objPedido.obOrdersDTO.Id_customer;
                        c.cargarIdToDTO("");
                        CDirecciones d = new CDirecciones();
                        // The invoice address is used here, while imprimeEtiqueta uses the
                        // delivery address.
                        d.cargarIdDireccionToDTO(objPedido.obOrdersDTO.Id_address_invoice);

                        // Builds the customer block line by line, skipping every empty field. The
                        // full name is added only when both first and last name are present.
                        // Example: a customer with no company gets a block that starts with the
                        // name line.
                        if (!string.IsNullOrEmpty(c.obCustomerDTO.Company))
                        {
                            customer.Add(c.obCustomerDTO.Company);
                        }

                        if (!string.IsNullOrEmpty(c.obCustomerDTO.Firstname) && !string.IsNullOrEmpty(c.obCustomerDTO.Lastname))
                        {
                            customer.Add(c.obCustomerDTO.Firstname + " " + c.obCustomerDTO.Lastname);
                        }
                        if (!string.IsNullOrEmpty(d.obAddressDTO.Dni))
                        {
                            customer.Add(d.obAddressDTO.Dni);
                        }
                        if (!string.IsNullOrEmpty(d.obAddressDTO.Address1))
                        {
                            customer.Add(d.obAddressDTO.Address1);
                        }
                        if (!string.IsNullOrEmpty(d.obAddressDTO.Address2))
                        {
                            customer.Add(d.obAddressDTO.Address2);
                        }
                        if (!string.IsNullOrEmpty(d.obAddressDTO.City))
                        {
                            customer.Add(d.obAddressDTO.City);
                        }
                        if (!string.IsNullOrEmpty(d.obAddressDTO.Postcode))
                        {
                            customer.Add(d.obAddressDTO.Postcode);
                        }
                        if (!string.IsNullOrEmpty(c.obCustomerDTO.Email))
                        {
                            customer.Add(c.obCustomerDTO.Email);
                        }

                        // Column headers are translated keys; each detail line becomes one row
                        // with quantity, name, unit price without tax, unit price with tax and
                        // line total, each formatted with the decimal pattern and currency symbol.
                        DataTable lines = new DataTable();
                        lines.Columns.Add(PerformTranslate("PRES_CANT"));
                        lines.Columns.Add(PerformTranslate("PRES_CONCEPTO"));
                        lines.Columns.Add(PerformTranslate("PRES_PVP_UD"));
                        lines.Columns.Add(PerformTranslate("PRES_UD_IMP"));
                        lines.Columns.Add(PerformTranslate("PRES_TOTAL"));
                        foreach (ps_order_detailDTONew orderDetailDTO in objPedido.lstOrderDetailDTO)
                        {
                            DataRow newRow = lines.NewRow();
                            newRow[0] = orderDetailDTO.product_quantity;
                            newRow[1] = orderDetailDTO.product_name;
                            newRow[2] = Tools.ConvertToDecimal(orderDetailDTO.unit_price_tax_excl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                            newRow[3] = Tools.ConvertToDecimal(orderDetailDTO.unit_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                            newRow[4] = Tools.ConvertToDecimal(orderDetailDTO.total_price_tax_incl).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol;
                            lines.Rows.Add(newRow);
                        }

                        // Arguments after the order id are products total, discounts, shipping,
                        // tax and grand total. Tax is derived as paid-with-tax minus
                        // paid-without-tax, rounded to intCantidadDecimalesPrestashop places.
                        // Example: 121.00 - 100.00 gives 21.00. The footer receives a message
                        // built from the order id.
                        new CGeneratePDF().Generate
                        (ValvaVan.AppResources.Validations.CParser.ParsePedidoOnlineToTemplateHTML(Plantillas.Default.strNombrePlantillaPedidos, customer, row.Cells[0].Value.ToString(),
                                    Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_products, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                                    Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_discounts_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                                    Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_shipping_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                                    Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false) - Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_excl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                                    Math.Round(Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false), Settings.Default.intCantidadDecimalesPrestashop).ToString(Settings.Default.strDecimalPattern) + " " + Settings.Default.strCurrencySymbol,
                                    objPedido.obOrdersDTO.Date_add,
                                    lines),

                        Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\pedido.pdf",
                        ValvaVan.AppResources.Validations.CParser.ProcessHeaderTemplate(Plantillas.Default.strHeaderFactura, ""),
                        ValvaVan.AppResources.Validations.CParser.ProcessFooterTemplate(Plantillas.Default.strFooterFactura, new CMensaje().MensajePedido(row.Cells[0].Value.ToString()))
                        , true
                        );
                    }
                }
                else
                {
                    // Routed to the matching catch so the user sees the translated empty-selection
                    // message.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"),
                                "Valvavan",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a missing template or a null cell value, shows its
                // raw message and stops the remaining rows.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hover effect for toolbar labels that have an image. The original image is saved in Tag
        /// so MouseLeave can restore it, and a recoloured copy is shown meanwhile. Labels without
        /// an image, such as tsbBultos, are left untouched.
        /// </summary>
        private void buttons_MouseEnter(Object sender, EventArgs e)
        {
            ToolStripLabel menu = (ToolStripLabel)sender;
            if (menu.Image != null)
            {
                menu.Tag = menu.Image;
                menu.ForeColor = Color.FromArgb(255, 128, 0);
                menu.Image = ValvaVan.AppResources.Validations.CParser.cambiarColorImagen(menu.Image);
            }
        }

        /// <summary>
        /// Restores the image saved by MouseEnter. Tag is only set for labels with an image, so the
        /// null check keeps plain labels unchanged. The text colour is reset to white, not to
        /// whatever colour the template had set.
        /// </summary>
        private void buttons_MouseLeave(Object sender, EventArgs e)
        {
            ToolStripLabel menu = (ToolStripLabel)sender;
            if (menu.Tag != null)
            {
                menu.ForeColor = Color.White;
                menu.Image = (Image)menu.Tag;
            }
        }

        /// <summary>
        /// Loads the pending orders into the grid and paints each state cell. It is called on show,
        /// after state changes and by tsbRecargar_Click.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            dgvPedidos.PrimaryGrid.DataSource = objPedido.cargarPedidosSinEnviar();
            // Refresh runs before colouring so the grid rows exist for the loop below.
            Refresh();

            //Colorear el estado por su color correspondiente de la BBDD
            foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
            {
                // Cell 6 is the hidden colour column and cell 4 the state column. The stored text
                // must be something ColorConverter understands, such as "#FF8000" or a named
                // colour; otherwise the conversion throws and the exception leaves this method.
                Color color = (Color)new ColorConverter().ConvertFromString(row.Cells[6].Value.ToString());
                row.Cells[4].CellStyles.Default.Background.Color1 = color;
            }
        }

        /// <summary>
        /// Applies colours, fonts and icons from the XML layout file. Every getElemento call must
        /// come before the getColor and getPropiedad calls meant for that element. Any failure, for
        /// example an image path that does not exist, shows the message and leaves the remaining
        /// controls with their designer settings.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Leaves a 3-pixel margin so the form background shows as a border. The same
                // numbers are repeated in the Resize handler.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Font name and size come from the template, while bold is fixed here. The same
                // pattern is used for each button below.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                tsbBultos.BackColor = obXml.getColor("BackColor");
                tsbBultos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbBultos.ForeColor = Color.White;

                obXml.getElemento("textbox");
                cmbEstados.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

                obXml.getElemento("btnPdf");
                tsbPDF.BackColor = obXml.getColor("BackColor");
                tsbPDF.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbPDF.ForeColor = obXml.getColor("ForeColor");
                // Replaces the designer image with a file path read from the template. The hover
                // handlers then save and restore this image.
                tsbPDF.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnDescargar");
                tsbEtiquetaEnvio.BackColor = obXml.getColor("BackColor");
                tsbEtiquetaEnvio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEtiquetaEnvio.ForeColor = obXml.getColor("ForeColor");
                tsbEtiquetaEnvio.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Both label buttons read the same template element, so they share identical
                // styling.
                obXml.getElemento("btnDescargar");
                tsbEtiquetaEnvioContraReembolso.BackColor = obXml.getColor("BackColor");
                tsbEtiquetaEnvioContraReembolso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEtiquetaEnvioContraReembolso.ForeColor = obXml.getColor("ForeColor");
                tsbEtiquetaEnvioContraReembolso.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnGuardar");
                tsbValidarInline.BackColor = obXml.getColor("BackColor");
                tsbValidarInline.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbValidarInline.ForeColor = obXml.getColor("ForeColor");
                tsbValidarInline.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnPdf");
                btnPdf.BackColor = obXml.getColor("BackColor");
                btnPdf.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnPdf.ForeColor = obXml.getColor("ForeColor");
                btnPdf.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnDisenoDocumento");
                btnDisenoDocumento.BackColor = obXml.getColor("BackColor");
                btnDisenoDocumento.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnDisenoDocumento.ForeColor = obXml.getColor("ForeColor");
                btnDisenoDocumento.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The designer wires this handler to the grid's CellValueChanged event.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Turns a cell click into a whole-row selection. All handlers here read SelectedRows, so
        /// without this a selected cell would not count as a selected order.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell cell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                // The third argument true selects the row, and 1 is the row count starting at the
                // cell's row.
                dgvPedidos.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Wired to Shown, not Load, so the form is already visible while the grid loads. The combo
        /// is bound after the grid, using the state name as text and id_order_state as the value
        /// that tsbValidarInline reads.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            Refresh();
            cmbEstados.ComboBox.DataSource = objEstadosPedidos.cargar(true, true);
            cmbEstados.ComboBox.DisplayMember = "name";
            cmbEstados.ComboBox.ValueMember = "id_order_state";
        }

        /// <summary>
        /// Keeps the panel sized to the form minus the 3-pixel border set in cargarPlantilla.
        /// </summary>
        private void frmPedidosPendientesDeEnvío_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Cash-on-delivery label: the order total is added to the label data before printing.
        /// </summary>
        private void tsbEtiquetaContraReembolso_Click(object sender, EventArgs e)
        {
            imprimeEtiqueta(true, false);
        }

        /// <summary>
        /// Plain shipping label without the amount to collect.
        /// </summary>
        private void tsbEtiquetaEnvio_Click(object sender, EventArgs e)
        {
            imprimeEtiqueta(false, false);
        }

        /// <summary>
        /// Opens the label designer instead of printing, with the cash-on-delivery amount filled.
        /// Only the first selected order is used.
        /// </summary>
        private void btnDisenoDocumento_Click(object sender, EventArgs e)
        {
            imprimeEtiqueta(true, true);
        }

        /// <summary>
        /// Moves every selected order to the state chosen in cmbEstados after a yes/no
        /// confirmation. Orders already in that state are skipped, and the grid is reloaded once at
        /// the end.
        /// </summary>
        private void tsbValidarInline_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    //Confirmar la actualización
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ACTUALIZAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ps_order_stateDAO orderStateDAO = new ps_order_stateDAO();

                        foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // Reloads only the order header by id; the current state id on it is
                            // the one compared below.
                            objPedido.obOrdersDTO = objPedido.obOrdersDAO.damePedidoDTO(row.Cells[0].Value.ToString());
                            ps_order_stateDTO ActualEstado = orderStateDAO.select_by_id(objPedido.obOrdersDTO.Current_state);
                            // SelectedValue is the id_order_state bound in the Shown handler. It
                            // is null if the combo has no items, which throws and lands in the
                            // catch.
                            ps_order_stateDTO NewEstado = orderStateDAO.select_by_id(cmbEstados.ComboBox.SelectedValue.ToString());

                            if (ActualEstado.Id_order_state != NewEstado.Id_order_state)
                            {
                                objPedido.actualizarEstadoPedido(ActualEstado, NewEstado);
                            }
                        }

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
                // Every exception reaching here, not only the empty-selection one, shows the same
                // empty-selection message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Builds a PDF list report of orders. The selected rows are used first. If nothing is
        /// selected, every row still visible after grid filtering is used instead, so the report
        /// follows the current filter. With no rows at all nothing happens.
        /// </summary>
        private void tspPDF_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string pedidos = "";
            foreach (GridRow value in dgvPedidos.PrimaryGrid.SelectedRows)
            {
                // Ids are joined with a trailing comma, for example "12,15,", and the last comma
                // is cut off below to give "12,15".
                pedidos = pedidos + value.Cells[0].Value.ToString() + ",";
            }
            if (!string.IsNullOrEmpty(pedidos))
            {
                // The query result decides the report content; an empty or null result produces no
                // PDF.
                DataTable dtEstados = objPedido.cargarPedidosSinEnviarIn(pedidos.Substring(0, pedidos.Length - 1));
                if (dtEstados != null && dtEstados.Rows.Count > 0)
                {
                    new CGeneratePDF().Generate(
                        ValvaVan.AppResources.Validations.CParser.ParseInformeToTemplateHTML("listado-default", "Pedidos pendientes de envío", dtEstados),
                    Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\informe.pdf",
                    ValvaVan.AppResources.Validations.CParser.ProcessHeaderTemplate(Plantillas.Default.strHeader, ""),
                    ValvaVan.AppResources.Validations.CParser.ProcessHeaderTemplate(Plantillas.Default.strFooter, ""), true);
                }
            }
            else
            {
                foreach (GridRow row in dgvPedidos.PrimaryGrid.Rows)
                {
                    // Hidden rows are those removed by the grid filter, so they are left out of
                    // the list.
                    if (row.Visible)
                    {
                        pedidos = pedidos + row.Cells[0].Value.ToString() + ",";
                    }
                }
                if (!string.IsNullOrEmpty(pedidos))
                {
                    DataTable value2 =
                        this.objPedido.cargarPedidosSinEnviarIn(pedidos.Substring(0, pedidos.Length - 1));
                    if ((value2 != null) && (value2.Rows.Count > 0))
                    {
                        new CGeneratePDF().Generate(
                            ValvaVan.AppResources.Validations.CParser.ParseInformeToTemplateHTML("listado-default", "Pedidos pendientes de envío", value2),
                            Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\informe.pdf",
                            ValvaVan.AppResources.Validations.CParser.ProcessHeaderTemplate(Plantillas.Default.strHeader, ""),
                            ValvaVan.AppResources.Validations.CParser.ProcessHeaderTemplate(Plantillas.Default.strFooter, ""), true);
                    }
                }
            }
        }

        /// <summary>
        /// Builds label data for each selected order and then designs, prints or previews it.
        /// reembolso adds the amount to collect, and editar opens the designer for the first order
        /// and returns. With no selection nothing happens.
        /// </summary>
        public void imprimeEtiqueta(bool reembolso = false, bool editar = false)
        {
            foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
            {
                objPedido.cargarIdToDTO(row.Cells[0].Value.ToString());
                CClientes c = new CClientes(true);
                c.obCustomerDTO.Id_customer = objPedido.obOrdersDTO.Id_customer;
                c.cargarIdToDTO("");
                CDirecciones d = new CDirecciones();
                // Labels use the delivery address, unlike the order PDF, which uses the invoice
                // address.
                d.cargarIdDireccionToDTO(objPedido.obOrdersDTO.Id_address_delivery);

                datos_ticketDTO datos = new datos_ticketDTO();
                datos.customer_company = c.obCustomerDTO.Company;
                datos.customer_name = c.obCustomerDTO.Firstname + " " + c.obCustomerDTO.Lastname;
                // Country name is read in the language set by strIdLang.
                datos.country =
                    Tools.ejecutaConsultaGenericoCampo<string>("SELECT name from " + Settings.Default.strBDPrefix +
                                                               "country_lang where id_country =" + Tools.ConvertToInt32(d.obAddressDTO.Id_country) + " and id_lang =" + Settings.Default.strIdLang);
                datos.address1 = d.obAddressDTO.Address1;
                datos.address2 = d.obAddressDTO.Address2;
                datos.city = d.obAddressDTO.City;
                datos.postcode = d.obAddressDTO.Postcode;
                datos.phone = d.obAddressDTO.Phone;
                datos.phone_mobile = d.obAddressDTO.Phone_mobile;
                datos.id_order = objPedido.obOrdersDTO.Id_order;
                datos.order_reference = objPedido.obOrdersDTO.Reference;
                // The order date text is parsed with the current culture; text that cannot be
                // parsed throws out of this method.
                datos.date_add = DateTime.Parse(objPedido.obOrdersDTO.Date_add);
                Tools.AbrirConexion();
                var tranportista =
                    Tools.ejecutaConsultaGenericoObjeto<ps_carrierDTO>("Select name from " + Settings.Default.strBDPrefix +
                                                                       "carrier where id_carrier = '" +
                                                                       Tools.ConvertToInt32(objPedido.obOrdersDTO.Id_carrier) + "'");
                // A carrier that is not found leaves carrier_name unset.
                if (tranportista != null)
                {
                    datos.carrier_name = tranportista.Name;
                }
                // Counts units, not lines. Example: lines with quantities 2 and 3 give
                // quantity_products 5.
                decimal ProductosTotales = 0m;
                foreach (ps_order_detailDTONew lin in objPedido.lstOrderDetailDTO)
                {
                    ProductosTotales += Tools.ConvertToDecimal(lin.product_quantity);
                }
                datos.quantity_products = Convert.ToInt32(ProductosTotales);
                // Only cash-on-delivery labels carry the total with tax; plain labels leave the
                // field at its default.
                if (reembolso)
                {
                    datos.total_paid_tax_incl = Tools.ConvertToDecimal(objPedido.obOrdersDTO.Total_paid_tax_incl, false);
                }

                //Imprimir etiqueta
                if (editar)
                {
                    imprime_etiqueta_bulto(datos).Design();
                    return;
                }
                else
                {
                    // With an empty printer name the label is only previewed (see the else
                    // branch).
                    if (Settings.Default.strNombreImpresoraERP != "")
                    {
                        // When the shop URL contains this text, one label is printed per unit of
                        // each product line. Otherwise one label is printed per order.
                        if (Settings.Default.strUrlShop.Contains("melsaria"))
                        { /*Si es la tienda de neumáticos*/
                            foreach (ps_order_detailDTONew linea in objPedido.lstOrderDetailDTO)
                            {
                                // Only lines whose product_id is greater than zero get labels.
                                if (Tools.ConvertToDecimal(linea.product_id, false) > 0)
                                {
                                    int cantidadlinea = Tools.ConvertToInt32(linea.product_quantity);
                                    datos.product_name = linea.product_name;
                                    Tools.AbrirConexion();
                                    var fabricante =
                                        Tools.ejecutaConsultaGenericoObjeto<ps_manufacturerDTO>("Select name from " +
                                                                                                Settings.Default.strBDPrefix + "product as p inner join " +
                                                                                                Settings.Default.strBDPrefix +
                                                                                                "manufacture as m on (m.id_manufacture = p.id_manufacture) where p.id_product = '" +
                                                                                                Tools.ConvertToInt32(linea.product_id) + "'");
                                    // datos is shared across lines, so a manufacturer that is not
                                    // found keeps the previous line's manufacturer name.
                                    if (fabricante != null)
                                    {
                                        datos.manufacture_name = fabricante.Name;
                                    }
                                    // Example: a line with quantity 4 prints four identical
                                    // labels, each with its own newly built report.
                                    for (int lector = 0; lector < cantidadlinea; lector++)
                                    {
                                        imprime_etiqueta_bulto(datos).Print(false);
                                    }
                                }
                            }
                        }
                        else /* Si es otra tienda distinta */
                        {
                            var repo = imprime_etiqueta_bulto(datos);
                            // The printer name chosen in imprime_etiqueta_bulto is passed to Print
                            // through explicit PrinterSettings.
                            var printerName = repo.PrinterSettings.PrinterName;
                            {
                                var settings = new PrinterSettings() { PrinterName = printerName };
                                repo.Print(false, settings);
                            }
                        }
                    }
                    else /* Si no hay impresora de etiqueta nombrada */
                    {
                        // No printer configured: the report is shown on screen for the user to
                        // print manually.
                        imprime_etiqueta_bulto(datos).Show();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a compiled label report from the pegatina_envio.mrt template in the Templates
        /// directory. datos is registered under the data source name "Datos", which the template
        /// reads from. The caller decides whether to design, print or show it.
        /// </summary>
        public Stimulsoft.Report.StiReport imprime_etiqueta_bulto(datos_ticketDTO datos)
        {
            var repote = new Stimulsoft.Report.StiReport();
            string fichero = Tools.getDirectorioConexion("Templates") + "\\pegatina_envio.mrt";
            repote.ReportFile = fichero;
            repote.Load(fichero);
            repote.RegData("Datos", datos);
            // The localization file is loaded from ValvaVan\xml under the current drive root, and
            // the dictionary is synchronised before compiling so the registered data is known to
            // the report.
            Stimulsoft.Base.Localization.StiLocalization.Load(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\xml\es.xml");
            repote.Dictionary.Synchronize();
            repote.Compile();
            // The dedicated label printer setting is used when set, and the general printer name
            // otherwise.
            if (Settings.Default.strImpresoraEtiquetasEnvioERP != "")
            {
                repote.PrinterSettings.PrinterName = Settings.Default.strImpresoraEtiquetasEnvioERP;
            }
            else
            {
                repote.PrinterSettings.PrinterName = Settings.Default.strNombreImpresoraERP;
            }

            return repote;
        }
    }
}
