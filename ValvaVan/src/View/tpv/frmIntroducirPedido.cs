/*
 * Dialog that asks for an order number and returns it in the public strNumeroPedido. Both
 * constructors build the controls, restyle them from two XML templates and translate them. They
 * then overwrite the caption and the button text with fixed Spanish strings, and the second
 * constructor also prefills the box. Pressing Enter or clicking the button copies the text, even
 * if empty, and closes with DialogResult.OK. The form opens TopMost, drops that flag once shown
 * and pulls itself to the foreground. The keyboard button restarts TabTip.exe.
 */
using System;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;
using System.Diagnostics;

namespace ValvaVan.View.Tpv
{
    public partial class frmIntroducirPedido : FormBase
    {
        /// <summary>
        /// Stays "" until the button is clicked. The caller reads it after DialogResult.OK.
        /// </summary>
        public string strNumeroPedido = "";

        AppResources.Operations.CXml obXml;

        #region SISTEMA
        public frmIntroducirPedido()
        {
            InitializeComponent();
            obXml = new AppResources.Operations.CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Screen);
            // These assignments run after TranslateForm, so the fixed texts replace whatever
            // translation produced for the caption and the button.
            this.Text = "Selección de pedido";
            this.btnGuardar.Text = "Seleccionar";
        }

        public frmIntroducirPedido(string strNombreTicket)
        {
            InitializeComponent();
            obXml = new AppResources.Operations.CXml();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Screen);
            this.Text = "Selección de pedido";
            this.btnGuardar.Text = "Seleccionar";
            // The passed value is only a starting value. Clicking the button without editing
            // returns it unchanged in strNumeroPedido.
            txtNombreTicket.Text = strNombreTicket;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is not checked, so an empty entry is accepted and returned as "".
                this.strNumeroPedido = txtNombreTicket.Text;
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // If anything here throws, the form stays open and DialogResult is not OK.
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Uses the same template steps and element names as the postal code dialog, applied to
        /// lblNombreTicket, txtNombreTicket and pnlNombreTicket.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                /* #254 - 20131129 - DEFINIMOS LAS DIMENSIONES DEL FORMULARIO */
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");
                /* #254 - 20131129 - FIN DEFINIMOS LAS DIMENSIONES DEL FORMULARIO */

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
                this.lblNombreTicket.BackColor = this.obXml.getColor("BackColor");
                this.lblNombreTicket.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblNombreTicket.ForeColor = this.obXml.getColor("ForeColor");

                /* label */
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                // With no getElemento call since "label", the title bar's lblForm reuses the
                // values read for lblNombreTicket.
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");
                
                /* textbox */
                this.obXml.getElemento("textbox");
                this.txtNombreTicket.BackColor = this.obXml.getColor("BackColor");
                this.txtNombreTicket.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.txtNombreTicket.ForeColor = this.obXml.getColor("ForeColor");

                //panelTextBox
                this.obXml.getElemento("panelTextBox");
                // A missing image path throws here, and the catch then skips the keyboard button
                // styling below.
                this.pnlNombreTicket.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                /* button */
                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");
                /* FIN FORMULARIO */

                /* #262 - 20131129 - CARGAR IMAGEN TECLADO */
                this.obXml.abrirDocumento("View/Tpv/default.xml", "ventana");

                /* button*/
                this.obXml.getElemento(this.btnTeclado.Name); 
                // The element is found by the button's Name, so the designer name and the template
                // element must match.
                this.btnTeclado.BackColor = this.obXml.getColor("BackColor");
                // No style argument is given, so this font is regular rather than bold.
                this.btnTeclado.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"));
                this.btnTeclado.ForeColor = this.obXml.getColor("ForeColor");
                this.btnTeclado.BackgroundImage = System.Drawing.Image.FromFile(this.obXml.getPropiedad("Image"));
                /* #262 - 20131129 - FIN CARGAR IMAGEN TECLADO */
            }
            catch (Exception e)
            {
                // Controls after the failing step keep their designer defaults.
                MessageBox.Show(e.Message);
            }
        }

        private void txtNombreTicket_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, which arrives as character 13, goes through PerformClick and so takes the
            // same path as clicking.
            if (e.KeyChar == (char)13)
            {
                this.btnGuardar.PerformClick();
            }
        }

        private void frmAparcarTicket_Shown(object sender, EventArgs e)
        {
            // The designer sets TopMost to true so the dialog opens above other windows. Clearing
            // it here lets other windows cover it later, and SetForegroundWindow asks Windows to
            // make it the active window.
            this.TopMost = false;
            SetForegroundWindow(this.Handle);
        }
        #endregion

        #region METODOS
        /// <summary>
        /// P/Invoke into user32. A nonzero return means the window was brought forward, but the
        /// caller ignores the result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        #endregion

        private void btnTeclado_Click(object sender, EventArgs e)
        {
            // #300 - Es posible que se quede abierto, cerramos antes
            foreach (Process p in Process.GetProcessesByName("TabTip"))
            {
                // Ends any running TabTip first so the Start below launches a new instance.
                p.Kill();
            }
            
            System.Diagnostics.Process.Start(System.IO.Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            // Moves focus into the text box so keyboard input goes there.
            this.txtNombreTicket.Focus();
        }
    }
}
