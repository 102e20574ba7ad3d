/*
 * Runs a multi-page setup wizard on one tab control: it collects a licence key and FTP access,
 * searches the FTP server for the shop, reads the shop configuration and tests the database, then
 * saves the connection under a name. All navigation goes through the field intPestanaActual, which
 * each handler sets before changing SelectedIndex, while tbcConfiguracion_SelectedIndexChanged
 * snaps any other page change back to it. Values found or typed along the way are kept in
 * Settings.Default, which acts as shared state between the handlers and is saved before every
 * Application.Restart call. btnSiguiente_Click, leerConfigYConectar and probarMysql form the main
 * chain; failures branch to the manual-path page 7 or back to page 1, where the database fields
 * can be edited and retried. At construction, cargarPlantilla styles the controls from an XML
 * template, and Load applies the starting page and the saved licence again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.SharedServices.Desktop.Services;
using HtmlAgilityPack;

namespace ValvaVan.View
{
    public partial class frmLicenciaYConfiguracion : FormBase
    {
        /// <summary>
        /// Index of the page the wizard treats as current. The tab guard compares every selection
        /// change against it, so it is the real source of truth for navigation. With the
        /// parameterless constructor it keeps its default of 0.
        /// </summary>
        int intPestanaActual;
        /// <summary>
        /// Template reader used only by cargarPlantilla. It is created in each constructor just
        /// before that call, because cargarPlantilla uses it on its first line and every styling
        /// step depends on it.
        /// </summary>
        CXml obXml;
        /// <summary>
        /// Stays false unless the third constructor receives true. Only btnSalir_Click reads it, to
        /// choose between closing this form and exiting the application.
        /// </summary>
        bool blLicencia;

        /// <summary>
        /// Default entry point: the wizard starts on page 0 with the saved licence prefilled.
        /// </summary>
        public frmLicenciaYConfiguracion()
        {
            // Must run first, because the controls it creates are touched by cargarPlantilla and
            // by every line below.
            InitializeComponent();
            // Paints the form through an off-screen buffer, which reduces flicker when the styled
            // pages and background images are redrawn.
            DoubleBuffered = true;
            // Created before cargarPlantilla; without it the first template call fails inside that
            // method's try, and the form opens with no styling.
            obXml = new CXml();
            // Styling sets pnlParcheSuperior to the window colour. The next line then replaces
            // that with the colour of the selected page, which the tbpGeneral node may have
            // overridden.
            cargarPlantilla();
            // Makes the patch panel match the page selected at construction time. After this,
            // tbcConfiguracion_SelectedIndexChanged keeps it in step on every page change.
            pnlParcheSuperior.BackColor = tbcConfiguracion.SelectedTab.BackColor;
            // Prefills the key box with the last stored licence. If none was ever stored, the box
            // gets whatever the setting holds by default.
            txtLicencia.Text = Settings.Default.strLicencia;
            // Translation runs after styling and prefill, using the install text table, the same
            // as in the other two constructors.
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall);
        }

        /// <summary>
        /// Opens the wizard on a given page index. It must be set in intPestanaActual as well, or
        /// the tab guard would switch back.
        /// </summary>
        public frmLicenciaYConfiguracion(int intPestana)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            // Taken from the tab that is selected at this point, before the requested page is
            // applied below.
            pnlParcheSuperior.BackColor = tbcConfiguracion.SelectedTab.BackColor;
            // Example: new frmLicenciaYConfiguracion(7) sets the field to 7 first, so the guard
            // accepts the switch to page 7 on the next line instead of snapping back to 0.
            intPestanaActual = intPestana;
            // No range check is made here; the caller must pass an index that exists in
            // tbcConfiguracion.
            tbcConfiguracion.SelectedIndex = intPestana;
            // Same translation step as the other constructors, run last so it sees the final page
            // and controls.
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall);
        }

        /// <summary>
        /// When the licence is invalid, the page offers "save" instead of "next", and exiting only
        /// closes this form instead of ending the application.
        /// </summary>
        public frmLicenciaYConfiguracion(int intPestana, bool blLicenciaNoValida)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            cargarPlantilla();
            // Copies the colour of the page selected before intPestana is applied; the change
            // handler updates it when the page changes.
            pnlParcheSuperior.BackColor = tbcConfiguracion.SelectedTab.BackColor;
            // Set before SelectedIndex for the same reason as in the two-argument constructor:
            // otherwise the guard would switch the tab back.
            intPestanaActual = intPestana;
            // This flag decides whether the exit button closes just this form or the whole
            // application.
            blLicencia = blLicenciaNoValida;
            // Applied after blLicencia is stored, although nothing in the change handler reads
            // that flag.
            tbcConfiguracion.SelectedIndex = intPestana;
            // With false, this constructor behaves like the two-argument one, except that
            // blLicencia is also stored as false.
            if (blLicenciaNoValida)
            {
                // Shows the save button, whose handler stores the typed key without validating it
                // and restarts the application.
                btnGuardarLicencia.Visible = true;
                // Hides the normal next button, so in this mode the key cannot go through the
                // validation branch of btnSiguiente_Click.
                btnSiguiente.Visible = false;
                // Replaces the page heading with the translated invalid-licence message, so the
                // user sees why the wizard opened.
                lblTexto.Text = PerformTranslate("INST_ERROR_LICENCIA", ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall);
            }
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall);
        }

        /// <summary>
        /// Shared by every cancel/exit button, and always asks for confirmation first.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Only a Yes answer acts; No, or closing the box, leaves the wizard exactly where it
            // was.
            if (MessageBox.Show(PerformTranslate("PRINCIPAL_ESTA_SEGURO_SALIR", ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (blLicencia)
                {
                    // Closes only this form, so the code that opened it after the licence failure
                    // keeps running.
                    this.Close();
                }
                else
                {
                    // Ends the whole application, because with no valid setup there is nothing
                    // else to return to.
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Steps back one page and stops at index 0.
        /// </summary>
        private void btnAtras_Click(object sender, EventArgs e)
        {
            // Back is purely arithmetic: from page 7 it goes to 6 whatever page led to 7, and on
            // page 0 the click does nothing.
            if (intPestanaActual > 0)
            {
                intPestanaActual--;
                // Applied after the decrement so the guard sees equal indexes and lets the change
                // stand.
                tbcConfiguracion.SelectedIndex = intPestanaActual;
            }
        }

        /// <summary>
        /// Keeps the visible page locked to intPestanaActual, so clicking a tab header has no
        /// effect. Code that changes page must set intPestanaActual before SelectedIndex, or this
        /// handler switches straight back.
        /// </summary>
        private void tbcConfiguracion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The patch panel over the tab headers takes the colour of whichever page is now
            // selected, which hides the header strip.
            pnlParcheSuperior.BackColor = tbcConfiguracion.SelectedTab.BackColor;
            // Setting SelectedIndex here raises this event again. On that second pass the indexes
            // are equal, so the handler does not loop.
            if (intPestanaActual != tbcConfiguracion.SelectedIndex)
            {
                // Example: the user clicks the header of tab 3 while intPestanaActual is 1. The
                // index becomes 3, this line sets it back to 1, and the second pass of the event
                // finds them equal.
                tbcConfiguracion.SelectedIndex = intPestanaActual;
            }
        }

        /// <summary>
        /// A single handler for every "next" button. It branches on the current page: 1 checks the
        /// licence, 0 checks FTP access and searches for the shop, and any other page simply moves
        /// one step forward.
        /// </summary>
        private void btnSiguiente_Click(object sender, EventArgs e)
        {
            // The embedded flag is cleared and saved on every step. Only btnConfiguracionEmbebida
            // sets it back to true.
            Settings.Default.blIsEmbedded = false;
            // Writes the cleared flag to the user settings store at once, so it stays false even
            // if the wizard is closed without finishing.
            Settings.Default.Save();
            // Page 1 is the licence step; page 0, the FTP step, is handled in the next branch, and
            // every other page just advances.
            if (intPestanaActual == 1)
            {
                // Shows a busy cursor before the validation call, which may block the UI thread;
                // it is reset after the try/catch below.
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Demo mode skips licence validation. A throw from the validation call lands
                    // in the catch below and is shown as a server-connection message, not as an
                    // invalid licence.
                    if (CCrypto.validateLicense(txtLicencia.Text) || Settings.Default.blDemo)
                    {
                        // Bound check so that advancing from the last page cannot push the index
                        // past TabCount.
                        if (intPestanaActual < tbcConfiguracion.TabCount)
                        {
                            // Example: from page 1 this moves to page 2, and the field is updated
                            // before SelectedIndex so the guard keeps the change.
                            intPestanaActual++;
                            tbcConfiguracion.SelectedIndex = intPestanaActual;
                        }
                        // The licence is stored only after validation passes or demo mode is on.
                        // It is saved to disk later by Save or by the restart path.
                        Settings.Default.strLicencia = txtLicencia.Text;

                        // An empty licence falls back to "TPV", which contains no "DEMO", so an
                        // empty key never increments the demo counter.
                        string strValidarDemo = "TPV";
                        if (Settings.Default.strLicencia != "")
                        {
                            strValidarDemo = Settings.Default.strLicencia;
                        }

                        // Any licence containing "DEMO" counts here, for example "TPVDEMO" or
                        // "XDEMO1". btnGuardarLicencia counts only the exact value "TPVDEMO".
                        if (strValidarDemo.Contains("DEMO"))
                        {
                            // The count changes only in memory here; it reaches disk with the next
                            // Save, such as the one before the restart below or a later one.
                            Settings.Default.intCantidadDemostraciones = Settings.Default.intCantidadDemostraciones + 1;
                        }
                    }
                    else
                    {
                        // An invalid key leaves the wizard on page 1 and stores nothing, but the
                        // restart check after the try/catch still runs.
                        MessageBox.Show(PerformTranslate("PRINCIPAL_LICENCIA_INTRODUCIDA_NO_VALIDA", ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                catch (Exception)
                {
                    // Reached when validation throws. The wizard stays on page 1 and the typed key
                    // is not stored.
                    MessageBox.Show(PerformTranslate("PRINCIPAL_IMPOSIBLE_CONEXION_SERVIDOR_VALIDACION", ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // The cursor is reset after the try/catch, so it is restored on success, on
                // rejection and on exception.
                Cursor = Cursors.Default;

                // The marker path is built from the root of the current directory. For example,
                // with a current directory of C:\apps\x the root is C:\.
                string strNewAppFolder = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan";
                // If a saved-connections file already exists, settings are persisted before the
                // restart so the new instance sees the licence just entered.
                if (File.Exists(strNewAppFolder + "\\" + "conexiones.lansato"))
                {
                    // Runs only when the connections file exists, whatever the outcome of the
                    // validation above, so a rejected key is still followed by a restart here.
                    Settings.Default.Save();
                    // Starts a new instance of the application and shuts this one down, so no code
                    // after this line matters in that case.
                    Application.Restart();
                }
            }
            else if (intPestanaActual == 0)
            {
                // Busy cursor for the FTP check and shop search; both the normal path and the
                // catch set it back.
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Convert.ToInt32 throws on a non-numeric or empty port. That exception is
                    // caught below and reported as incorrect data, as are any failures inside the
                    // FTP calls.
                    if (CSearchFTP.validarDatos(txtServidorFtp.Text,
                                                    Convert.ToInt32(txtPuertoFtp.Text),
                                                    txtUsuarioFtp.Text,
                                                    txtContrasenaFtp.Text,
                                                    chkMode.Checked,
                                                    chkSFTP.Checked,
                                                    chkAutofirmado.Checked,
                                                    chkTLS.Checked))
                    {
                        // The wizard shows the "searching" page before the blocking search.
                        // Refresh forces it to paint, because the UI thread is busy until
                        // buscarTienda returns.
                        intPestanaActual = 4;
                        // The field is set first, so the guard accepts page 4 and the page stays
                        // visible during the search.
                        tbcConfiguracion.SelectedIndex = intPestanaActual;
                        // Without this forced repaint, page 4 would not appear until buscarTienda
                        // returns, because the UI thread is busy.
                        this.Refresh();

                        // The result is turned into a string and checked below; the wizard stays
                        // on page 4 until the call returns.
                        string strBuscarTienda = CSearchFTP.buscarTienda().ToString();
                        // An empty result or the literal "error" both mean the shop was not found,
                        // and the wizard goes to the manual-path page.
                        if (strBuscarTienda.Length > 0 && strBuscarTienda != "error")
                        {
                            // The route is normalised to end in "/" so that later file names can
                            // be appended directly, for example "/public_html" becomes
                            // "/public_html/".
                            if (strBuscarTienda.Substring(strBuscarTienda.Length - 1, 1) != "/")
                            {
                                // Only one slash is added, and only when the last character is not
                                // already "/", so "/" and "/www/" stay unchanged.
                                strBuscarTienda += "/";
                            }
                            // Stored in memory before leerConfigYConectar runs, so the
                            // configuration read works from this route.
                            Settings.Default.strFtpRoute = strBuscarTienda;
                            // Continues the chain: a readable configuration leads to the database
                            // test, and an unreadable one leads to page 7.
                            leerConfigYConectar();
                        }
                        else
                        {
                            // Page 7 is where the user types or browses to the shop folder
                            // manually.
                            intPestanaActual = 7;
                            // Set after the field so the guard keeps page 7.
                            tbcConfiguracion.SelectedIndex = intPestanaActual;
                        }
                    }
                    // This reset sits inside the try, so the catch repeats it for the exception
                    // path.
                    Cursor = Cursors.Default;
                }
                catch (Exception)
                {
                    // Repeats the reset for the exception path, because the reset in the try body
                    // is skipped when anything before it throws.
                    Cursor = Cursors.Default;
                    // One message covers a bad port number, failed credentials and any exception
                    // from the search or configuration steps, because all of them run inside this
                    // try.
                    MessageBox.Show(PerformTranslate("CLI_DATOS_INCORRECTOS", ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // Example: on page 2 this moves to page 3. No validation is done for these pages.
                if (intPestanaActual < tbcConfiguracion.TabCount)
                {
                    // Incremented before SelectedIndex so the guard accepts the new page.
                    intPestanaActual++;
                    // Changing the index raises the change handler, which also recolours the patch
                    // panel.
                    tbcConfiguracion.SelectedIndex = intPestanaActual;
                }
            }
        }

        /// <summary>
        /// Reads the shop configuration from the FTP route currently in Settings.strFtpRoute, then
        /// tests the database. If the configuration cannot be read, the wizard goes to the
        /// manual-path page.
        /// </summary>
        private void leerConfigYConectar()
        {
            // On success leerConfig has filled the Settings fields copied below. The text boxes
            // mirror them so the user can correct values on the database page and retry.
            if (CSearchFTP.leerConfig(chkPrestashop17oSuperior.Checked))
            {
                // The seven text boxes on the database page receive the values read from the shop
                // configuration.
                txtServidorBaseDatos.Text = Settings.Default.strServer;
                txtBaseDatos.Text = Settings.Default.strBD;
                txtUsuarioBd.Text = Settings.Default.strUser;
                txtContrasenaBd.Text = Settings.Default.strPassword;
                txtCookieKey.Text = Settings.Default.strCookieId;
                txtUrlWeb.Text = Settings.Default.strUrlShop;
                // The port is kept as text in Settings, so it is shown exactly as it was read.
                txtBdPort.Text = Settings.Default.strBDPort;

                // The boxes are for display at this point; the test works from Settings, and
                // btnReintentarMySql copies any edits back before the next test.
                probarMysql();
            }
            else
            {
                // When the configuration cannot be read from the current route, the user picks the
                // route manually on page 7 and can try again from there.
                intPestanaActual = 7;
                tbcConfiguracion.SelectedIndex = intPestanaActual;
            }
        }

        /// <summary>
        /// Tests the database connection using the values in Settings, optionally through the HTTP
        /// tunnel. On failure the user is offered one retry through the tunnel.
        /// </summary>
        private void probarMysql()
        {  
            // One tester instance serves both attempts, so the shop name and URL always come from
            // the attempt that succeeded.
            CProbarConexion obProbarConexion = new CProbarConexion();

            // blTunelHttp is set to true only when the tunnel actually opens. If the box is
            // checked but opening fails, the flag keeps whatever value it had before.
            if (chkTunelHTTP.Checked)//Si está activado el túnel HTTP
            {
                // Opens the tunnel before the test because the box is already checked; the result
                // only decides whether the flag is set.
                if (ValvaVan.AppResources.Operations.CSearchFTP.httpTunnel())//Realizamos la apertura del túnel y el resultado es correcta
                {
                    // Stored in memory; it reaches disk with the next Save, for example in
                    // btnSiTienda_Click before the restart.
                    Settings.Default.blTunelHttp = true;
                }
            }
            else
            {
                // Unchecked box: the flag is cleared so the test below goes direct.
                Settings.Default.blTunelHttp = false;
            }
                
            // The test runs whether or not the tunnel opened, so a failed tunnel shows up as a
            // failed connection test.
            if (obProbarConexion.probar())
            {
                // Page 5 shows the found shop. The field is set first, and the two text updates in
                // between do not trigger the guard.
                intPestanaActual = 5;
                // Fills the shop name from the database that just answered.
                txtNombreTienda.Text = obProbarConexion.nombreTienda();
                Settings.Default.strUrlShop = "http://" + obProbarConexion.urlTienda();
                // Changes the page last, after the name and URL are in place.
                tbcConfiguracion.SelectedIndex = intPestanaActual;
            }
            else
            {
                // The failed direct test leaves the wizard on page 1 with the fields filled in, so
                // the user can edit them and use the retry button.
                intPestanaActual = 1;
                // Page 1 is shown before the question below, so the edit fields are visible behind
                // the message box.
                tbcConfiguracion.SelectedIndex = intPestanaActual;

                // Yes starts the tunnel retry; No leaves the user on page 1 with no further
                // message.
                if (MessageBox.Show(PerformTranslate("EXCEPCION_PROBAR_TUNEL_HTTP", ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Checking the box keeps the UI in step with the tunnel attempt. It is
                    // unchecked again below if this second test also fails.
                    chkTunelHTTP.Checked = true;
                    // The tunnel is opened again here, even when the box was already checked and
                    // the first attempt had opened it.
                    if (ValvaVan.AppResources.Operations.CSearchFTP.httpTunnel())//Realizamos la apertura del túnel y el resultado es correcta
                    {
                        // When opening fails, the flag keeps its previous value, and the test
                        // below still runs.
                        Settings.Default.blTunelHttp = true;
                    }
                    // Second test on the same tester instance, now with the tunnel state set just
                    // above.
                    if (obProbarConexion.probar())
                    {
                        // Success on the retry takes the same path as a first-time success: page 5
                        // with name and URL filled in.
                        intPestanaActual = 5;
                        txtNombreTienda.Text = obProbarConexion.nombreTienda();
                        Settings.Default.strUrlShop = "http://" + obProbarConexion.urlTienda();
                        // The page is switched after the fields are filled, as in the first
                        // success branch.
                        tbcConfiguracion.SelectedIndex = intPestanaActual;
                    }
                    else
                    {
                        // After the tunnel retry fails, the wizard stays on the same page as after
                        // a direct failure, and the user is told the tunnel could not connect.
                        intPestanaActual = 1;
                        // Stays on page 1, where the database fields can be edited and retried
                        // with btnReintentarMySql.
                        tbcConfiguracion.SelectedIndex = intPestanaActual;
                        // This message is shown only after the tunnel retry fails; a direct
                        // failure that the user does not retry shows only the question.
                        MessageBox.Show(PerformTranslate("EXCEPCION_IMPOSIBLE_CONECTAR_TUNEL", ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Unchecking the box means the next retry goes direct unless the user
                        // checks it again. blTunelHttp may still be true from the attempt above.
                        chkTunelHTTP.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the visual template from an XML file. getElemento selects a node, and every
        /// getColor, getPropiedad and getPropiedadNumerica call that follows reads from that node
        /// until the next getElemento. Blocks without their own getElemento therefore take the
        /// style of the previous block, so reordering blocks changes the styling.
        /// </summary>
        private void cargarPlantilla()
        {
            // Any failure, such as a missing node, image file or font, stops the remaining styling
            // and only shows the message. The form still opens, partly styled.
            try
            {
                // If opening the document throws, no control is styled at all and only the
                // exception message appears.
                obXml.abrirDocumento("View/defaultLicenciaYConfiguracion.xml", "ventana");
                // Selects the window node; the thirteen assignments below all read its BackColor.
                obXml.getElemento("frmLicenciaYConfiguracion");
                // The window, the pages listed below and the patch panel share one background
                // colour, so pages the next node does not override match the window.
                this.BackColor = obXml.getColor("BackColor");
                tbpLicencia.BackColor = obXml.getColor("BackColor");
                tbpFtp.BackColor = obXml.getColor("BackColor");
                tbpAyudaFtp.BackColor = obXml.getColor("BackColor");
                tbpMySqlYCorreo.BackColor = obXml.getColor("BackColor");
                TbpBuscandoTienda.BackColor = obXml.getColor("BackColor");
                tbpTiendaEncontrada.BackColor = obXml.getColor("BackColor");
                tbpAyudaTiendaEncontrada.BackColor = obXml.getColor("BackColor");
                tbpTiendaNoEncontrada.BackColor = obXml.getColor("BackColor");
                tbpAyudaExploradorCarpetas.BackColor = obXml.getColor("BackColor");
                tbpAyudaTiendaNoEncontrada.BackColor = obXml.getColor("BackColor");
                tbpExploradorCarpetas.BackColor = obXml.getColor("BackColor");
                // Gives the patch panel the window colour; the constructors then replace it with
                // the selected page's colour.
                pnlParcheSuperior.BackColor = obXml.getColor("BackColor");

                // The second node overrides the colours set just above for the pages it lists.
                // Pages not listed keep the window colour.
                obXml.getElemento("tbpGeneral");
                // tbpAyudaLicencia is not in the window list above, so this node alone sets its
                // colour.
                tbpLicencia.BackColor = obXml.getColor("BackColor");
                tbpAyudaLicencia.BackColor = obXml.getColor("BackColor");
                tbpFtp.BackColor = obXml.getColor("BackColor");
                tbpMySqlYCorreo.BackColor = obXml.getColor("BackColor");
                tbpAyudaFtp.BackColor = obXml.getColor("BackColor");
                tbpAyudaTiendaEncontrada.BackColor = obXml.getColor("BackColor");
                // The options group takes the page colour from this node; its font and text colour
                // come later from the node that is selected at that point.
                grbFtpOptions.BackColor = obXml.getColor("BackColor");

                //Logo pbxLogoPeldaza
                obXml.getElemento(pbxLogoPeldaza.Name);
                // The first logo reads its own node for colour and image.
                pbxLogoPeldaza.BackColor = obXml.getColor("BackColor");
                // Image.FromFile keeps the image file open for as long as the Image object is
                // alive.
                pbxLogoPeldaza.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Logo pbxLogoPeldazaLoader
                obXml.getElemento(pbxLogoPeldaza.Name);
                // pbxLogoPeldazaLoader reads the pbxLogoPeldaza node, so both logos get the same
                // background colour and image path.
                pbxLogoPeldazaLoader.BackColor = obXml.getColor("BackColor");
                // A second FromFile call on the same path gives this control its own Image object,
                // separate from the one above.
                pbxLogoPeldazaLoader.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //Logo Small
                //---------------------------------------------------------------
                obXml.getElemento(pbxLogoSmall.Name);
                // The small logo node is read again later for pbxLogoSmall2 to pbxLogoSmall5, so
                // all small logos share its colour and image.
                pbxLogoSmall.BackColor = obXml.getColor("BackColor");
                pbxLogoSmall.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //lblTexto
                //----------------------------------------------------------------
                obXml.getElemento(lblTexto.Name);
                lblTexto.BackColor = obXml.getColor("BackColor");
                // Only the family name and size come from the template. The style is set in code:
                // Bold for labels and buttons, Regular for text inputs and help texts.
                lblTexto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                // The text colour is read from the same node as the background colour just above.
                lblTexto.ForeColor = (Color)obXml.getColor("ForeColor");
                //----------------------------------------------------------------

                //lblLicencia
                //---------------------------------------------------------------
                obXml.getElemento(lblLicencia.Name);
                lblLicencia.BackColor = obXml.getColor("BackColor");
                lblLicencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblLicencia.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlFondoLicencia
                //---------------------------------------------------------------
                obXml.getElemento(pnlFondoLicencia.Name);
                // Panels behind the input boxes take only a background image; they keep the page
                // colour.
                pnlFondoLicencia.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtLicencia
                //---------------------------------------------------------------
                obXml.getElemento(txtLicencia.Name);
                txtLicencia.BackColor = obXml.getColor("BackColor");
                // Regular style for the typed key. The same node is selected again later to style
                // the four FTP boxes and the database port box.
                txtLicencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtLicencia.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnSalir
                //---------------------------------------------------------------
                obXml.getElemento(btnSalir.Name);
                // Exit button with its own node; the cancel buttons on other pages read their own
                // nodes.
                btnSalir.BackColor = obXml.getColor("BackColor");
                btnSalir.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSalir.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnSiguiente
                //---------------------------------------------------------------
                obXml.getElemento(btnSiguiente.Name);
                // The btnSiguiente node is the shared button style; it is selected again below for
                // several other buttons.
                btnSiguiente.BackColor = obXml.getColor("BackColor");
                btnSiguiente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSiguiente.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnConfiguracionEmbebida
                //---------------------------------------------------------------
                btnConfiguracionEmbebida.BackColor = obXml.getColor("BackColor");
                btnConfiguracionEmbebida.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnConfiguracionEmbebida.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //grbFtpOptions
                //---------------------------------------------------------------
                grbFtpOptions.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                grbFtpOptions.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnSubir
                //---------------------------------------------------------------
                obXml.getElemento(btnSiguiente.Name);
                // btnSubir, which runs the button4_Click handler, is styled from the btnSiguiente
                // node, like the next four blocks that select the same node.
                btnSubir.BackColor = obXml.getColor("BackColor");
                btnSubir.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSubir.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnGuardarLicencia
                //---------------------------------------------------------------
                obXml.getElemento(btnSiguiente.Name);
                // The save-licence button uses the same node as the next button, so it looks the
                // same when it takes that button's place.
                btnGuardarLicencia.BackColor = obXml.getColor("BackColor");
                btnGuardarLicencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardarLicencia.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnDemo
                //---------------------------------------------------------------
                obXml.getElemento(btnSiguiente.Name);
                // The demo button reads the shared btnSiguiente style.
                btnDemo.BackColor = obXml.getColor("BackColor");
                btnDemo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnDemo.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnDemoERP
                //---------------------------------------------------------------
                obXml.getElemento(btnSiguiente.Name);
                // The second demo button reads the same shared style.
                btnDemoERP.BackColor = obXml.getColor("BackColor");
                btnDemoERP.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnDemoERP.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnCancelar
                //---------------------------------------------------------------
                obXml.getElemento(btnCancelar.Name);
                // btnCancelar has its own node; other pages' cancel buttons read btnCancelar2 or
                // btnCancelar3.
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnSiguienteSegundaPagina
                //---------------------------------------------------------------
                obXml.getElemento(btnSiguiente.Name);
                // The next button of the second page reads the shared btnSiguiente style.
                btnSiguienteSegundaPagina.BackColor = obXml.getColor("BackColor");
                btnSiguienteSegundaPagina.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSiguienteSegundaPagina.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAtras
                //---------------------------------------------------------------
                obXml.getElemento(btnAtras.Name);
                // The back button has its own node.
                btnAtras.BackColor = obXml.getColor("BackColor");
                btnAtras.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAtras.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblMensajeFTP
                //---------------------------------------------------------------
                obXml.getElemento(lblMensajeFTP.Name);
                // The FTP page heading label has its own node.
                lblMensajeFTP.BackColor = obXml.getColor("BackColor");
                lblMensajeFTP.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblMensajeFTP.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblServidor
                //---------------------------------------------------------------
                obXml.getElemento(lblServidor.Name);
                // The four FTP field labels each select their own node.
                lblServidor.BackColor = obXml.getColor("BackColor");
                lblServidor.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblServidor.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblUsuario
                //---------------------------------------------------------------
                obXml.getElemento(lblUsuario.Name);
                lblUsuario.BackColor = obXml.getColor("BackColor");
                lblUsuario.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblUsuario.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblContrasena
                //---------------------------------------------------------------
                obXml.getElemento(lblContrasena.Name);
                lblContrasena.BackColor = obXml.getColor("BackColor");
                lblContrasena.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblContrasena.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblPuertoFtp
                //---------------------------------------------------------------
                obXml.getElemento(lblPuertoFtp.Name);
                lblPuertoFtp.BackColor = obXml.getColor("BackColor");
                lblPuertoFtp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPuertoFtp.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //chkMode
                //---------------------------------------------------------------
                obXml.getElemento(chkMode.Name);
                // The three FTP option check boxes from here each select their own node; the two
                // that follow chkTLS do not.
                chkMode.BackColor = obXml.getColor("BackColor");
                chkMode.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkMode.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //chkAutofirmado
                //---------------------------------------------------------------
                obXml.getElemento(chkAutofirmado.Name);
                chkAutofirmado.BackColor = obXml.getColor("BackColor");
                chkAutofirmado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkAutofirmado.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //chkTLS
                //---------------------------------------------------------------
                obXml.getElemento(chkTLS.Name);
                // The chkTLS node stays selected for the next two blocks.
                chkTLS.BackColor = obXml.getColor("BackColor");
                chkTLS.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkTLS.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //chkTunelHTTP
                //---------------------------------------------------------------
                chkTunelHTTP.BackColor = obXml.getColor("BackColor");
                chkTunelHTTP.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkTunelHTTP.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //chkPrestashop17oSuperior
                //---------------------------------------------------------------
                chkPrestashop17oSuperior.BackColor = obXml.getColor("BackColor");
                chkPrestashop17oSuperior.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkPrestashop17oSuperior.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //chkSFTP
                //---------------------------------------------------------------
                obXml.getElemento(chkSFTP.Name);
                // chkSFTP selects its own node again, so later blocks no longer see chkTLS.
                chkSFTP.BackColor = obXml.getColor("BackColor");
                chkSFTP.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkSFTP.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAyudaLicencia
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaLicencia.Name);
                // Small help button with its own node; other pages' small help buttons reuse it
                // further down.
                btnAyudaLicencia.BackColor = obXml.getColor("BackColor");
                btnAyudaLicencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaLicencia.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAyudaLicenciaBig
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaLicenciaBig.Name);
                // Large help button node, reused further down for the other large help buttons.
                btnAyudaLicenciaBig.BackColor = obXml.getColor("BackColor");
                btnAyudaLicenciaBig.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaLicenciaBig.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAyudaFtp
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaFtp.Name);
                btnAyudaFtp.BackColor = obXml.getColor("BackColor");
                btnAyudaFtp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaFtp.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAyudaFtpBig
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaFtpBig.Name);
                btnAyudaFtpBig.BackColor = obXml.getColor("BackColor");
                btnAyudaFtpBig.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaFtpBig.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnVolverLicencia
                //---------------------------------------------------------------
                obXml.getElemento(btnVolverLicencia.Name);
                // The back button from the licence help selects its own node.
                btnVolverLicencia.BackColor = obXml.getColor("BackColor");
                btnVolverLicencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnVolverLicencia.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnVolverFtp
                //---------------------------------------------------------------
                obXml.getElemento(btnVolverFtp.Name);
                btnVolverFtp.BackColor = obXml.getColor("BackColor");
                btnVolverFtp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnVolverFtp.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblAyudaLicencia
                //---------------------------------------------------------------
                obXml.getElemento(lblAyudaLicencia.Name);
                // Help texts use Regular style, unlike the Bold page headings.
                lblAyudaLicencia.BackColor = obXml.getColor("BackColor");
                lblAyudaLicencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblAyudaLicencia.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblAyudaFtp
                //---------------------------------------------------------------
                obXml.getElemento(lblAyudaFtp.Name);
                lblAyudaFtp.BackColor = obXml.getColor("BackColor");
                lblAyudaFtp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblAyudaFtp.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlServidorFtp
                //---------------------------------------------------------------
                obXml.getElemento(pnlServidorFtp.Name);
                // The four FTP field panels each select their own node for the background image.
                pnlServidorFtp.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //pnlUsuarioFtp
                //---------------------------------------------------------------
                obXml.getElemento(pnlUsuarioFtp.Name);
                pnlUsuarioFtp.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //pnlContrasenaFtp
                //---------------------------------------------------------------
                obXml.getElemento(pnlContrasenaFtp.Name);
                pnlContrasenaFtp.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //pnlPuertoFtp
                //---------------------------------------------------------------
                obXml.getElemento(pnlPuertoFtp.Name);
                // pnlPuertoFtp's node is selected again later for pnlPuertoBD.
                pnlPuertoFtp.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtServidorFtp
                //---------------------------------------------------------------
                obXml.getElemento(txtLicencia.Name);
                // The four FTP text boxes reuse the txtLicencia node, so all inputs on these pages
                // look alike.
                txtServidorFtp.BackColor = obXml.getColor("BackColor");
                txtServidorFtp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtServidorFtp.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //txtUsuarioFtp
                //---------------------------------------------------------------
                obXml.getElemento(txtLicencia.Name);
                txtUsuarioFtp.BackColor = obXml.getColor("BackColor");
                txtUsuarioFtp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtUsuarioFtp.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //txtContrasenaFtp
                //---------------------------------------------------------------
                obXml.getElemento(txtLicencia.Name);
                txtContrasenaFtp.BackColor = obXml.getColor("BackColor");
                txtContrasenaFtp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtContrasenaFtp.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------                

                //txtPuertoFtp
                //---------------------------------------------------------------
                obXml.getElemento(txtLicencia.Name);
                // The port box also takes the licence-box style.
                txtPuertoFtp.BackColor = obXml.getColor("BackColor");
                txtPuertoFtp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtPuertoFtp.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------                

                //lblBuscando
                //---------------------------------------------------------------
                obXml.getElemento(lblRutaConfiguracion.Name);
                // lblBuscando reads the lblRutaConfiguracion node; lblRutaConfiguracion is styled
                // from the same node later.
                lblBuscando.BackColor = obXml.getColor("BackColor");
                lblBuscando.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblBuscando.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pbxLogoSmall2
                //---------------------------------------------------------------
                obXml.getElemento(pbxLogoSmall.Name);
                // pbxLogoSmall2 reads the pbxLogoSmall node and loads its own copy of that image.
                pbxLogoSmall2.BackColor = obXml.getColor("BackColor");
                pbxLogoSmall2.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //lblTextoTiendaEncontrada
                //---------------------------------------------------------------
                obXml.getElemento(lblTextoTiendaEncontrada.Name);
                // Heading of the found-shop page. Its node is reused below for several help and
                // browser texts, which take Regular or Bold as set in code.
                lblTextoTiendaEncontrada.BackColor = obXml.getColor("BackColor");
                lblTextoTiendaEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTextoTiendaEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblNombreTienda
                //---------------------------------------------------------------
                obXml.getElemento(lblNombreTienda.Name);
                // The shop-name label selects its own node.
                lblNombreTienda.BackColor = obXml.getColor("BackColor");
                lblNombreTienda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombreTienda.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblNombreConexion
                //---------------------------------------------------------------
                obXml.getElemento(lblNombreConexion.Name);
                // The lblNombreConexion node is selected again at the end for the database labels.
                lblNombreConexion.BackColor = obXml.getColor("BackColor");
                lblNombreConexion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombreConexion.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlNombreTienda
                //---------------------------------------------------------------
                obXml.getElemento(pnlNombreTienda.Name);
                // pnlNombreTienda has its own image node.
                pnlNombreTienda.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtNombreTienda
                //---------------------------------------------------------------
                obXml.getElemento(txtNombreTienda.Name);
                // The shop-name box selects its own node; probarMysql fills it.
                txtNombreTienda.BackColor = obXml.getColor("BackColor");
                txtNombreTienda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtNombreTienda.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlNombreConexion
                //---------------------------------------------------------------
                obXml.getElemento(pnlNombreConexion.Name);
                // The pnlNombreConexion node is selected again later for the six database field
                // panels.
                pnlNombreConexion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtNombreConexion
                //---------------------------------------------------------------
                obXml.getElemento(txtNombreConexion.Name);
                // The txtNombreConexion node is selected again later for five of the seven
                // database text boxes.
                txtNombreConexion.BackColor = obXml.getColor("BackColor");
                txtNombreConexion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtNombreConexion.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnNoTienda
                //---------------------------------------------------------------
                obXml.getElemento(btnNoTienda.Name);
                // btnNoTienda reads its own node; btnConfiguracionEmbebida_Click hides it.
                btnNoTienda.BackColor = obXml.getColor("BackColor");
                btnNoTienda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnNoTienda.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnSiTienda
                //---------------------------------------------------------------
                obXml.getElemento(btnSiTienda.Name);
                // The btnSiTienda node is reused below for the database page's previous and retry
                // buttons.
                btnSiTienda.BackColor = obXml.getColor("BackColor");
                btnSiTienda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSiTienda.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnCancelar2
                //---------------------------------------------------------------
                obXml.getElemento(btnCancelar2.Name);
                // The btnCancelar2 node is reused below for the database page's cancel button.
                btnCancelar2.BackColor = obXml.getColor("BackColor");
                btnCancelar2.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar2.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAyudaTiendaEncontrada
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaLicencia.Name);
                // The found-shop small help button reuses the btnAyudaLicencia node.
                btnAyudaTiendaEncontrada.BackColor = obXml.getColor("BackColor");
                btnAyudaTiendaEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaTiendaEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblTextoAyudaTiendaEncontrada
                //---------------------------------------------------------------
                obXml.getElemento(lblTextoTiendaEncontrada.Name);
                // The found-shop help text reads the lblTextoTiendaEncontrada node in Regular
                // style; the last block of this method styles this label again.
                lblTextoAyudaTiendaEncontrada.BackColor = obXml.getColor("BackColor");
                lblTextoAyudaTiendaEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTextoAyudaTiendaEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAyudaTiendaEncontradaBig
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaLicenciaBig.Name);
                // The large help buttons on the found-shop, not-found and browser pages all reuse
                // the btnAyudaLicenciaBig node.
                btnAyudaTiendaEncontradaBig.BackColor = obXml.getColor("BackColor");
                btnAyudaTiendaEncontradaBig.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaTiendaEncontradaBig.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnVolvarAyudaTiendaEncontrada
                //---------------------------------------------------------------
                obXml.getElemento(btnVolvarAyudaTiendaEncontrada.Name);
                // The btnVolvarAyudaTiendaEncontrada node is reused below for four more buttons.
                btnVolvarAyudaTiendaEncontrada.BackColor = obXml.getColor("BackColor");
                btnVolvarAyudaTiendaEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnVolvarAyudaTiendaEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pbxLogoSmall3
                //---------------------------------------------------------------
                obXml.getElemento(pbxLogoSmall.Name);
                // pbxLogoSmall3 takes the shared small-logo node.
                pbxLogoSmall3.BackColor = obXml.getColor("BackColor");
                pbxLogoSmall3.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //btnAyudaTiendaNoEncontrada
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaLicencia.Name);
                // The not-found page's small help button also reuses the btnAyudaLicencia node.
                btnAyudaTiendaNoEncontrada.BackColor = obXml.getColor("BackColor");
                btnAyudaTiendaNoEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaTiendaNoEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnExplorarFTP
                //--------------------------------------------------------------- 
                obXml.getElemento(btnExplorarFTP.Name);
                // The browse button has its own node and is the only button here that also gets a
                // background image.
                btnExplorarFTP.BackColor = obXml.getColor("BackColor");
                btnExplorarFTP.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnExplorarFTP.ForeColor = (Color)obXml.getColor("ForeColor");
                // The image path is read from the same btnExplorarFTP node as the colours above.
                btnExplorarFTP.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //lblRutaConfiguracion
                //---------------------------------------------------------------
                obXml.getElemento(lblRutaConfiguracion.Name);
                // Selecting this node for the second time gives the path label the same style as
                // lblBuscando.
                lblRutaConfiguracion.BackColor = obXml.getColor("BackColor");
                lblRutaConfiguracion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblRutaConfiguracion.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblTiendaNoEncontradaTexto
                //---------------------------------------------------------------
                obXml.getElemento(lblTiendaNoEncontradaTexto.Name);
                // Heading of the not-found page, with its own node.
                lblTiendaNoEncontradaTexto.BackColor = obXml.getColor("BackColor");
                lblTiendaNoEncontradaTexto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTiendaNoEncontradaTexto.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlRutaTienda
                //---------------------------------------------------------------
                obXml.getElemento(pnlRutaTienda.Name);
                // Panel behind the route box, with its own image node.
                pnlRutaTienda.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtRutaTienda
                //---------------------------------------------------------------
                obXml.getElemento(txtRutaTienda.Name);
                // txtRutaTienda holds the path that the folder browser builds and that the
                // not-found page uses.
                txtRutaTienda.BackColor = obXml.getColor("BackColor");
                txtRutaTienda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtRutaTienda.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnCancelar3
                //---------------------------------------------------------------
                obXml.getElemento(btnCancelar3.Name);
                // btnCancelar3 has its own node.
                btnCancelar3.BackColor = obXml.getColor("BackColor");
                btnCancelar3.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelar3.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnPasoAnteriorTiendaNoEncontrada
                //---------------------------------------------------------------
                obXml.getElemento(btnPasoAnteriorTiendaNoEncontrada.Name);
                // The previous-step button on the not-found page selects its own node.
                btnPasoAnteriorTiendaNoEncontrada.BackColor = obXml.getColor("BackColor");
                btnPasoAnteriorTiendaNoEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnPasoAnteriorTiendaNoEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnSiguientePasoTiendaNoEncontrada
                //---------------------------------------------------------------
                obXml.getElemento(btnSiguientePasoTiendaNoEncontrada.Name);
                // The next-step button on the not-found page selects its own node.
                btnSiguientePasoTiendaNoEncontrada.BackColor = obXml.getColor("BackColor");
                btnSiguientePasoTiendaNoEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSiguientePasoTiendaNoEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblTextoAyudaTiendaNoEncontrada
                //---------------------------------------------------------------
                obXml.getElemento(lblTextoTiendaEncontrada.Name);
                // The not-found help text reuses the found-shop heading node in Regular style.
                lblTextoAyudaTiendaNoEncontrada.BackColor = obXml.getColor("BackColor");
                lblTextoAyudaTiendaNoEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTextoAyudaTiendaNoEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAyudaTiendaNoEncontradaBig
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaLicenciaBig.Name);
                btnAyudaTiendaNoEncontradaBig.BackColor = obXml.getColor("BackColor");
                btnAyudaTiendaNoEncontradaBig.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaTiendaNoEncontradaBig.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnVolverAyudaTiendaNoEncontrada
                //---------------------------------------------------------------
                obXml.getElemento(btnVolvarAyudaTiendaEncontrada.Name);
                // The back button from the not-found help reuses the
                // btnVolvarAyudaTiendaEncontrada node.
                btnVolverAyudaTiendaNoEncontrada.BackColor = obXml.getColor("BackColor");
                btnVolverAyudaTiendaNoEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnVolverAyudaTiendaNoEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblTextoAyudaExploradorCarpetas
                //---------------------------------------------------------------
                obXml.getElemento(lblTextoTiendaEncontrada.Name);
                // The browser help text also reuses the found-shop heading node.
                lblTextoAyudaExploradorCarpetas.BackColor = obXml.getColor("BackColor");
                lblTextoAyudaExploradorCarpetas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                lblTextoAyudaExploradorCarpetas.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAyudaExploradorCarpetasBig
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaLicenciaBig.Name);
                btnAyudaExploradorCarpetasBig.BackColor = obXml.getColor("BackColor");
                btnAyudaExploradorCarpetasBig.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaExploradorCarpetasBig.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAtrasAyudaExploradorCarpetas
                //---------------------------------------------------------------
                obXml.getElemento(btnVolvarAyudaTiendaEncontrada.Name);
                // The back button from the browser help reuses the same node.
                btnAtrasAyudaExploradorCarpetas.BackColor = obXml.getColor("BackColor");
                btnAtrasAyudaExploradorCarpetas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAtrasAyudaExploradorCarpetas.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnGuardarRutaFtp
                //---------------------------------------------------------------
                obXml.getElemento(btnVolvarAyudaTiendaEncontrada.Name);
                // The save-route button reuses the same node.
                btnGuardarRutaFtp.BackColor = obXml.getColor("BackColor");
                btnGuardarRutaFtp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardarRutaFtp.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnAnteriorExploradorCarpetas
                //---------------------------------------------------------------
                obXml.getElemento(btnVolvarAyudaTiendaEncontrada.Name);
                // The browser's previous button reuses the same node.
                btnAnteriorExploradorCarpetas.BackColor = obXml.getColor("BackColor");
                btnAnteriorExploradorCarpetas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAnteriorExploradorCarpetas.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblTextoExploradorCarpetas
                //---------------------------------------------------------------
                obXml.getElemento(lblTextoTiendaEncontrada.Name);
                // The browser heading uses the found-shop heading node in Bold.
                lblTextoExploradorCarpetas.BackColor = obXml.getColor("BackColor");
                lblTextoExploradorCarpetas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTextoExploradorCarpetas.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pbxLogoSmall5
                //---------------------------------------------------------------
                obXml.getElemento(pbxLogoSmall.Name);
                // pbxLogoSmall5 takes the shared small-logo node.
                pbxLogoSmall5.BackColor = obXml.getColor("BackColor");
                pbxLogoSmall5.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //btnAyudaExploradorCarpetas
                //---------------------------------------------------------------
                obXml.getElemento(btnAyudaLicencia.Name);
                // The browser's small help button reuses the btnAyudaLicencia node.
                btnAyudaExploradorCarpetas.BackColor = obXml.getColor("BackColor");
                btnAyudaExploradorCarpetas.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnAyudaExploradorCarpetas.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlServidorBd
                //---------------------------------------------------------------
                obXml.getElemento(pnlNombreConexion.Name);
                // The six database field panels from here all reuse the pnlNombreConexion image
                // node.
                pnlServidorBd.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtServidorBaseDatos
                //---------------------------------------------------------------
                obXml.getElemento(txtNombreConexion.Name);
                // Five database text boxes reuse the txtNombreConexion node; txtBdPort is the
                // exception.
                txtServidorBaseDatos.BackColor = obXml.getColor("BackColor");
                txtServidorBaseDatos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtServidorBaseDatos.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlBd
                //---------------------------------------------------------------
                obXml.getElemento(pnlNombreConexion.Name);
                pnlBd.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtBaseDatos
                //---------------------------------------------------------------
                obXml.getElemento(txtNombreConexion.Name);
                txtBaseDatos.BackColor = obXml.getColor("BackColor");
                txtBaseDatos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtBaseDatos.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlUsuarioBd
                //---------------------------------------------------------------
                obXml.getElemento(pnlNombreConexion.Name);
                pnlUsuarioBd.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtUsuarioBd
                //---------------------------------------------------------------
                obXml.getElemento(txtNombreConexion.Name);
                txtUsuarioBd.BackColor = obXml.getColor("BackColor");
                txtUsuarioBd.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtUsuarioBd.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlContrasenaBd
                //---------------------------------------------------------------
                obXml.getElemento(pnlNombreConexion.Name);
                pnlContrasenaBd.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtContrasenaBd
                //---------------------------------------------------------------
                obXml.getElemento(txtNombreConexion.Name);
                txtContrasenaBd.BackColor = obXml.getColor("BackColor");
                txtContrasenaBd.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtContrasenaBd.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlCookieKey
                //---------------------------------------------------------------
                obXml.getElemento(pnlNombreConexion.Name);
                // The cookie key panel takes the same image as the other database panels.
                pnlCookieKey.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------
                
                //txtCookieKey
                //---------------------------------------------------------------
                obXml.getElemento(txtNombreConexion.Name);
                txtCookieKey.BackColor = obXml.getColor("BackColor");
                txtCookieKey.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtCookieKey.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlUrlWeb
                //---------------------------------------------------------------
                obXml.getElemento(pnlNombreConexion.Name);
                pnlUrlWeb.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtUrlWeb
                //---------------------------------------------------------------
                obXml.getElemento(txtNombreConexion.Name);
                txtUrlWeb.BackColor = obXml.getColor("BackColor");
                txtUrlWeb.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtUrlWeb.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pnlPuertoBD
                //---------------------------------------------------------------
                obXml.getElemento(pnlPuertoFtp.Name);
                // The database port panel reuses pnlPuertoFtp's node, so it matches the FTP port
                // field rather than the other database fields.
                pnlPuertoBD.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //txtBdPort
                //---------------------------------------------------------------
                obXml.getElemento(txtLicencia.Name);
                // The database port box reuses the txtLicencia node, like the FTP boxes, not
                // txtNombreConexion.
                txtBdPort.BackColor = obXml.getColor("BackColor");
                txtBdPort.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtBdPort.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //pbxLogoSmall4
                //---------------------------------------------------------------
                obXml.getElemento(pbxLogoSmall.Name);
                // pbxLogoSmall4 takes the shared small-logo node.
                pbxLogoSmall4.BackColor = obXml.getColor("BackColor");
                pbxLogoSmall4.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //---------------------------------------------------------------

                //btnPasoAnteriorMySql
                //---------------------------------------------------------------
                obXml.getElemento(btnSiTienda.Name);
                // The database page's previous and retry buttons both read the btnSiTienda node.
                btnPasoAnteriorMySql.BackColor = obXml.getColor("BackColor");
                btnPasoAnteriorMySql.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnPasoAnteriorMySql.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnCancelarMySql
                //---------------------------------------------------------------
                obXml.getElemento(btnCancelar2.Name);
                // The database page's cancel button reads the btnCancelar2 node.
                btnCancelarMySql.BackColor = obXml.getColor("BackColor");
                btnCancelarMySql.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCancelarMySql.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //btnReintentarMySql
                //---------------------------------------------------------------
                obXml.getElemento(btnSiTienda.Name);
                // btnSiTienda is selected again so the retry button looks the same as the previous
                // button.
                btnReintentarMySql.BackColor = obXml.getColor("BackColor");
                btnReintentarMySql.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnReintentarMySql.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblInstTextoTiendaEncontradaVend
                //---------------------------------------------------------------
                obXml.getElemento(lblNombreConexion.Name);
                // The lblNombreConexion node selected here also serves the seven lblInst labels
                // that follow, none of which selects a node.
                lblInstTextoTiendaEncontradaVend.BackColor = obXml.getColor("BackColor");
                lblInstTextoTiendaEncontradaVend.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInstTextoTiendaEncontradaVend.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblInstServidorMysql
                //---------------------------------------------------------------
                lblInstServidorMysql.BackColor = obXml.getColor("BackColor");
                lblInstServidorMysql.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInstServidorMysql.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblInstBaseDeDatos
                //---------------------------------------------------------------
                lblInstBaseDeDatos.BackColor = obXml.getColor("BackColor");
                // Same lblNombreConexion node, Bold style.
                lblInstBaseDeDatos.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInstBaseDeDatos.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblInstContrasena
                //---------------------------------------------------------------
                lblInstContrasena.BackColor = obXml.getColor("BackColor");
                // Same node again.
                lblInstContrasena.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInstContrasena.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblInstCookieKey
                //---------------------------------------------------------------
                lblInstCookieKey.BackColor = obXml.getColor("BackColor");
                // Same node again.
                lblInstCookieKey.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInstCookieKey.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblInstUsuario
                //---------------------------------------------------------------
                lblInstUsuario.BackColor = obXml.getColor("BackColor");
                // Same node again.
                lblInstUsuario.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInstUsuario.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblInstUrlWeb
                //---------------------------------------------------------------
                lblInstUrlWeb.BackColor = obXml.getColor("BackColor");
                // Same node again.
                lblInstUrlWeb.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInstUrlWeb.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //lblInstPuerto
                //---------------------------------------------------------------
                lblInstPuerto.BackColor = obXml.getColor("BackColor");
                // Same node again.
                lblInstPuerto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInstPuerto.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //---------------------------------------------------------------
                lblTextoAyudaTiendaEncontrada.BackColor = obXml.getColor("BackColor");
                lblTextoAyudaTiendaEncontrada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTextoAyudaTiendaEncontrada.ForeColor = (Color)obXml.getColor("ForeColor");
                //---------------------------------------------------------------

                //---------------------------------------------------------------
                panel1.BackColor = Color.FromArgb(236, 103, 38);
                panel2.BackColor = Color.FromArgb(236, 103, 38);
                panel3.BackColor = Color.FromArgb(236, 103, 38);
                panel4.BackColor = Color.FromArgb(236, 103, 38);
                //---------------------------------------------------------------
            }
            catch (Exception e)
            {
                // Shows only the exception text, with no title. Everything styled before the
                // failure keeps its new look.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// The virtual-machine check runs on Load, before the form is first shown.
        /// </summary>
        private void frmLicenciaYConfiguracion_Load(object sender, EventArgs e)
        {
            // The check runs before the page and licence are applied below.
            if (CCrypto.isVirtualMachine())
            {
                // Information message from the install text table.
                MessageBox.Show(PerformTranslate("PRINCIPAL_MAQUINA_VIRTUAL", ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Releases the form and its resources.
                Dispose();
            }

            // Re-applies the starting page and licence here, because constructors may have set
            // intPestanaActual before the handle existed.
            tbcConfiguracion.SelectedIndex = intPestanaActual;
            // For the two constructors with parameters, this is the only place the saved licence
            // is put in the box; for the default constructor it repeats the earlier prefill.
            txtLicencia.Text = Settings.Default.strLicencia;
        }

        private void btnProbar_Click(object sender, EventArgs e)
        {
        }

        private void btnAyudaLicencia_Click(object sender, EventArgs e)
        {
            // Jumps to page 3, setting the field first so the guard keeps the page;
            // btnVolverLicencia_Click returns to page 0.
            intPestanaActual = 3;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        private void btnVolverLicencia_Click(object sender, EventArgs e)
        {
            // Returns to page 0 directly, whatever page 3 was reached from.
            intPestanaActual = 0;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        private void btnAyudaFtp_Click(object sender, EventArgs e)
        {
            // Jumps to page 4; btnVolverFtp_Click returns to page 1.
            intPestanaActual = 4;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        private void btnVolverFtp_Click(object sender, EventArgs e)
        {
            // Returns to page 1 directly.
            intPestanaActual = 1;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        private void btnAyudaTiendaEncontrada_Click(object sender, EventArgs e)
        {
            // Jumps to page 7, the same page used when the shop is not found.
            intPestanaActual = 7;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        private void btnVolvarAyudaTiendaEncontrada_Click(object sender, EventArgs e)
        {
            // Jumps to page 6.
            intPestanaActual = 6;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        /// <summary>
        /// Saves the tested settings under a user-chosen connection name, then restarts the
        /// application so it starts with that connection.
        /// </summary>
        private void btnSiTienda_Click(object sender, EventArgs e)
        {
            // Created per click; nothing else in this form uses it.
            CConexionesXml obConexionesXml = new CConexionesXml();
			
            // An empty name is rejected and nothing is saved.
            if (txtNombreConexion.Text.Length > 0)
            {
                // Spaces become underscores, for example "Mi tienda" becomes "Mi_tienda"; other
                // characters pass through unchanged.
                obConexionesXml.nuevaConexion(txtNombreConexion.Text.Replace(' ', '_'));

                // Settings must be saved before Restart, or the new process would read the old
                // values.
                Settings.Default.Save();

                // Restarts only after the name check passed and settings were saved.
                Application.Restart();
            }
            else
            {
                // Empty-name warning; the wizard stays on the same page so the name can be
                // entered.
                MessageBox.Show(PerformTranslate("COM_NOMBRE_CONEXION_VACIA", ValvaVan.SharedServices.Core.Classes.TranslationType.xmlInstall), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnPasoAnteriorTiendaNoEncontrada_Click(object sender, EventArgs e)
        {
            // Returns to page 0, the FTP step, so the search can run again with other credentials.
            intPestanaActual = 0;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        /// <summary>
        /// Folder browsing always starts again from the FTP root "/". Refresh shows the browser
        /// page before the blocking listing call.
        /// </summary>
        private void btnExplorarFTP_Click(object sender, EventArgs e)
        {
            // Resetting the path also means the first Subir press after the first descent returns
            // here.
            txtRutaTienda.Text = "/";
            // Page 8 is the folder browser.
            intPestanaActual = 8;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
            // Repaints page 8 now, because the UI thread is blocked during the listing call that
            // follows.
            this.Refresh();
            // Fills the list from the root path set above.
            cargarCarpetasFtp();
        }

        private void pbxLogoSmall3_Click(object sender, EventArgs e)
        {

        }

        private void btnAyudaTiendaNoEncontrada_Click(object sender, EventArgs e)
        {
            // Jumps to page 9; btnVolverAyudaTiendaNoEncontrada_Click returns to page 7.
            intPestanaActual = 9;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        /// <summary>
        /// Replaces the list contents with the folders under the path in txtRutaTienda. The list is
        /// cleared before filling, so a failed or empty listing shows nothing.
        /// </summary>
        private void cargarCarpetasFtp()
        {
            // Fetched before the list is cleared, so the old entries stay visible while the call
            // runs.
            List<string> listaCarpetasFtp = CSearchFTP.carpetasFtp(txtRutaTienda.Text);
            // Clearing right before filling keeps entries from different folders from mixing.
            lbxCarpeta.Items.Clear();
            foreach (string strLinea in listaCarpetasFtp)
            {
                // Entries are added in the order carpetasFtp returns them, and each is drawn by
                // lbxCarpeta_DrawItem.
                lbxCarpeta.Items.Add(strLinea);
            }
        }

        /// <summary>
        /// Descends into the double-clicked folder. The current path is stored in strFtpRoute first
        /// as the "parent" that btnSubir returns to. Example: "/" plus "www" gives "/www/", and
        /// strFtpRoute becomes "/".
        /// </summary>
        private void lbxCarpeta_DoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks on blank space (null) and on empty entries.
            if (lbxCarpeta.SelectedItem != null && lbxCarpeta.SelectedItem.ToString() != "")
            {
                // Overwrites the route saved by the search or the manual page; at this point
                // strFtpRoute only marks the parent for btnSubir.
                Settings.Default.strFtpRoute = txtRutaTienda.Text;
                // Example: "/www/" plus "img" gives "/www/img/"; the trailing slash keeps the next
                // descent correct.
                txtRutaTienda.Text = txtRutaTienda.Text + lbxCarpeta.SelectedItem.ToString() + "/";
                // Lists the new folder, replacing the current entries.
                cargarCarpetasFtp();
            }
        }

        /// <summary>
        /// Handler for btnSubir. It goes back only to the path saved by the last descent, so
        /// pressing it twice in a row stays on the same folder.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Example: after descending "/" to "/www/" to "/www/img/", strFtpRoute is "/www/", so
            // one press shows "/www/" and a second press stays there.
            txtRutaTienda.Text = Settings.Default.strFtpRoute;
            // Lists the restored folder.
            cargarCarpetasFtp();
        }

        /// <summary>
        /// Saves the browsed path as the shop route and returns to the manual-path page. It does
        /// not read the configuration yet.
        /// </summary>
        private void btnGuardarRutaFtp_Click(object sender, EventArgs e)
        {
            // The path keeps the trailing "/" that the browser adds.
            Settings.Default.strFtpRoute = txtRutaTienda.Text;
            // Back to page 7, where btnSiguientePasoTiendaNoEncontrada_Click reads the
            // configuration from this route.
            intPestanaActual = 7;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        /// <summary>
        /// Uses the path typed or browsed as the shop route and tries to read its configuration
        /// straight away.
        /// </summary>
        private void btnSiguientePasoTiendaNoEncontrada_Click(object sender, EventArgs e)
        {
            // A typed path is stored exactly as typed; unlike btnSiguiente_Click, no "/" is
            // appended here.
            Settings.Default.strFtpRoute = txtRutaTienda.Text;
            // Success leads to the database test; another failure shows page 7 again.
            leerConfigYConectar();
        }

        private void btnAnteriorExploradorCarpetas_Click(object sender, EventArgs e)
        {
            // Leaves the browser without saving the path; txtRutaTienda keeps whatever folder was
            // last shown.
            intPestanaActual = 7;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        private void btnAyudaExploradorCarpetas_Click(object sender, EventArgs e)
        {
            // Jumps to page 10, the help page for the browser.
            intPestanaActual = 10;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        private void btnAtrasAyudaExploradorCarpetas_Click(object sender, EventArgs e)
        {
            // Returns to the browser page without reloading the list.
            intPestanaActual = 8;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        private void btnVolverAyudaTiendaNoEncontrada_Click(object sender, EventArgs e)
        {
            // Returns to page 7 from its help page.
            intPestanaActual = 7;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        private void btnPasoAnteriorMySql_Click(object sender, EventArgs e)
        {
            // Goes back to page 0 from the database page, so the whole search runs again.
            intPestanaActual = 0;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        /// <summary>
        /// Writes the edited fields back to Settings before retesting. Database name and cookie key
        /// are not copied: their text boxes are disabled, so they keep the values read from the
        /// configuration.
        /// </summary>
        private void btnReintentarMySql_Click(object sender, EventArgs e)
        {
            // The edited fields are copied to Settings because the test works from Settings, not
            // from the text boxes.
            Settings.Default.strServer = txtServidorBaseDatos.Text;
            Settings.Default.strUser = txtUsuarioBd.Text;
            Settings.Default.strPassword = txtContrasenaBd.Text;
            Settings.Default.strUrlShop = txtUrlWeb.Text;
            // The port is stored as the text typed; no number check is made here.
            Settings.Default.strBDPort = txtBdPort.Text;

            // Same test and tunnel-retry flow as after the configuration read.
            probarMysql();
        }

        private void btnNoTienda_Click(object sender, EventArgs e)
        {
            // Jumps to page 7 to choose another route when the found shop is not the right one.
            intPestanaActual = 7;
            tbcConfiguracion.SelectedIndex = intPestanaActual;
        }

        /// <summary>
        /// Shown only when the form was opened with an invalid licence. It stores the new key
        /// without validating it, saves and restarts, so the check happens on the next start.
        /// </summary>
        private void btnGuardarLicencia_Click(object sender, EventArgs e)
        {
            // Stored without any validation; whether the key is accepted is decided only after the
            // restart.
            Settings.Default.strLicencia = txtLicencia.Text;

            // An empty key leaves "TPV", which never equals "TPVDEMO", so it does not count as a
            // demo.
            string strValidarDemo = "TPV";
            if (Settings.Default.strLicencia != "")
            {
                strValidarDemo = Settings.Default.strLicencia;
            }

            // Only the exact key "TPVDEMO" increments the demo counter here, unlike the Contains
            // check in btnSiguiente_Click.
            if (strValidarDemo == "TPVDEMO")
            {
                Settings.Default.intCantidadDemostraciones = Settings.Default.intCantidadDemostraciones + 1;
            }

            // Saves the key and counter so the restarted instance reads them.
            Settings.Default.Save();

            // Starts a new instance and closes this one, whatever key was typed.
            Application.Restart();
        }

        private void btnDemo_Click(object sender, EventArgs e)
        {
        }


        private void btnDemoERP_Click(object sender, EventArgs e)
        {
        }

        private void grbFtpOptions_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets FTP and database settings to fixed defaults for an embedded local shop. The same
        /// values go both to the application Settings and to the shared settings service, so both
        /// stores agree, and each is saved.
        /// </summary>
        private void btnConfiguracionEmbebida_Click(object sender, EventArgs e)
        {
            // The shared settings service receives the same values as Settings.Default below.
            ISettingsService obSettingsService = new SettingsService();

            // The FTP address, user and password are emptied, since a local shop is not reached
            // through FTP.
            Settings.Default.strFtpUrl = "";
            Settings.Default.strFtpUsr = "";
            Settings.Default.strFtpPass = "";
            // Port 21, with passive, SFTP and self-signed all false, is the fixed FTP default this
            // button writes.
            Settings.Default.intFtpPort = 21;
            Settings.Default.blFtpPassive = false;
            Settings.Default.blFtpSFTP = false;
            Settings.Default.blSelfSigned = false;
            // The route is emptied, so no FTP path is left from an earlier search.
            Settings.Default.strFtpRoute = "";
            Settings.Default.strServer = "";
            // The database name is the fixed value shown here, while server, user, password and
            // port are left empty.
            Settings.Default.strBD = "prestashop16";
            Settings.Default.strUser = "";
            Settings.Default.strPassword = "";
            Settings.Default.strCookieId = "COOKIE_KEY_PLACEHOLDER";
            Settings.Default.strBDPort = "";
            Settings.Default.strUrlShop = "";
            // The table prefix is set to "ps_".
            Settings.Default.strBDPrefix = "ps_";
            // The tunnel is cleared, so later tests connect without it.
            Settings.Default.blTunelHttp = false;
            // This is the only line that sets the flag to true; the next click on btnSiguiente
            // clears it again.
            Settings.Default.blIsEmbedded = true;
            // Written to disk before the shared service is updated.
            Settings.Default.Save();

            // The same values, field by field, go to the shared settings service.
            obSettingsService.strFtpUrl = "";
            obSettingsService.strFtpUsr = "";
            obSettingsService.strFtpPass = "";
            obSettingsService.intFtpPort = 21;
            obSettingsService.blFtpPassive = false;
            obSettingsService.blFtpSFTP = false;
            obSettingsService.blSelfSigned = false;
            obSettingsService.strFtpRoute = "";
            obSettingsService.strServer = "";
            obSettingsService.strBD = "prestashop16";
            obSettingsService.strUser = "";
            obSettingsService.strPassword = "";
            obSettingsService.strCookieId = "COOKIE_KEY_PLACEHOLDER";
            obSettingsService.strBDPort = "";
            obSettingsService.strUrlShop = "";
            obSettingsService.strBDPrefix = "ps_";
            obSettingsService.blTunelHttp = false;
            obSettingsService.blIsEmbedded = true;
            // Saves the service's own store, so both stores now hold the local defaults.
            obSettingsService.Save();

            // A local connection has no alternative shop, so the "choose another" button is hidden
            // and the names are prefilled.
            btnNoTienda.Visible = false;
            // Fills the shop name directly, since no database test runs on this path.
            txtNombreTienda.Text = "Conexión local";
            // Already uses an underscore, so btnSiTienda_Click saves it unchanged.
            txtNombreConexion.Text = "Conexion_local";
            // The index is looked up from the page object rather than written as a number, and set
            // before SelectedTab so the guard keeps the page.
            intPestanaActual = tbcConfiguracion.TabPages.IndexOf(tbpTiendaEncontrada);
            // Selecting the tab raises the change handler, which finds the indexes equal and only
            // recolours the patch panel.
            tbcConfiguracion.SelectedTab = tbpTiendaEncontrada;
        }

        private void pnlParcheSuperior_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Owner draw for the folder list: the selected item is drawn white on chocolate, the
        /// others black on white.
        /// </summary>
        private void lbxCarpeta_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Paints the default background first; valid items are then painted over with the
            // colours below.
            e.DrawBackground();

            // A bit test on the item state, true only while this item is selected.
            Boolean blIsItemSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);

            int index = e.Index;
            // DrawItem can be raised with index -1, for example when the list is empty, so drawing
            // happens only for valid indexes. Background and focus rectangle are still drawn.
            if (index >= 0 && index < lbxCarpeta.Items.Count)
            {
                Graphics g = e.Graphics;

                //Background
                SolidBrush backgroundColorBrush = new SolidBrush(blIsItemSelected ? Color.Chocolate : Color.White);
                // Fills the whole item rectangle, replacing the default background painted above.
                g.FillRectangle(backgroundColorBrush, e.Bounds);

                //Draw Text
                string strString = lbxCarpeta.Items[index].ToString();
                // White text on the selected colour, black on the white background.
                SolidBrush brush = blIsItemSelected ? new SolidBrush(Color.White) : new SolidBrush(Color.Black);
                // Draws at the top-left of the item's rectangle with the event's font, with no
                // extra padding.
                g.DrawString(strString, e.Font, brush, lbxCarpeta.GetItemRectangle(index).Location);

                //Dispose
                backgroundColorBrush.Dispose();
                // Both brushes are created for every item drawn, so both are released here.
                brush.Dispose();
            }

            // Drawn for every call, including index -1, so keyboard focus stays visible.
            e.DrawFocusRectangle();
        }
    }
}
