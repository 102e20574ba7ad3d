/*
 * Dialog for editing the subject and body of a mail stored in a ps_tpv_specific_configDTO passed
 * by the caller. The constructor styles the controls from XML templates, translates them, copies
 * the DTO's subject and body into the fields and enables saving only when a DTO was given. Saving
 * writes the fields back into that object and persists it through
 * ps_tpv_specific_configDAO.saveSendMailData before closing. The test button asks for an address
 * with frmGenericInputnew, rechecking it in a loop, and sends the current subject and body to it
 * through Tools.sendMail.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using System.Diagnostics;
using System.IO;
using ValvaVan.Properties;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.AppResources.Validations;

namespace ValvaVan.View.Tpv
{
    public partial class frmSendMailConfiguration : FormBase
    {
        CXml obXml;  
        /// <summary>
        /// Configuration being edited; when null the form shows empty fields and cannot save.
        /// </summary>
        ps_tpv_specific_configDTO obConfigTPV;
        ps_tpv_specific_configDAO obTpvSCDAO = new ps_tpv_specific_configDAO();
        public frmSendMailConfiguration(ps_tpv_specific_configDTO obConfigTPV = null)
        {
            // Stored first so loadData and modificarInterfaz can check it.
            this.obConfigTPV = obConfigTPV;
            InitializeComponent();
            obXml = new CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Gui);
            loadData();
            modificarInterfaz();
        }
        void modificarInterfaz()
        {
            // Set after TranslateForm, so this title replaces whatever the translation put there.
            this.Text = "Configuración de correo";
            // Without a configuration the save button is disabled, which keeps btnGuardar_Click
            // from writing into a null object.
            if (obConfigTPV == null)
            {
                btnGuardar.Enabled = false;
                return;
            }
            btnGuardar.Enabled = true;
        }

        private void loadData() 
        {
            if (obConfigTPV == null)
            {
                return;
            }
            txtAsunto.Text = obConfigTPV.send_mail_config_subject;
            rtxtCuerpo.Text = obConfigTPV.send_mail_config_body;
        }

        /// <summary>
        /// Same template scheme as the generic input dialog; an exception shows its message and
        /// leaves the remaining controls with their designer look.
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

                // The subject and body labels read from the label element still selected above, so
                // they match the title bar label.
                lblSubject.BackColor = obXml.getColor("BackColor");
                lblSubject.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSubject.ForeColor = obXml.getColor("ForeColor");

                lblBody.BackColor = obXml.getColor("BackColor");
                lblBody.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblBody.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("button");

                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                // The test button reuses the button element style of the save button.
                btnTest.BackColor = obXml.getColor("BackColor");
                btnTest.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnTest.ForeColor = obXml.getColor("ForeColor");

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

        /// <summary>
        /// Opens an on-screen keyboard either by the Win+Ctrl+O chord or by restarting TabTip.exe,
        /// depending on the alternative keyboard setting; focus is not moved afterwards.
        /// </summary>
        private void btnTeclado_Click(object sender, EventArgs e)
        {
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
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Each empty field asks for confirmation; No aborts without saving, while Yes lets an
            // empty subject or body be stored.
            if (txtAsunto.Text == "" && MessageBox.Show(PerformTranslate("El asunto del mensaje está vacío, ¿desea continuar con el guardado?", TranslationType.Gui), "Valvavan", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            if (rtxtCuerpo.Text == "" && MessageBox.Show(PerformTranslate("El cuerpo del mensaje está vacío, ¿desea continuar con el guardado?", TranslationType.Gui), "Valvavan", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // The caller's object is changed in place before being saved, so the caller sees the
            // new values too.
            obConfigTPV.send_mail_config_subject = txtAsunto.Text;
            obConfigTPV.send_mail_config_body = rtxtCuerpo.Text;
            obTpvSCDAO.saveSendMailData(obConfigTPV);
            this.Close();
        }

        private void frmGenericInputnew_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Sending needs both fields filled, with no option to continue.
            if(string.IsNullOrEmpty(txtAsunto.Text) || string.IsNullOrEmpty(rtxtCuerpo.Text))
            {
                MessageBox.Show(PerformTranslate("El asunto y el cuerpo del mensaje debe estar relleno", TranslationType.Gui));
                return;
            }
            frmGenericInputnew frm = new frmGenericInputnew();
            Tools.abrirModal(frm);
            string strMail = "";
            // Repeats while the value is non-empty and not a valid address, reopening the same
            // dialog instance; it stops when the dialog ends without OK or the value becomes valid
            // or empty. For example, entering abc shows the warning and opens the dialog again.
            while (!CValidations.isEmail(frm.inputValue) && !string.IsNullOrEmpty(frm.inputValue))
            {
                MessageBox.Show(PerformTranslate("El valor introducido no corresponde a un correo", TranslationType.Gui));
                if (Tools.abrirModal(frm) != DialogResult.OK) break;
            }
            // Checked again because the loop also ends when the dialog is left without OK, when
            // inputValue may still hold an invalid value; only a valid address is used.
            if (CValidations.isEmail(frm.inputValue))
            {
                strMail = frm.inputValue;
                // Sends to this single recipient with the current subject and body and an empty
                // last argument; the returned flag picks the message shown.
                bool success = Tools.sendMail(new List<string>() { strMail }, txtAsunto.Text, rtxtCuerpo.Text, "");
                if (success)
                {
                    MessageBox.Show("Su correo fué enviado");
                }
                else
                {
                    MessageBox.Show("Su correo no pudo ser enviado");
                }
            }
        }
      
    }
}
