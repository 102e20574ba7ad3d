/*
 * Modal dialog that creates a voucher, held as a cart rule, for a chosen customer and amount, then
 * saves and prints it. The constructor styles the form from XML templates, translates it, and
 * fills in the amount, dates and customer. It also restores the date-range and no-expiry choices
 * from application settings. The checkbox and combo handlers write those choices back and save the
 * settings on every change. A digit keypad builds a text buffer that is parsed into the selected
 * numeric control after each press. btnGuardar_Click checks the code and name, fills every cart
 * rule field, saves, prints and closes with OK; if any step throws, the message is shown and the
 * dialog stays open.
 */
using System;
using ValvaVan.Controller.Generics;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.View.TicketClass;
using ValvaVan.SharedServices.Core.Classes;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using ValvaVan.Controller.Localizacion;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalGenerarVales : FormBase
    {
        #region ATRIBUTOS
        public Controller.TPV.LineaTicket obLineaTicket;
        private CReglasImpuestos obTaxRules;
        private CXml obXml;
        private Boolean blPrecio;
        /// <summary>
        /// Text typed on the on-screen keypad. It starts as null, and appending to null yields the
        /// digit alone, so the first key press replaces the amount passed to the constructor
        /// instead of extending it.
        /// </summary>
        private String strValor;
        private Decimal dblTax;
        /// <summary>
        /// Control that procesarKeypad writes into. Both the constructor and nudPrecio_Click set it
        /// to the inner control of nudPrecio.
        /// </summary>
        private NumericUpDown nudSelected;
        /// <summary>
        /// Customer id the voucher is limited to when chkLimitarEsteCliente is checked. It is set
        /// from the seller at construction and replaced by btnCambiar_Click.
        /// </summary>
        private String id_customer;
        /// <summary>
        /// Inverse of the constructor's erp flag. It is passed to the customer picker opened by
        /// btnCambiar_Click.
        /// </summary>
        private Boolean esTPV;

        /// <summary>
        /// Win32 call that brings this window to the front. It is used once the form has been
        /// shown.
        /// </summary>
        [DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        #endregion

        #region METODOS

        /// <summary>
        /// dblImporte is the starting voucher amount and vendedorSeleccionado supplies the starting
        /// customer id and name. Setting erp to true adds " ERP" to the default name instead of the
        /// terminal name.
        /// </summary>
        public frmModalGenerarVales(Decimal dblImporte, ValvaVan.Model.Object.ps_sellerDTO vendedorSeleccionado, Boolean erp = false)
        {
            this.esTPV = !erp;
            // Controls must exist before anything below touches them. cargarPlantilla and
            // TranslateForm both assume InitializeComponent has run.
            this.InitializeComponent();
            this.DoubleBuffered = true;

            // Inicializamos los atributos globales
            this.obXml = new CXml();

            // Cargamos la plantilla de la vista para equiparar las propiedades visuales
            this.cargarPlantilla();

            // Traducimos el formulario
            this.TranslateForm(this, TranslationType.RestFullApi);
            // Inicializamos la declaracion de variables

            this.blPrecio = false;

            // Asignamos al control el importe que aporta el producto
            this.nudPrecio.Value = dblImporte;

            // Ponemos la cantidad seleccionada por defecto
            this.nudSelected = this.nudPrecio.nudValor;

            // Cargamos los datos del vendedor que va a generar el vale
            this.dtmFechaInicio.Value = DateTime.Now;
            // This 30-day end date is only provisional. Setting cmbRangoFecha.SelectedIndex
            // further down fires its handler, which overwrites dtmFechaFin with the saved range.
            this.dtmFechaFin.Value = DateTime.Now.AddDays(30);
            // id_customer is assigned before txtCliente.Text because setting the text can raise
            // TextChanged. That runs checkClientLimit, which must compare against the new id.
            this.id_customer = vendedorSeleccionado.idCustomer;
            this.txtCliente.Text = vendedorSeleccionado.nombreCliente;

            // Ponemos el nombre por defecto
            // The default voucher name is the translated txtNombre text plus a suffix: " ERP" when
            // opened from the ERP, otherwise the terminal name.
            if(erp)
            {
                // PerformTranslate turns the designer key in txtNombre into display text before
                // the suffix is added.
                this.txtNombre.Text = this.PerformTranslate(this.txtNombre.Text, TranslationType.RestFullApi) + " ERP";
            }
            else
            {
                this.txtNombre.Text = this.PerformTranslate(this.txtNombre.Text, TranslationType.RestFullApi) + " " + Settings.Default.obTPV.Name;               
            }

            //Check if client limit is default user to disable it. 
            checkClientLimit();

            // Changing the index from its initial -1 raises cmbRangoFecha_SelectedIndexChanged.
            // That handler sets dtmFechaFin and saves the settings again. An index outside 0 to 3
            // makes ComboBox throw ArgumentOutOfRangeException.
            this.cmbRangoFecha.SelectedIndex = Settings.Default.intIndexRangoFechaVale;

            if (Settings.Default.blValeSinFechaLimite)
            {
                // Checking the box also raises chkSinFechaLimite_CheckedChanged, which disables
                // the same controls and saves the settings.
                chkSinFechaLimite.Checked = true;
                this.dtmFechaFin.Enabled = false;
                this.cmbRangoFecha.Enabled = false;
            }
        }

        /// <summary>
        /// Creates the voucher from the form. An empty code or name shows a translated error and
        /// returns before anything is saved.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtCodigo.TextLength  == 0)
            {
                MessageBox.Show(this.PerformTranslate("TPV_ERROR_CODIGO_VALE_VACIO", TranslationType.RestFullApi), "ValvaVan", MessageBoxButtons.OK);
                return;
            }

            if(txtNombre.TextLength == 0)
            {
                MessageBox.Show(this.PerformTranslate("TPV_ERROR_NOMBRE_VALE_VACIO", TranslationType.RestFullApi), "ValvaVan", MessageBoxButtons.OK);
                return;
            }

            try
            {
                // The CartRule fields are set one by one below, always as strings, with "1" and
                // "0" used as flags. Guardar is called only after every field is filled in.
                CDiscounts obuDescuentos = new CDiscounts();

                if (this.chkLimitarEsteCliente.Checked)
                {
                    obuDescuentos.obCartRuleDTO.Id_customer = this.id_customer;
                }
                else
                {
                    // "0" stands for no customer restriction. With it, any customer can redeem the
                    // code.
                    obuDescuentos.obCartRuleDTO.Id_customer = "0";
                }

                obuDescuentos.obCartRuleDTO.Name = this.txtNombre.Text;
                obuDescuentos.obCartRuleDTO.Date_from = CTime.toMysqlDate(this.dtmFechaInicio.Value);
                // Without an expiry date, the end date is set 200 years ahead rather than left
                // empty. Otherwise the picker value is used, as adjusted by the range combo or by
                // hand.
                obuDescuentos.obCartRuleDTO.Date_to = chkSinFechaLimite.Checked ? CTime.toMysqlDate(DateTime.Now.AddYears(200)) : CTime.toMysqlDate(this.dtmFechaFin.Value);
                obuDescuentos.obCartRuleDTO.Description = "Vale devolución creado desde ValvaVan TPV";
                obuDescuentos.obCartRuleDTO.Quantity = "1"; // Permite que el vale se utilice solo 1 vez
                obuDescuentos.obCartRuleDTO.Quantity_per_user = "1"; //Permite que un cliente solo pueda utilizar el VALE 1 vez
                obuDescuentos.obCartRuleDTO.Priority = "1";

                if (this.chkUsoParcial.Checked)
                {
                    obuDescuentos.obCartRuleDTO.Partial_use = "1";
                } else {
                    obuDescuentos.obCartRuleDTO.Partial_use = "0";
                }

                obuDescuentos.obCartRuleDTO.Code = txtCodigo.Text;
                obuDescuentos.obCartRuleDTO.Minimum_amount = "0";
                obuDescuentos.obCartRuleDTO.Minimum_amount_tax = "0";
                obuDescuentos.obCartRuleDTO.Minimum_amount_currency = "0";
                obuDescuentos.obCartRuleDTO.Minimum_amount_shipping = "0";
                obuDescuentos.obCartRuleDTO.Country_restriction = "0";
                obuDescuentos.obCartRuleDTO.Carrier_restriction = "0";
                obuDescuentos.obCartRuleDTO.Group_restriction = "0";
                obuDescuentos.obCartRuleDTO.Cart_rule_restriction = "0";
                obuDescuentos.obCartRuleDTO.Product_restriction = "0";
                obuDescuentos.obCartRuleDTO.Shop_restriction = "0";
                obuDescuentos.obCartRuleDTO.Free_shipping = "0";
                obuDescuentos.obCartRuleDTO.Reduction_percent = "0"; //Elimina el % de descuento

                // decimal.ToString uses the current culture, so in a comma culture 12.50 gives
                // "12,50"; the Replace turns that into "12.50". Values that are already formatted
                // with a dot pass through unchanged.
                obuDescuentos.obCartRuleDTO.Reduction_amount = nudPrecio.Value.ToString().Replace(",",".");

                if (this.chkIVA.Checked) {
                    obuDescuentos.obCartRuleDTO.Reduction_tax = "1";
                } else {
                    obuDescuentos.obCartRuleDTO.Reduction_tax = "0";
                }

                // The currency comes from application settings, not from the form.
                obuDescuentos.obCartRuleDTO.Reduction_currency = Settings.Default.strDefaultCurrency;
                obuDescuentos.obCartRuleDTO.Reduction_product = "0";
                obuDescuentos.obCartRuleDTO.Gift_product = "0";
                obuDescuentos.obCartRuleDTO.Gift_product_attribute = "0";
                obuDescuentos.obCartRuleDTO.Highlight = "0";
                obuDescuentos.obCartRuleDTO.Active = "1";
                obuDescuentos.obCartRuleDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                obuDescuentos.obCartRuleDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);

                // Guardar runs before printing. If it throws, the catch below shows the message,
                // so no ticket is printed and the dialog does not close.
                obuDescuentos.Guardar();

                //Imprimimos el vale con sus datos
                CImprimirTicket nuevoTicket = new CImprimirTicket(true);
                // The amount and dates printed are the string values stored in the cart rule, so
                // the ticket matches what was saved. The no-expiry flag is passed along as well.
                nuevoTicket.ImprimirValeDevolucion(obuDescuentos.obCartRuleDTO.Reduction_amount, obuDescuentos.obCartRuleDTO.Date_from
                    , obuDescuentos.obCartRuleDTO.Date_to, txtCodigo.Text, chkSinFechaLimite.Checked, false);

                // Setting DialogResult before Close lets the caller see OK from the modal call.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Metodo donde se carga el Aspecto del formulario es decir si tiene un color de fondo o un icono, cualquiero de sus propiedades visuas.
        /// </summary>
        private void cargarPlantilla()
        {
            // obXml is stateful. abrirDocumento selects a file and getElemento selects a node, and
            // the getColor and getPropiedad calls that follow read from the last selected node.
            // Reordering these calls would apply the wrong style. An exception at any point shows
            // its message and skips the remaining styling, while what was already applied stays in
            // place.
            try
            {
                // Cargamos el documento XML de la plantilla genérica.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");

                // Cargar las propiedades del formulario
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                // The icon comes from embedded resources, not from the XML template.
                this.Icon = Properties.Resources.logo_form;

                // Cargar las propiedades del panel principal
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                //Cargamos las propiedades de la franja de cierre del TPV
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");


                // Cargar las propiedades de los Label
                this.obXml.getElemento("label");
                this.lblProducto.BackColor = this.obXml.getColor("BackColor");
                // Every label and checkbox here gets the same font, size and colours from the
                // "label" node. Only the bold style is fixed in code.
                this.lblProducto.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblProducto.ForeColor = this.obXml.getColor("ForeColor");

                this.lblCliente.BackColor = this.obXml.getColor("BackColor");
                this.lblCliente.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblCliente.ForeColor = this.obXml.getColor("ForeColor");

                this.lblPrecio.BackColor = this.obXml.getColor("BackColor");
                this.lblPrecio.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblPrecio.ForeColor = this.obXml.getColor("ForeColor");

                this.lblRangoFecha.BackColor = this.obXml.getColor("BackColor");
                this.lblRangoFecha.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblRangoFecha.ForeColor = this.obXml.getColor("ForeColor");

                this.lblCodigo.BackColor = this.obXml.getColor("BackColor");
                this.lblCodigo.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblCodigo.ForeColor = this.obXml.getColor("ForeColor");

                this.lblFechaFin.BackColor = this.obXml.getColor("BackColor");
                this.lblFechaFin.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblFechaFin.ForeColor = this.obXml.getColor("ForeColor");

                this.lblFechaInicio.BackColor = this.obXml.getColor("BackColor");
                this.lblFechaInicio.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblFechaInicio.ForeColor = this.obXml.getColor("ForeColor");

                this.chkLimitarEsteCliente.BackColor = this.obXml.getColor("BackColor");
                this.chkLimitarEsteCliente.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.chkLimitarEsteCliente.ForeColor = this.obXml.getColor("ForeColor");

                this.chkSinFechaLimite.BackColor = this.obXml.getColor("BackColor");
                this.chkSinFechaLimite.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.chkSinFechaLimite.ForeColor = this.obXml.getColor("ForeColor");

                this.chkUsoParcial.BackColor = this.obXml.getColor("BackColor");
                this.chkUsoParcial.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.chkUsoParcial.ForeColor = this.obXml.getColor("ForeColor");

                this.chkIVA.BackColor = this.obXml.getColor("BackColor");
                this.chkIVA.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.chkIVA.ForeColor = this.obXml.getColor("ForeColor");

                // The title bar's caption label is styled like the other labels.
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                // Cargar las propiedades de los Textbox
                this.obXml.getElemento("textbox");
                this.txtNombre.BackColor = this.obXml.getColor("BackColor");
                this.txtNombre.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtNombre.ForeColor = this.obXml.getColor("ForeColor");

                this.txtCliente.BackColor = this.obXml.getColor("BackColor");
                this.txtCliente.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtCliente.ForeColor = this.obXml.getColor("ForeColor");

                this.txtCodigo.BackColor = this.obXml.getColor("BackColor");
                this.txtCodigo.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtCodigo.ForeColor = this.obXml.getColor("ForeColor");

                // nudPrecio is a composite control. Its inner numeric box, its background panel
                // and its plus and minus buttons are styled separately.
                this.nudPrecio.nudValor.BackColor = this.obXml.getColor("BackColor");
                this.nudPrecio.nudValor.Font= new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.nudPrecio.nudValor.ForeColor = this.obXml.getColor("ForeColor");

                this.dtmFechaFin.BackColor = this.obXml.getColor("BackColor");
                this.dtmFechaFin.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.dtmFechaFin.ForeColor = this.obXml.getColor("ForeColor");

                this.dtmFechaInicio.BackColor = this.obXml.getColor("BackColor");
                this.dtmFechaInicio.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.dtmFechaInicio.ForeColor = this.obXml.getColor("ForeColor");

                // Cargar las propiedades de los paneles de textBox                       
                this.obXml.getElemento("panelTextBox");
                // Image.FromFile opens the path read from the template. If the file is missing, it
                // throws, and the handler below stops the remaining styling.
                this.pnlProducto.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlCliente.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlFecha.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlFechaFin.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlCodigo.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                
                // Cargar las propiedades de los paneles númericos                       
                this.obXml.getElemento("panelNumerico");
                this.nudPrecio.backPanel.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // Cargar las propiedades de los botones
                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");

                this.btnGenerar.BackColor = this.obXml.getColor("BackColor");
                this.btnGenerar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGenerar.ForeColor = this.obXml.getColor("ForeColor");

                this.btnCambiar.BackColor = this.obXml.getColor("BackColor");
                this.btnCambiar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCambiar.ForeColor = this.obXml.getColor("ForeColor");

                this.nudPrecio.btnMenos.BackColor = this.obXml.getColor("BackColor");
                // The plus and minus buttons use the template font but a fixed size of 13 and a
                // regular style. Their hover and press colours are also hard-coded.
                this.nudPrecio.btnMenos.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), 13, FontStyle.Regular);
                this.nudPrecio.btnMenos.ForeColor = this.obXml.getColor("ForeColor");
                this.nudPrecio.btnMenos.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecio.btnMenos.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);

                this.nudPrecio.btnMas.BackColor = this.obXml.getColor("BackColor");
                this.nudPrecio.btnMas.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), 13, FontStyle.Regular);
                this.nudPrecio.btnMas.ForeColor = this.obXml.getColor("ForeColor");
                this.nudPrecio.btnMas.FlatAppearance.MouseOverBackColor = Color.FromArgb(50, 50, 50);
                this.nudPrecio.btnMas.FlatAppearance.MouseDownBackColor = Color.FromArgb(50, 50, 50);

                // Cargar las propiedades de los botones del teclado numérico
                this.obXml.abrirDocumento("View/Tpv/defaultCantidad.xml", "ventana");
                // This opens a second template. The "button" node is selected first, and then each
                // keypad button's own node is looked up by its control Name, so renaming a button
                // requires the matching XML node.
                this.obXml.getElemento("button");

                this.obXml.getElemento(this.btnUno.Name);
                this.btnUno.BackColor = this.obXml.getColor("BackColor");
                // Unlike the labels, keypad fonts are created without an explicit style, so they
                // use the regular style.
                this.btnUno.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnUno.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnDos.Name);
                this.btnDos.BackColor = this.obXml.getColor("BackColor");
                this.btnDos.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnDos.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnTres.Name);
                this.btnTres.BackColor = this.obXml.getColor("BackColor");
                this.btnTres.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnTres.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnCuatro.Name);
                this.btnCuatro.BackColor = this.obXml.getColor("BackColor");
                this.btnCuatro.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnCuatro.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnCinco.Name);
                this.btnCinco.BackColor = this.obXml.getColor("BackColor");
                this.btnCinco.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnCinco.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnSeis.Name);
                this.btnSeis.BackColor = this.obXml.getColor("BackColor");
                this.btnSeis.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnSeis.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnSiete.Name);
                this.btnSiete.BackColor = this.obXml.getColor("BackColor");
                this.btnSiete.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnSiete.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnOcho.Name);
                this.btnOcho.BackColor = this.obXml.getColor("BackColor");
                this.btnOcho.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnOcho.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnNueve.Name);
                this.btnNueve.BackColor = this.obXml.getColor("BackColor");
                this.btnNueve.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnNueve.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnComa.Name);
                this.btnComa.BackColor = this.obXml.getColor("BackColor");
                this.btnComa.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnComa.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnCero.Name);
                this.btnCero.BackColor = this.obXml.getColor("BackColor");
                this.btnCero.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnCero.ForeColor = this.obXml.getColor("ForeColor");
                this.obXml.getElemento(this.btnAtras.Name);
                this.btnAtras.BackColor = this.obXml.getColor("BackColor");
                this.btnAtras.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnAtras.ForeColor = this.obXml.getColor("ForeColor");

                // Cargar las propiedades del botón del teclado
                this.obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                // The keyboard button is looked up by control name in a third template, which also
                // supplies its background image path.
                this.obXml.getElemento(this.btnTeclado.Name);
                this.btnTeclado.BackColor = this.obXml.getColor("BackColor");
                this.btnTeclado.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"));
                this.btnTeclado.ForeColor = this.obXml.getColor("ForeColor");
                this.btnTeclado.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("Image"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSiete_Click(object sender, EventArgs e)
        {
            // Every digit handler appends one character to strValor and reparses it through
            // procesarKeypad.
            this.strValor += "7";
            this.procesarKeypad();
        }

        private void btnOcho_Click(object sender, EventArgs e)
        {
            this.strValor += "8";
            this.procesarKeypad();
        }

        private void btnNueve_Click(object sender, EventArgs e)
        {
            this.strValor += "9";
            this.procesarKeypad();
        }

        private void btnSeis_Click(object sender, EventArgs e)
        {
            this.strValor += "6";
            this.procesarKeypad();
        }

        private void btnCinco_Click(object sender, EventArgs e)
        {
            this.strValor += "5";
            this.procesarKeypad();
        }

        private void btnCuatro_Click(object sender, EventArgs e)
        {
            this.strValor += "4";
            this.procesarKeypad();
        }

        private void btnUno_Click(object sender, EventArgs e)
        {
            this.strValor += "1";
            this.procesarKeypad();
        }

        private void btnDos_Click(object sender, EventArgs e)
        {
            this.strValor += "2";
            this.procesarKeypad();
        }

        private void btnTres_Click(object sender, EventArgs e)
        {
            this.strValor += "3";
            this.procesarKeypad();
        }

        /// <summary>
        /// Backspace removes the last character and, if a decimal separator is then left at the
        /// end, removes that as well. For example "12,5" becomes "12,", then "12". An empty buffer
        /// is left as it is, and procesarKeypad then turns it into "0".
        /// </summary>
        private void btnAtras_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.strValor))
            {
                this.strValor = this.strValor.Remove(this.strValor.Length - 1, 1);
                if ((this.strValor.Length > 0) && (this.strValor.Substring(this.strValor.Length - 1, 1) == NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
                {
                    this.strValor = this.strValor.Remove(this.strValor.Length - 1, 1);
                }
            }
            this.procesarKeypad();
        }

        private void btnCero_Click(object sender, EventArgs e)
        {
            this.strValor += "0";
            this.procesarKeypad();
        }

        private void btnComa_Click(object sender, EventArgs e)
        {
            // The separator comes from the current culture, so the buffer always parses with that
            // culture's rules. Pressing it twice produces text such as "1,,", which procesarKeypad
            // ignores.
            this.strValor += NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            this.procesarKeypad();
        }

        /// <summary>
        /// Parses the buffer into nudSelected. An empty or null buffer becomes "0", so the value
        /// drops to zero. The next digit is then appended after that zero, for example "0" followed
        /// by 7 gives "07", which is 7.
        /// </summary>
        private void procesarKeypad()
        {
            if (string.IsNullOrEmpty(this.strValor))
            {
                this.strValor = "0";
            }

            try
            {
                // If conversion fails, or the value is outside the control's range and
                // NumericUpDown throws ArgumentOutOfRangeException, the exception is swallowed.
                // The control keeps its previous value while the buffer keeps the rejected text.
                this.nudSelected.Value = Tools.ConvertToDecimal(this.strValor);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Clicking the amount field makes it the keypad target and clears the buffer, so the next
        /// digits start a new number instead of extending earlier input.
        /// </summary>
        private void nudPrecio_Click(object sender, EventArgs e)
        {
            this.nudSelected = this.nudPrecio.nudValor;
            this.strValor = "";
        }

        /// <summary>
        /// The form opens as TopMost so it appears above the main window. Once it is shown, TopMost
        /// is cleared so that other windows, such as the touch keyboard, can cover it, and the
        /// window is then brought to the foreground.
        /// </summary>
        private void frmNuevaLinea_Shown(object sender, EventArgs e)
        {
            this.TopMost = false;
            SetForegroundWindow(this.Handle);
        }

        /// <summary>
        /// Opens an on-screen keyboard chosen by the blAlternativeKeyboard setting and then gives
        /// focus to the name box. The first branch presses Win, Ctrl and O together and releases
        /// them in the same order.
        /// </summary>
        private void btnTeclado_Click(object sender, EventArgs e)
        {
            if (Settings.Default.blAlternativeKeyboard) 
            {
                Keyboard.KeyDown(Keys.LWin);
                Keyboard.KeyDown(Keys.ControlKey);
                Keyboard.KeyDown(Keys.O);
                Keyboard.KeyUp(Keys.LWin);
                Keyboard.KeyUp(Keys.ControlKey);
                Keyboard.KeyUp(Keys.O);
            } else {
                // Any running TabTip processes are ended first, and then the program is started
                // again from its fixed install path. Process.Start throws if the executable is not
                // there, and nothing here catches it.
                foreach (var process in Process.GetProcessesByName("TabTip"))
                {
                    process.Kill();
                }
                Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            }
            this.txtNombre.Focus();
        }

        /// <summary>
        /// Maps both '.' and ',' to the first character of the current culture's decimal separator,
        /// so either key enters a valid decimal point.
        /// </summary>
        private void nudPrecio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        /// <summary>
        /// Builds the voucher code from three parts produced by CCrypto: three characters, three
        /// numeric characters, then three more characters. There is a 100 ms pause before the last
        /// part. Any code the user typed earlier is overwritten.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            this.txtCodigo.Text = CCrypto.generateSeed(3) + CCrypto.generateNumericSeed(3);
            Thread.Sleep(100);
            this.txtCodigo.Text += CCrypto.generateSeed(3);
        }

        /// <summary>
        /// Persists the no-expiry choice and disables the end-date picker and the range combo while
        /// it is on. btnGuardar_Click then ignores dtmFechaFin and uses a date 200 years ahead.
        /// </summary>
        private void chkSinFechaLimite_CheckedChanged(object sender, EventArgs e)
        {
            if(this.chkSinFechaLimite.Checked)
            {
                Settings.Default.blValeSinFechaLimite = true;
                this.dtmFechaFin.Enabled = false;
                this.cmbRangoFecha.Enabled = false;
            } else
            {
                Settings.Default.blValeSinFechaLimite = false;
                this.dtmFechaFin.Enabled = true;
                this.cmbRangoFecha.Enabled = true;
            }

            // Settings are saved on every toggle, including the one raised from the constructor,
            // so the choice carries over to the next voucher.
            Settings.Default.Save();
        }

        /// <summary>
        /// Saves whether the voucher should be limited to the customer. This handler also runs when
        /// checkClientLimit changes Checked, so customer changes update the stored setting as well.
        /// </summary>
        private void chkLimitarEsteCliente_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkLimitarEsteCliente.Checked)
            {
                Settings.Default.blLimitarClienteVale = true;
            }
            else
            {
                Settings.Default.blLimitarClienteVale = false;
            }

            Settings.Default.Save();

        }

        /// <summary>
        /// Sets the end date relative to now for the selected range: index 0 is +1 month, 1 is +3
        /// months, 2 is +6 months and 3 is +1 year. For example, choosing index 1 on 31 January
        /// gives 30 April, because AddMonths clamps to the last valid day. Any other index leaves
        /// the date unchanged but is still saved.
        /// </summary>
        private void cmbRangoFecha_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbRangoFecha.SelectedIndex)
            {
                case 0: // Un mes
                    this.dtmFechaFin.Value = DateTime.Now.AddMonths(1);
                    break;
                case 1: // Tres meses
                    this.dtmFechaFin.Value = DateTime.Now.AddMonths(3);
                    break;
                case 2: // Seis meses
                    this.dtmFechaFin.Value = DateTime.Now.AddMonths(6);
                    break;
                case 3: // Un año
                    this.dtmFechaFin.Value = DateTime.Now.AddYears(1);
                    break;
            }

            Settings.Default.intIndexRangoFechaVale = this.cmbRangoFecha.SelectedIndex;

            Settings.Default.Save();
        }

        private void btnCambiar_Click(object sender, EventArgs e)
        {
            // Opens the customer picker. Only an OK result changes the customer. Cancelling keeps
            // the current id and name.
            frmModalUsuarios obJuego = new frmModalUsuarios(esTPV);
            obJuego.StartPosition = FormStartPosition.CenterScreen;
            Cursor.Current = Cursors.WaitCursor;

            if (Tools.abrirModal(obJuego) == DialogResult.OK)
            {
                
                // The id is set before the name so that the TextChanged handler runs
                // checkClientLimit against the new customer.
                this.id_customer = obJuego.strIdUsuario;
                this.txtCliente.Text = obJuego.strNombre;
                
            }
        }

        /// <summary>
        /// Check if client is default user from TPV and disable 
        /// limit use for client. If it's not, enable it.
        /// </summary>
        private void checkClientLimit()
        {
            //If ID from selected Client is TPV Default, disable limit 
            if (Settings.Default.obClienteDefectoTPV.id_customer == this.id_customer) {
                // The terminal's default customer cannot be the sole owner of a voucher, so
                // limiting is forced off and locked. Changing Checked here also saves the setting
                // through chkLimitarEsteCliente_CheckedChanged.
                this.chkLimitarEsteCliente.Enabled = false;
                this.chkLimitarEsteCliente.Checked = false;
                return;
            }

            this.chkLimitarEsteCliente.Enabled = true;
            // Any other customer re-enables the option and turns limiting on. This overrides
            // whatever the user had chosen before the customer changed.
            this.chkLimitarEsteCliente.Checked = true;
        }

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            // Keeps the limit checkbox in step with the displayed customer whenever the name box
            // text changes, which includes changes made by the constructor and by
            // btnCambiar_Click.
            checkClientLimit();
        }
    }
}
