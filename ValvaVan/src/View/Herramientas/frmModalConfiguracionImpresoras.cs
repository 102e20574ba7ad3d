/*
 * Lets the user choose three printers (general, ticket and shipping labels), copy counts for the
 * general and ticket printers, and a ticket width, all read from and written back to the
 * application Settings. The constructor first builds the designer controls, then styles them from
 * two XML templates through cargarPlantilla, translates the texts, and finally fills the fields
 * from Settings. When the stored width is still 1 and a ticket printer is named, the width comes
 * from that printer's default paper size. Each selection button opens a PrintDialog and copies the
 * chosen printer name into its text box. Guardar persists every field; Cerrar discards them.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using ValvaVan.AppResources;
using ValvaVan.AppResources.Operations;
using Velvavan;

using ValvaVan.Properties;

namespace ValvaVan.View.Herramientas
{
    public partial class frmModalConfiguracionImpresoras : FormBase
    {
        /// <summary>
        /// cargarPlantilla calls getElemento before each group of getColor and getPropiedad reads,
        /// so the order of those calls decides which template values each control receives.
        /// </summary>
        private CXml obXml;
        public bool aceptado;

        public string Barcode = "";
        public frmModalConfiguracionImpresoras()
        {
            // Must run first: cargarPlantilla and the Settings assignments below use controls that
            // only exist once InitializeComponent has created them.
            this.InitializeComponent();

            // Propiedades de winform
            this.DoubleBuffered = true;

            // Created before cargarPlantilla, which opens both template documents through this
            // instance.
            this.obXml = new CXml();
            this.cargarPlantilla();

            // Toma los textos desde los archivos de idiomas
            this.TranslateForm(this, SharedServices.Core.Classes.TranslationType.Window);

            // Campos del registro
            this.txtImpresoraGeneral.Text = Settings.Default.strNombreImpresoraERP;
            this.txtImpresoraEtiquetasEnvio.Text = Settings.Default.strImpresoraEtiquetasEnvioERP;
            this.txtImpresoraTicket.Text = Settings.Default.strNombreImpresora;
            // Assigning a value below Minimum (0) or above the Maximum of 10000 set in the
            // designer raises ArgumentOutOfRangeException from the NumericUpDown.
            this.nudAnchoTicket.Value = Convert.ToDecimal(Tools.ConvertToDecimal(Settings.Default.strTamanoTicket, false));

            // Listar el tamaño de papel por defecto si la impresora esta configurada y esta por defecto 
            if (this.nudAnchoTicket.Value == 1 && !String.IsNullOrEmpty(this.txtImpresoraTicket.Text))
            {
                // A value of 1 matches the designer's initial value and is treated as an unset
                // width, so it is replaced with the printer's real paper width.
                PrintDocument imprimirCorte = new PrintDocument();
                // Naming the printer makes DefaultPageSettings describe that printer; if no
                // installed printer has this name, reading DefaultPageSettings raises
                // InvalidPrinterException, which propagates out of the constructor.
                imprimirCorte.PrinterSettings.PrinterName = this.txtImpresoraTicket.Text;

                // PaperSize.Width is in hundredths of an inch and one millimetre is about 3.937 of
                // those, so this gives millimetres; for example 315 / 3.937 = 80.01, which rounds
                // to 80, while an exact .5 rounds up.
                this.nudAnchoTicket.Value = (decimal)Math.Round(imprimirCorte.DefaultPageSettings.PaperSize.Width / 3.937, 0, MidpointRounding.AwayFromZero);
            }

            // Copias de impresiones
            this.nudCopiasGeneral.Value = Settings.Default.intCopiasImpresoraGeneral;
            // These two controls keep the default NumericUpDown range of 0 to 100, so a stored
            // count outside it raises ArgumentOutOfRangeException.
            this.nudCopiasTicket.Value = Settings.Default.intCopiasImpresoraTickets;
        }

        /// <summary>
        /// Styles the form from two XML templates. An exception at any step stops all later
        /// styling, leaving the remaining controls with their designer look, and shows only the
        /// exception message.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // The form-level, label, textbox and button styles all come from this first
                // template.
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");
                //ESTILO VENTANA
                this.BackColor = this.obXml.getColor("BackColor");
                // The icon comes from an embedded resource, not from the template, and replaces
                // the icon set by the designer.
                this.Icon = Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("panelImpresora");
                // Each Image.FromFile call loads a separate Image from the same path, and the file
                // stays locked while that Image is alive.
                this.pnlImpresoraGeneral.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlImpresoraTicket.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlImpresoraEtiquetasEnvio.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                // The font is built from the template's family name and size; labels and buttons
                // use Bold, while the numeric boxes further down use Regular.
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.lblImpresoraGeneral.BackColor = this.obXml.getColor("BackColor");
                this.lblImpresoraGeneral.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblImpresoraGeneral.ForeColor = this.obXml.getColor("ForeColor");

                this.lblImpresoraTicket.BackColor = this.obXml.getColor("BackColor");
                this.lblImpresoraTicket.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblImpresoraTicket.ForeColor = this.obXml.getColor("ForeColor");

                this.lblCopiasTicket.BackColor = this.obXml.getColor("BackColor");
                this.lblCopiasTicket.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblCopiasTicket.ForeColor = this.obXml.getColor("ForeColor");

                this.lblCopiasGeneral.BackColor = this.obXml.getColor("BackColor");
                this.lblCopiasGeneral.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblCopiasGeneral.ForeColor = this.obXml.getColor("ForeColor");

                this.lblTamanoTicket.BackColor = this.obXml.getColor("BackColor");
                this.lblTamanoTicket.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblTamanoTicket.ForeColor = this.obXml.getColor("ForeColor");

                this.lblImpresoraEtiquetasEnvio.BackColor = this.obXml.getColor("BackColor");
                this.lblImpresoraEtiquetasEnvio.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblImpresoraEtiquetasEnvio.ForeColor = this.obXml.getColor("ForeColor");

                // The three printer text boxes and the three numeric boxes all take their colours
                // and font from this one element.
                this.obXml.getElemento("textbox");
                this.txtImpresoraGeneral.BackColor = this.obXml.getColor("BackColor");
                this.txtImpresoraGeneral.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtImpresoraGeneral.ForeColor = this.obXml.getColor("ForeColor");

                this.txtImpresoraTicket.BackColor = this.obXml.getColor("BackColor");
                this.txtImpresoraTicket.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtImpresoraTicket.ForeColor = this.obXml.getColor("ForeColor");

                this.txtImpresoraEtiquetasEnvio.BackColor = this.obXml.getColor("BackColor");
                this.txtImpresoraEtiquetasEnvio.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtImpresoraEtiquetasEnvio.ForeColor = this.obXml.getColor("ForeColor");

                this.nudCopiasGeneral.BackColor = this.obXml.getColor("BackColor");
                this.nudCopiasGeneral.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.nudCopiasGeneral.ForeColor = this.obXml.getColor("ForeColor");

                this.nudCopiasTicket.BackColor = this.obXml.getColor("BackColor");
                this.nudCopiasTicket.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.nudCopiasTicket.ForeColor = this.obXml.getColor("ForeColor");

                this.nudAnchoTicket.BackColor = this.obXml.getColor("BackColor");
                this.nudAnchoTicket.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.nudAnchoTicket.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");

                this.btnCerrar.BackColor = this.obXml.getColor("BackColor");
                this.btnCerrar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCerrar.ForeColor = this.obXml.getColor("ForeColor");

                // All three printer selection buttons share this element, including its Image
                // path.
                this.obXml.getElemento("btnImprimir");
                this.btnSeleccionarImpresoraGeneral.BackColor = this.obXml.getColor("BackColor");
                this.btnSeleccionarImpresoraGeneral.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnSeleccionarImpresoraGeneral.ForeColor = this.obXml.getColor("ForeColor");
                this.btnSeleccionarImpresoraGeneral.Image = Image.FromFile(this.obXml.getPropiedad("Image"));

                this.btnSeleccionarImpresoraTicket.BackColor = this.obXml.getColor("BackColor");
                this.btnSeleccionarImpresoraTicket.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnSeleccionarImpresoraTicket.ForeColor = this.obXml.getColor("ForeColor");
                this.btnSeleccionarImpresoraTicket.Image = Image.FromFile(this.obXml.getPropiedad("Image"));

                this.btnImpresoraEtiquetasEnvio.BackColor = this.obXml.getColor("BackColor");
                this.btnImpresoraEtiquetasEnvio.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnImpresoraEtiquetasEnvio.ForeColor = this.obXml.getColor("ForeColor");
                this.btnImpresoraEtiquetasEnvio.Image = Image.FromFile(this.obXml.getPropiedad("Image"));

                // Opening the second template replaces the first, so every read after this line
                // comes from the new document.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");

                this.obXml.getElemento("panelNumerico");
                this.pnlCopiasGeneral.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlCopiasTicket.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlAnchoTicket.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ee)
            {
                // After the message the constructor carries on, so the form still opens with
                // whatever styling was applied before the failure.
                MessageBox.Show(ee.Message);
            }
        }

        #region Métodos de eventos y propiedades

        /// <summary>
        /// Copies every field into Settings and then closes the form. This is the only place where
        /// the dialog's values reach Settings.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Settings.Default.strNombreImpresoraERP = this.txtImpresoraGeneral.Text;
            Settings.Default.strNombreImpresora = this.txtImpresoraTicket.Text;
            Settings.Default.strImpresoraEtiquetasEnvioERP = this.txtImpresoraEtiquetasEnvio.Text;
            // The width is stored as text; because the control shows no decimal places, it is a
            // whole number such as "80", which the constructor converts back on the next opening.
            Settings.Default.strTamanoTicket = this.nudAnchoTicket.Value.ToString();
            Settings.Default.intCopiasImpresoraGeneral = Convert.ToInt32(this.nudCopiasGeneral.Value);
            Settings.Default.intCopiasImpresoraTickets = Convert.ToInt32(this.nudCopiasTicket.Value);
            // Without Save, the changes would last only in memory for the current run of the
            // application.
            Settings.Default.Save();
            this.Close();
        }

        /// <summary>
        /// Closes without writing to Settings, so any edits made in the dialog are lost.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSeleccionarImpresoraGeneral_Click(object sender, EventArgs e)
        {
            PrintDialog fuenteImpresoraSeleccionada = new PrintDialog();
            // A fresh PrinterSettings starts the dialog on the system default printer, not on the
            // name currently in the text box.
            fuenteImpresoraSeleccionada.PrinterSettings = new PrinterSettings();
            // Only an OK result changes the text box; on Cancel the previous name stays as it was.
            if (DialogResult.OK == fuenteImpresoraSeleccionada.ShowDialog(this))
            {
                this.txtImpresoraGeneral.Text = fuenteImpresoraSeleccionada.PrinterSettings.PrinterName;
            }
        }

        private void btnSeleccionarImpresoraTicket_Click(object sender, EventArgs e)
        {
            PrintDialog fuenteImpresoraSeleccionada = new PrintDialog();
            fuenteImpresoraSeleccionada.PrinterSettings = new PrinterSettings();
            if (DialogResult.OK == fuenteImpresoraSeleccionada.ShowDialog(this))
            {
                this.txtImpresoraTicket.Text = fuenteImpresoraSeleccionada.PrinterSettings.PrinterName;

                // Cargar el tamaño de papel de la impresora
                PrintDocument imprimirCorte = new PrintDocument();
                imprimirCorte.PrinterSettings.PrinterName = this.txtImpresoraTicket.Text;

                // Uses the same millimetre conversion as the constructor, but runs every time a
                // printer is chosen, overwriting any width the user had typed.
                this.nudAnchoTicket.Value = (decimal)Math.Round(imprimirCorte.DefaultPageSettings.PaperSize.Width / 3.937, 0, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Updates only the shipping-label printer name; unlike the ticket printer, no paper width
        /// is read here.
        /// </summary>
        private void btnlblImpresoraEtiquetasEnvio_Click(object sender, EventArgs e)
        {
            PrintDialog fuenteImpresoraSeleccionada = new PrintDialog();
            fuenteImpresoraSeleccionada.PrinterSettings = new PrinterSettings();
            if (DialogResult.OK == fuenteImpresoraSeleccionada.ShowDialog(this))
            {
                this.txtImpresoraEtiquetasEnvio.Text = fuenteImpresoraSeleccionada.PrinterSettings.PrinterName;
            }
        }

        #endregion
    }
}
