/*
 * Runs the checkout dialog of the point-of-sale screen: it receives the amount due, the seller,
 * the default client and the terminal configuration, and collects how much is paid with each
 * payment method. At Load it builds one button and one entry box per payment method inside
 * flpFormasDePago; each edit in an entry box recalculates the shared totals (calcularEntrega) and
 * then the change (calcularCambio), which also shows or hides the finish button. On finish,
 * crearPagos turns the entry boxes into LineaPago objects, and the form closes with
 * DialogResult.OK so the caller can read the public fields. ModificarInterfaz and cargarPlantilla
 * run once in the constructor and again at Load, after the per-method controls exist, so that
 * those controls get the same state and styling.
 */
using ValvaVan.Controller;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Modal para el formulario de cobro del TPV, contiene la interfaz para el cálculo de cambio y pago parcial.
    /// </summary>
    public partial class frmModalCobro : FormBase
    {
        #region Propiedades y variables

        /// <summary>
        /// Precio que debe costar la venta.
        /// </summary>
        public decimal dblImporte;

        /// <summary>
        /// Dinero entregado por el cliente, sumatorio de los pagos.
        /// </summary>
        public decimal dblEntregado;

        /// <summary>
        /// Cambio a entregar.
        /// </summary>
        public decimal dblCambio;

        /// <summary>
        /// Línea de facturación seleccionada en el TPV.
        /// </summary>
        public string strIdLineaFacturacion;

        /// <summary>
        /// Objeto Cliente a nombre del que se cobra.
        /// </summary>
        public cliente_para_TPV obClienteDefecto;
        /// <summary>
        /// Result for the caller: whether an invoice should be created. ModificarInterfaz and the
        /// simplified-invoice checkbox handler set it, and the checkbox handler sets it to the
        /// opposite of the checkbox state.
        /// </summary>
        public bool crearFactura;

        /// <summary>
        /// Forced to true in ModificarInterfaz when the seller's customer is the default client.
        /// btnGuardar_Click overwrites it with the checkbox state before closing.
        /// </summary>
        public bool simplificada;

        /// <summary>
        /// Deuda del cliente a nombre del que se cobra.
        /// </summary>
        public decimal dblDeuda;

        /// <summary>
        /// Cantidad de dinero que le quedan al cliente antes de utilizar su límite de crédito.
        /// </summary>
        public decimal dblCreditoDisponible;

        /// <summary>
        /// Imprimir ticket de regalo.
        /// </summary>
        public bool blTicketRegalo;

        /// <summary>
        /// Set to a fixed label both when the sale is finished normally and when it ends through a
        /// voucher.
        /// </summary>
        public string strFormaPago;

        /// <summary>
        /// Objeto para la lectura de Xml que define la vista del formulario.
        /// </summary>
        private ValvaVan.AppResources.Operations.CXml obXml;

        /// <summary>
        /// Controlador para los cobros a cuenta.
        /// </summary>
        private ValvaVan.Controller.Generics.CCobrosACuenta obCobroACuenta;
        /// <summary>
        /// Read in ModificarInterfaz and at Load. It only has an effect if the caller sets it
        /// between construction and showing the form, because the constructor's own call to
        /// ModificarInterfaz still sees the default false.
        /// </summary>
        public bool blEsCliente;

        /// <summary>
        /// Starts from the terminal configuration's send_invoice_mail flag and then follows the
        /// mail switch.
        /// </summary>
        public bool blSendMail;
        /// <summary>
        /// Starts from the configuration's save_csv flag. checkCSV resets it to that flag each time
        /// it runs, so a manual toggle does not survive a change of the simplified-invoice
        /// checkbox.
        /// </summary>
        public bool blSaveCSV;

        /// <summary>
        /// El total de dinero aportado para el cobro.
        /// </summary>
        private decimal dblTotalPagos = 0;
        /// <summary>
        /// El total de dinero aportado en efectivo para el cobro.
        /// </summary>
        private decimal dblPagosEfectivo = 0;

        /// <summary>
        /// El total de dinero aportado en otras formas de pago distintas al efectivo.
        /// </summary>
        private decimal dblOtrasFormasPago = 0;

        /// <summary>
        /// Lista de pagos aplicada a esta venta.
        /// </summary>
        public List<LineaPago> lstPagos;

        /// <summary>
        /// Filled only when the postal-code setting is on and the postal-code dialog returns OK in
        /// btnGuardar_Click.
        /// </summary>
        public ps_postal_codeDTO postalCode = null;
        /// <summary>
        /// Number of ticket copies. nudCopias_ValueChanged keeps it at 1 or more.
        /// </summary>
        public int intCopias = 1;

        /// <summary>
        /// Supplies the payment-method summary table, both for building the controls at Load and
        /// for name and account lookups in crearPagos.
        /// </summary>
        private CFormasDePago obFormasDePago;
        /// <summary>
        /// Reloaded in crearPagos, which gives its first column a primary key so that rows can be
        /// found by payment-method id.
        /// </summary>
        private DataTable dtbFormasDePago;
        /// <summary>
        /// Products of the ticket. The serial-number dialog can replace this table with its own
        /// result.
        /// </summary>
        public DataTable dtbProductosTickets;
        /// <summary>
        /// Mirrors the print-ticket switch. At Load the switch is set from this value, so a caller
        /// can preset it before showing the form.
        /// </summary>
        public bool blImprimirTicketActual = true;
        private ps_in_serialsDAO obSerials;
        /// <summary>
        /// Seller chosen in the terminal. Its idCustomer is compared with the default client and is
        /// used for the credit lookups.
        /// </summary>
        private ps_sellerDTO vendedor;

        /// <summary>
        /// Set only by the voucher path, so the caller can tell a voucher refund apart from a
        /// normal payment.
        /// </summary>
        public bool blDevolucionVale = false;

        /// <summary>
        /// Caja de texto sobre la que escribe el teclado virtual.
        /// </summary>
        private TextBox txtSelectedTextBox;

        /// <summary>
        /// Terminal-specific settings. The constructor replaces this default instance with the one
        /// passed in, and checkCSV reads save_csv from it.
        /// </summary>
        private ps_tpv_specific_configDTO obTpvConfig = new ps_tpv_specific_configDTO();

        public string csvFileName = "";
        #endregion

        #region Eventos y métodos
        /// <summary>
        /// Punto de entrada del TPV para finalizar la venta.
        /// </summary>
        public frmModalCobro(decimal dblCantidad, bool blACuenta, DataTable TproductosTickets, ps_sellerDTO vendedorSeleccionado, cliente_para_TPV obClientePorDefecto, ps_tpv_specific_configDTO obTpvConfig)
        {
            // The mail and CSV flags are read from the configuration before InitializeComponent,
            // so they are already set when ModificarInterfaz and Load apply them to the switches.
            blSendMail = obTpvConfig.send_invoice_mail == 1 ? true : false;
            blSaveCSV = obTpvConfig.save_csv == 1 ? true : false;
            this.obTpvConfig = obTpvConfig;
            InitializeComponent();
            // Double buffering reduces flicker while the payment controls are added and restyled.
            DoubleBuffered = true;
            vendedor = vendedorSeleccionado;
            obXml = new ValvaVan.AppResources.Operations.CXml();
            obCobroACuenta = new Controller.Generics.CCobrosACuenta();
            obSerials = new ps_in_serialsDAO();

            // Translation runs on the designer controls. Payment-method buttons created later
            // translate their own names at Load.
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.FORMULARIOS);

            dblImporte = dblCantidad;
            txtImporte.Text = dblCantidad.ToString(Settings.Default.strDecimalPattern);
            // No payment boxes exist yet, so every total is 0. For an amount of 20 the change is
            // -20 and the finish button starts hidden; for an amount of 0 the change is 0 and the
            // button stays visible.
            calcularCambio();
            txtImporte.ReadOnly = true;
            // The parameter is overwritten here and not read again in the constructor.
            blACuenta = false;
            obFormasDePago = new CFormasDePago();

            dtbProductosTickets = TproductosTickets;

            // Copies comes from the saved printer setting. Assigning it raises
            // nudCopias_ValueChanged, which copies the value into intCopias, or resets it to 1 if
            // it is 0.
            nudCopias.Value = Settings.Default.intCopiasImpresoraTickets;

            // A negative amount means money goes back to the customer, so the option to settle it
            // with a voucher is offered only in that case.
            if (dblCantidad < 0)
                btnGenerarVale.Visible = true;

            // First styling pass over the designer controls. Payment-method controls do not exist
            // yet and are styled by the second call at Load.
            cargarPlantilla();


            // Must be set before ModificarInterfaz, which compares it with the seller's customer.
            obClienteDefecto = obClientePorDefecto;

            ModificarInterfaz();

        }
        /// <summary>
        /// Builds lstPagos from the entry boxes: one LineaPago per box whose amount is not zero, in
        /// the order the panels appear in flpFormasDePago.
        /// </summary>
        private void crearPagos()
        {
            lstPagos = new List<LineaPago>();

            dtbFormasDePago = obFormasDePago.cargarResumenTpv();

            // A primary key on the first column (the payment-method id) is required for Rows.Find
            // below.
            DataColumn[] key = new DataColumn[1];
            key[0] = dtbFormasDePago.Columns[0];
            dtbFormasDePago.PrimaryKey = key;

            foreach (Control pnlFormaDePago in flpFormasDePago.Controls)
            {
                // Buttons are skipped. Only the panels hold the entry boxes, and each panel holds
                // exactly one TextBox.
                if (pnlFormaDePago.GetType() == typeof(Panel))
                {

                    foreach (var txtEntregado in ((Panel)pnlFormaDePago).Controls)
                    {
                        TextBox txt = (TextBox)(Control)txtEntregado;
                        try
                        {
                            decimal cantidadPago = Tools.ConvertToDecimal(txt.Text, false);

                            if (cantidadPago != 0)
                            {
                                LineaPago linea = new LineaPago();
                                linea.DblCantidadPago = cantidadPago;

                                // The Tag has the form "id|is_cash", built at Load. For example,
                                // "1|1" gives id "1" and marks the line as cash.
                                string[] parameters = txt.Tag.ToString().Split('|');
                                string id = parameters[0];
                                bool is_cash = parameters[1] == "1" ? true : false;

                                linea.StrIdPago = id;

                                DataRow rows = dtbFormasDePago.Rows.Find(linea.StrIdPago);
                                string strNombrePago = rows["name"].ToString();

                                // Cash lines are reduced by the change. For example, with an
                                // amount due of 20 and 50 entered in cash, the change is 30 and
                                // the stored cash line is 20.
                                if (is_cash && dblCambio > 0)
                                    linea.DblCantidadPago = linea.DblCantidadPago - dblCambio;

                                if (rows != null)
                                {
                                    linea.StrFormaDePago = rows["name"].ToString();
                                    linea.StrIdCuenta = rows["account_id"].ToString();
                                    // is_paid may come back as "1" or "True" depending on how the
                                    // column is read, so both spellings count as paid. Unpaid
                                    // lines are the ones later checked against credit.
                                    if (rows["is_paid"].ToString() == "1" || rows["is_paid"].ToString() == "True")
                                        linea.BlPagado = true;
                                    else
                                        linea.BlPagado = false;

                                }
                                // Any exception while reading one box is swallowed, and that box
                                // adds no line, so the remaining boxes are still processed.
                                lstPagos.Add(linea);
                            }

                        }
                        catch (Exception ex)
                        {

                        }

                    }
                }
            }
        }
        /// <summary>
        /// Evento que se ejecutar al seleccionar guardar y cerrar el formulario.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {

                // The checkbox state is taken here, so a change made just before finishing still
                // applies.
                simplificada = chkFrozarSimplificada.Checked;

                // When the postal-code setting is on, a postal code is required: cancelling its
                // dialog shows a message and leaves the form open without saving anything.
                if (Settings.Default.blPostalCode)
                {
                    frmCodigoPostal frmCP = new frmCodigoPostal();
                    if (Tools.abrirModal(frmCP) == DialogResult.OK)
                    {
                        postalCode = frmCP.obPostalCodeDTO;
                    }
                    else
                    {
                        MessageBox.Show(PerformTranslate("POSTAL_CODE_VACIO"));
                        return;
                    }
                }

                // For a positive sale, if the non-cash methods alone exceed the amount due, the
                // user must confirm. For example, a card amount of 30 against 20 due asks first,
                // and answering No aborts the save.
                if (dblOtrasFormasPago > dblImporte && dblImporte > 0)
                {
                    if (MessageBox.Show(PerformTranslate("TPV_COBRO_SUPERIOR_A_PEDIDO"), "Valvavan", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Must run before the credit check below, which reads the BlPagado flags of
                // lstPagos.
                crearPagos();

                // lstLineasFacturas shares its data source with the combo, so its Text is the
                // id_invoice_line of the currently selected invoice line.
                strIdLineaFacturacion = lstLineasFacturas.Text;
                strFormaPago = "ValvaVan TPV";

                // The total is taken before crearPagos' cash adjustment has any effect on it, so
                // it still includes the change handed back.
                dblEntregado = dblTotalPagos;

                // Lines whose method is not paid immediately, such as charges to the customer's
                // account, are summed and checked against the available credit before the sale is
                // closed.
                List<LineaPago> CobrosPendientes = lstPagos.Where(r => r.BlPagado == false).ToList();

                if (CobrosPendientes != null && CobrosPendientes.Count > 0)
                {
                    decimal CantidadCobrosPendientes = 0;

                    foreach (var pago in CobrosPendientes)
                    {
                        CantidadCobrosPendientes += pago.DblCantidadPago;
                    }

                    // The credit lookup is keyed on the seller's idCustomer.
                    obCobroACuenta.obCustomerCreditHistoryDTO.Id_customer = vendedor.idCustomer;

                    if (!obCobroACuenta.tieneCredito(CantidadCobrosPendientes))
                    {
                        // If there is not enough credit the user can still accept. Answering No
                        // leaves the form open with the payments unchanged.
                        if (MessageBox.Show(PerformTranslate("TPV_CREDITO_DISPONIBLE_MENOR"), "Valvavan", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure in this method is shown as a message, and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Configura el formulario en base al archivo Xml. Los controles que deben ser modificados
        /// se buscan mediante su atributo "name" y a continuación se buscan los elementos
        /// Xml que los controlan.
        /// </summary>
        private void cargarPlantilla()
        {
            // Everything runs inside one try block, so the first failure, such as a missing image
            // file or a missing element, stops all the styling that follows and shows the error.
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblCambio.BackColor = obXml.getColor("BackColor");
                lblCambio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCambio.ForeColor = obXml.getColor("ForeColor");
                lblTicketRegalo.BackColor = obXml.getColor("BackColor");
                lblTicketRegalo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTicketRegalo.ForeColor = obXml.getColor("ForeColor");
                lblSaveCSV.BackColor = obXml.getColor("BackColor");
                lblSaveCSV.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSaveCSV.ForeColor = obXml.getColor("ForeColor");
                lblSerieFacturacion.BackColor = obXml.getColor("BackColor");
                lblSerieFacturacion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSerieFacturacion.ForeColor = obXml.getColor("ForeColor");
                lblImprimirTicketEstaVenta.BackColor = obXml.getColor("BackColor");
                lblImprimirTicketEstaVenta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblImprimirTicketEstaVenta.ForeColor = obXml.getColor("ForeColor");
                lblSendMail.BackColor = obXml.getColor("BackColor");
                lblSendMail.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSendMail.ForeColor = obXml.getColor("ForeColor");
                lblUnidades.BackColor = obXml.getColor("BackColor");
                lblUnidades.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblUnidades.ForeColor = obXml.getColor("ForeColor");
                lblCopias.BackColor = obXml.getColor("BackColor");
                lblCopias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCopias.ForeColor = obXml.getColor("ForeColor");
                lblSeleccionaNumSerie.BackColor = obXml.getColor("BackColor");
                lblSeleccionaNumSerie.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSeleccionaNumSerie.ForeColor = obXml.getColor("ForeColor");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                chkFrozarSimplificada.BackColor = obXml.getColor("BackColor");
                chkFrozarSimplificada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkFrozarSimplificada.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelAnchoLargo");
                // Each panel loads its own Image instance from the file named in the template.
                pnlCambio.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlImporte.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                pnlCopias.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                cmbLineasFactura.BackColor = obXml.getColor("BackColor");
                cmbLineasFactura.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbLineasFactura.ForeColor = obXml.getColor("ForeColor");
                btnGenerarVale.BackColor = obXml.getColor("BackColor");
                btnGenerarVale.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGenerarVale.ForeColor = obXml.getColor("ForeColor");
                btnSeleccionarNumSerie.BackColor = obXml.getColor("BackColor");
                btnSeleccionarNumSerie.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarNumSerie.ForeColor = obXml.getColor("ForeColor");
                // Styling for the payment-method controls. These exist only on the call made at
                // Load, after they have been built, so on the constructor's call the loop has
                // nothing to do.
                foreach (var boton in flpFormasDePago.Controls)
                {
                    if (boton.GetType() == typeof(Button))
                    {
                        Button btn = (Button)boton;
                        // The element is selected again for each control because panels in the
                        // same loop switch the current element to panelAnchoLargo and
                        // textBoxUnidades.
                        obXml.getElemento("button");
                        btn.BackColor = obXml.getColor("BackColor");
                        btn.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                        btn.ForeColor = obXml.getColor("ForeColor");
                    }
                    else if (boton.GetType() == typeof(Panel))
                    {
                        Panel pnl = (Panel)boton;
                        obXml.getElemento("panelAnchoLargo");
                        pnl.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                        foreach (var txt in pnl.Controls)
                        {
                            // Every control inside a payment panel is assumed to be a TextBox, as
                            // built at Load.
                            TextBox txt2 = (TextBox)(Control)txt;
                            obXml.getElemento("textBoxUnidades");
                            txt2.BackColor = obXml.getColor("BackColor");
                            txt2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                            txt2.ForeColor = obXml.getColor("ForeColor");
                        }
                    }

                }

                obXml.getElemento("textBoxUnidades");
                txtCambio.BackColor = obXml.getColor("BackColor");
                txtCambio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtCambio.ForeColor = obXml.getColor("ForeColor");
                txtImporte.BackColor = obXml.getColor("BackColor");
                txtImporte.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtImporte.ForeColor = obXml.getColor("ForeColor");

                // The copies control uses the generic textbox style rather than the amount-box
                // style.
                obXml.getElemento("textbox");
                nudCopias.BackColor = obXml.getColor("BackColor");
                nudCopias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                nudCopias.ForeColor = obXml.getColor("ForeColor");

                //OBTENEMOS LA PLANTILLA DEL TECLADO
                obXml.abrirDocumento("View/Tpv/defaultCantidad.xml", "ventana");

                // The keypad template is looked up by control Name, so renaming a keypad button
                // requires a matching element in this XML file.
                obXml.getElemento(this.btnUno.Name);
                this.btnUno.BackColor = obXml.getColor("BackColor");
                this.btnUno.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnUno.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnDos.Name);
                this.btnDos.BackColor = obXml.getColor("BackColor");
                this.btnDos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnDos.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnTres.Name);
                this.btnTres.BackColor = obXml.getColor("BackColor");
                this.btnTres.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnTres.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnCuatro.Name);
                this.btnCuatro.BackColor = obXml.getColor("BackColor");
                this.btnCuatro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnCuatro.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnCinco.Name);
                this.btnCinco.BackColor = obXml.getColor("BackColor");
                this.btnCinco.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnCinco.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnSeis.Name);
                this.btnSeis.BackColor = obXml.getColor("BackColor");
                this.btnSeis.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnSeis.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnSiete.Name);
                this.btnSiete.BackColor = obXml.getColor("BackColor");
                this.btnSiete.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnSiete.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnOcho.Name);
                this.btnOcho.BackColor = obXml.getColor("BackColor");
                this.btnOcho.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnOcho.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnNueve.Name);
                this.btnNueve.BackColor = obXml.getColor("BackColor");
                this.btnNueve.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnNueve.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnComa.Name);
                this.btnComa.BackColor = obXml.getColor("BackColor");
                this.btnComa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnComa.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnCero.Name);
                this.btnCero.BackColor = obXml.getColor("BackColor");
                this.btnCero.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnCero.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(this.btnAtras.Name);
                this.btnAtras.BackColor = obXml.getColor("BackColor");
                this.btnAtras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                this.btnAtras.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
