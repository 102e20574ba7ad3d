/*
 * Shows an unhandled exception in a borderless modal window and offers three exits: close the
 * window, exit the application, or email an error report. The constructor stores the exception,
 * styles every control from an XML template through a shared CXml reader, and translates the
 * texts. The report path needs the consent box ticked; it can take a screenshot, temporarily swaps
 * the global SMTP settings for the report account, and builds a body from settings, licences and
 * the exception. The window starts topmost and drops that flag once shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.View.Generics;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Properties;
using System.IO;
using System.Diagnostics;
using System.Net.Mail;
using System.Reflection;
using System.Threading;

namespace ValvaVan.View.Facturacion
{
    public partial class frmModalExcepcionNoControlada : FormBase
    {
        /// <summary>
        /// Template reader shared by the styling steps; each getElemento call selects the element
        /// that the following getColor and getPropiedad calls read from.
        /// </summary>
        private CXml obXml;
        private bool blUpdate = false;
        /// <summary>
        /// The exception being reported, read by the details link and the report body.
        /// </summary>
        private Exception exNoControlada;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public frmModalExcepcionNoControlada(Exception ex)
        {
            // Set before the controls are built so the window opens above the rest of the
            // application; the Shown handler clears it again.
            this.TopMost = true;
            InitializeComponent();
            DoubleBuffered = true;
            exNoControlada = ex;
            obXml = new CXml();
            cargarPlantilla();
            this.TranslateForm(this, TranslationType.Forms);

            pbxAdmiracion.BackgroundImage = Resources.alerta;
            // Hides the waiting indicator, which would otherwise stay visible behind this window.
            frmWaiting.ocultar();

            // A message mentioning this connections file ends the application after a notice
            // instead of leaving this window open.
            if (ex.Message.Contains("conexiones.peldaza"))
            {
                MessageBox.Show("Ya posee una instancia abierta, si su incidencia perdura, por favor contacte con el soporte técnico");
                Application.Exit();
            }
        }

        /// <summary>
        /// Wired to the continue button: it only closes this window, and the application keeps
        /// running.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Metodo que carga la máscara del formulario
        /// </summary>
        private void cargarPlantilla()
        {
            // On any failure, such as a missing template or image file, the message is shown and
            // the controls not yet styled keep their designer look.
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                /* Formulario **/
                obXml.getElemento("formulario");
                // Each getElemento call changes the section read, so statements must stay under
                // the element they belong to; moving one reads another section's values.
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                /* Panel principal **/
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                /* Panel superior **/
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                /* Label's **/
                obXml.getElemento("label");
                lblTextoError.BackColor = obXml.getColor("BackColor");
                // Labels and check boxes share one font name and size from the label section and
                // differ only in style: regular, bold or underline.
                lblTextoError.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTextoError.ForeColor = obXml.getColor("ForeColor");
                lblSeHaProducidoUnError.BackColor = obXml.getColor("BackColor");
                lblSeHaProducidoUnError.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSeHaProducidoUnError.ForeColor = obXml.getColor("ForeColor");
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");
                lblVerDatosDeExcepcion.BackColor = obXml.getColor("BackColor");
                lblVerDatosDeExcepcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Underline);
                lblVerDatosDeExcepcion.ForeColor = obXml.getColor("ForeColor");

                chkLOPD.BackColor = obXml.getColor("BackColor");
                chkLOPD.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkLOPD.ForeColor = obXml.getColor("ForeColor");
                chkImagen.BackColor = obXml.getColor("BackColor");
                chkImagen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkImagen.ForeColor = obXml.getColor("ForeColor");
                chkFicheroDeConexiones.BackColor = obXml.getColor("BackColor");
                chkFicheroDeConexiones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkFicheroDeConexiones.ForeColor = obXml.getColor("ForeColor");
                lblEmail.BackColor = obXml.getColor("BackColor");
                lblEmail.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEmail.ForeColor = obXml.getColor("ForeColor");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                /* TextBox **/
                obXml.getElemento("textbox");
                txtEmail.BackColor = obXml.getColor("BackColor");
                txtEmail.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtEmail.ForeColor = obXml.getColor("ForeColor");

                /* Panelback  **/
                obXml.getElemento("panelTextBox");
                // The path comes from the template and is loaded from disk, so a missing file
                // jumps straight to the catch and leaves the buttons unstyled.
                pnlEmail.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                /* Panelback  **/
                obXml.getElemento("panelNumerico");

                /* Button's **/
                obXml.getElemento("button");
                btnReportar.BackColor = obXml.getColor("BackColor");
                btnReportar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnReportar.ForeColor = obXml.getColor("ForeColor");
                btnSalir.BackColor = obXml.getColor("BackColor");
                btnSalir.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSalir.ForeColor = obXml.getColor("ForeColor");
                btnContinuar.BackColor = obXml.getColor("BackColor");
                btnContinuar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnContinuar.ForeColor = obXml.getColor("ForeColor");

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the raw message and stack trace exactly as the exception holds them.
        /// </summary>
        private void lblVerDatosDeExcepcion_Click(object sender, EventArgs e)
        {
            MessageBox.Show(exNoControlada.Message + "\n" + exNoControlada.StackTrace);
        }

        private void btnReportar_Click(object sender, EventArgs e)
        {
            // Takes the root of the current directory, so a current directory of D:\Apps\Bin gives
            // D:\ and the report folder D:\ValvaVan\.
            var DriveC = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory());
            var initPath = DriveC + "ValvaVan\\";
            // Nothing is captured or sent unless consent is ticked; otherwise the else branch
            // shows a notice and the window stays open.
            if (chkLOPD.Checked)
            {
                //Intentamos sacar una captura de la interfaz
                if (chkImagen.Checked)
                {
                    try
                    {
                        // The window is hidden and the thread sleeps 250 ms so this dialog is off
                        // screen when the capture is taken.
                        Hide();
                        Thread.Sleep(250);
                        Rectangle bounds = Screen.GetBounds(ClientRectangle);
                        using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
                        {
                            using (Graphics g = Graphics.FromImage(bitmap))
                            {
                                // Copies from the screen origin at the bitmap's size, so the image
                                // covers the top left of the virtual screen at the size of the
                                // display found for the client rectangle.
                                g.CopyFromScreen(0, 0, 0, 0, bitmap.Size);
                                bitmap.Save(initPath + "captura.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(PerformTranslate("COM_VALVAVAN_NO_TIENE_PERMISOS_SUFICIENTES"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The window is shown again only on failure; after a successful capture it
                        // stays hidden until it closes.
                        Show();
                    }
                    finally
                    {
                        Refresh();
                    }
                }

                // Current SMTP settings are saved so the finally block can put them back after the
                // report is sent.
                string strMailSmtpUserTmp = Settings.Default.strMailSmtpUser;
                string strMailSmtpServerTmp = Settings.Default.strMailSmtpServer;
                string strMailSmtpPortTmp = Settings.Default.strMailSmtpPort;
                bool strMailSmtpSslTmp = Settings.Default.strMailSmtpSsl;
                string strMailSmtpPassTmp = Settings.Default.strMailSmtpPass;

                // The global SMTP settings are overwritten only for this send and restored
                // afterwards, also when building or sending the report throws.
                Settings.Default.strMailSmtpUser = "bugs@reports.example";
                Settings.Default.strMailSmtpServer = "mail.reports.example";
                Settings.Default.strMailSmtpPort = "25";
                Settings.Default.strMailSmtpSsl = false;
                Settings.Default.strMailSmtpPass = "SMTP_PASSWORD_PLACEHOLDER";

                try
                {
                CMail loEnvioMailCliente = new CMail();

                // Takes the text before the first dash of the first licence, so T01-ABC gives T01;
                // an empty licence list throws here, and the finally block still restores the
                // settings.
                string CodigoTienda = Settings.Default.strLicenciasValidas[0].Split('-')[0];

                loEnvioMailCliente.lstDestinatarios.Add(new MailAddress("support@reports.example"));
                // Line breaks in the timestamp become spaces so the subject stays on a single
                // header line.
                loEnvioMailCliente.Asunto = ("valvavan bug " + CTime.toMysqlDateTime(DateTime.Now)).Replace('\r',' ').Replace('\n', ' ');
                if (!string.IsNullOrEmpty(txtEmail.Text))
                {
                    // Replies go to the address typed by the user; MailAddress throws
                    // FormatException on text that is not an address, which ends the send.
                    loEnvioMailCliente.mmsMensaje.ReplyTo = new MailAddress(txtEmail.Text);
                }
                // Existence of the file is checked rather than this run's capture, so a
                // captura.jpg already on that path is attached too.
                if (File.Exists(initPath + "captura.jpg") && chkImagen.Checked)
                {
                    loEnvioMailCliente.mmsMensaje.Attachments.Add(new Attachment(initPath + "captura.jpg"));
                }

                loEnvioMailCliente.Cuerpo = "";
                int intContLic = 0;
                // Licences are numbered from 1 in stored order, giving lines such as Licencia #[1]
                // : T01-ABC.
                foreach (string strLicencias in Settings.Default.strLicenciasValidas)
                {
                    intContLic++;
                    loEnvioMailCliente.Cuerpo += "Licencia #[" + intContLic.ToString() + "] : " + strLicencias + "\n";

                }
                // The executing assembly file's last write time is used as the build stamp in the
                // body.
                System.IO.FileInfo fileInfo =
                    new System.IO.FileInfo(
                        System.Reflection.Assembly.GetExecutingAssembly().Location);

                
                loEnvioMailCliente.Cuerpo += "Path: " + Settings.Default.strUrlShop + "\n";
                loEnvioMailCliente.Cuerpo += "Dominio de la tienda: " + Settings.Default.strUrlShop + "\n";
                loEnvioMailCliente.Cuerpo += "Tienda: " + Settings.Default.strTiendasSeleccionadas + "\n";
                loEnvioMailCliente.Cuerpo += "Versión: " + Settings.Default.strVersion + "\n";
                loEnvioMailCliente.Cuerpo += "Compilación: " + fileInfo.LastWriteTime + "\n";
                
                loEnvioMailCliente.Cuerpo += "Mensaje: " + exNoControlada.Message + "\n";
                StackTrace st = new StackTrace(exNoControlada, true);
                // StackTrace is null for an exception that was never thrown, and then this call
                // throws a NullReferenceException.
                if (exNoControlada.StackTrace.Contains("\\"))
                {
                    String[] stPaths = exNoControlada.StackTrace.Split('\\');
                    loEnvioMailCliente.Cuerpo += " ---> Error provocado en: " + stPaths[stPaths.Length - 1];
                }

                loEnvioMailCliente.Cuerpo += "Pila: " + exNoControlada.StackTrace + "\n";
                loEnvioMailCliente.enviar("");
                }
                finally
                {
                Settings.Default.strMailSmtpUser = strMailSmtpUserTmp;
                Settings.Default.strMailSmtpServer = strMailSmtpServerTmp;
                Settings.Default.strMailSmtpPort = strMailSmtpPortTmp;
                Settings.Default.strMailSmtpSsl = strMailSmtpSslTmp;
                Settings.Default.strMailSmtpPass = strMailSmtpPassTmp;
                }

                // A confirmation is shown modally over this window before it closes, and the
                // return skips the consent branch.
                new frmAvisoReporte().ShowDialog(this);
                Close();
                return;
            } else
            {
                MessageBox.Show(PerformTranslate("EXC_NO_ACEPTADA_LOPD"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to the exit button: ends the whole application, not just this window.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void frmModalExcepcionNoControlada_Shown(object sender, EventArgs e)
        {
            // Drops the topmost flag set in the constructor so other windows, including the
            // dialogs opened from here, can come to the front.
            this.TopMost = false;
        }
    }
}
