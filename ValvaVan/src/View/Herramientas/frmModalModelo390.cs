/*
 * A borderless window where a year is typed and a calculate button fills twelve read-outs: for the
 * 4, 10 and 21 % rates it shows an input-VAT and an output-VAT total, each with a taxable base
 * derived from it. The constructor builds the controls, styles them from an XML theme through
 * obXml, translates the form and puts the current year in txtAno. Each calculation reads txtAno
 * again, builds a 1 January to 31 December range, and asks obModelosIva for each rate's total,
 * dividing by the rate to get the base. Both the styling and the calculation stop at the first
 * failing step and show the exception message.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Herramientas
{
    /// <summary>
    /// The two group boxes use the same layout. The base box sits on the left at x 13 to 14, the
    /// percentage label is near x 122 to 124, and the VAT amount box is on the right at x 173 to
    /// 174. Rows sit at y 35, 86 and 140 for 4, 10 and 21 %.
    /// </summary>
    public class frmModalModelo390 : FormBase
    {
        // Llamando a la clase de acceso a datos    
        private CXml obXml;
        private CAsientoContable obAsientoContable;
        /// <summary>
        /// Each calculation calls each of its six rate methods twice: once for the amount box and
        /// once for the derived base.
        /// </summary>
        private CModelosIva obModelosIva;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips the
        /// components.Dispose call.
        /// </summary>
        private IContainer components = null;
        private Panel pnlPrincipal;
        /// <summary>
        /// Docked to the top of pnlPrincipal, 24 pixels high, with minimize and maximize hidden.
        /// Its inner lblForm is styled with the label group in cargarPlantilla.
        /// </summary>
        private Velvavan.MetroBar mshFormulario;
        /// <summary>
        /// The designer gives it Calibri 9.75 bold and a blue fore colour. The theme overwrites all
        /// three when the label group is read.
        /// </summary>
        private Label lblAno;
        /// <summary>
        /// The left group, at x 12, holds the three input-VAT rows and the percentage labels
        /// lblPorcentaje1 to lblPorcentaje3.
        /// </summary>
        private GroupBox gbxIvaSoportado;
        private Label lblIvaSoportado21;
        /// <summary>
        /// Each pnl field wraps one borderless text box that fills it inside an 8 by 6 padding. The
        /// panel's themed background image therefore shows around the text.
        /// </summary>
        private Panel pnlIvaSoportado21;
        /// <summary>
        /// Starts as "0" from the designer. It is not read-only, so anything typed here stays until
        /// the next calculation overwrites it.
        /// </summary>
        private TextBox txtIvaSoportado21;
        private Label lblIvaSoportado10;
        private Panel pnlIvaSoportado10;
        private TextBox txtIvaSoportado10;
        private Label lblIvaSoportado4;
        private Panel pnlIvaSoportado4;
        private TextBox txtIvaSoportado4;
        /// <summary>
        /// The right group, at x 297, mirrors the left one for output VAT and holds lblPorcentaje4
        /// to lblPorcentaje6.
        /// </summary>
        private GroupBox gbxIvaRepercutido;
        private Label lblIvaRepercutido21;
        private Panel pnlIvaRepercutido21;
        private TextBox txtIvaRepercutido21;
        private Label lblIvaRepercutido10;
        private Panel pnlIvaRepercutido10;
        private TextBox txtIvaRepercutido10;
        private Label lblIvaRepercutido4;
        private Panel pnlIvaRepercutido4;
        private TextBox txtIvaRepercutido4;
        /// <summary>
        /// The designer wires its Click to btnCalcular_Click. This is the only place the
        /// calculation is started.
        /// </summary>
        private Button btnCalcular;
        /// <summary>
        /// The six percentage labels carry fixed text ("4 %", "10 %", "21 %") that is not linked to
        /// the divisors in btnCalcular_Click. A rate change has to update the label, the divisor
        /// and the called method together.
        /// </summary>
        private Label lblPorcentaje6;
        private Label lblPorcentaje5;
        private Label lblPorcentaje4;
        /// <summary>
        /// Base boxes of the output group. Their values are computed from the matching amount, not
        /// read from the data source.
        /// </summary>
        private Panel pnlBaseIvaRepercutido21;
        private TextBox txtBaseIvaRepercutido21;
        private Panel pnlBaseIvaRepercutido10;
        private TextBox txtBaseIvaRepercutido10;
        private Panel pnlBaseIvaRepercutido4;
        private TextBox txtBaseIvaRepercutido4;
        private Label lblPorcentaje3;
        private Label lblPorcentaje2;
        private Label lblPorcentaje1;
        private Panel pnlBaseIvaSoportado21;
        private TextBox txtBaseIvaSoportado21;
        private Panel pnlBaseIvaSoportado10;
        private TextBox txtBaseIvaSoportado10;
        private Panel pnlBaseIvaSoportado4;
        private TextBox txtBaseIvaSoportado4;
        /// <summary>
        /// pnlAno uses the same 81 by 28 panel with 8 by 6 padding as the result boxes.
        /// </summary>
        private Panel pnlAno;
        /// <summary>
        /// The designer puts "0" here, and the constructor replaces it with the current year. Year
        /// 0 would be rejected by the DateTime constructor in btnCalcular_Click.
        /// </summary>
        private TextBox txtAno;

        /// <summary>
        /// Builds the annual VAT form. Controls are created first, then themed and translated, and
        /// the year box is set to the current year.
        /// </summary>
        public frmModalModelo390()
        {
            // Every control field is null until this call. cargarPlantilla and the txtAno
            // assignment both depend on it having run.
            InitializeComponent();
            // Double buffering reduces flicker while the many themed panels and background images
            // repaint.
            this.DoubleBuffered = true;

            // cargarPlantilla calls obXml from its first line, so it must be created before the
            // theme step.
            obXml = new CXml();
            obAsientoContable = new CAsientoContable();

            // Cargando la plantilla.
            cargarPlantilla();

            //Trasladando el formulario.
            TranslateForm(this, TranslationType.Dictionary);

            // obModelosIva is only used by btnCalcular_Click, so creating it after the theme and
            // translation steps does not affect them.
            obModelosIva = new CModelosIva();

            // Inicializando los datos.
            txtAno.Text = DateTime.Now.Year.ToString();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the theme file to every control. It must run after InitializeComponent, because
        /// it writes to controls that only exist from then on. The try covers the whole method, so
        /// the first failure leaves every later control with its designer look. The error text is
        /// then shown to the user in a message box.
        /// </summary>
        private void cargarPlantilla()
        {
            // Nothing inside the try is rolled back on failure. Properties set before the failing
            // call keep their themed values.
            try
            {
                // The theme path is relative, so it resolves against the process working directory
                // rather than the executable's folder.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                // If abrirDocumento throws, the Icon line below never runs and the form keeps the
                // icon InitializeComponent loaded from resources.
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                // Each getElemento call starts a new group. The getColor and getPropiedad calls
                // written after it, up to the next getElemento, are the ones that style that
                // group's controls.
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // Every label-like control below is styled from this one group: lblAno, both group
                // boxes, the six rate captions, the bar's lblForm and the six percentage labels.
                obXml.getElemento("label");
                lblAno.BackColor = obXml.getColor("BackColor");
                // A new Font is built for each control from the Font and FontSize entries of the
                // element selected last. A name that does not resolve to an installed family falls
                // back to the GDI+ default font.
                lblAno.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAno.ForeColor = obXml.getColor("ForeColor");
                // A group box's Font would otherwise pass to children that set none. Here every
                // child label and text box receives its own Font anyway.
                gbxIvaSoportado.BackColor = obXml.getColor("BackColor");
                gbxIvaSoportado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxIvaSoportado.ForeColor = obXml.getColor("ForeColor");
                lblIvaSoportado4.BackColor = obXml.getColor("BackColor");
                lblIvaSoportado4.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaSoportado4.ForeColor = obXml.getColor("ForeColor");
                lblIvaSoportado10.BackColor = obXml.getColor("BackColor");
                lblIvaSoportado10.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaSoportado10.ForeColor = obXml.getColor("ForeColor");
                lblIvaSoportado21.BackColor = obXml.getColor("BackColor");
                lblIvaSoportado21.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaSoportado21.ForeColor = obXml.getColor("ForeColor");
                gbxIvaRepercutido.BackColor = obXml.getColor("BackColor");
                gbxIvaRepercutido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxIvaRepercutido.ForeColor = obXml.getColor("ForeColor");
                lblIvaRepercutido4.BackColor = obXml.getColor("BackColor");
                lblIvaRepercutido4.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaRepercutido4.ForeColor = obXml.getColor("ForeColor");
                lblIvaRepercutido10.BackColor = obXml.getColor("BackColor");
                lblIvaRepercutido10.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaRepercutido10.ForeColor = obXml.getColor("ForeColor");
                lblIvaRepercutido21.BackColor = obXml.getColor("BackColor");
                lblIvaRepercutido21.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIvaRepercutido21.ForeColor = obXml.getColor("ForeColor");

                // Color de los elementos compatibles con metroShell
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // lblForm is reached through mshFormulario and styled like the other labels, so
                // the bar caption matches the form's label style.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // Styled in the same order as the designer numbering. Numbers 1 to 3 belong to the
                // left group and 4 to 6 to the right.
                lblPorcentaje1.BackColor = obXml.getColor("BackColor");
                lblPorcentaje1.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje1.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje2.BackColor = obXml.getColor("BackColor");
                lblPorcentaje2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje2.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje3.BackColor = obXml.getColor("BackColor");
                lblPorcentaje3.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje3.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje4.BackColor = obXml.getColor("BackColor");
                lblPorcentaje4.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje4.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje5.BackColor = obXml.getColor("BackColor");
                lblPorcentaje5.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje5.ForeColor = obXml.getColor("ForeColor");
                lblPorcentaje6.BackColor = obXml.getColor("BackColor");
                lblPorcentaje6.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentaje6.ForeColor = obXml.getColor("ForeColor");

                //Color de los elementos agrupados como textbox
                obXml.getElemento("textbox");

                // txtAno is styled before the result boxes, so a failure later in the textbox
                // group still leaves the year box themed.
                txtAno.BackColor = obXml.getColor("BackColor");
                txtAno.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtAno.ForeColor = obXml.getColor("ForeColor");

                // Amount boxes are styled in the order 4, 10, 21, first the input side and then
                // the output side.
                txtIvaSoportado4.BackColor = obXml.getColor("BackColor");
                txtIvaSoportado4.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaSoportado4.ForeColor = obXml.getColor("ForeColor");
                txtIvaSoportado10.BackColor = obXml.getColor("BackColor");
                txtIvaSoportado10.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaSoportado10.ForeColor = obXml.getColor("ForeColor");
                txtIvaSoportado21.BackColor = obXml.getColor("BackColor");
                txtIvaSoportado21.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaSoportado21.ForeColor = obXml.getColor("ForeColor");

                txtIvaRepercutido4.BackColor = obXml.getColor("BackColor");
                txtIvaRepercutido4.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaRepercutido4.ForeColor = obXml.getColor("ForeColor");
                txtIvaRepercutido10.BackColor = obXml.getColor("BackColor");
                txtIvaRepercutido10.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaRepercutido10.ForeColor = obXml.getColor("ForeColor");
                txtIvaRepercutido21.BackColor = obXml.getColor("BackColor");
                txtIvaRepercutido21.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIvaRepercutido21.ForeColor = obXml.getColor("ForeColor");

                // The base boxes share the textbox group with the amount boxes, so both columns
                // look the same.
                txtBaseIvaSoportado4.BackColor = obXml.getColor("BackColor");
                txtBaseIvaSoportado4.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaSoportado4.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaSoportado10.BackColor = obXml.getColor("BackColor");
                txtBaseIvaSoportado10.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaSoportado10.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaSoportado21.BackColor = obXml.getColor("BackColor");
                txtBaseIvaSoportado21.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaSoportado21.ForeColor = obXml.getColor("ForeColor");

                txtBaseIvaRepercutido4.BackColor = obXml.getColor("BackColor");
                txtBaseIvaRepercutido4.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaRepercutido4.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaRepercutido10.BackColor = obXml.getColor("BackColor");
                txtBaseIvaRepercutido10.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaRepercutido10.ForeColor = obXml.getColor("ForeColor");
                txtBaseIvaRepercutido21.BackColor = obXml.getColor("BackColor");
                txtBaseIvaRepercutido21.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseIvaRepercutido21.ForeColor = obXml.getColor("ForeColor");

                // Cambiando el fondo a los paneles contenedores.
                obXml.getElemento("panelTextBox");
                obXml.getElemento("panelNumerico");
                // Each panel loads its own Image from the path in BackgroundImage. A missing or
                // unreadable file throws here and skips the remaining panels and the button
                // styling.
                pnlIvaSoportado4.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // Image.FromFile keeps its source file locked while the returned Image is alive.
                // The twelve panels here plus pnlAno each hold a separate Image and lock on the
                // same path.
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

                // pnlAno wraps txtAno the same way the result panels wrap their boxes, so it takes
                // the same background image.
                pnlAno.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // Color de los botones
                obXml.getElemento("button");

                // The button is styled last. An exception in any earlier step leaves it with the
                // designer colours.
                btnCalcular.BackColor = obXml.getColor("BackColor");
                // The button takes its font from the button group rather than the label group, so
                // it can differ from the captions.
                btnCalcular.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCalcular.ForeColor = obXml.getColor("ForeColor");


                // This reopens a different theme document after all styling is done.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                // Nothing in the shown code reads from this group after it is selected.
                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the constructor still goes on to translate the
                // form and set the year.
                MessageBox.Show(ex.Message);
            }
        }

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each rate is queried for the whole calendar year typed in txtAno, from 1 January
        /// 00:00:00 to 31 December 23:59:59. Each base total repeats the same query as its VAT
        /// total, so every output is recomputed from the data source and nothing is reused between
        /// lines. Any exception stops filling at that line. Boxes already written keep their new
        /// values and the rest keep their old ones, and the error text is shown in a message box.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            // One try covers all twelve boxes. They are filled in fixed order: input amounts,
            // input bases, output amounts, then output bases.
            try
            {
                // Convert.ToInt32 throws FormatException for empty or non-numeric text and
                // OverflowException for values beyond Int32. A year outside 1 to 9999 makes the
                // DateTime constructor throw ArgumentOutOfRangeException. The catch below reports
                // all of these.
                txtIvaSoportado4.Text = obModelosIva.ivaSoportado4(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)).ToString(Settings.Default.strDecimalPattern);
                // Each line parses txtAno twice, once for each end of the range. Every call
                // therefore sees the same text, because nothing else runs on the UI thread during
                // the handler.
                txtIvaSoportado10.Text = obModelosIva.ivaSoportado10(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)).ToString(Settings.Default.strDecimalPattern);
                // The range ends at 23:59:59 and not at the next midnight. A value stamped within
                // the last second of the year, after 23:59:59 but before midnight, falls outside
                // it.
                txtIvaSoportado21.Text = obModelosIva.ivaSoportado21(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)).ToString(Settings.Default.strDecimalPattern);
                // The taxable base is derived from the VAT amount by dividing by the rate instead
                // of being read from the data source. For example, 8.00 of VAT at 4 % gives 8.00 /
                // 0.04 = 200.00. The divisor must match the rate of the method called on the same
                // line.
                txtBaseIvaSoportado4.Text = (obModelosIva.ivaSoportado4(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)) / 0.04m).ToString(Settings.Default.strDecimalPattern);
                // For example, 35.00 of VAT at 10 % gives 35.00 / 0.10 = 350.00.
                txtBaseIvaSoportado10.Text = (obModelosIva.ivaSoportado10(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)) / 0.10m).ToString(Settings.Default.strDecimalPattern);
                // At 21 %, 210.00 of VAT gives 210.00 / 0.21 = 1000.00. The m suffix keeps the
                // arithmetic in decimal, so the rate is exact and no binary rounding enters the
                // result.
                txtBaseIvaSoportado21.Text = (obModelosIva.ivaSoportado21(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)) / 0.21m).ToString(Settings.Default.strDecimalPattern);
                // The output side starts only after all three input bases are written. A failure
                // in an output call still leaves the complete input side updated.
                txtIvaRepercutido4.Text = obModelosIva.ivaRepercutido4(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)).ToString(Settings.Default.strDecimalPattern);
                txtIvaRepercutido10.Text = obModelosIva.ivaRepercutido10(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)).ToString(Settings.Default.strDecimalPattern);
                // Formatting uses the strDecimalPattern setting for every box, so all twelve
                // values show the same number of decimals.
                txtIvaRepercutido21.Text = obModelosIva.ivaRepercutido21(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)).ToString(Settings.Default.strDecimalPattern);
                // The output side repeats the same base derivation as the input side. For example,
                // 50.00 at 10 % gives 50.00 / 0.10 = 500.00.
                txtBaseIvaRepercutido4.Text = (obModelosIva.ivaRepercutido4(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)) / 0.04m).ToString(Settings.Default.strDecimalPattern);
                txtBaseIvaRepercutido10.Text = (obModelosIva.ivaRepercutido10(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)) / 0.10m).ToString(Settings.Default.strDecimalPattern);
                // Not every division is exact. For example, 10.00 / 0.21 is about 47.6190476 and
                // keeps full decimal precision until ToString rounds it to the pattern.
                txtBaseIvaRepercutido21.Text = (obModelosIva.ivaRepercutido21(new DateTime(Convert.ToInt32(txtAno.Text), 1, 1), new DateTime(Convert.ToInt32(txtAno.Text), 12, 31, 23, 59, 59)) / 0.21m).ToString(Settings.Default.strDecimalPattern);
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown. The year text is not cleared, so the user can correct
                // it and press the button again.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Standard designer disposal. Only the container's components are released here, and the
        /// base class handles the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, nothing is released here. components is also null in this
            // form, so this branch never runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This always runs, including when disposing is false, so the base class still
            // releases its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are created, each container suspends layout, properties and children are
        /// set, and layout resumes in the same order. The form is 588 by 290 and pnlPrincipal is
        /// 578 by 280 at (5, 5), so a 5-pixel border of the form's BackColor shows around the
        /// panel: 5 + 578 + 5 = 588 and 5 + 280 + 5 = 290.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalModelo390));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlAno = new System.Windows.Forms.Panel();
            this.txtAno = new System.Windows.Forms.TextBox();
            this.btnCalcular = new System.Windows.Forms.Button();
            this.gbxIvaRepercutido = new System.Windows.Forms.GroupBox();
            this.lblPorcentaje6 = new System.Windows.Forms.Label();
            this.lblPorcentaje5 = new System.Windows.Forms.Label();
            this.lblPorcentaje4 = new System.Windows.Forms.Label();
            this.pnlBaseIvaRepercutido21 = new System.Windows.Forms.Panel();
            this.txtBaseIvaRepercutido21 = new System.Windows.Forms.TextBox();
            this.lblIvaRepercutido21 = new System.Windows.Forms.Label();
            this.pnlBaseIvaRepercutido10 = new System.Windows.Forms.Panel();
            this.txtBaseIvaRepercutido10 = new System.Windows.Forms.TextBox();
            this.pnlIvaRepercutido21 = new System.Windows.Forms.Panel();
            this.txtIvaRepercutido21 = new System.Windows.Forms.TextBox();
            this.pnlBaseIvaRepercutido4 = new System.Windows.Forms.Panel();
            this.txtBaseIvaRepercutido4 = new System.Windows.Forms.TextBox();
            this.lblIvaRepercutido10 = new System.Windows.Forms.Label();
            this.pnlIvaRepercutido10 = new System.Windows.Forms.Panel();
            this.txtIvaRepercutido10 = new System.Windows.Forms.TextBox();
            this.lblIvaRepercutido4 = new System.Windows.Forms.Label();
            this.pnlIvaRepercutido4 = new System.Windows.Forms.Panel();
            this.txtIvaRepercutido4 = new System.Windows.Forms.TextBox();
            this.gbxIvaSoportado = new System.Windows.Forms.GroupBox();
            this.lblPorcentaje3 = new System.Windows.Forms.Label();
            this.lblPorcentaje2 = new System.Windows.Forms.Label();
            this.lblPorcentaje1 = new System.Windows.Forms.Label();
            this.pnlBaseIvaSoportado21 = new System.Windows.Forms.Panel();
            this.txtBaseIvaSoportado21 = new System.Windows.Forms.TextBox();
            this.lblIvaSoportado21 = new System.Windows.Forms.Label();
            this.pnlBaseIvaSoportado10 = new System.Windows.Forms.Panel();
            this.txtBaseIvaSoportado10 = new System.Windows.Forms.TextBox();
            this.pnlIvaSoportado21 = new System.Windows.Forms.Panel();
            this.txtIvaSoportado21 = new System.Windows.Forms.TextBox();
            this.pnlBaseIvaSoportado4 = new System.Windows.Forms.Panel();
            this.txtBaseIvaSoportado4 = new System.Windows.Forms.TextBox();
            this.lblIvaSoportado10 = new System.Windows.Forms.Label();
            this.pnlIvaSoportado10 = new System.Windows.Forms.Panel();
            this.txtIvaSoportado10 = new System.Windows.Forms.TextBox();
            this.lblIvaSoportado4 = new System.Windows.Forms.Label();
            this.pnlIvaSoportado4 = new System.Windows.Forms.Panel();
            this.txtIvaSoportado4 = new System.Windows.Forms.TextBox();
            this.lblAno = new System.Windows.Forms.Label();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.pnlAno.SuspendLayout();
            this.gbxIvaRepercutido.SuspendLayout();
            this.pnlBaseIvaRepercutido21.SuspendLayout();
            this.pnlBaseIvaRepercutido10.SuspendLayout();
            this.pnlIvaRepercutido21.SuspendLayout();
            this.pnlBaseIvaRepercutido4.SuspendLayout();
            this.pnlIvaRepercutido10.SuspendLayout();
            this.pnlIvaRepercutido4.SuspendLayout();
            this.gbxIvaSoportado.SuspendLayout();
            this.pnlBaseIvaSoportado21.SuspendLayout();
            this.pnlBaseIvaSoportado10.SuspendLayout();
            this.pnlIvaSoportado21.SuspendLayout();
            this.pnlBaseIvaSoportado4.SuspendLayout();
            this.pnlIvaSoportado10.SuspendLayout();
            this.pnlIvaSoportado4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.pnlAno);
            this.pnlPrincipal.Controls.Add(this.btnCalcular);
            this.pnlPrincipal.Controls.Add(this.gbxIvaRepercutido);
            this.pnlPrincipal.Controls.Add(this.gbxIvaSoportado);
            this.pnlPrincipal.Controls.Add(this.lblAno);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(578, 280);
            this.pnlPrincipal.TabIndex = 60;
            // 
            // pnlAno
            // 
            this.pnlAno.Controls.Add(this.txtAno);
            this.pnlAno.Location = new System.Drawing.Point(118, 33);
            this.pnlAno.Name = "pnlAno";
            this.pnlAno.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlAno.Size = new System.Drawing.Size(81, 28);
            this.pnlAno.TabIndex = 90;
            // 
            // txtAno
            // 
            this.txtAno.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAno.Location = new System.Drawing.Point(8, 6);
            this.txtAno.Margin = new System.Windows.Forms.Padding(5);
            this.txtAno.Name = "txtAno";
            this.txtAno.Size = new System.Drawing.Size(65, 13);
            this.txtAno.TabIndex = 7;
            this.txtAno.Text = "0";
            this.txtAno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCalcular
            // 
            this.btnCalcular.BackColor = System.Drawing.Color.Transparent;
            this.btnCalcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalcular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalcular.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCalcular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcular.Location = new System.Drawing.Point(485, 35);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(68, 23);
            this.btnCalcular.TabIndex = 86;
            this.btnCalcular.Text = "HER_CALCULAR";
            this.btnCalcular.UseVisualStyleBackColor = false;
            this.btnCalcular.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // gbxIvaRepercutido
            // 
            this.gbxIvaRepercutido.Controls.Add(this.lblPorcentaje6);
            this.gbxIvaRepercutido.Controls.Add(this.lblPorcentaje5);
            this.gbxIvaRepercutido.Controls.Add(this.lblPorcentaje4);
            this.gbxIvaRepercutido.Controls.Add(this.pnlBaseIvaRepercutido21);
            this.gbxIvaRepercutido.Controls.Add(this.lblIvaRepercutido21);
            this.gbxIvaRepercutido.Controls.Add(this.pnlBaseIvaRepercutido10);
            this.gbxIvaRepercutido.Controls.Add(this.pnlIvaRepercutido21);
            this.gbxIvaRepercutido.Controls.Add(this.pnlBaseIvaRepercutido4);
            this.gbxIvaRepercutido.Controls.Add(this.lblIvaRepercutido10);
            this.gbxIvaRepercutido.Controls.Add(this.pnlIvaRepercutido10);
            this.gbxIvaRepercutido.Controls.Add(this.lblIvaRepercutido4);
            this.gbxIvaRepercutido.Controls.Add(this.pnlIvaRepercutido4);
            this.gbxIvaRepercutido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxIvaRepercutido.Location = new System.Drawing.Point(297, 80);
            this.gbxIvaRepercutido.Name = "gbxIvaRepercutido";
            this.gbxIvaRepercutido.Size = new System.Drawing.Size(260, 185);
            this.gbxIvaRepercutido.TabIndex = 85;
            this.gbxIvaRepercutido.TabStop = false;
            this.gbxIvaRepercutido.Text = "HER_IVA_REPERCUTIDO";
            // 
            // lblPorcentaje6
            // 
            this.lblPorcentaje6.AutoSize = true;
            this.lblPorcentaje6.Location = new System.Drawing.Point(122, 146);
            this.lblPorcentaje6.Name = "lblPorcentaje6";
            this.lblPorcentaje6.Size = new System.Drawing.Size(30, 13);
            this.lblPorcentaje6.TabIndex = 95;
            this.lblPorcentaje6.Text = "21 %";
            // 
            // lblPorcentaje5
            // 
            this.lblPorcentaje5.AutoSize = true;
            this.lblPorcentaje5.Location = new System.Drawing.Point(122, 92);
            this.lblPorcentaje5.Name = "lblPorcentaje5";
            this.lblPorcentaje5.Size = new System.Drawing.Size(30, 13);
            this.lblPorcentaje5.TabIndex = 94;
            this.lblPorcentaje5.Text = "10 %";
            // 
            // lblPorcentaje4
            // 
            this.lblPorcentaje4.AutoSize = true;
            this.lblPorcentaje4.Location = new System.Drawing.Point(122, 41);
            this.lblPorcentaje4.Name = "lblPorcentaje4";
            this.lblPorcentaje4.Size = new System.Drawing.Size(24, 13);
            this.lblPorcentaje4.TabIndex = 93;
            this.lblPorcentaje4.Text = "4 %";
            // 
            // pnlBaseIvaRepercutido21
            // 
            this.pnlBaseIvaRepercutido21.Controls.Add(this.txtBaseIvaRepercutido21);
            this.pnlBaseIvaRepercutido21.Location = new System.Drawing.Point(14, 140);
            this.pnlBaseIvaRepercutido21.Name = "pnlBaseIvaRepercutido21";
            this.pnlBaseIvaRepercutido21.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaRepercutido21.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaRepercutido21.TabIndex = 91;
            // 
            // txtBaseIvaRepercutido21
            // 
            this.txtBaseIvaRepercutido21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaRepercutido21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaRepercutido21.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaRepercutido21.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaRepercutido21.Name = "txtBaseIvaRepercutido21";
            this.txtBaseIvaRepercutido21.Size = new System.Drawing.Size(65, 13);
            this.txtBaseIvaRepercutido21.TabIndex = 7;
            this.txtBaseIvaRepercutido21.Text = "0";
            this.txtBaseIvaRepercutido21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIvaRepercutido21
            // 
            this.lblIvaRepercutido21.AutoSize = true;
            this.lblIvaRepercutido21.Location = new System.Drawing.Point(10, 124);
            this.lblIvaRepercutido21.Name = "lblIvaRepercutido21";
            this.lblIvaRepercutido21.Size = new System.Drawing.Size(155, 13);
            this.lblIvaRepercutido21.TabIndex = 89;
            this.lblIvaRepercutido21.Text = "HER_IVA_REPERCUTIDO_21";
            // 
            // pnlBaseIvaRepercutido10
            // 
            this.pnlBaseIvaRepercutido10.Controls.Add(this.txtBaseIvaRepercutido10);
            this.pnlBaseIvaRepercutido10.Location = new System.Drawing.Point(13, 86);
            this.pnlBaseIvaRepercutido10.Name = "pnlBaseIvaRepercutido10";
            this.pnlBaseIvaRepercutido10.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaRepercutido10.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaRepercutido10.TabIndex = 90;
            // 
            // txtBaseIvaRepercutido10
            // 
            this.txtBaseIvaRepercutido10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaRepercutido10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaRepercutido10.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaRepercutido10.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaRepercutido10.Name = "txtBaseIvaRepercutido10";
            this.txtBaseIvaRepercutido10.Size = new System.Drawing.Size(65, 13);
            this.txtBaseIvaRepercutido10.TabIndex = 7;
            this.txtBaseIvaRepercutido10.Text = "0";
            this.txtBaseIvaRepercutido10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlIvaRepercutido21
            // 
            this.pnlIvaRepercutido21.Controls.Add(this.txtIvaRepercutido21);
            this.pnlIvaRepercutido21.Location = new System.Drawing.Point(174, 140);
            this.pnlIvaRepercutido21.Name = "pnlIvaRepercutido21";
            this.pnlIvaRepercutido21.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaRepercutido21.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaRepercutido21.TabIndex = 88;
            // 
            // txtIvaRepercutido21
            // 
            this.txtIvaRepercutido21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaRepercutido21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaRepercutido21.Location = new System.Drawing.Point(8, 6);
            this.txtIvaRepercutido21.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaRepercutido21.Name = "txtIvaRepercutido21";
            this.txtIvaRepercutido21.Size = new System.Drawing.Size(65, 13);
            this.txtIvaRepercutido21.TabIndex = 7;
            this.txtIvaRepercutido21.Text = "0";
            this.txtIvaRepercutido21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlBaseIvaRepercutido4
            // 
            this.pnlBaseIvaRepercutido4.Controls.Add(this.txtBaseIvaRepercutido4);
            this.pnlBaseIvaRepercutido4.Location = new System.Drawing.Point(13, 35);
            this.pnlBaseIvaRepercutido4.Name = "pnlBaseIvaRepercutido4";
            this.pnlBaseIvaRepercutido4.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaRepercutido4.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaRepercutido4.TabIndex = 89;
            // 
            // txtBaseIvaRepercutido4
            // 
            this.txtBaseIvaRepercutido4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaRepercutido4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaRepercutido4.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaRepercutido4.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaRepercutido4.Name = "txtBaseIvaRepercutido4";
            this.txtBaseIvaRepercutido4.Size = new System.Drawing.Size(65, 13);
            this.txtBaseIvaRepercutido4.TabIndex = 7;
            this.txtBaseIvaRepercutido4.Text = "0";
            this.txtBaseIvaRepercutido4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIvaRepercutido10
            // 
            this.lblIvaRepercutido10.AutoSize = true;
            this.lblIvaRepercutido10.Location = new System.Drawing.Point(9, 70);
            this.lblIvaRepercutido10.Name = "lblIvaRepercutido10";
            this.lblIvaRepercutido10.Size = new System.Drawing.Size(155, 13);
            this.lblIvaRepercutido10.TabIndex = 87;
            this.lblIvaRepercutido10.Text = "HER_IVA_REPERCUTIDO_10";
            // 
            // pnlIvaRepercutido10
            // 
            this.pnlIvaRepercutido10.Controls.Add(this.txtIvaRepercutido10);
            this.pnlIvaRepercutido10.Location = new System.Drawing.Point(173, 86);
            this.pnlIvaRepercutido10.Name = "pnlIvaRepercutido10";
            this.pnlIvaRepercutido10.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaRepercutido10.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaRepercutido10.TabIndex = 86;
            // 
            // txtIvaRepercutido10
            // 
            this.txtIvaRepercutido10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaRepercutido10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaRepercutido10.Location = new System.Drawing.Point(8, 6);
            this.txtIvaRepercutido10.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaRepercutido10.Name = "txtIvaRepercutido10";
            this.txtIvaRepercutido10.Size = new System.Drawing.Size(65, 13);
            this.txtIvaRepercutido10.TabIndex = 7;
            this.txtIvaRepercutido10.Text = "0";
            this.txtIvaRepercutido10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIvaRepercutido4
            // 
            this.lblIvaRepercutido4.AutoSize = true;
            this.lblIvaRepercutido4.Location = new System.Drawing.Point(9, 19);
            this.lblIvaRepercutido4.Name = "lblIvaRepercutido4";
            this.lblIvaRepercutido4.Size = new System.Drawing.Size(149, 13);
            this.lblIvaRepercutido4.TabIndex = 85;
            this.lblIvaRepercutido4.Text = "HER_IVA_REPERCUTIDO_4";
            // 
            // pnlIvaRepercutido4
            // 
            this.pnlIvaRepercutido4.Controls.Add(this.txtIvaRepercutido4);
            this.pnlIvaRepercutido4.Location = new System.Drawing.Point(173, 35);
            this.pnlIvaRepercutido4.Name = "pnlIvaRepercutido4";
            this.pnlIvaRepercutido4.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaRepercutido4.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaRepercutido4.TabIndex = 84;
            // 
            // txtIvaRepercutido4
            // 
            this.txtIvaRepercutido4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaRepercutido4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaRepercutido4.Location = new System.Drawing.Point(8, 6);
            this.txtIvaRepercutido4.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaRepercutido4.Name = "txtIvaRepercutido4";
            this.txtIvaRepercutido4.Size = new System.Drawing.Size(65, 13);
            this.txtIvaRepercutido4.TabIndex = 7;
            this.txtIvaRepercutido4.Text = "0";
            this.txtIvaRepercutido4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbxIvaSoportado
            // 
            this.gbxIvaSoportado.Controls.Add(this.lblPorcentaje3);
            this.gbxIvaSoportado.Controls.Add(this.lblPorcentaje2);
            this.gbxIvaSoportado.Controls.Add(this.lblPorcentaje1);
            this.gbxIvaSoportado.Controls.Add(this.pnlBaseIvaSoportado21);
            this.gbxIvaSoportado.Controls.Add(this.lblIvaSoportado21);
            this.gbxIvaSoportado.Controls.Add(this.pnlBaseIvaSoportado10);
            this.gbxIvaSoportado.Controls.Add(this.pnlIvaSoportado21);
            this.gbxIvaSoportado.Controls.Add(this.pnlBaseIvaSoportado4);
            this.gbxIvaSoportado.Controls.Add(this.lblIvaSoportado10);
            this.gbxIvaSoportado.Controls.Add(this.pnlIvaSoportado10);
            this.gbxIvaSoportado.Controls.Add(this.lblIvaSoportado4);
            this.gbxIvaSoportado.Controls.Add(this.pnlIvaSoportado4);
            this.gbxIvaSoportado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxIvaSoportado.Location = new System.Drawing.Point(12, 80);
            this.gbxIvaSoportado.Name = "gbxIvaSoportado";
            this.gbxIvaSoportado.Size = new System.Drawing.Size(260, 185);
            this.gbxIvaSoportado.TabIndex = 84;
            this.gbxIvaSoportado.TabStop = false;
            this.gbxIvaSoportado.Text = "HER_IVA_SOPORTADO";
            // 
            // lblPorcentaje3
            // 
            this.lblPorcentaje3.AutoSize = true;
            this.lblPorcentaje3.Location = new System.Drawing.Point(124, 146);
            this.lblPorcentaje3.Name = "lblPorcentaje3";
            this.lblPorcentaje3.Size = new System.Drawing.Size(30, 13);
            this.lblPorcentaje3.TabIndex = 94;
            this.lblPorcentaje3.Text = "21 %";
            // 
            // lblPorcentaje2
            // 
            this.lblPorcentaje2.AutoSize = true;
            this.lblPorcentaje2.Location = new System.Drawing.Point(124, 92);
            this.lblPorcentaje2.Name = "lblPorcentaje2";
            this.lblPorcentaje2.Size = new System.Drawing.Size(30, 13);
            this.lblPorcentaje2.TabIndex = 93;
            this.lblPorcentaje2.Text = "10 %";
            // 
            // lblPorcentaje1
            // 
            this.lblPorcentaje1.AutoSize = true;
            this.lblPorcentaje1.Location = new System.Drawing.Point(124, 41);
            this.lblPorcentaje1.Name = "lblPorcentaje1";
            this.lblPorcentaje1.Size = new System.Drawing.Size(24, 13);
            this.lblPorcentaje1.TabIndex = 92;
            this.lblPorcentaje1.Text = "4 %";
            // 
            // pnlBaseIvaSoportado21
            // 
            this.pnlBaseIvaSoportado21.Controls.Add(this.txtBaseIvaSoportado21);
            this.pnlBaseIvaSoportado21.Location = new System.Drawing.Point(14, 140);
            this.pnlBaseIvaSoportado21.Name = "pnlBaseIvaSoportado21";
            this.pnlBaseIvaSoportado21.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaSoportado21.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaSoportado21.TabIndex = 91;
            // 
            // txtBaseIvaSoportado21
            // 
            this.txtBaseIvaSoportado21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaSoportado21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaSoportado21.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaSoportado21.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaSoportado21.Name = "txtBaseIvaSoportado21";
            this.txtBaseIvaSoportado21.Size = new System.Drawing.Size(65, 13);
            this.txtBaseIvaSoportado21.TabIndex = 7;
            this.txtBaseIvaSoportado21.Text = "0";
            this.txtBaseIvaSoportado21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIvaSoportado21
            // 
            this.lblIvaSoportado21.AutoSize = true;
            this.lblIvaSoportado21.Location = new System.Drawing.Point(10, 124);
            this.lblIvaSoportado21.Name = "lblIvaSoportado21";
            this.lblIvaSoportado21.Size = new System.Drawing.Size(145, 13);
            this.lblIvaSoportado21.TabIndex = 89;
            this.lblIvaSoportado21.Text = "HER_IVA_SOPORTADO_21";
            // 
            // pnlBaseIvaSoportado10
            // 
            this.pnlBaseIvaSoportado10.Controls.Add(this.txtBaseIvaSoportado10);
            this.pnlBaseIvaSoportado10.Location = new System.Drawing.Point(13, 86);
            this.pnlBaseIvaSoportado10.Name = "pnlBaseIvaSoportado10";
            this.pnlBaseIvaSoportado10.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaSoportado10.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaSoportado10.TabIndex = 90;
            // 
            // txtBaseIvaSoportado10
            // 
            this.txtBaseIvaSoportado10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaSoportado10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaSoportado10.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaSoportado10.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaSoportado10.Name = "txtBaseIvaSoportado10";
            this.txtBaseIvaSoportado10.Size = new System.Drawing.Size(65, 13);
            this.txtBaseIvaSoportado10.TabIndex = 7;
            this.txtBaseIvaSoportado10.Text = "0";
            this.txtBaseIvaSoportado10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlIvaSoportado21
            // 
            this.pnlIvaSoportado21.Controls.Add(this.txtIvaSoportado21);
            this.pnlIvaSoportado21.Location = new System.Drawing.Point(174, 140);
            this.pnlIvaSoportado21.Name = "pnlIvaSoportado21";
            this.pnlIvaSoportado21.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaSoportado21.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaSoportado21.TabIndex = 88;
            // 
            // txtIvaSoportado21
            // 
            this.txtIvaSoportado21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaSoportado21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaSoportado21.Location = new System.Drawing.Point(8, 6);
            this.txtIvaSoportado21.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaSoportado21.Name = "txtIvaSoportado21";
            this.txtIvaSoportado21.Size = new System.Drawing.Size(65, 13);
            this.txtIvaSoportado21.TabIndex = 7;
            this.txtIvaSoportado21.Text = "0";
            this.txtIvaSoportado21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlBaseIvaSoportado4
            // 
            this.pnlBaseIvaSoportado4.Controls.Add(this.txtBaseIvaSoportado4);
            this.pnlBaseIvaSoportado4.Location = new System.Drawing.Point(13, 35);
            this.pnlBaseIvaSoportado4.Name = "pnlBaseIvaSoportado4";
            this.pnlBaseIvaSoportado4.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlBaseIvaSoportado4.Size = new System.Drawing.Size(81, 28);
            this.pnlBaseIvaSoportado4.TabIndex = 89;
            // 
            // txtBaseIvaSoportado4
            // 
            this.txtBaseIvaSoportado4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBaseIvaSoportado4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseIvaSoportado4.Location = new System.Drawing.Point(8, 6);
            this.txtBaseIvaSoportado4.Margin = new System.Windows.Forms.Padding(5);
            this.txtBaseIvaSoportado4.Name = "txtBaseIvaSoportado4";
            this.txtBaseIvaSoportado4.Size = new System.Drawing.Size(65, 13);
            this.txtBaseIvaSoportado4.TabIndex = 7;
            this.txtBaseIvaSoportado4.Text = "0";
            this.txtBaseIvaSoportado4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIvaSoportado10
            // 
            this.lblIvaSoportado10.AutoSize = true;
            this.lblIvaSoportado10.Location = new System.Drawing.Point(9, 70);
            this.lblIvaSoportado10.Name = "lblIvaSoportado10";
            this.lblIvaSoportado10.Size = new System.Drawing.Size(145, 13);
            this.lblIvaSoportado10.TabIndex = 87;
            this.lblIvaSoportado10.Text = "HER_IVA_SOPORTADO_10";
            // 
            // pnlIvaSoportado10
            // 
            this.pnlIvaSoportado10.Controls.Add(this.txtIvaSoportado10);
            this.pnlIvaSoportado10.Location = new System.Drawing.Point(173, 86);
            this.pnlIvaSoportado10.Name = "pnlIvaSoportado10";
            this.pnlIvaSoportado10.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaSoportado10.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaSoportado10.TabIndex = 86;
            // 
            // txtIvaSoportado10
            // 
            this.txtIvaSoportado10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaSoportado10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaSoportado10.Location = new System.Drawing.Point(8, 6);
            this.txtIvaSoportado10.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaSoportado10.Name = "txtIvaSoportado10";
            this.txtIvaSoportado10.Size = new System.Drawing.Size(65, 13);
            this.txtIvaSoportado10.TabIndex = 7;
            this.txtIvaSoportado10.Text = "0";
            this.txtIvaSoportado10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIvaSoportado4
            // 
            this.lblIvaSoportado4.AutoSize = true;
            this.lblIvaSoportado4.Location = new System.Drawing.Point(9, 19);
            this.lblIvaSoportado4.Name = "lblIvaSoportado4";
            this.lblIvaSoportado4.Size = new System.Drawing.Size(139, 13);
            this.lblIvaSoportado4.TabIndex = 85;
            this.lblIvaSoportado4.Text = "HER_IVA_SOPORTADO_4";
            // 
            // pnlIvaSoportado4
            // 
            this.pnlIvaSoportado4.Controls.Add(this.txtIvaSoportado4);
            this.pnlIvaSoportado4.Location = new System.Drawing.Point(173, 35);
            this.pnlIvaSoportado4.Name = "pnlIvaSoportado4";
            this.pnlIvaSoportado4.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlIvaSoportado4.Size = new System.Drawing.Size(81, 28);
            this.pnlIvaSoportado4.TabIndex = 84;
            // 
            // txtIvaSoportado4
            // 
            this.txtIvaSoportado4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIvaSoportado4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIvaSoportado4.Location = new System.Drawing.Point(8, 6);
            this.txtIvaSoportado4.Margin = new System.Windows.Forms.Padding(5);
            this.txtIvaSoportado4.Name = "txtIvaSoportado4";
            this.txtIvaSoportado4.Size = new System.Drawing.Size(65, 13);
            this.txtIvaSoportado4.TabIndex = 7;
            this.txtIvaSoportado4.Text = "0";
            this.txtIvaSoportado4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAno
            // 
            this.lblAno.AutoSize = true;
            this.lblAno.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAno.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAno.Location = new System.Drawing.Point(22, 39);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(115, 15);
            this.lblAno.TabIndex = 63;
            this.lblAno.Text = "HER_MODELO_ANO";
            this.lblAno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mshFormulario
            // 
            ((System.Windows.Forms.Control)this.mshFormulario).BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            ((System.Windows.Forms.Control)this.mshFormulario).Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            ((System.Windows.Forms.Control)this.mshFormulario).Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            ((System.Windows.Forms.Control)this.mshFormulario).Name = "mshFormulario";
            ((System.Windows.Forms.Control)this.mshFormulario).Size = new System.Drawing.Size(578, 24);
            ((System.Windows.Forms.Control)this.mshFormulario).TabIndex = 61;
            // 
            // frmModalModelo390
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(588, 290);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalModelo390";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HER_MODELO_390_HACIENDA";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.pnlAno.ResumeLayout(false);
            this.pnlAno.PerformLayout();
            this.gbxIvaRepercutido.ResumeLayout(false);
            this.gbxIvaRepercutido.PerformLayout();
            this.pnlBaseIvaRepercutido21.ResumeLayout(false);
            this.pnlBaseIvaRepercutido21.PerformLayout();
            this.pnlBaseIvaRepercutido10.ResumeLayout(false);
            this.pnlBaseIvaRepercutido10.PerformLayout();
            this.pnlIvaRepercutido21.ResumeLayout(false);
            this.pnlIvaRepercutido21.PerformLayout();
            this.pnlBaseIvaRepercutido4.ResumeLayout(false);
            this.pnlBaseIvaRepercutido4.PerformLayout();
            this.pnlIvaRepercutido10.ResumeLayout(false);
            this.pnlIvaRepercutido10.PerformLayout();
            this.pnlIvaRepercutido4.ResumeLayout(false);
            this.pnlIvaRepercutido4.PerformLayout();
            this.gbxIvaSoportado.ResumeLayout(false);
            this.gbxIvaSoportado.PerformLayout();
            this.pnlBaseIvaSoportado21.ResumeLayout(false);
            this.pnlBaseIvaSoportado21.PerformLayout();
            this.pnlBaseIvaSoportado10.ResumeLayout(false);
            this.pnlBaseIvaSoportado10.PerformLayout();
            this.pnlIvaSoportado21.ResumeLayout(false);
            this.pnlIvaSoportado21.PerformLayout();
            this.pnlBaseIvaSoportado4.ResumeLayout(false);
            this.pnlBaseIvaSoportado4.PerformLayout();
            this.pnlIvaSoportado10.ResumeLayout(false);
            this.pnlIvaSoportado10.PerformLayout();
            this.pnlIvaSoportado4.ResumeLayout(false);
            this.pnlIvaSoportado4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
