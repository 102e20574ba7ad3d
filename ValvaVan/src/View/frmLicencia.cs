/*
 * Shows a borderless licence-entry window, styled from two XML templates read through CXml, that
 * checks the typed licence with CCrypto.validateLicense and stores it in the application settings.
 * Whatever the validation outcome, the click handler then either saves the settings and restarts
 * the application when the connections file exists, or opens frmLicenciaYConfiguracion. The
 * constructor flag decides whether the stored licence is prefilled and whether the second button
 * disposes only this form or exits the application. Double-clicking the logo can open the debug
 * console once a password dialog returns OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.Controller;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using DevComponents.DotNetBar.Schedule;
using ValvaVan.View.Generics;

namespace ValvaVan.View
{
    public partial class frmLicencia : ValvaVan.View.FormBase
    {
        private CTerminales obTerminales;
        private CXml obXml;
        /// <summary>
        /// Copy of the constructor flag. False prefills the stored licence, relabels the second
        /// button "Cerrar" and makes it dispose only this form; true makes that button exit the
        /// application.
        /// </summary>
        private bool blBoton;
        public frmLicencia(bool blBotonCerrar = true)
        {
            // Must run first, because the translation and template steps below write to the
            // controls it creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            this.TranslateForm(this);
            obXml = new CXml();
            cargarPlantilla();

            blBoton = blBotonCerrar;
            if (!blBoton)
            {
                txtLicencia.Text = Settings.Default.strLicencia;
                // Assigned after TranslateForm, so this literal replaces whatever text the
                // translation gave the button.
                this.btnProbarDespues.Text = "Cerrar";
            }
        }

        /// <summary>
        /// Each getElemento call selects the element that the following getColor, getPropiedad and
        /// getPropiedadNumerica calls read from. Any exception, such as a missing file or image,
        /// shows its message and skips the remaining steps, so those controls keep their designer
        /// defaults.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");

                obXml.getElemento("panelAlmacenes");

                obXml.getElemento("textbox");
                txtLicencia.BackColor = obXml.getColor("BackColor");
                txtLicencia.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Regular);
                txtLicencia.ForeColor = obXml.getColor("ForeColor");

                // Both buttons take the same btnAdelanteFlecha style, re-reading each value for
                // each button.
                obXml.getElemento("btnAdelanteFlecha");
                btnProbarDespues.BackColor = obXml.getColor("BackColor");
                btnProbarDespues.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnProbarDespues.ForeColor = obXml.getColor("ForeColor");
                btnValidarLicencia.BackColor = obXml.getColor("BackColor");
                btnValidarLicencia.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnValidarLicencia.ForeColor = obXml.getColor("ForeColor");


                // The second document is looked up by the controls' Name values, so renaming a
                // control in the designer also requires renaming its element in this file.
                obXml.abrirDocumento(@"View/defaultLicenciaYConfiguracion.xml", "ventana");
                obXml.getElemento(pnlFondoLicencia.Name);
                // Image.FromFile resolves a relative path against the current working directory.
                pnlFondoLicencia.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento(pbxLogoPeldaza.Name);
                pbxLogoPeldaza.BackColor = obXml.getColor("BackColor");
                pbxLogoPeldaza.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private void frmTerminales_Shown(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// An empty stored licence counts as "TPV". For example, "TPVDEMO" exits the whole
        /// application, while any other stored value only disposes this form.
        /// </summary>
        private void frmTerminales_FormClosed(object sender, FormClosedEventArgs e)
        {
            string strLicencia = "TPV";

            if (Properties.Settings.Default.strLicencia != "")
                strLicencia = (string)Properties.Settings.Default.strLicencia;

            if (strLicencia == "TPV" || strLicencia == "TPVDEMO")
                Application.Exit();
            else
                this.Dispose();
        }

        private void frmTerminales_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The DEMO counter changes only when the new licence contains "DEMO" and differs from the
        /// previous one. For example, previous "" gives a count of 1, a different previous licence
        /// adds 1, and re-entering the same licence leaves the count unchanged.
        /// </summary>
        private void btnValidarLicencia_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //Validacions de licencia;
                if (CCrypto.validateLicense(this.txtLicencia.Text))
                {
                    string strLicenciaAnterior = Properties.Settings.Default.strLicencia;

                    Properties.Settings.Default.strLicencia = txtLicencia.Text;
                    string strLicencia = "TPV";
                    if (Settings.Default.strLicencia != "")
                        strLicencia = (string)Settings.Default.strLicencia;

                    //Actualizamos variables de la licencia:
                    if (strLicencia.Contains("DEMO") && strLicenciaAnterior != Properties.Settings.Default.strLicencia)
                    {
                        if (String.IsNullOrEmpty(strLicenciaAnterior))
                            Settings.Default.intCantidadDemostraciones = 1;
                        else
                            Settings.Default.intCantidadDemostraciones += 1;
                    }
                }
                else
                {
                    MessageBox.Show(this.PerformTranslate("PRINCIPAL_LICENCIA_INTRODUCIDA_NO_VALIDA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                // Any exception raised during validation or the settings update gets this same
                // server-connection message.
                MessageBox.Show(this.PerformTranslate("PRINCIPAL_IMPOSIBLE_CONEXION_SERVIDOR_VALIDACION"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reset after the try/catch, so the cursor is restored on the success, failure and
            // exception paths.
            this.Cursor = Cursors.Default;
            // The connections file is looked for in an ValvaVan folder at the root of the current
            // drive, for example C:\ValvaVan\conexiones.lansato.
            if (System.IO.File.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan" + @"\conexiones.lansato"))
            {
                // Save is called only on this branch. It must come before Restart so that the
                // restarted process reads the new licence and counter.
                Properties.Settings.Default.Save();
                Application.Restart();
            }
            else
            {
                frmLicenciaYConfiguracion frmConexion = new frmLicenciaYConfiguracion(0, true);
                frmConexion.Show();                
            }


        }

        private void btnProbarDespues_Click(object sender, EventArgs e)
        {
            
            if(!blBoton)
                this.Dispose();
            else
                Application.Exit();
        }

        /// <summary>
        /// The Created check stops a second opening while the console instance is already shown.
        /// blDebug is set only after the password dialog returns OK.
        /// </summary>
        private void pbxLogoPeldaza_DoubleClick(object sender, EventArgs e)
        {
            if (!frmDebugConsole.Instance().Created)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (Tools.abrirModal(new frmContrasena()) == DialogResult.OK)
                {
                    Settings.Default.blDebug = true;
                    frmDebugConsole.Instance().Show();
                }
            }
        }
    }
}
