/*
 * Shows a small borderless dialog where the user enters or edits one text value and hands it back
 * to the caller. The constructor fills the text box from its argument, styles the controls from
 * two XML templates through obXml, and then translates the form. SAVE copies a non-empty entry
 * into inputValue and closes with DialogResult.OK, so a caller should read inputValue only after
 * that result.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    public partial class frmtaxshop : FormBase
    {
        /// <summary>
        /// Holds the constructor's input until SAVE succeeds, then the entered text; any other way
        /// of closing leaves the starting value here.
        /// </summary>
        public string inputValue = "";
        public frmtaxshop(string input = "")
        {
            InitializeComponent();

            inputValue = input;

            this.obXml = new AppResources.Operations.CXml();
            txtCodigoPostal.Text = this.inputValue;


            // Any exception while styling is shown and swallowed, so construction still finishes
            // and translation still runs.
            this.cargarPlantilla();

            // Translate
            this.TranslateForm(this, SharedServices.Core.Classes.TranslationType.Online);
        }
        #region cargarPlantilla

        private void cargarPlantilla()
        {
            // Steps run in order and the first failure skips the rest: a missing panel image file,
            // for instance, leaves both buttons with their designer look.
            try
            {
                // FORM
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                // Each getElemento call comes before the property reads for the control it styles,
                // so keep that pairing when adding or reordering blocks.
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), Convert.ToSingle(this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("textbox");
                this.txtCodigoPostal.BackColor = this.obXml.getColor("BackColor");
                this.txtCodigoPostal.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), Convert.ToSingle(this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.txtCodigoPostal.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("panelTextBox");
                // The template's path string goes to Image.FromFile as is, so a relative path
                // resolves against the process's current directory.
                this.pnlCodigoPostal.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), Convert.ToSingle(this.obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");

                // DEFAULT TPV
                this.obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                // BOTON TECLADO
                this.obXml.getElemento(this.btnTeclado.Name);
                // The second template is opened first, and the element is looked up by the
                // button's Name, so renaming btnTeclado changes which element is read.
                this.btnTeclado.BackColor = this.obXml.getColor("BackColor");
                this.btnTeclado.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), Convert.ToSingle(this.obXml.getPropiedadNumerica("FontSize")));
                this.btnTeclado.ForeColor = this.obXml.getColor("ForeColor");
                this.btnTeclado.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("Image"));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        #endregion

        #region Eventos

        private void btnTeclado_Click(object sender, EventArgs e)
        {
            // With the setting on, all three keys are pressed and then released as one Win+Ctrl+O
            // chord; otherwise running TabTip processes are killed and one is started from the
            // fixed path.
            if (ValvaVan.Properties.Settings.Default.blAlternativeKeyboard)
            {
                Keyboard.KeyDown(Keys.LWin);
                Keyboard.KeyDown(Keys.ControlKey);
                Keyboard.KeyDown(Keys.O);
                Keyboard.KeyUp(Keys.LWin);
                Keyboard.KeyUp(Keys.ControlKey);
                Keyboard.KeyUp(Keys.O);
            }
            else
            {
                // Manualmente del WindowsKey + ctrl + O
                Process[] arrobjProcesos = Process.GetProcessesByName("TabTip");
                foreach (Process objProceso in arrobjProcesos)
                {
                    objProceso.Kill();
                }
                Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            }

            // Focus returns to the text box so keystrokes from the on-screen keyboard land there.
            this.txtCodigoPostal.Focus();
        }

        private void txtCodigoPostal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return; PerformClick sends it through the same check as
            // a mouse click.
            if (e.KeyChar == '\r')
            {
                this.btnGuardar.PerformClick();
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {

            // Only the exact empty string is rejected; text of spaces such as "  " passes and is
            // returned unchanged.
            if (this.txtCodigoPostal.Text == "")
            {
                MessageBox.Show(this.PerformTranslate("No puede guardar un valor vacío"));
                return;
            }

            this.inputValue = this.txtCodigoPostal.Text;

            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmtaxshop_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

    }

}
