/*
 * Collects the starting cash amount for a point-of-sale terminal session and returns it through
 * strEfectivoInicial when the user saves, with DialogResult.OK. The constructor restyles the
 * controls from two XML templates, prefills the amount from the last closure of the given terminal
 * and equipment, and disables every input control when the permission check fails. Digit and
 * separator buttons set strValor and call procesarKeypad, which appends it to txtTotal. The plus,
 * minus and counting-helper buttons replace the whole text instead. The drawer button reuses the
 * CTerminales instance from the prefill to log an event before the drawer opens.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.Object;
using ValvaVan.Controller.Generics;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.TicketClass;
using ValvaVan.AppResources;
using ValvaVan.Properties;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalEfectivoInicial : FormBase
    {
        /// <summary>
        /// Set only in btnGuardar_Click, from the raw unparsed text of txtTotal, so callers read it
        /// after ShowDialog returns OK.
        /// </summary>
        public string strEfectivoInicial;
        /// <summary>
        /// Shared style reader; cargarPlantilla switches it to a second document partway through,
        /// so later getElemento calls read the keypad template.
        /// </summary>
        private CXml obXml;
        /// <summary>
        /// Created in the constructor to load the last closure, then reused by the drawer button to
        /// save an event.
        /// </summary>
        private CTerminales obTerminales;

        /// <summary>
        /// Pending keypad character; every button handler overwrites it before calling
        /// procesarKeypad, so no value carries over between presses.
        /// </summary>
        private string strValor = "0";

        public frmModalEfectivoInicial(string idTPV, string idEquipo, bool asignarInicial)
        {
            // Must run first, because traducciones and cargarPlantilla restyle the controls it
            // creates. obXml must also exist before cargarPlantilla runs.
            InitializeComponent();
            obXml = new CXml();
            traducciones();
            cargarPlantilla();
            obTerminales = new CTerminales();
            // Fills obTpvConnectionClosuresDTO, whose cambio value prefills the amount below.
            obTerminales.cargarUltimoCierreToDTO(idTPV, idEquipo);
            try
            {
                // The closure's cambio is converted to decimal, and any period becomes a comma,
                // e.g. a value printed as "150.50" shows as "150,50". Any exception leaves
                // txtTotal empty so the dialog still opens.
                txtTotal.Text = Tools.ConvertToDecimal(obTerminales.obTpvConnectionClosuresDTO.cambio, false).ToString().Replace(".", ",");
            }
            catch (Exception) { }
            // Without the permission only btnGuardar stays usable, so the prefilled amount can be
            // accepted but not changed.
            if (!Tools.TienePermiso("-Abrir TPV", true, true, true))
            {
                btnMenos.Enabled = false;
                btnMas.Enabled = false;
                txtTotal.Enabled = false;
                btnAyudaArqueo.Enabled = false;
                btnAbrirCajonMonedero.Enabled = false;
                pnlTeclado.Enabled = false;
            }

        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing validates the text here; it may be empty or hold any characters the text
                // box allowed.
                strEfectivoInicial = txtTotal.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region "Metodos"

        /// <summary>
        /// All styling sits in one try, so the first exception shows its message and leaves every
        /// later control with its designer values.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                #region "Ventana"
                // getElemento selects the node that the following getColor, getPropiedad and
                // getPropiedadNumerica calls read, so each getElemento must precede the lines
                // styling that control.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblNombreTicket.BackColor = obXml.getColor("BackColor");
                lblNombreTicket.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNombreTicket.ForeColor = obXml.getColor("ForeColor");
                // The title bar label reuses the style of the "label" element.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtTotal.BackColor = obXml.getColor("BackColor");
                txtTotal.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtTotal.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelNumerico");
                // The image path comes from the template; a missing file throws, which also skips
                // the keypad section.
                pnlTotal.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                // This one "button" element styles btnGuardar, btnAyudaArqueo,
                // btnAbrirCajonMonedero, btnMenos and btnMas alike.
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                btnAyudaArqueo.BackColor = obXml.getColor("BackColor");
                btnAyudaArqueo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnAyudaArqueo.ForeColor = obXml.getColor("ForeColor");

                btnAbrirCajonMonedero.BackColor = obXml.getColor("BackColor");
                btnAbrirCajonMonedero.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnAbrirCajonMonedero.ForeColor = obXml.getColor("ForeColor");
                // Keeps the first character of the already translated caption and lower-cases the
                // rest, e.g. "OPEN DRAWER" becomes "Open drawer". An empty caption would make
                // Substring throw and end the styling.
                btnAbrirCajonMonedero.Text = btnAbrirCajonMonedero.Text.Substring(0, 1) + btnAbrirCajonMonedero.Text.Substring(1, btnAbrirCajonMonedero.Text.Length - 1).ToLower();

                btnMenos.BackColor = obXml.getColor("BackColor");
                btnMenos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnMenos.ForeColor = obXml.getColor("ForeColor");
                btnMas.BackColor = obXml.getColor("BackColor");
                btnMas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnMas.ForeColor = obXml.getColor("ForeColor");

                #endregion

                #region "Cantidad"

                // From here the keypad buttons are looked up by their Name under "button", and
                // their fonts use the regular style rather than bold.
                obXml.abrirDocumento("View/Tpv/defaultCantidad.xml", "ventana");

                obXml.getElemento("button");
                obXml.getElemento(btnUno.Name);
                btnUno.BackColor = obXml.getColor("BackColor");
                btnUno.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnUno.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnDos.Name);
                btnDos.BackColor = obXml.getColor("BackColor");
                btnDos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnDos.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnTres.Name);
                btnTres.BackColor = obXml.getColor("BackColor");
                btnTres.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnTres.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCuatro.Name);
                btnCuatro.BackColor = obXml.getColor("BackColor");
                btnCuatro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCuatro.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCinco.Name);
                btnCinco.BackColor = obXml.getColor("BackColor");
                btnCinco.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCinco.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSeis.Name);
                btnSeis.BackColor = obXml.getColor("BackColor");
                btnSeis.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnSeis.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnSiete.Name);
                btnSiete.BackColor = obXml.getColor("BackColor");
                btnSiete.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnSiete.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnOcho.Name);
                btnOcho.BackColor = obXml.getColor("BackColor");
                btnOcho.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnOcho.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnNueve.Name);
                btnNueve.BackColor = obXml.getColor("BackColor");
                btnNueve.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnNueve.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnComa.Name);
                btnComa.BackColor = obXml.getColor("BackColor");
                btnComa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnComa.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnCero.Name);
                btnCero.BackColor = obXml.getColor("BackColor");
                btnCero.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnCero.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento(btnAtras.Name);
                btnAtras.BackColor = obXml.getColor("BackColor");
                btnAtras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnAtras.ForeColor = obXml.getColor("ForeColor");

                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void traducciones()
        {
            // Runs before cargarPlantilla, so the drawer caption is recased after translation, not
            // before.
            TranslateForm(this, TranslationType.TPVModalNotifications);
        }

        private void txtImporte_TextChanged(object sender, EventArgs e)
        {
            TextBox obTxt = sender as System.Windows.Forms.TextBox;

            // Reassigning Text moves the caret, hence its position is saved first.
            int intSelectionStart = obTxt.SelectionStart;
            // replace all periods in text box with the number format decimal separator
            obTxt.Text = obTxt.Text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            // restore cursor to its original position
            obTxt.SelectionStart = intSelectionStart;
        }

        private void txtEfectivoInicial_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) saves the dialog as if btnGuardar had been clicked.
            if (e.KeyChar == (char)13)
            {
                btnGuardar.PerformClick();
            }
        }

        private void btnSiete_Click(object sender, EventArgs e)
        {
            strValor = "7";
            procesarKeypad();
        }

        private void btnOcho_Click(object sender, EventArgs e)
        {
            strValor = "8";
            procesarKeypad();
        }

        private void btnNueve_Click(object sender, EventArgs e)
        {
            strValor = "9";
            procesarKeypad();
        }

        private void btnSeis_Click(object sender, EventArgs e)
        {
            strValor = "6";
            procesarKeypad();
        }

        private void btnCinco_Click(object sender, EventArgs e)
        {
            strValor = "5";
            procesarKeypad();
        }

        private void btnCuatro_Click(object sender, EventArgs e)
        {
            strValor = "4";
            procesarKeypad();
        }

        private void btnUno_Click(object sender, EventArgs e)
        {
            strValor = "1";
            procesarKeypad();
        }

        private void btnDos_Click(object sender, EventArgs e)
        {
            strValor = "2";
            procesarKeypad();
        }

        private void btnTres_Click(object sender, EventArgs e)
        {
            strValor = "3";
            procesarKeypad();
        }

        private void btnAtras_Click(object sender, EventArgs e)
        {
            // On empty text nothing is removed; either way the caret ends up after the last
            // character.
            if (txtTotal.Text.Length > 0)
            {
                txtTotal.Text = txtTotal.Text.Remove(txtTotal.Text.Length - 1, 1);
            }
            // cursor position to back position
            txtTotal.Focus();
            txtTotal.Select(txtTotal.Text.Length, 0);
        }

        private void btnCero_Click(object sender, EventArgs e)
        {
            strValor = "0";
            procesarKeypad();
        }

        private void btnComa_Click(object sender, EventArgs e)
        {
            // Allows a single separator. Both characters are checked because typed periods become
            // commas, while the keypad appends the culture's separator.
            if ((!txtTotal.Text.Contains(",") && !txtTotal.Text.Contains(".")))
            {
                strValor = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                procesarKeypad();
            }
        }

        /// <summary>
        /// Presses build the amount left to right, e.g. 1, 2, comma, 5 gives "12,5" under a comma
        /// culture. Moving focus and caret to the end lets physical typing continue after the
        /// keypad input. An empty strValor falls back to "0".
        /// </summary>
        private void procesarKeypad()
        {

            if (string.IsNullOrEmpty(strValor)) strValor = "0";
            try
            {

                txtTotal.Text += strValor;
                txtTotal.Focus();
                txtTotal.Select(txtTotal.Text.Length, 0);
            }
            catch (Exception)
            {
            }
        }


        #endregion

        private void frmModalEfectivoInicial_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// user32 call that asks Windows to bring the given window to the front.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        private void frmModalEfectivoInicial_Shown(object sender, EventArgs e)
        {
            // The form opens TopMost so it appears above other windows. Once shown, TopMost is
            // cleared so other windows can cover it again, and a foreground switch is requested
            // explicitly.
            this.TopMost = false;
            SetForegroundWindow(this.Handle);
        }

        private void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and char 128 are swallowed, so Enter neither saves nor adds a new line in this
            // multiline box.
            if (e.KeyChar == 13 || e.KeyChar == 128) // 13=Intro,128=AltGr+A
            {
                e.Handled = true;
                return;
            }
            else
            {
                // Typed periods become commas, so "12.5" arrives as "12,5".
                if (e.KeyChar == '.')
                    e.KeyChar = ',';
                // Control keys such as Backspace pass; any other character that is not a digit or
                // comma is dropped.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
                    e.Handled = true;
                // A second comma is dropped once the text already holds one.
                if (e.KeyChar == ',' && (sender as TextBox).Text.IndexOf(',') > -1)
                {
                    e.Handled = true;
                    return;
                }
            }

        }

        private void btnMas_Click(object sender, EventArgs e)
        {
            // Adds one to the parsed amount and rewrites the whole text with the default decimal
            // formatting, replacing what was typed.
            txtTotal.Text = (Tools.ConvertToDecimal(txtTotal.Text, false) + 1).ToString();
            txtTotal.Focus();
            txtTotal.Select(txtTotal.Text.Length, 0);
        }

        private void btnMenos_Click(object sender, EventArgs e)
        {
            // Subtracts one the same way; no lower bound is applied, so the amount can go below
            // zero.
            txtTotal.Text = (Tools.ConvertToDecimal(txtTotal.Text, false) - 1).ToString();
            txtTotal.Focus();
            txtTotal.Select(txtTotal.Text.Length, 0);
        }

        private void btnAyudaArqueo_Click(object sender, EventArgs e)
        {
            // Opens the counting helper modally. After it closes, by whatever means, its
            // total_efectivo overwrites the amount, formatted with the strDecimalPattern setting.
            frmModalCierreAyudaArqueo frmArqueo = new frmModalCierreAyudaArqueo();

            frmArqueo.ShowDialog();

            txtTotal.Text = frmArqueo.total_efectivo.ToString(Properties.Settings.Default.strDecimalPattern);
            txtTotal.Focus();
            txtTotal.Select(txtTotal.Text.Length, 0);
        }

        /// <summary>
        /// Logs the drawer opening before opening it. If saving the event throws, the drawer stays
        /// closed and the error is silently ignored.
        /// </summary>
        private void btnAbrirCajonMonedero_Click(object sender, EventArgs e)
        {
            // Guardar evento en la BBDD
            try
            {
                // A new DTO per press, so no values from a previous event remain. Connection and
                // employee ids come from settings, and the date is the current time in MySQL
                // format.
                obTerminales.obTpvConnectionEventsDTO = new ps_tpv_connection_eventsDTO();
                obTerminales.obTpvConnectionEventsDTO.Id_tpv_connection = Properties.Settings.Default.strIdConexion;
                obTerminales.obTpvConnectionEventsDTO.Id_employee = Properties.Settings.Default.strIdEmpleado;
                obTerminales.obTpvConnectionEventsDTO.Event_value = "0";
                obTerminales.obTpvConnectionEventsDTO.Event_type = "3";
                obTerminales.obTpvConnectionEventsDTO.Event_description = "Apertura cajón";
                obTerminales.obTpvConnectionEventsDTO.Date = CTime.toMysqlDateTime(System.DateTime.Now);
                obTerminales.GuardarEvento();

                // Abrir cajón
                new CImprimirTicket(true).AbrirCajonMonedero();
            }
            catch (Exception)
            {
            }
        }
    }
}
