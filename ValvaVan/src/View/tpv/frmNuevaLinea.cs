/*
 * Runs a dialog that builds one free-text ticket line from a unit count, a description, a tax rule
 * and a price. The price can be entered in any of three linked fields: the net price, the price
 * with tax, or the price with tax plus surcharge. Each change is converted back through the net
 * price using the current tax and surcharge percentages. The on-screen keypad writes into
 * whichever field was clicked last, through a shared text buffer. Changing the tax rule reloads
 * both percentages and recomputes the prices from whichever side was edited last. Saving fills
 * obLineaTicket and closes with DialogResult.OK, so the caller reads that field after ShowDialog.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    public partial class frmNuevaLinea : FormBase
    {
        #region Propiedades

        /// <summary>
        /// Stays null until btnGuardar_Click runs, so callers should read it only when the dialog
        /// returned OK.
        /// </summary>
        public LineaTicket obLineaTicket;
        private CReglasImpuestos obTaxRules;
        private CXml obXml;
        /// <summary>
        /// Records which side the user last edited: true means nudPrecio (the net price) is the
        /// reference, false means a taxed field was. A tax-rule change keeps the reference value
        /// and recomputes the others.
        /// </summary>
        private bool blPrecio;
        /// <summary>
        /// Keypad buffer for the selected field. Each digit is appended and the whole string is
        /// reparsed into that field. Clicking a field resets it to empty, so typing starts over.
        /// </summary>
        private string strValor;
        /// <summary>
        /// Tax percentage of the selected rule, taken from its "rate" column, for example 21 for a
        /// 21% rule. It is zero until the form is shown or a rule is chosen.
        /// </summary>
        private Decimal dblTax;
        /// <summary>
        /// Surcharge percentage looked up for the current tax rate and client. It is added on top
        /// of dblTax in the nudPrecioReq and saved-line formulas.
        /// </summary>
        private Decimal dblProcentajeReq;

        /// <summary>
        /// The inner NumericUpDown of the price or units field that keypad digits are written to.
        /// It starts on the units field.
        /// </summary>
        private NumericUpDown nudSelected;
        /// <summary>
        /// When false, the Shown handler forces the "Sin IVA" rule and locks the tax checkbox.
        /// </summary>
        private bool conIva;
        private ps_surchage_eqDAO consultar;
        /// <summary>
        /// Client id passed to the surcharge lookup. It defaults to an empty string when no client
        /// is given.
        /// </summary>
        private string strIdCliente;
        #endregion

        #region Constructor y Destructor
        /// <summary>
        /// Win32 call used in the Shown handler to bring this window to the front after TopMost is
        /// cleared.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        /// <summary>
        /// Loads the tax rules that apply to the given address. The argument is cast to
        /// CDirecciones, so any other type throws InvalidCastException before the form is built.
        /// </summary>
        public frmNuevaLinea(object obDirecciones, bool conIvaIncluido = true, string idCliente = "")
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            obXml = new CXml();
            obTaxRules = new CReglasImpuestos();
            consultar = new ps_surchage_eqDAO();
            strIdCliente = idCliente;
            // DataSource is set before ValueMember, so the combo's SelectedValue is briefly a
            // whole row. The isDecimal guard in cbxReglaImpuesto_SelectedIndexChanged skips that
            // pass.
            cbxReglaImpuesto.DataSource = obTaxRules.cargarResumen((CDirecciones)obDirecciones);
            cbxReglaImpuesto.ValueMember = "id_tax_rules_group";
            cbxReglaImpuesto.DisplayMember = "name";

            // The styling must run after InitializeComponent, because it overrides fonts and
            // colours that the designer set.
            cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Interface);

   
            blPrecio = false;
            // The keypad targets the units field until another field is clicked.
            nudSelected = nudUnidades.nudValor;
            if (!conIvaIncluido)
            {
                conIva = false;
            }
            else
            {
                conIva = true;
            }

        }


        /// <summary>
        /// Same setup as the address constructor, but it loads the general list of tax rules
        /// instead of the address-specific one.
        /// </summary>
        public frmNuevaLinea(bool conIvaIncluido = true, string idCliente = "")
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            obXml = new CXml();
            obTaxRules = new CReglasImpuestos();
            consultar = new ps_surchage_eqDAO();
            strIdCliente = idCliente;

            cbxReglaImpuesto.DataSource = obTaxRules.cargarResumen();
            cbxReglaImpuesto.ValueMember = "id_tax_rules_group";
            cbxReglaImpuesto.DisplayMember = "name";

            cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Interface);


            blPrecio = false;
            nudSelected = nudUnidades.nudValor;
            if (!conIvaIncluido)
            {
                conIva = false;
            }
            else
            {
                conIva = true;
            }

        }
        #endregion

        #region Métodos

        /// <summary>
        /// Computes the line from the net price. With the checkbox on, tax and surcharge both
        /// apply; with it off, both are zeroed. Example: net 10, tax 21, surcharge 5.2, 3 units
        /// gives DblPrecioIva 10 × 1.262 = 12.62, DblTotal 30 and DblTotalIva 37.86.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            obLineaTicket = new LineaTicket();

            // Units are stored as the decimal's string form, which follows the current culture's
            // formatting.
            obLineaTicket.StrUnidades = nudUnidades.Value.ToString();
            obLineaTicket.StrProducto = txtProducto.Text.ToString();
            obLineaTicket.DblPrecioSinIva = nudPrecio.Value;
            if (chkIvaIncluido.Checked)
            {
                obLineaTicket.DblIva = dblTax;
                obLineaTicket.DblRecargoEq = dblProcentajeReq;
            }
            else
            {
                obLineaTicket.DblIva = 0;
                obLineaTicket.DblRecargoEq = 0;
            }
            // The taxed unit price includes the surcharge, so it matches nudPrecioReq rather than
            // nudPrecioIva when a surcharge applies.
            obLineaTicket.DblPrecioIva = obLineaTicket.DblPrecioSinIva * ((((Decimal)1) + (obLineaTicket.DblIva + obLineaTicket.DblRecargoEq) / ((Decimal)100)));
  
            obLineaTicket.DblTotal = nudUnidades.Value * obLineaTicket.DblPrecioSinIva;
            obLineaTicket.DblTotalIva = nudUnidades.Value * obLineaTicket.DblPrecioIva;

            // Marks the line as not tied to a catalogue product. A random numeric value stands in
            // as its combination id.
            obLineaTicket.StrIdProducto = "0";
            obLineaTicket.StrIdCombinacion = CCrypto.generateNumericSeed(8);

            // Setting DialogResult before Close lets ShowDialog return OK to the caller, who then
            // reads obLineaTicket.
            this.DialogResult = DialogResult.OK;
            this.Close();
            
        }

        /// <summary>
        /// Applies colours, fonts and images from three XML theme files in turn: the general window
        /// layout, the keypad layout, and the keyboard button. Everything runs in one try block, so
        /// the first missing file or property shows a message and leaves every later control
        /// unstyled, including the surcharge-field hiding at the end.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call moves the reader to a section, and the getColor and
                // getPropiedad calls that follow read from that section. The calls must therefore
                // stay grouped under their section.
                obXml.abrirDocumento(@"View/default185por360.xml", "ventana");

                //FORMULARIO
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                //PANEL PRINCIPAL
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //MSHFORMULARIO
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //LABELS
                obXml.getElemento("label");

                lblProducto.BackColor = obXml.getColor("BackColor");
                lblProducto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblProducto.ForeColor = obXml.getColor("ForeColor");

                lblPrecio.BackColor = obXml.getColor("BackColor");
                lblPrecio.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblPrecio.ForeColor = obXml.getColor("ForeColor");

                lblPrecioIva.BackColor = obXml.getColor("BackColor");
                lblPrecioIva.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblPrecioIva.ForeColor = obXml.getColor("ForeColor");

                lblPrecioReq.BackColor = obXml.getColor("BackColor");
                lblPrecioReq.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblPrecioReq.ForeColor = obXml.getColor("ForeColor");

                lblUnidades.BackColor = obXml.getColor("BackColor");
                lblUnidades.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblUnidades.ForeColor = obXml.getColor("ForeColor");

                chkIvaIncluido.BackColor = obXml.getColor("BackColor");
                chkIvaIncluido.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                chkIvaIncluido.ForeColor = obXml.getColor("ForeColor");

                lblImpuesto.BackColor = obXml.getColor("BackColor");
                lblImpuesto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblImpuesto.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //TEXTBOX
                obXml.getElemento("textbox");
                nudUnidades.nudValor.BackColor = obXml.getColor("BackColor");
                nudUnidades.nudValor.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                nudUnidades.nudValor.ForeColor = obXml.getColor("ForeColor");

                txtProducto.BackColor = obXml.getColor("BackColor");
                txtProducto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtProducto.ForeColor = obXml.getColor("ForeColor");

                nudPrecio.nudValor.BackColor = obXml.getColor("BackColor");
                nudPrecio.nudValor.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                nudPrecio.nudValor.ForeColor = obXml.getColor("ForeColor");

                nudPrecioIva.nudValor.BackColor = obXml.getColor("BackColor");
                nudPrecioIva.nudValor.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                nudPrecioIva.nudValor.ForeColor = obXml.getColor("ForeColor");

                nudPrecioReq.nudValor.BackColor = obXml.getColor("BackColor");
                nudPrecioReq.nudValor.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                nudPrecioReq.nudValor.ForeColor = obXml.getColor("ForeColor");

                cbxReglaImpuesto.BackColor = obXml.getColor("BackColor");
                cbxReglaImpuesto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                cbxReglaImpuesto.ForeColor = obXml.getColor("ForeColor");

                //PANEL TEXTBOX
                obXml.getElemento("panelTextBox");
                // Image.FromFile throws if the configured path does not exist. That ends the rest
                // of the styling through the catch.
                pnlProducto.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                pnlReglaImpuesto.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //PANEL NUMERICO UP DOWN
                obXml.getElemento("panelNumerico");
                nudUnidades.backPanel.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                nudPrecio.backPanel.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                nudPrecioIva.backPanel.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                nudPrecioReq.backPanel.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));              

                //BOTON
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                //BOTONES NUMERICOS UPDOWN
                nudUnidades.btnMenos.BackColor = obXml.getColor("BackColor");
                // The up/down arrow buttons take only the font family from the theme. Their size
                // 13 and their hover and press colours are fixed here.
                nudUnidades.btnMenos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 13, System.Drawing.FontStyle.Regular);
                nudUnidades.btnMenos.ForeColor = obXml.getColor("ForeColor");
                nudUnidades.btnMenos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
                nudUnidades.btnMenos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);

                nudUnidades.btnMas.BackColor = obXml.getColor("BackColor");
                nudUnidades.btnMas.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 13, System.Drawing.FontStyle.Regular);
                nudUnidades.btnMas.ForeColor = obXml.getColor("ForeColor");
                nudUnidades.btnMas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
                nudUnidades.btnMas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);

                nudPrecio.btnMenos.BackColor = obXml.getColor("BackColor");
                nudPrecio.btnMenos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 13, System.Drawing.FontStyle.Regular);
                nudPrecio.btnMenos.ForeColor = obXml.getColor("ForeColor");
                nudPrecio.btnMenos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
                nudPrecio.btnMenos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);

                nudPrecio.btnMas.BackColor = obXml.getColor("BackColor");
                nudPrecio.btnMas.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 13, System.Drawing.FontStyle.Regular);
                nudPrecio.btnMas.ForeColor = obXml.getColor("ForeColor");
                nudPrecio.btnMas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
                nudPrecio.btnMas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);

                nudPrecioIva.btnMenos.BackColor = obXml.getColor("BackColor");
                nudPrecioIva.btnMenos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 13, System.Drawing.FontStyle.Regular);
                nudPrecioIva.btnMenos.ForeColor = obXml.getColor("ForeColor");
                nudPrecioIva.btnMenos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
                nudPrecioIva.btnMenos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);

                nudPrecioIva.btnMas.BackColor = obXml.getColor("BackColor");
                nudPrecioIva.btnMas.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 13, System.Drawing.FontStyle.Regular);
                nudPrecioIva.btnMas.ForeColor = obXml.getColor("ForeColor");
                nudPrecioIva.btnMas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
                nudPrecioIva.btnMas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);

                nudPrecioReq.btnMenos.BackColor = obXml.getColor("BackColor");
                nudPrecioReq.btnMenos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 13, System.Drawing.FontStyle.Regular);
                nudPrecioReq.btnMenos.ForeColor = obXml.getColor("ForeColor");
                nudPrecioReq.btnMenos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
                nudPrecioReq.btnMenos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);

                nudPrecioReq.btnMas.BackColor = obXml.getColor("BackColor");
                nudPrecioReq.btnMas.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 13, System.Drawing.FontStyle.Regular);
                nudPrecioReq.btnMas.ForeColor = obXml.getColor("ForeColor");
                nudPrecioReq.btnMas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
                nudPrecioReq.btnMas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);


                
                // Switching documents changes which file later getElemento calls read from. From
                // here on, each keypad button looks up its own section by its control name.
                obXml.abrirDocumento(@"View/Tpv/defaultCantidad.xml", "ventana");

                // Selects the generic button section before each keypad button moves on to its own
                // named section.
                obXml.getElemento("button");

                obXml.getElemento(btnUno.Name);
                btnUno.BackColor = obXml.getColor("BackColor");
                btnUno.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnUno.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnDos.Name);
                btnDos.BackColor = obXml.getColor("BackColor");
                btnDos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnDos.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnTres.Name);
                btnTres.BackColor = obXml.getColor("BackColor");
                btnTres.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnTres.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCuatro.Name);
                btnCuatro.BackColor = obXml.getColor("BackColor");
                btnCuatro.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCuatro.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCinco.Name);
                btnCinco.BackColor = obXml.getColor("BackColor");
                btnCinco.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCinco.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSeis.Name);
                btnSeis.BackColor = obXml.getColor("BackColor");
                btnSeis.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnSeis.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSiete.Name);
                btnSiete.BackColor = obXml.getColor("BackColor");
                btnSiete.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnSiete.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnOcho.Name);
                btnOcho.BackColor = obXml.getColor("BackColor");
                btnOcho.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnOcho.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnNueve.Name);
                btnNueve.BackColor = obXml.getColor("BackColor");
                btnNueve.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnNueve.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento(btnComa.Name);
                btnComa.BackColor = obXml.getColor("BackColor");
                btnComa.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnComa.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCero.Name);
                btnCero.BackColor = obXml.getColor("BackColor");
                btnCero.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnCero.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnAtras.BackColor = obXml.getColor("BackColor");
                btnAtras.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnAtras.ForeColor = obXml.getColor("ForeColor");

                obXml.abrirDocumento(@"View/Tpv/default.xml", "ventana");
                obXml.getElemento(btnTeclado.Name);
                btnTeclado.BackColor = obXml.getColor("BackColor");
                btnTeclado.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"));
                btnTeclado.ForeColor = obXml.getColor("ForeColor");
                btnTeclado.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("Image"));
                // Hides the surcharge price field and its label when the equivalence-surcharge
                // setting is off. The surcharge still enters the saved total whenever
                // dblProcentajeReq is non-zero.
                if (Properties.Settings.Default.blRecargoEquivalencia == false)
                {
                    lblPrecioReq.Visible = false;
                    nudPrecioReq.Visible = false;
                }
                
            }
            catch (Exception ex)
            {
                // Any styling failure is reported with a message box only; the form still opens
                // with the designer defaults.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// The net price drives both taxed fields. Example: net 10, tax 21, surcharge 5.2 gives
        /// nudPrecioIva 12.10 and nudPrecioReq 12.62.
        /// </summary>
        private void nudPrecio_ValueChanged(object sender, EventArgs e)
        {
            nudPrecioIva.Value = nudPrecio.Value * ((((Decimal)1) + dblTax / ((Decimal)100)));
            nudPrecioReq.Value = nudPrecio.Value * ((((Decimal)1) + (dblTax + dblProcentajeReq)  / ((Decimal)100)));
            // Marks the net price as the reference for later tax-rule changes.
            blPrecio = true;
        }

        /// <summary>
        /// Works back to the net price by dividing by (1 + tax/100), then rebuilds the surcharge
        /// price from it. Example: 12.10 with 21% gives net 10 and, with 5.2% surcharge, 12.62.
        /// </summary>
        private void nudPrecioIva_ValueChanged(object sender, EventArgs e)
        {
            nudPrecio.Value = nudPrecioIva.Value / ((((Decimal)1) + dblTax / ((Decimal)100)));
            nudPrecioReq.Value = nudPrecio.Value * ((((Decimal)1) + (dblTax + dblProcentajeReq) / ((Decimal)100)));
            // Marks the taxed price as the reference, so a tax-rule change keeps the gross price
            // and moves the net price.
            blPrecio = false;
        }

        /// <summary>
        /// Divides by the combined rate to get the net price, then derives the tax-only price.
        /// Example: 12.62 with 21 + 5.2 gives net 10 and nudPrecioIva 12.10.
        /// </summary>
        private void nudPrecioReq_ValueChanged(object sender, EventArgs e)
        {
            nudPrecio.Value = nudPrecioReq.Value / ((((Decimal)1) + (dblTax + dblProcentajeReq) / ((Decimal)100)));
            nudPrecioIva.Value = nudPrecio.Value * ((((Decimal)1) + dblTax / ((Decimal)100)));
            blPrecio = false;
        }

        /// <summary>
        /// Two-way sync between the net price and the tax-only price, choosing the direction from
        /// blPrecio. It leaves nudPrecioReq untouched.
        /// </summary>
        private void nudIva_ValueChanged(object sender, EventArgs e)
        {
            if (blPrecio)
            {
                nudPrecioIva.Value = nudPrecio.Value * ((((Decimal)1) + dblTax / ((Decimal)100)));
            }
            else
            {
                nudPrecio.Value = nudPrecioIva.Value / ((((Decimal)1) + dblTax / ((Decimal)100)));
            }
        }


        #region Teclado

        #region Botones

        /// <summary>
        /// Each digit button appends to the shared buffer and reparses it, so the selected field
        /// always shows the whole typed number.
        /// </summary>
        private void btnSiete_Click(object sender, EventArgs e)
        {
            strValor += "7";

            procesarKeypad();
        }

        private void btnOcho_Click(object sender, EventArgs e)
        {
            strValor += "8";

            procesarKeypad();
        }

        private void btnNueve_Click(object sender, EventArgs e)
        {
            strValor += "9";

            procesarKeypad();
        }

        private void btnSeis_Click(object sender, EventArgs e)
        {
            strValor += "6";

            procesarKeypad();
        }

        private void btnCinco_Click(object sender, EventArgs e)
        {
            strValor += "5";

            procesarKeypad();
        }

        private void btnCuatro_Click(object sender, EventArgs e)
        {
            strValor += "4";

            procesarKeypad();
        }

        private void btnUno_Click(object sender, EventArgs e)
        {
            strValor += "1";

            procesarKeypad();
        }

        private void btnDos_Click(object sender, EventArgs e)
        {
            strValor += "2";

            procesarKeypad();
        }

        private void btnTres_Click(object sender, EventArgs e)
        {
            strValor += "3";

            procesarKeypad();
        }

        /// <summary>
        /// Backspace drops the last character and also a separator left at the end. Example: "12,5"
        /// becomes "12,", then "12". An empty buffer is passed on to procesarKeypad, which turns it
        /// into "0".
        /// </summary>
        private void btnAtras_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(strValor))
            {
                strValor = strValor.Remove(strValor.Length - 1, 1);

                if (strValor.Length > 0)
                {
                    // Compares against the current culture's separator, the same one btnComa_Click
                    // appends.
                    if (strValor.Substring(strValor.Length - 1, 1) == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                    {
                        strValor = strValor.Remove(strValor.Length - 1, 1);
                    }
                }
            }

            procesarKeypad();
        }

        private void btnCero_Click(object sender, EventArgs e)
        {
            strValor += "0";

            procesarKeypad();
        }

        /// <summary>
        /// Appends the culture's decimal separator instead of a literal comma, so ConvertToDecimal
        /// parses it under that culture.
        /// </summary>
        private void btnComa_Click(object sender, EventArgs e)
        {
            strValor += CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            procesarKeypad();
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Writes the parsed buffer into the selected field. That field's ValueChanged then
        /// recomputes the linked prices.
        /// </summary>
        private void procesarKeypad()
        {
            if (String.IsNullOrEmpty(strValor))
            {
                // An empty buffer becomes "0", and later digits append to it. Typing 7 afterwards
                // gives "07", which parses to 7.
                strValor = "0";
            }

            try
            {
                // If conversion or assignment throws, the exception is swallowed and the field
                // keeps its previous value.
                nudSelected.Value = Tools.ConvertToDecimal(strValor, false);
            }
            catch (Exception)
            {               

            }
        }
        #endregion

        /// <summary>
        /// Clicking a field makes it the keypad target and clears the buffer, so the next digit
        /// replaces the value instead of extending it.
        /// </summary>
        private void nudPrecio_Click(object sender, EventArgs e)
        {
            nudSelected = nudPrecio.nudValor;

            strValor = "";
        }

        /// <summary>
        /// Wired to both the box click and the control click of the units field.
        /// </summary>
        private void nudUnidades_Click(object sender, EventArgs e)
        {
            nudSelected = nudUnidades.nudValor;

            strValor = "";

        }

        private void nudPrecioIva_Click(object sender, EventArgs e)
        {
            nudSelected = nudPrecioIva.nudValor;

            strValor = "";
        }

        private void nudPrecioReq_Click(object sender, EventArgs e)
        {
            nudSelected = nudPrecioReq.nudValor;

            strValor = "";
        }
        #endregion

        /// <summary>
        /// The designer opens the form TopMost. Once shown, that flag is cleared and the window is
        /// brought forward, so it gets focus without staying above everything else.
        /// </summary>
        private void frmNuevaLinea_Shown(object sender, EventArgs e)
        {

            TopMost = false;
            SetForegroundWindow(Handle);

          

            // With DropDownList style, setting Text selects the matching "Sin IVA" item if the
            // list has one.
            if (!conIva)
            {
                cbxReglaImpuesto.Text = "Sin IVA";
            }
         

            // The checkbox follows the selected rule. It is forced off and locked for "Sin IVA",
            // and checked and editable for any other rule.
            if (cbxReglaImpuesto.Text == "Sin IVA" ) {
                chkIvaIncluido.Checked = false;
                chkIvaIncluido.Enabled = false;
            }
            else{
                chkIvaIncluido.Checked = true;
                chkIvaIncluido.Enabled = true;
            }

            // Loads the initial percentages here, because the selection made during data binding
            // was skipped by the isDecimal guard.
            if (cbxReglaImpuesto != null && cbxReglaImpuesto.Items.Count > 0)
            {
                this.Refresh();

                try
                {
                
                    // The surcharge is looked up by the rule's tax rate and the client. The Rate
                    // it returns is parsed again as a decimal.
                    dblProcentajeReq = Tools.ConvertToDecimal(consultar.porcentajeRecargoPorPorcentaje(Tools.ConvertToDecimal(((DataRowView)cbxReglaImpuesto.SelectedItem)["rate"].ToString(), false), strIdCliente, "0").Rate, false);
                    dblTax = Tools.ConvertToDecimal(((DataRowView)cbxReglaImpuesto.SelectedItem)["rate"].ToString(), false);
                    

                    // Same recomputation as a tax-rule change. A gross price the user entered
                    // keeps its value, otherwise the net price does.
                    if (blPrecio)
                    {
                        nudPrecioIva.Value = nudPrecio.Value * ((((Decimal)1) + dblTax / ((Decimal)100)));
                        nudPrecioReq.Value = nudPrecio.Value * ((((Decimal)1) + (dblTax + dblProcentajeReq) / ((Decimal)100)));
                    }
                    else
                    {
                        nudPrecio.Value = nudPrecioIva.Value / ((((Decimal)1) + dblTax / ((Decimal)100)));
                        nudPrecioReq.Value = nudPrecio.Value * ((((Decimal)1) + (dblTax + dblProcentajeReq) / ((Decimal)100)));
                    }

                          
                    
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
         
        }

        /// <summary>
        /// Ends any running on-screen keyboard process, starts a new one from the fixed Windows
        /// path, and returns focus to the description box so typing lands there. Process.Start
        /// throws if the file is missing at that path.
        /// </summary>
        private void btnTeclado_Click(object sender, EventArgs e)
        {
            foreach (var proc in Process.GetProcessesByName("TabTip"))
                proc.Kill();
            Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            txtProducto.Focus();
        }

        /// <summary>
        /// Turns '.' or ',' into the culture's decimal separator, so either key enters decimals.
        /// </summary>
        private void nudPrecio_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }

        }

        private void nudPrecioIva_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        private void nudIva_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        /// <summary>
        /// Changing the rule resets the checkbox, so a manual untick is lost whenever the user
        /// picks another rule.
        /// </summary>
        private void cbxReglaImpuesto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxReglaImpuesto.Text == "Sin IVA")
            {
                chkIvaIncluido.Checked = false;
                chkIvaIncluido.Enabled = false;
            }
            else
            {
                chkIvaIncluido.Checked = true;
                chkIvaIncluido.Enabled = true;
            }

            // Skips selections whose value is not numeric, such as the one raised while the list
            // is bound before ValueMember is set.
            if (CValidations.isDecimal(cbxReglaImpuesto.SelectedValue.ToString()))
            {
                try
                {
                    dblProcentajeReq = Tools.ConvertToDecimal(consultar.porcentajeRecargoPorPorcentaje(Tools.ConvertToDecimal(((DataRowView)cbxReglaImpuesto.SelectedItem)["rate"].ToString(), false), strIdCliente, "0").Rate, false);
                    dblTax = Tools.ConvertToDecimal(((DataRowView)cbxReglaImpuesto.SelectedItem)["rate"].ToString(), false);


                    // blPrecio decides which price survives the rate change. Example: gross 12.10
                    // entered, rule switched from 21% to 10%, gives net 11 and nudPrecioIva stays
                    // 12.10.
                    if (blPrecio)
                    {
                        nudPrecioIva.Value = nudPrecio.Value * ((((Decimal)1) + dblTax / ((Decimal)100)));
                        nudPrecioReq.Value = nudPrecio.Value * ((((Decimal)1) + (dblTax + dblProcentajeReq) / ((Decimal)100)));
                    }
                    else
                    {
                        nudPrecio.Value = nudPrecioIva.Value / ((((Decimal)1) + dblTax / ((Decimal)100)));
                        nudPrecioReq.Value = nudPrecio.Value * ((((Decimal)1) + (dblTax + dblProcentajeReq) / ((Decimal)100)));                      
                       
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            

        }

        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