#endregion
        #region Eventos teclado virtual.
        /// <summary>
        /// Each keypad button types into the entry box last chosen (txtSelectedTextBox), and does
        /// nothing if none has been chosen.
        /// </summary>
        private void btnComa_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                // SendKeys sends to whichever control has focus, so the target box is focused
                // first. Without this, the keystroke could go to the clicked button instead.
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                // The dot is typed as is. txtEntregado_TextChanged replaces it with the current
                // culture's decimal separator.
                SendKeys.Send(".");
            }
        }

        private void btnCero_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("0");
            }
        }

        private void btnUno_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("1");
            }
        }

        private void btnDos_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("2");
            }
        }

        private void btnTres_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("3");
            }
        }

        private void btnCuatro_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("4");
            }
        }

        private void btnCinco_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("5");
            }
        }

        private void btnSeis_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("6");
            }
        }

        private void btnSiete_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("7");
            }
        }

        private void btnOcho_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("8");
            }
        }

        private void btnNueve_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                SendKeys.Send("9");
            }
        }

        private void btnAtras_Click(object sender, EventArgs e)
        {
            if (txtSelectedTextBox != null)
            {
                if (!txtSelectedTextBox.Focused)
                    txtSelectedTextBox.Focus();

                // The key labelled "C" sends a single Backspace, so it removes one character
                // rather than clearing the box.
                SendKeys.Send("{" + "backspace" + "}");
            }
        }

        private void escribirReferencia(string strCaracter)
        {
         
        }

        private void borrarEnReferencia()
        {
          
        }
        #endregion

        /// <summary>
        /// Handler for every payment entry box. It normalizes the decimal separator and then
        /// recalculates the totals and the change.
        /// </summary>
        private void txtEntregado_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Both '.' and ',' are replaced with the current culture's separator, so input from
            // the keypad or from a keyboard parses the same way. For example, with ',' as the
            // separator, "12.5" becomes "12,5".
            txt.Text = txt.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            // Rewriting Text moves the caret, so it is put back at the end, and the next typed
            // character is appended.
            txt.SelectionStart = txt.Text.Length;
            calcularEntrega();
            // An empty field counts as zero, so the change is worked out again.
            calcularCambio();
        }

        /// <summary>
        /// Sets dblCambio from the shared totals, writes it to txtCambio, and shows the finish
        /// button only when the payment is acceptable. It must run after calcularEntrega.
        /// </summary>
        private void calcularCambio()
        {
            try
            {
                if (dblImporte >= 0)
                {
                    // When non-cash methods alone cover the amount, all the cash entered becomes
                    // change. For example, for 20 due with 25 on card and 10 in cash, the change
                    // is 10.
                    if (dblOtrasFormasPago >= dblImporte)
                    {
                        dblCambio = Tools.ps_round(dblPagosEfectivo, Convert.ToInt32(Settings.Default.obTPV.Uds_decimales), -1);
                    }
                    else
                    {
                        // Otherwise the change is everything paid minus the amount due. For 20 due
                        // with 15 on card and 10 in cash, the change is 5; for 20 due with only 12
                        // in cash, it is -8.
                        dblCambio = Tools.ps_round(dblTotalPagos - dblImporte, Convert.ToInt32(Settings.Default.obTPV.Uds_decimales), -1);
                    }

                    // A negative change means the payment falls short. The finish button is
                    // hidden, and txtCambio shows 0 rather than the missing amount.
                    if (dblCambio >= 0)
                    {
                        btnGuardar.Visible = true;
                        txtCambio.Text = dblCambio.ToString(Settings.Default.strDecimalPattern);
                    }
                    else
                    {
                        btnGuardar.Visible = false;
                        txtCambio.Text = 0.ToString(Settings.Default.strDecimalPattern);
                    }
                }
                else
                {
                    // Refund case, with a negative amount. For an amount of -10 and nothing
                    // entered, the change is 10.
                    dblCambio = Tools.ps_round(dblTotalPagos - dblImporte, Convert.ToInt32(Settings.Default.obTPV.Uds_decimales), -1);

                    // The finish button appears only once the entries are at or below the negative
                    // amount. For -10, entering -10 gives a change of 0 and the button is shown,
                    // while entering 0 hides it.
                    if (dblTotalPagos <= dblImporte)
                    {
                        btnGuardar.Visible = true;
                        txtCambio.Text = dblCambio.ToString(Settings.Default.strDecimalPattern);
                    }
                    else if (dblTotalPagos > dblImporte)
                    {
                        btnGuardar.Visible = false;
                        txtCambio.Text = dblCambio.ToString(Settings.Default.strDecimalPattern);
                    }
                    else
                    {
                        btnGuardar.Visible = false;
                        txtCambio.Text = 0.ToString(Settings.Default.strDecimalPattern);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmModalCobro_Load(object sender, EventArgs e)
        {
            // Makes sure the invoice-line table exists before reading it.
            ps_invoice_lineDAO obInferfaceLinesDAO = new ps_invoice_lineDAO();
            if(!obInferfaceLinesDAO.exist())
                obInferfaceLinesDAO.create();

            DataTable dtbInterfaceLines = new DataTable();
            dtbInterfaceLines = obInferfaceLinesDAO.selectResume(false);

            // A row with id 0 is appended as the online invoice line, and it is also the fallback
            // selection below.
            dtbInterfaceLines.Rows.Add(new object[] { 0, "Linea de facturación ONLINE", 0 });

            cmbLineasFactura.ValueMember = "id_invoice_line";
            cmbLineasFactura.DisplayMember = "nombre";
            cmbLineasFactura.DataSource = dtbInterfaceLines;
            // If the saved default cannot be selected, the row with id 0 is selected instead.
            try
            {
                Tools.seleccionarValor(cmbLineasFactura, Settings.Default.intLineaFacturacionDefault);
            }
            catch
            {
                Tools.seleccionarValor(cmbLineasFactura, "0");
            }

            // lstLineasFacturas is bound to the same DataTable as the combo, so with the form's
            // shared binding context it follows the combo's current row. Its Text, the id, is what
            // btnGuardar_Click stores.
            lstLineasFacturas.DisplayMember = "id_invoice_line";
            lstLineasFacturas.DataSource = dtbInterfaceLines;

            if (blEsCliente)
            {
                cmbLineasFactura.Visible = true;
                lblSerieFacturacion.Visible = true;
            }

            ps_productDAO productDAO = new ps_productDAO();
            // Looks for credit rows of the seller's customer where credit_max minus balance_actual
            // is not zero.
            DataTable customer_credit = productDAO.ejecutarMainSQL("SELECT * from " + Settings.Default.strBDPrefix + "customer_credit where id_customer = '" + Tools.ConvertToInt32(vendedor.idCustomer) + "' AND credit_max-balance_actual != '0'");

            // Payment methods that are not paid immediately are offered only to a client with such
            // a credit row.
            bool aCuenta = (this.blEsCliente) && (customer_credit.Rows.Count > 0);

            swcImprimirTicket.Value = blImprimirTicketActual;
            swcSendMail.Value = blSendMail;
            DataTable dtbFormasDePago = obFormasDePago.cargarResumenTpv();
            // The summary is loaded a second time if empty. If it is still empty, three default
            // methods are inserted and the summary is reloaded.
            if (dtbFormasDePago.Rows.Count == 0)
            {
                dtbFormasDePago = obFormasDePago.cargarResumenTpv();
                if (dtbFormasDePago.Rows.Count == 0)
                {
                    MessageBox.Show("No están instaladas las formas de pago predeterminadas, haz click en Aceptar para crearlas ahora", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    new ps_productDAO().ejecutarMainSQL("INSERT INTO `"+Settings.Default.strBDPrefix+"in_payment_method` VALUES (1,1,'Efectivo','Cobro en metálico',1,1,0,0,0,1,0); INSERT INTO `" + Settings.Default.strBDPrefix + "in_payment_method` VALUES(2, 2, 'Tarjeta', 'Cobro mediante tarjeta de crédito o débito', 1, 1, 0, 0, 0, 1, 0);INSERT INTO `" + Settings.Default.strBDPrefix + "in_payment_method` VALUES(3, 3, 'A Cuenta', 'Cobro sobre el crédito del cliente', 0, 0, 0, 0, 0, 1, 0); ");
                    MessageBox.Show("Las formas de pago fueron creadas con éxito", "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtbFormasDePago = obFormasDePago.cargarResumenTpv();
                }
            }
            int intTabIndex = 1;
            // With more than five methods, the button and box pairs can exceed the panel's height,
            // so vertical scrolling is turned on.
            if (dtbFormasDePago.Rows.Count > 5)
            {
                flpFormasDePago.VerticalScroll.Enabled = true;
                flpFormasDePago.VerticalScroll.Visible = true;
                flpFormasDePago.AutoScroll = true;
            }
            foreach (DataRow drow in dtbFormasDePago.Rows)
            {
                // A method gets controls when it is paid immediately, or when the sale is on a
                // client's account with credit. Otherwise it is left out.
                if (drow["is_paid"].ToString() == "1" || aCuenta)
                {
                    Button nuevoBtn = new Button();
                    nuevoBtn.BackColor = Color.Transparent;
                    nuevoBtn.BackgroundImageLayout = ImageLayout.Stretch;
                    nuevoBtn.Cursor = Cursors.Hand;
                    nuevoBtn.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
                    nuevoBtn.FlatAppearance.BorderSize = 2;
                    nuevoBtn.FlatStyle = FlatStyle.Flat;

                    nuevoBtn.Location = new Point(3, 41);
                    nuevoBtn.Margin = new Padding(3, 3, 7, 3);
                    nuevoBtn.Size = new Size(120, 32);
                    // The button Tag holds the method id. btnFormaDePago_Click matches it against
                    // the panel Tag to find the panel's entry box.
                    nuevoBtn.Tag = drow["id_payment_method"].ToString();
                    nuevoBtn.TabIndex = intTabIndex;
                    nuevoBtn.UseVisualStyleBackColor = false;
                    nuevoBtn.Click += new System.EventHandler(this.btnFormaDePago_Click);


                    string strTranslation = PerformTranslate(drow["name"].ToString());
                    // The method name is used as is when its translation is empty or contains
                    // "ERROR".
                    if (strTranslation.Contains("ERROR") || strTranslation == "")
                        nuevoBtn.Text = drow["name"].ToString();
                    else
                        nuevoBtn.Text = strTranslation;

                    TextBox nuevotxt = new System.Windows.Forms.TextBox();
                    nuevotxt.BorderStyle = BorderStyle.None;
                    nuevotxt.Dock = System.Windows.Forms.DockStyle.Fill;
                    nuevotxt.Location = new System.Drawing.Point(8, 4);
                    nuevotxt.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
                    nuevotxt.Name = "txtEntregado";
                    nuevotxt.Size = new System.Drawing.Size(174, 13);
                    nuevotxt.Text = 0.ToString(Settings.Default.strDecimalPattern);
                    // The "id|is_cash" Tag is what calcularEntrega and crearPagos use to tell cash
                    // from other methods and to look up the method.
                    nuevotxt.Tag = drow["id_payment_method"].ToString()+"|"+drow["is_cash"].ToString();
                    nuevotxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    // Tab indexes advance by two for each method, so focus moves from each button
                    // to its box and then to the next button. The first method uses 1 and 2, the
                    // second 3 and 4.
                    nuevotxt.TabIndex = intTabIndex + 1;

                    nuevotxt.TextChanged += new System.EventHandler(this.txtEntregado_TextChanged);
                    nuevotxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntrega_KeyPress);
                    nuevotxt.Click += new System.EventHandler(this.txtEntregado_Click);

                    Panel nuevoPanel = new Panel();
                    nuevoPanel.Location = new Point(239, 82);
                    nuevoPanel.Name = "pnlEntregado";
                    nuevoPanel.Padding = new Padding(8, 4, 8, 3);
                    nuevoPanel.Size = new Size(190, 38);
                    nuevoPanel.TabIndex = intTabIndex + 1;
                    nuevoPanel.Tag = drow["id_payment_method"].ToString();

                    nuevoPanel.Controls.Add(nuevotxt);

                    // The button is added before its panel, so the flow layout shows each pair
                    // side by side in the order of the table.
                    flpFormasDePago.Controls.Add(nuevoBtn);
                    flpFormasDePago.Controls.Add(nuevoPanel);
                    // The first method's box receives focus, has its text selected, and becomes
                    // the keypad target, so the cashier can type right away.
                    if (intTabIndex == 1)
                    {
                        this.ActiveControl = nuevotxt;
                        nuevotxt.SelectionStart = 0;
                        nuevotxt.SelectionLength = nuevotxt.Text.Length;
                        this.txtSelectedTextBox = nuevotxt;
                    }
                    intTabIndex = intTabIndex + 2;
                }
            }
            // Runs again now that the per-method controls exist. cargarPlantilla styles the new
            // buttons, panels and boxes.
            ModificarInterfaz();
            cargarPlantilla();
        }

        /// <summary>
        /// Runs on Shown. TopMost is cleared and the window is brought to the foreground, so the
        /// dialog appears in front without staying pinned above later dialogs.
        /// </summary>
        private void frmCobrar_Load(object sender, EventArgs e)
        {
            TopMost = false;
            SetForegroundWindow(this.Handle);
        }
        private void swcTicketRegalo_ValueChanged(object sender, EventArgs e)
        {
            blTicketRegalo = swcTicketRegalo.Value;
        }

        [DllImport("user32", EntryPoint = "SetForegroundWindow")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        private void nudCopias_ValueChanged(object sender, EventArgs e)
        {
            // The designer leaves the minimum at 0, so a value of 0 is reset to 1. That raises
            // this handler again, and the second pass stores 1 in intCopias.
            if (Convert.ToInt32(nudCopias.Value) > 0)
                intCopias = Convert.ToInt32(nudCopias.Value);
            else
                nudCopias.Value = 1;
        }

        private void txtEntrega_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) in a payment box acts like pressing the finish button.
            if ((e.KeyChar == 13))
                btnGuardar.PerformClick();
        }

        private void pnlEntregado_Paint(object sender, PaintEventArgs e)
        {

        }

        private void swcImprimirTicket_ValueChanged(object sender, EventArgs e)
        {
            blImprimirTicketActual = swcImprimirTicket.Value;
        }

        /// <summary>
        /// Selects the entry box whose panel has the same method id as the clicked button, makes it
        /// the keypad target, and prefills it when it is empty or zero.
        /// </summary>
        private void btnFormaDePago_Click(object sender, EventArgs e)
        {
            Button btnPagorma = (Button)sender;

            foreach (Control pnlFormaDePago in flpFormasDePago.Controls)
            {
                if (pnlFormaDePago.GetType() == typeof(Panel))
                {
                    Panel pnlFormaDePagoCategoria = (Panel)pnlFormaDePago;
                    if (pnlFormaDePagoCategoria.Tag.ToString() == btnPagorma.Tag.ToString())
                    {
                        foreach (var txtEntregado in pnlFormaDePagoCategoria.Controls)
                        {
                            ActiveControl = (Control)txtEntregado;
                            TextBox txt = (TextBox)(Control)txtEntregado;
                            // -dblCambio is the amount still owed while the change is negative.
                            // For example, for 20 due and 12 already entered, the box is filled
                            // with 8.
                            if (Tools.ConvertToDecimal(txt.Text, false) == 0 || string.IsNullOrEmpty(txt.Text))
                                txt.Text = (-dblCambio).ToString(Settings.Default.strDecimalPattern);

                            txtSelectedTextBox = txt;
                            txt.SelectionStart = 0;
                            txt.SelectionLength = txt.Text.Length;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates the three totals from scratch on every call by reading each entry box
        /// again. calcularCambio relies on these fields.
        /// </summary>
        private void calcularEntrega()
        {
            dblTotalPagos = 0;
            dblPagosEfectivo = 0;
            dblOtrasFormasPago = 0;


            foreach (Control pnlFormaDePago in flpFormasDePago.Controls)
            {
                if (pnlFormaDePago.GetType() == typeof(Panel))
                {
                    foreach (var txtEntregado in ((Panel)pnlFormaDePago).Controls)
                    {
                        TextBox txt = (TextBox)(Control)txtEntregado;
                        try
                        {
                            // Commas are turned into the current separator before parsing, so both
                            // "12,5" and "12.5" are accepted. A box that fails to parse is skipped
                            // by the empty catch.
                            decimal cantidadPago = Tools.ConvertToDecimal(txt.Text.Replace(",", Application.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString()), false);

                            // A Tag that contains "|1" counts as cash. Every other box adds to the
                            // non-cash total.
                            if (txt.Tag.ToString().Contains("|1"))
                            {
                                dblPagosEfectivo += cantidadPago;
                            }
                            else
                                dblOtrasFormasPago += cantidadPago;

                            // The grand total includes both groups, so dblTotalPagos always equals
                            // cash plus non-cash.
                            dblTotalPagos += cantidadPago;

                        }
                        catch (Exception ex)
                        {
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Clicking a box makes it the keypad target and selects its text, so the next digit
        /// replaces it.
        /// </summary>
        private void txtEntregado_Click(object sender, EventArgs e)
        {
            
            txtSelectedTextBox = (TextBox)sender;
            // The box is prefilled with the amount still owed only when its text is exactly "0"
            // and the payment is still short.
            if (dblCambio < 0 && txtSelectedTextBox.Text.Equals("0"))
                txtSelectedTextBox.Text = (-dblCambio).ToString(Settings.Default.strDecimalPattern);
            txtSelectedTextBox.SelectionStart = 0;
            txtSelectedTextBox.SelectionLength = txtSelectedTextBox.Text.Length;
        }

        /// <summary>
        /// Available only for negative amounts. The voucher dialog receives the refund as a
        /// positive value; for example, an amount of -15 opens it with 15.
        /// </summary>
        private void btnGenerarVale_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalGenerarVales(-dblImporte, vendedor, false)) == DialogResult.OK)
            {
                try
                {
                    strIdLineaFacturacion = lstLineasFacturas.Text;
                    // On the voucher path, any payment entries are replaced by one line with id
                    // "0" carrying the negative amount, so the caller records the refund as a
                    // voucher.
                    lstPagos = new List<LineaPago>();

                    LineaPago linea = new LineaPago();
                    linea.DblCantidadPago = dblImporte;
                    linea.StrIdPago = "0";
                    linea.StrFormaDePago = "Vale de descuento";
                    linea.StrIdCuenta = "0";
                    lstPagos.Add(linea);

                    strFormaPago = "ValvaVan TPV";

                    dblEntregado = dblTotalPagos;
                    blDevolucionVale = true;

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the serial-number selection for the ticket's products. The table the dialog
        /// returns is kept on both OK and Cancel, so changes are kept even when the dialog is
        /// cancelled.
        /// </summary>
        private void btnSeleccionarNumSerie_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult objResult = DialogResult.None;
            frmModalNumerosSerieTPV frmSeleccionarNumSerie = new frmModalNumerosSerieTPV(dtbProductosTickets);
            objResult = Tools.abrirModal(frmSeleccionarNumSerie);
            if (objResult == DialogResult.OK || objResult == DialogResult.Cancel)
                dtbProductosTickets = frmSeleccionarNumSerie.obProductosSerials;
        }

        private void lstLineasFacturas_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The selected invoice line is saved as the new default on every close, including when the
        /// form is cancelled, and is selected again at the next Load.
        /// </summary>
        private void frmModalCobro_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.intLineaFacturacionDefault = Tools.ConvertToInt32(cmbLineasFactura.SelectedValue);
            Settings.Default.Save();
        }
        /// <summary>
        /// Sets the mail, CSV, simplified-invoice and invoice-series controls from the seller, the
        /// client and the settings. The simplificada branch at the end decides the final visibility
        /// of the series controls and the final crearFactura value.
        /// </summary>
        public void ModificarInterfaz()
        {


            checkCSV();

            // Sending mail is allowed only when the SMTP user, server, port and password are all
            // set.
            if (string.IsNullOrEmpty(Settings.Default.strMailSmtpUser) || string.IsNullOrEmpty(Settings.Default.strMailSmtpServer) || string.IsNullOrEmpty(Settings.Default.strMailSmtpPort) || string.IsNullOrEmpty(Settings.Default.strMailSmtpPass))
            {
                swcSendMail.Enabled = false;
            }
            else
            {
                swcSendMail.Enabled = true;
            }

            // When the seller's customer is the default client, the simplified invoice is forced:
            // the checkbox is locked, and mail is switched off and disabled.
            if (vendedor.idCustomer != obClienteDefecto.id_customer)
            {
                chkFrozarSimplificada.Enabled = true;
            }
            else
            {
                simplificada = true;
                chkFrozarSimplificada.Enabled = false;
                swcSendMail.Value = false;
                swcSendMail.Enabled = false;
            }

            if (!blEsCliente)
            {
                chkFrozarSimplificada.Checked = true;
                crearFactura = false;
                cmbLineasFactura.Visible = false;
                lblSerieFacturacion.Visible = false;

            }
            else
            {
                // Setting Checked raises chkFrozarSimplificada_CheckedChanged when the value
                // changes. The assignments after it run later, so they set crearFactura and the
                // series controls' final values.
                chkFrozarSimplificada.Checked = false;
                crearFactura = true;
                cmbLineasFactura.Visible = true;
                lblSerieFacturacion.Visible = true;
            }

            // simplificada overrides the client branch above. For example, a client sale with the
            // default client ends with the checkbox checked, the series controls hidden and
            // crearFactura true.
            if (simplificada)
            {
                chkFrozarSimplificada.Checked = true;
                cmbLineasFactura.Visible = false;
                lblSerieFacturacion.Visible = false;
                crearFactura = true;
            }
            else
            {
                chkFrozarSimplificada.Checked = false;
                cmbLineasFactura.Visible = true;
                lblSerieFacturacion.Visible = true;
                crearFactura = false;
            }
        }

        /// <summary>
        /// A checked box hides the invoice-series selection and sets crearFactura to false;
        /// unchecking reverses both. In either case the CSV switch is then reset from the
        /// configuration.
        /// </summary>
        private void chkFrozarSimplificada_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFrozarSimplificada.Checked)
            {
                cmbLineasFactura.Visible = false;
                lblSerieFacturacion.Visible = false;
                crearFactura = false;
            }
            else
            {
                cmbLineasFactura.Visible = true;
                lblSerieFacturacion.Visible = true;
                crearFactura = true;
            }

            checkCSV();
        }

        private void swcSendMail_ValueChanged(object sender, EventArgs e)
        {
            blSendMail = swcSendMail.Value;
        }

        private void swcSaveCSV_ValueChanged(object sender, EventArgs e)
        {
            blSaveCSV = swcSaveCSV.Value;
        }

        /// <summary>
        /// The CSV switch can be turned on and used only when the configuration enables it. Any
        /// manual choice is discarded each time this runs.
        /// </summary>
        private void checkCSV()
        {
            blSaveCSV = obTpvConfig.save_csv == 1 ? true : false;
            swcSaveCSV.Value = blSaveCSV;
            swcSaveCSV.Enabled = blSaveCSV;
            lblSaveCSV.Visible = true;
        }
    }
}
