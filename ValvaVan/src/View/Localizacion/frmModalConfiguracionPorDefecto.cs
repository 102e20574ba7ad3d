/*
 * A borderless modal dialog that reads, shows and saves default localisation settings: currency,
 * country, language, timezone and four unit strings, each kept under its own key through
 * CConfiguration. The constructor builds the designer controls, styles them from an XML template
 * in cargarPlantilla, then translates the form. The Load handler binds the four combos to data
 * tables and preselects the stored values. btnGuardar_Click writes the same keys back, returns OK
 * and closes. A left mouse-down on the title bar, the main panel or the form hands the window to
 * the system's own move loop.
 */
using Velvavan;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.TPV;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValvaVan.View.Localizacion
{
    public partial class frmModalConfiguracionPorDefecto : FormBase
    {
        /// <summary>
        /// Win32 values: WM_NCLBUTTONDOWN tells a window the left button went down outside its
        /// client area, and HT_CAPTION says that point was the caption, so Windows moves the window
        /// as if its title bar were dragged.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// The form Load handler reads from obConfiguration and btnGuardar_Click writes to it, so
        /// each key string must be spelled the same in both places or a saved value will not be
        /// shown again.
        /// </summary>
        private CConfiguration obConfiguration = new CConfiguration();
        private CCountry obCountry = new CCountry();
        private CCurrency obCurrency = new CCurrency();
        private CLanguages obLanguages = new CLanguages();
        private CStates obState = new CStates();
        private CTimezone obTimezone = new CTimezone();
        /// <summary>
        /// cargarPlantilla calls getElemento before each group of getColor and getPropiedad reads.
        /// Moving a read past a different getElemento call changes which group it follows.
        /// </summary>
        private ValvaVan.AppResources.Operations.CXml obXml = new ValvaVan.AppResources.Operations.CXml();
        public ValvaVan.Controller.TPV.LineaTicket obLineaTicket;
        private bool blUpdate;

        /// <summary>
        /// InitializeComponent must run first, because cargarPlantilla and TranslateForm both work
        /// on the controls it creates. DoubleBuffered cuts flicker when the form repaints.
        /// </summary>
        public frmModalConfiguracionPorDefecto()
        {
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this, TranslationType.RestOfForm | TranslationType.Labels);
        }

        /// <summary>
        /// Only this handler sets DialogResult to OK, so a caller using ShowDialog can tell whether
        /// the settings were saved.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // A combo with no selected item leaves its stored key as it was.
            if (cmbMonedaDef.SelectedValue != null)
                obConfiguration.setValue("PS_CURRENCY_DEFAULT", cmbMonedaDef.SelectedValue.ToString());
            if (cmbPaisDef.SelectedValue != null)
                obConfiguration.setValue("PS_COUNTRY_DEFAULT", cmbPaisDef.SelectedValue.ToString());
            if (cmbIdiomaDef.SelectedValue != null)
                obConfiguration.setValue("PS_LANG_DEFAULT", cmbIdiomaDef.SelectedValue.ToString());
            if (cmbZonaHoraria.SelectedValue != null)
                obConfiguration.setValue("PS_TIMEZONE", cmbZonaHoraria.SelectedValue.ToString());
            // The four unit boxes are saved exactly as typed, with no check here, so an empty box
            // stores an empty string under its key.
            obConfiguration.setValue("PS_DISTANCE_UNIT", txtDistancia.Text);
            obConfiguration.setValue("PS_DIMENSION_UNIT", txtMedida.Text);
            obConfiguration.setValue("PS_WEIGHT_UNIT", txtPeso.Text);
            obConfiguration.setValue("PS_VOLUME_UNIT", txtVol.Text);
            // DialogResult is set before Close so that ShowDialog returns OK once the form closes.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Styles the form from a template file. The path is relative, so it is found from the
        /// process's current directory. The whole body sits in one try block: a missing file,
        /// element or image stops styling at the failing line, later controls keep their designer
        /// look, and the form is still built.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // Replaces the icon loaded from the form's resource file in InitializeComponent.
                Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblDist.BackColor = obXml.getColor("BackColor");
                // Each font takes its family from the template's Font value and its size from
                // FontSize, but the style is always set to Bold, whatever the template says.
                lblDist.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblDist.ForeColor = obXml.getColor("ForeColor");
                lblIdiomaDef.BackColor = obXml.getColor("BackColor");
                lblIdiomaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblIdiomaDef.ForeColor = obXml.getColor("ForeColor");
                lblMed.BackColor = obXml.getColor("BackColor");
                lblMed.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMed.ForeColor = obXml.getColor("ForeColor");
                lblMonedaDef.BackColor = obXml.getColor("BackColor");
                lblMonedaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMonedaDef.ForeColor = obXml.getColor("ForeColor");
                lblPaisDef.BackColor = obXml.getColor("BackColor");
                lblPaisDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblPaisDef.ForeColor = obXml.getColor("ForeColor");
                lblPeso.BackColor = obXml.getColor("BackColor");
                lblPeso.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblPeso.ForeColor = obXml.getColor("ForeColor");
                lblVol.BackColor = obXml.getColor("BackColor");
                lblVol.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblVol.ForeColor = obXml.getColor("ForeColor");
                lblZonaDef.BackColor = obXml.getColor("BackColor");
                lblZonaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblZonaDef.ForeColor = obXml.getColor("ForeColor");
                // The MetroBar's title label takes the same label styling as the form's own
                // labels.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtDistancia.BackColor = obXml.getColor("BackColor");
                txtDistancia.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtDistancia.ForeColor = obXml.getColor("ForeColor");
                txtMedida.BackColor = obXml.getColor("BackColor");
                txtMedida.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtMedida.ForeColor = obXml.getColor("ForeColor");
                txtPeso.BackColor = obXml.getColor("BackColor");
                txtPeso.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtPeso.ForeColor = obXml.getColor("ForeColor");
                txtVol.BackColor = obXml.getColor("BackColor");
                txtVol.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtVol.ForeColor = obXml.getColor("ForeColor");

                // No getElemento call comes before the combos, so they take the textbox group's
                // colours and font.
                cmbMonedaDef.BackColor = obXml.getColor("BackColor");
                cmbMonedaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                cmbMonedaDef.ForeColor = obXml.getColor("ForeColor");
                cmbPaisDef.BackColor = obXml.getColor("BackColor");
                cmbPaisDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                cmbPaisDef.ForeColor = obXml.getColor("ForeColor");
                cmbZonaHoraria.BackColor = obXml.getColor("BackColor");
                cmbZonaHoraria.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                cmbZonaHoraria.ForeColor = obXml.getColor("ForeColor");
                cmbIdiomaDef.BackColor = obXml.getColor("BackColor");
                cmbIdiomaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                cmbIdiomaDef.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // The same image path is loaded four times, so each panel gets its own Image
                // object.
                pnlIdiomaDef.BackgroundImage = System.Drawing.Image.FromFile((string)obXml.getPropiedad("BackgroundImage"));
                pnlPaisDef.BackgroundImage = System.Drawing.Image.FromFile((string)obXml.getPropiedad("BackgroundImage"));
                pnlDivisaDef.BackgroundImage = System.Drawing.Image.FromFile((string)obXml.getPropiedad("BackgroundImage"));
                pnlZonaHoraria.BackgroundImage = System.Drawing.Image.FromFile((string)obXml.getPropiedad("BackgroundImage"));

                // The four numeric unit panels take their background from a separate template
                // element.
                obXml.getElemento("panelNumerico");
                pnlPeso.BackgroundImage = System.Drawing.Image.FromFile((string)obXml.getPropiedad("BackgroundImage"));
                pnlVol.BackgroundImage = System.Drawing.Image.FromFile((string)obXml.getPropiedad("BackgroundImage"));
                pnlMedida.BackgroundImage = System.Drawing.Image.FromFile((string)obXml.getPropiedad("BackgroundImage"));
                pnlDistancia.BackgroundImage = System.Drawing.Image.FromFile((string)obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; construction goes on afterwards.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The DataSource is set before DisplayMember and ValueMember, and all four combos are
        /// bound before any stored value is selected. The selection steps match against
        /// ValueMember, so they need the binding to be in place first.
        /// </summary>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            cmbMonedaDef.DataSource = obCurrency.cargarResumen();
            cmbMonedaDef.DisplayMember = "name";
            cmbMonedaDef.ValueMember = "id_currency";
            // The true argument is passed to cargarResumen as it stands; its effect is decided
            // inside CCountry.
            cmbPaisDef.DataSource = obCountry.cargarResumen(true);
            cmbPaisDef.DisplayMember = "name";
            cmbPaisDef.ValueMember = "id_country";
            cmbIdiomaDef.DataSource = obLanguages.getLangsDataTable();
            cmbIdiomaDef.DisplayMember = "name";
            cmbIdiomaDef.ValueMember = "id_lang";
            // The timezone combo uses name both as the text shown and as its value, so PS_TIMEZONE
            // holds the zone's name and not an id.
            cmbZonaHoraria.DataSource = obTimezone.cargarResumen();
            cmbZonaHoraria.DisplayMember = "name";
            cmbZonaHoraria.ValueMember = "name";
            Tools.seleccionarValor(cmbMonedaDef, obConfiguration.getValue("PS_CURRENCY_DEFAULT"));
            Tools.seleccionarValor(cmbPaisDef, obConfiguration.getValue("PS_COUNTRY_DEFAULT"));
            Tools.seleccionarValor(cmbIdiomaDef, obConfiguration.getValue("PS_LANG_DEFAULT"));
            // Unlike the other three combos, the timezone is set straight through SelectedValue
            // rather than through Tools.seleccionarValor.
            cmbZonaHoraria.SelectedValue = obConfiguration.getValue("PS_TIMEZONE");
            txtDistancia.Text = obConfiguration.getValue("PS_DISTANCE_UNIT");
            txtMedida.Text = obConfiguration.getValue("PS_DIMENSION_UNIT");
            txtPeso.Text = obConfiguration.getValue("PS_WEIGHT_UNIT");
            txtVol.Text = obConfiguration.getValue("PS_VOLUME_UNIT");
        }

        #region FUNCIONES PARA MOVER FORMULARIO

        /// <summary>
        /// ReleaseCapture lets go of the mouse capture the clicked control took on mouse-down, so
        /// the message sent next can start the system move loop.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        #endregion FUNCIONES PARA MOVER FORMULARIO

        /// <summary>
        /// Shared by the title bar, pnlPrincipal and the form itself, so a drag can start from any
        /// of them.
        /// </summary>
        private void mshFormulario_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; other buttons do nothing here.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // wParam carries the hit-test code HT_CAPTION; lParam is passed as 0 rather than
                // the cursor position.
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
    }
}
