/*
 * Borderless dialog that asks for one text value, prefilled from the constructor argument, and
 * returns it through the public inputValue field. The constructor builds the controls, styles them
 * from XML templates and translates the GUI text. Enter or the save button stores a non-empty
 * text, sets DialogResult to OK and closes, so callers read inputValue after the modal dialog
 * ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using System.Diagnostics;
using System.IO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    public partial class frmGenericInputnew : FormBase
    {
        /// <summary>
        /// Template reader; each getElemento call selects the element that the following getColor
        /// and getPropiedad calls read, so the order of calls matters.
        /// </summary>
        CXml obXml;

        /// <summary>
        /// Keeps the constructor value until a save succeeds, so closing without saving leaves the
        /// initial value, empty by default.
        /// </summary>
        public string inputValue = "";

        public frmGenericInputnew(string input = "")
        {
            InitializeComponent();
            inputValue = input;
            obXml = new CXml();
            txtCodigoPostal.Text = inputValue;
            cargarPlantilla();
            TranslateForm(this, TranslationType.Gui);
        }

        /// <summary>
        /// Any exception, such as a missing template or image file, shows its message and skips the
        /// remaining styling, while properties already set stay applied.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                txtCodigoPostal.BackColor = obXml.getColor("BackColor");
                txtCodigoPostal.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCodigoPostal.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("panelTextBox");
                pnlCodigoPostal.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("button");

                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                // Switches the reader to a second template, where the keyboard button is looked up
                // by its control name.
                obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                obXml.getElemento(btnTeclado.Name);
                btnTeclado.BackColor = obXml.getColor("BackColor");
                btnTeclado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"));
                btnTeclado.ForeColor = obXml.getColor("ForeColor");
                btnTeclado.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }      

        private void btnTeclado_Click(object sender, EventArgs e)
        {
            // With the alternative keyboard setting the chord Win+Ctrl+O is pressed and released;
            // otherwise running TabTip processes are ended and TabTip.exe is started again from
            // its fixed path.
            if (Properties.Settings.Default.blAlternativeKeyboard)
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
                foreach (Process process in Process.GetProcessesByName("TabTip")) process.Kill();
                Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            }
            txtCodigoPostal.Focus();
        }

        private void txtCodigoPostal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return and goes through the save button, so the same
            // empty check applies.
            if (e.KeyChar == '\r')
            {
                btnGuardar.PerformClick();
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Only an exactly empty text is refused, and the dialog stays open after the warning;
            // whitespace is accepted.
            if (txtCodigoPostal.Text == "")
            {
                MessageBox.Show(PerformTranslate("No puede guardar un valor vacío", TranslationType.Gui));
                return;
            }
            inputValue = txtCodigoPostal.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmGenericInputnew_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

      
    }
}
