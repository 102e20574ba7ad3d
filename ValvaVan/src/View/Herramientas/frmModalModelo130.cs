/*
 * Shows a start and end date picker and, when the calculate button is clicked, fills four read-out
 * boxes with purchase and sales totals for that range taken from CModelosIva. The constructor
 * builds the designer controls first, then styles them from an XML template, then translates the
 * form, and only then creates the object the calculation uses. Styling reads from a stateful XML
 * reader: each getElemento call selects a section, and every later getColor, getPropiedad or
 * getPropiedadNumerica call reads from that section until the next selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.Controller.Generics;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.Controller.Facturacion;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Herramientas
{
    public partial class frmModalModelo130 : FormBase
    {
        /// <summary>
        /// Holds the currently selected template section between calls, so the order of getElemento
        /// calls decides which values each control receives.
        /// </summary>
        private CXml obXml;
        private CAsientoContable obAsientoContable;
        /// <summary>
        /// Source of the purchase and sales totals; it is only assigned at the end of the
        /// constructor, and btnCalcular_Click relies on that.
        /// </summary>
        private CModelosIva obModelosIva;

        #region Constructor
        public frmModalModelo130()
        {
            // Must run first: cargarPlantilla and TranslateForm set properties on the controls
            // created here and would hit null fields otherwise.
            InitializeComponent();
            // Painting goes through an off-screen buffer, which reduces flicker when the panel
            // background images are redrawn.
            this.DoubleBuffered = true;
            obXml = new CXml();
            obAsientoContable = new CAsientoContable();
            // Any exception while styling is caught inside, so construction goes on to translation
            // even if the template or an image cannot be loaded.
            cargarPlantilla();
            // At this point the controls still carry the designer's placeholder texts such as
            // HER_CALCULAR and HER_FECHA_INI.
            base.TranslateForm(
                            this,
                            ValvaVan.SharedServices.Core.Classes.TranslationType.WinForm
                            );
            obModelosIva = new CModelosIva();
        }
        #endregion

        #region Eventos

        private void btnGuardar_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Metodos

        /// <summary>
        /// Applies colours, fonts and background images section by section; every font is built
        /// from the selected section's Font name and FontSize and is always bold.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                // One label section styles all six field labels as well as the title bar's label
                // further down.
                obXml.getElemento("label");

                this.lblFechaInicio.BackColor = obXml.getColor("BackColor");
                // getPropiedadNumerica's result is cast to float because the Font constructor
                // takes the size as float.
                this.lblFechaInicio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblFechaInicio.ForeColor = obXml.getColor("ForeColor");

                this.lblFechaFin.BackColor = obXml.getColor("BackColor");
                this.lblFechaFin.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblFechaFin.ForeColor = obXml.getColor("ForeColor");

                this.lblComprasSinIva.BackColor = obXml.getColor("BackColor");
                this.lblComprasSinIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblComprasSinIva.ForeColor = obXml.getColor("ForeColor");

                this.lblTotalComprasConIva.BackColor = obXml.getColor("BackColor");
                this.lblTotalComprasConIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblTotalComprasConIva.ForeColor = obXml.getColor("ForeColor");

                this.lblTotalVentasSinIva.BackColor = obXml.getColor("BackColor");
                this.lblTotalVentasSinIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblTotalVentasSinIva.ForeColor = obXml.getColor("ForeColor");

                this.herTotalVentasConIva.BackColor = obXml.getColor("BackColor");
                this.herTotalVentasConIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.herTotalVentasConIva.ForeColor = obXml.getColor("ForeColor");

                // Panel metroShell
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Uses the label section, not metroShell, because label is still the selected
                // element here; only the bar's BackColor comes from metroShell.
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                                                            (float)obXml.getPropiedadNumerica("FontSize"),
                                                            FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                

                // The two date pickers are styled from the same textbox section as the four total
                // boxes.
                obXml.getElemento("textbox");

                this.dtpFechaFin.BackColor = obXml.getColor("BackColor");
                this.dtpFechaFin.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.dtpFechaFin.ForeColor = obXml.getColor("ForeColor");

                this.dtmFechaInicio.BackColor = obXml.getColor("BackColor");
                this.dtmFechaInicio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.dtmFechaInicio.ForeColor = obXml.getColor("ForeColor");

                this.txtTotalComprasConIva.BackColor = obXml.getColor("BackColor");
                this.txtTotalComprasConIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtTotalComprasConIva.ForeColor = obXml.getColor("ForeColor");

                this.txtTotalComprasSinIva.BackColor = obXml.getColor("BackColor");
                this.txtTotalComprasSinIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtTotalComprasSinIva.ForeColor = obXml.getColor("ForeColor");

                this.txtTotalVentasSinIva.BackColor = obXml.getColor("BackColor");
                this.txtTotalVentasSinIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtTotalVentasSinIva.ForeColor = obXml.getColor("ForeColor");

                this.txtTotalVentasConIva.BackColor = obXml.getColor("BackColor");
                this.txtTotalVentasConIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtTotalVentasConIva.ForeColor = obXml.getColor("ForeColor");

                this.obXml.getElemento("panelTextBox");

                // Image.FromFile resolves the template's path against the current working
                // directory; a missing file throws, skipping every later step, so the remaining
                // controls keep their designer values.
                pnlFechaFin.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFecha.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Switching section changes which BackgroundImage path is read, so the numeric
                // panels get a different image from the date panels.
                this.obXml.getElemento("panelNumerico");

                pnlTotalComprasConIva.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalComprasSinIva.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalVentasSinIva.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalVentasConIva.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                this.btnCalcular.BackColor = obXml.getColor("BackColor");
                this.btnCalcular.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCalcular.ForeColor = obXml.getColor("ForeColor");

                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the method then returns normally.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each click recomputes all four totals over the range dtmFechaInicio to dtpFechaFin,
        /// passing both DateTimePicker values as they are, including their time of day. Purchases
        /// and sales are each requested twice: true feeds the ConIva box and false the SinIva box.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            // Formatting uses the strDecimalPattern setting, so with a pattern of "0.00" a total
            // of 1234.5 would display as "1234.50", with the decimal separator of the current
            // culture.
            this.txtTotalComprasConIva.Text = this.obModelosIva.totalCompras(dtmFechaInicio.Value, dtpFechaFin.Value, true).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            this.txtTotalComprasSinIva.Text = this.obModelosIva.totalCompras(dtmFechaInicio.Value, dtpFechaFin.Value, false).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            this.txtTotalVentasSinIva.Text = this.obModelosIva.totalVentas(dtmFechaInicio.Value, dtpFechaFin.Value, false).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
            this.txtTotalVentasConIva.Text = this.obModelosIva.totalVentas(dtmFechaInicio.Value, dtpFechaFin.Value, true).ToString(ValvaVan.Properties.Settings.Default.strDecimalPattern);
        }
    }
}
