/*
 * Shows a borderless modal window with VAT amounts, split into supported (soportado) and charged
 * (repercutido) VAT at the 4, 10 and 21 percent rates, for a date range chosen in two pickers. The
 * constructor builds the designer controls, styles them from an XML template through CXml,
 * translates the form and creates the CModelosIva calculator. cargarPlantilla moves obXml from one
 * template element to the next and applies the reads that follow each getElemento call to one
 * group of controls. Clicking the calculate button passes both dates to six CModelosIva queries,
 * writes each amount with the decimal pattern from the settings, and derives each taxable base by
 * dividing the amount by its rate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.SharedServices.Core.Classes;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Controller.Facturacion;
using DevComponents.DotNetBar;

namespace ValvaVan.View.Herramientas
{
    public partial class frmModalModelo303 : FormBase
    {
        #region Atributos
        /// <summary>
        /// Template reader shared by the cargarPlantilla steps; getElemento selects the element
        /// whose colours, fonts and image paths the next reads apply to.
        /// </summary>
        private CXml obXml;
        private CAsientoContable obAsientoContable;
        /// <summary>
        /// Supplies the six VAT totals read by btnCalcular_Click; it is assigned last in the
        /// constructor, so it is still null while cargarPlantilla and TranslateForm run.
        /// </summary>
        private CModelosIva obModelosIva;
        #endregion

        #region Constructores

        /// <summary>
        /// The order of the calls below matters: controls first, then styling, then translation,
        /// then the calculator.
        /// </summary>
        public frmModalModelo303()
        {
            // Must run first, because cargarPlantilla and TranslateForm write properties of the
            // controls this call creates.
            InitializeComponent();
            // Double buffering reduces flicker when the many styled panels with background images
            // are repainted.
            this.DoubleBuffered = true;
            obXml = new CXml();
            obAsientoContable = new CAsientoContable();
            // Any error in the template is caught inside cargarPlantilla, so the constructor still
            // continues to translation and the calculator.
            cargarPlantilla();
            // Runs after styling, so FormBase receives controls that still carry their designer
            // texts such as HER_CALCULAR and HER_IVA_SOPORTADO.
            TranslateForm(this, TranslationType.Label);
            obModelosIva = new CModelosIva();
        }

        #endregion

        #region Metodos
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            
            
        }
        /// <summary>
        /// Styles every control from the template. The elements are visited in a fixed order:
        /// formulario, panelPrincipal, metroShell, label, textbox, panelTextBox, panelNumerico,
        /// button. An exception at any step skips all later steps, so those controls keep their
        /// designer values, and the error message is shown to the user.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // The path is relative, so the template file must be reachable from the location
                // the application resolves it against.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The icon from the project resources replaces the one the designer loaded from
                // the form's resource file.
                this.Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // The label element also styles both group boxes and the title label of the
                // MetroBar, not only Label controls.
                obXml.getElemento("label");
                lblFechaInicio.BackColor = obXml.getColor("BackColor");
                // Each control gets its own new Font instance. The family and size come from the
                // template, but the style is always bold, whatever the template says.
                lblFechaInicio.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaInicio.ForeColor = obXml.getColor("ForeColor");
                lblFechaFin.BackColor = obXml.getColor("BackColor");
                lblFechaFin.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaFin.ForeColor = obXml.getColor("ForeColor");
                // Setting a group box font also changes the font of any child control that does
                // not set its own; the labels and text boxes inside do set their own below.
                gbxIvaSoportado.BackColor = obXml.getColor("BackColor");
                gbxIvaSoportado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxIvaSoportado.ForeColor = obXml.getColor("ForeColor");
                lblIvaSoportado4.BackColor = obXml.getColor("BackColor");
                lblIvaSoportado4.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaSoportado4.ForeColor = obXml.getColor("ForeColor");
                lblIvaSoportado10.BackColor = obXml.getColor("BackColor");
                lblIvaSoportado10.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaSoportado10.ForeColor = obXml.getColor("ForeColor");
                lblIvaSoportado21.BackColor = obXml.getColor("BackColor");
                lblIvaSoportado21.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaSoportado21.ForeColor = obXml.getColor("ForeColor");
                gbxIvaRepercutido.BackColor = obXml.getColor("BackColor");
                gbxIvaRepercutido.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxIvaRepercutido.ForeColor = obXml.getColor("ForeColor");
                lblIvaRepercutido4.BackColor = obXml.getColor("BackColor");
                lblIvaRepercutido4.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaRepercutido4.ForeColor = obXml.getColor("ForeColor");
                lblIvaRepercutido10.BackColor = obXml.getColor("BackColor");
                lblIvaRepercutido10.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaRepercutido10.ForeColor = obXml.getColor("ForeColor");
                lblIvaRepercutido21.BackColor = obXml.getColor("BackColor");
                lblIvaRepercutido21.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaRepercutido21.ForeColor = obXml.getColor("ForeColor");
                // lblForm is the caption label inside the MetroBar and is styled with the same
                // label values as the form's labels.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje1.BackColor = obXml.getColor("BackColor");
                lblPorcentaje1.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje1.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje2.BackColor = obXml.getColor("BackColor");
                lblPorcentaje2.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje2.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje3.BackColor = obXml.getColor("BackColor");
                lblPorcentaje3.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje3.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje4.BackColor = obXml.getColor("BackColor");
                lblPorcentaje4.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje4.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje5.BackColor = obXml.getColor("BackColor");
                lblPorcentaje5.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje5.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje6.BackColor = obXml.getColor("BackColor");
                lblPorcentaje6.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje6.ForeColor = obXml.getColor("ForeColor");

                // The textbox element styles the two date pickers as well as the twelve amount
                // boxes.
                obXml.getElemento("textbox");
                dtpFechaFin.BackColor = obXml.getColor("BackColor");
                dtpFechaFin.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpFechaFin.ForeColor = obXml.getColor("ForeColor");
                dtmFechaInicio.BackColor = obXml.getColor("BackColor");
                dtmFechaInicio.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtmFechaInicio.ForeColor = obXml.getColor("ForeColor");
                txtIvaSoportado4.BackColor = obXml.getColor("BackColor");
                txtIvaSoportado4.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaSoportado4.ForeColor = obXml.getColor("ForeColor");
                txtIvaSoportado10.BackColor = obXml.getColor("BackColor");
                txtIvaSoportado10.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaSoportado10.ForeColor = obXml.getColor("ForeColor");
                txtIvaSoportado21.BackColor = obXml.getColor("BackColor");
                txtIvaSoportado21.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaSoportado21.ForeColor = obXml.getColor("ForeColor");
                txtIvaRepercutido4.BackColor = obXml.getColor("BackColor");
                txtIvaRepercutido4.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaRepercutido4.ForeColor = obXml.getColor("ForeColor");
                txtIvaRepercutido10.BackColor = obXml.getColor("BackColor");
                txtIvaRepercutido10.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaRepercutido10.ForeColor = obXml.getColor("ForeColor");
                txtIvaRepercutido21.BackColor = obXml.getColor("BackColor");
                txtIvaRepercutido21.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaRepercutido21.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaSoportado4.BackColor = obXml.getColor("BackColor");
                txtBaseIvaSoportado4.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaSoportado4.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaSoportado10.BackColor = obXml.getColor("BackColor");
                txtBaseIvaSoportado10.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaSoportado10.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaSoportado21.BackColor = obXml.getColor("BackColor");
                txtBaseIvaSoportado21.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaSoportado21.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaRepercutido4.BackColor = obXml.getColor("BackColor");
                txtBaseIvaRepercutido4.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaRepercutido4.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaRepercutido10.BackColor = obXml.getColor("BackColor");
                txtBaseIvaRepercutido10.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaRepercutido10.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaRepercutido21.BackColor = obXml.getColor("BackColor");
                txtBaseIvaRepercutido21.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaRepercutido21.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Image.FromFile reads the path from the template and throws if the file is
                // missing. That ends cargarPlantilla at this point and leaves the later panels and
                // the button unstyled.
                pnlFechaFin.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFecha.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                
                obXml.getElemento("panelNumerico");
                // Each panel loads its own copy of the image from disk, so the file is opened
                // twelve times for the amount panels.
                pnlIvaSoportado4.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIvaSoportado10.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIvaSoportado21.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIvaRepercutido4.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIvaRepercutido10.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIvaRepercutido21.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlBaseIvaSoportado4.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlBaseIvaSoportado10.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlBaseIvaSoportado21.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlBaseIvaRepercutido4.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlBaseIvaRepercutido10.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlBaseIvaRepercutido21.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // The button is the last control styled, so an error in any earlier step leaves it
                // with its designer colours.
                obXml.getElemento("button");
                btnCalcular.BackColor = obXml.getColor("BackColor");
                btnCalcular.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCalcular.ForeColor = obXml.getColor("ForeColor");

                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the form still opens with whatever
                // styling was applied before the failure.
                MessageBox.Show(ex.Message);
            }
        }
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fills all twelve boxes from the two picker values, which include their time of day, and
        /// applies no check that the start date is before the end date. Each CModelosIva method is
        /// called twice with the same dates: once for the VAT amount and once for the base. The
        /// handler has no try/catch, so if a call throws, the boxes assigned before it show new
        /// values and the rest keep their previous text.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            // Amounts are formatted with strDecimalPattern from the application settings, which
            // sets the decimals and separators shown.
            txtIvaSoportado4.Text = obModelosIva.ivaSoportado4(dtmFechaInicio.Value, dtpFechaFin.Value).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            txtIvaSoportado10.Text = obModelosIva.ivaSoportado10(dtmFechaInicio.Value, dtpFechaFin.Value).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            txtIvaSoportado21.Text = obModelosIva.ivaSoportado21(dtmFechaInicio.Value, dtpFechaFin.Value).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            // The base is recovered from the VAT amount by dividing by the rate. For example, an
            // amount of 15.50 becomes 15.50 / 0.04 = 387.5, and 10 / 0.21 = 47.619… is rounded
            // only by the format pattern. The divisors are non-zero decimal constants, so an
            // amount of 0 gives a base of 0.
            txtBaseIvaSoportado4.Text = (obModelosIva.ivaSoportado4(dtmFechaInicio.Value, dtpFechaFin.Value) / 0.04M).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            // Same derivation at 10 percent: an amount of 15.50 gives 15.50 / 0.10 = 155.
            txtBaseIvaSoportado10.Text = (obModelosIva.ivaSoportado10(dtmFechaInicio.Value, dtpFechaFin.Value) / 0.10M).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            // At 21 percent, an amount of 21.00 gives 21.00 / 0.21 = 100.
            txtBaseIvaSoportado21.Text = (obModelosIva.ivaSoportado21(dtmFechaInicio.Value, dtpFechaFin.Value) / 0.21M).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            // The charged side mirrors the supported side above, with the same dates and the same
            // format pattern.
            txtIvaRepercutido4.Text = obModelosIva.ivaRepercutido4(dtmFechaInicio.Value, dtpFechaFin.Value).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            txtIvaRepercutido10.Text = obModelosIva.ivaRepercutido10(dtmFechaInicio.Value, dtpFechaFin.Value).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            txtIvaRepercutido21.Text = obModelosIva.ivaRepercutido21(dtmFechaInicio.Value, dtpFechaFin.Value).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            // Charged bases use the same rate division: a charged amount of 8 at 4 percent gives 8
            // / 0.04 = 200.
            txtBaseIvaRepercutido4.Text = (obModelosIva.ivaRepercutido4(dtmFechaInicio.Value, dtpFechaFin.Value) / 0.04M).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            txtBaseIvaRepercutido10.Text = (obModelosIva.ivaRepercutido10(dtmFechaInicio.Value, dtpFechaFin.Value) / 0.10M).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            txtBaseIvaRepercutido21.Text = (obModelosIva.ivaRepercutido21(dtmFechaInicio.Value, dtpFechaFin.Value) / 0.21M).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
        }

        #endregion

    }
}
