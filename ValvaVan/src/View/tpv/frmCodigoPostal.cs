/*
 * Dialog that asks for a postal code and hands it back through the public obPostalCodeDTO. The
 * constructor first makes sure the postal-code store exists through the DAO, then builds the
 * controls, restyles them from two XML templates and translates them. Pressing Enter in the text
 * box or clicking the save button rejects an exactly empty entry with a translated message.
 * Otherwise it closes with DialogResult.OK, and the caller reads postal_code from the DTO.
 * Depending on a setting, the keyboard button either sends a key chord or restarts TabTip.exe, and
 * then puts focus back in the text box.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Tpv
{
    public partial class frmCodigoPostal : FormBase
    {
        AppResources.Operations.CXml obXml;
        string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "tpv` (`id_tpv` INT(8) NOT NULL AUTO_INCREMENT,`tpv_name` VARCHAR(64) NOT NULL,`next_ticket` INT(32) NOT NULL,PRIMARY KEY (`id_tpv`))COLLATE='utf8_general_ci';";

        Model.DAO.ps_postal_codeDAO obPostalCodeDAO = new Model.DAO.ps_postal_codeDAO();
        /// <summary>
        /// Filled in by btnGuardar_Click and read by the caller once the dialog returns OK.
        /// postal_code is assigned even when the entry is then rejected as empty, so it can hold ""
        /// while the form is still open.
        /// </summary>
        public Model.Object.ps_postal_codeDTO obPostalCodeDTO = new Model.Object.ps_postal_codeDTO();

        public frmCodigoPostal()
        {
            try
            {
                // This check runs before InitializeComponent, so it happens on every construction,
                // whether or not the form is later shown. create() is called only when exist()
                // returns false. Any exception from either call is caught and dropped, and
                // construction carries on.
                if (obPostalCodeDAO.exist() == false)
                {
                    obPostalCodeDAO.create();
                }
            }
            catch(Exception e)
            { }

            InitializeComponent();
            obXml = new AppResources.Operations.CXml();
            // Styling has to come after InitializeComponent because it sets properties on the
            // designer-created controls. Translation runs last, on the already styled controls.
            cargarPlantilla();
            TranslateForm(this, TranslationType.Screen);
         }

        #region METODOS
        /// <summary>
        /// Restyles the designer controls from View/default185por360.xml and then from
        /// View/Tpv/default.xml. Each block starts with a getElemento call naming a template
        /// element, and the getColor/getPropiedad reads after it are grouped under that element.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                /* #214 - 20131129 - Parte 1: DEFINIMOS LAS DIMENSIONES DEL FORMULARIO */
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                /* #214 - 20131129 - FIN Parte 1: DEFINIMOS LAS DIMENSIONES DEL FORMULARIO */

                /* FORMULARIO */
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                /* panelPrincipal */
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                /* MSHFORMULARIO */
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                /* label */
                this.obXml.getElemento("label");
                this.lblCodigoPostal.BackColor = this.obXml.getColor("BackColor");
                // The font family comes from the "Font" text property, the size from "FontSize",
                // and the style is always bold.
                this.lblCodigoPostal.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblCodigoPostal.ForeColor = this.obXml.getColor("ForeColor");
                
                /* label */
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                // No getElemento call comes between this and "label", so the title bar's lblForm
                // takes the same background, font and colour as lblCodigoPostal.
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                /* textbox */
                this.obXml.getElemento("textbox");
                this.txtCodigoPostal.BackColor = this.obXml.getColor("BackColor");
                this.txtCodigoPostal.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.txtCodigoPostal.ForeColor = this.obXml.getColor("ForeColor");

                //panelTextBox
                this.obXml.getElemento("panelTextBox");
                // Image.FromFile throws if the path read from the template does not exist. The
                // catch below then skips every later step, including the keyboard button styling.
                this.pnlCodigoPostal.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                /* button */
                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");

                /* #262 - 20131129 - CARGAR IMAGEN TECLADO */
                this.obXml.abrirDocumento("View/Tpv/default.xml", "ventana");

                /* button*/
                this.obXml.getElemento(this.btnTeclado.Name);
                // From here on, values come from View/Tpv/default.xml and are looked up under the
                // button's own Name. Renaming btnTeclado in the designer therefore changes which
                // element is read.
                this.btnTeclado.BackColor = this.obXml.getColor("BackColor");
                // Unlike the other controls, no FontStyle is passed here, so this font is regular
                // weight.
                this.btnTeclado.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"));
                this.btnTeclado.ForeColor = this.obXml.getColor("ForeColor");
                this.btnTeclado.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("Image"));
                /* #262 - 20131129 - FIN CARGAR IMAGEN TECLADO */
            }
            catch (Exception e)
            {
                // Controls after the failing step keep their designer defaults. The form still
                // opens.
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region EVENTOS

        private void btnTeclado_Click(object sender, EventArgs e)
        {
            // The setting picks one of two ways to bring up a keyboard.
            if (Properties.Settings.Default.blAlternativeKeyboard)
            {
                // All three keys go down in order and then come up in the same order, so LWin,
                // Ctrl and O are held together as one chord.
                Keyboard.KeyDown(Keys.LWin);
                Keyboard.KeyDown(Keys.ControlKey);
                Keyboard.KeyDown(Keys.O);
                Keyboard.KeyUp(Keys.LWin);
                Keyboard.KeyUp(Keys.ControlKey);
                Keyboard.KeyUp(Keys.O);
            }
            else
            {
                // #300 - Es posible que se quede abierto, cerramos antes
                foreach (Process p in Process.GetProcessesByName("TabTip"))
                {
                    // Every running TabTip process is ended first, so the Start below always
                    // launches a new instance.
                    p.Kill();
                }
                
                System.Diagnostics.Process.Start(System.IO.Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            }

            // Focus goes back to the text box so that keyboard input lands there.
            this.txtCodigoPostal.Focus();
        }

        private void txtCodigoPostal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter. Routing it through PerformClick
            // gives Enter the same empty check as the button.
            if (e.KeyChar == (char)13)
            {
                this.btnGuardar.PerformClick();
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            this.obPostalCodeDTO.postal_code = this.txtCodigoPostal.Text;
            // Only an exactly empty string is rejected. For example, "  " passes and is returned
            // as is. On rejection the form stays open.
            if (this.txtCodigoPostal.Text == "")
            {
                MessageBox.Show(PerformTranslate("POSTAL_CODE_VACIO", TranslationType.Screen));
            }
            else
            {
                // Setting DialogResult before Close makes ShowDialog return OK to the caller.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// The handler is empty, so closing always proceeds.
        /// </summary>
        private void frmCodigoPostal_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
