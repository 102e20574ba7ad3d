/*
 * Provides a borderless dialog that creates a terminal or edits an existing one, with a name and a
 * next-ticket number. Both constructors build the designer controls, restyle them from an XML
 * template in cargarPlantilla, and then translate the captions. The constructor that takes an id
 * first loads that terminal into CTerminales and fills the fields from it. On save, a non-empty id
 * selects the update path; otherwise a new terminal is stored and, when the returned id is
 * non-zero, an equipment configuration call follows.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    public partial class frmTerminalNuevo : FormBase
    {
        /// <summary>
        /// Holds obTpvDTO, which both the load and the save paths use; saving writes the field
        /// values back into this DTO before calling ActualizarTerminal or GuardarTerminal.
        /// </summary>
        private CTerminales obTerminales;
        private CXml obXml;
        /// <summary>
        /// An empty id means create mode, and btnGuardar_Click checks its length to choose between
        /// update and insert.
        /// </summary>
        private string strIdTerminal = "";

        public frmTerminalNuevo():base()
        {
            // obXml must exist before cargarPlantilla runs, because the template reads go through
            // it.
            obXml = new CXml();
            InitializeComponent();
            this.DoubleBuffered = true;
            obTerminales = new CTerminales();
            cargarPlantilla();
            traducciones();
        }

        public frmTerminalNuevo(String strId) : base()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            strIdTerminal = strId;
            obTerminales = new CTerminales();
            // The terminal is loaded before the fields are filled so that obTpvDTO holds the
            // values to show.
            obTerminales.cargarTerminal(strId);
            txtNombre.Text = obTerminales.obTpvDTO.Tpv_name;
            // Convert.ToInt32 throws on non-numeric text, and setting Value outside the designer
            // range of 1 to 100000000 throws ArgumentOutOfRangeException. obXml is created on this
            // same line, still before cargarPlantilla needs it.
            nudCopias.Value = Convert.ToInt32(obTerminales.obTpvDTO.Next_ticket);             obXml = new CXml();
            cargarPlantilla();
            traducciones();
        }

        #region REGION TRADUCCIONES
        /// <summary>
        /// Metodo para actualizar las traducciones del formulario
        /// </summary>
        private void traducciones()
        {
            // Prefixes the translated TPV_TERM_NUEVO to the translated designer caption, so the
            // title reads as the new-terminal label followed by the terminals label. TranslateForm
            // then translates the remaining controls.
            this.Text = PerformTranslate("TPV_TERM_NUEVO", TranslationType.LABEL) + " " + PerformTranslate(this.Text, TranslationType.LABEL);
            TranslateForm(this, TranslationType.LABEL);
        }
        #endregion

        #region REGION XML
        /// <summary>
        /// Metodo para cargar la plantilla guardada en el XML
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call selects a node, and the getColor and getPropiedad calls
                // after it read from that node, so the order of the calls below decides which
                // style each control receives.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                //-->FORMULARIO
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;
                //-->PANEL PRINCIPAL
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                //-->SHELL
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");
                //-->LABELS
                obXml.getElemento("label");
                this.lblNombre.BackColor = obXml.getColor("BackColor");
                // The font family and size come from the "label" element, so both labels and the
                // shell caption share one style.
                this.lblNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblNombre.ForeColor = obXml.getColor("ForeColor");

                this.lblSiguienteTicket.BackColor = obXml.getColor("BackColor");
                this.lblSiguienteTicket.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblSiguienteTicket.ForeColor = obXml.getColor("ForeColor");

                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                //-->PANELS
                obXml.getElemento("panelTextBox");
                // The image path is read from the XML and loaded from disk; a relative path
                // resolves against the working directory, and a missing file throws.
                this.pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                this.pnlCopias.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                //-->TEXTBOX
                obXml.getElemento("textbox");
                this.txtNombre.BackColor = obXml.getColor("BackColor");
                this.txtNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.txtNombre.ForeColor = obXml.getColor("ForeColor");

                this.nudCopias.BackColor = obXml.getColor("BackColor");
                this.nudCopias.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                this.nudCopias.ForeColor = obXml.getColor("ForeColor");
                //-->BUTTONS
                obXml.getElemento("button");
                this.btnGuardar.BackColor = obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                // A failure stops the styling at that point and leaves the remaining controls with
                // their designer defaults; the constructor still goes on to the translations.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region REGION BOTONES
        /// <summary>
        /// Boton para guardar los datos modificados del terminal o crear uno nuevo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Edit mode saves even when the name box is empty.
            if (strIdTerminal.Length > 0)
            {
                obTerminales.obTpvDTO.Tpv_name = txtNombre.Text;
                // Stores the decimal value as text, so a value of 5 becomes "5".
                obTerminales.obTpvDTO.Next_ticket = nudCopias.Value.ToString();
                obTerminales.ActualizarTerminal();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // In create mode, an empty name does nothing and the dialog stays open.
                if (txtNombre.Text.Length > 0)
                {
                    obTerminales.obTpvDTO.Tpv_name = txtNombre.Text;
                    obTerminales.obTpvDTO.Next_ticket = nudCopias.Value.ToString();
                    int ID = obTerminales.GuardarTerminal();
                    // An id of zero skips the configuration call, but the dialog still closes with
                    // OK.
                    if (ID!= 0)
                    {
                        obTerminales.getConfiguracionEquipoTpv(ID.ToString(),obTerminales.getEquipo());
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }
        #endregion
        /// <summary>
        /// Imports the Win32 SetForegroundWindow function from user32.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32",
EntryPoint = "SetForegroundWindow")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        private void frmTerminalNuevo_Shown(object sender, EventArgs e)
        {
            // Clearing TopMost after the first display lets the form open above other windows and
            // then behave as a normal window. SetForegroundWindow brings it to the front.
            TopMost = false;
            SetForegroundWindow(Handle);
        }
    }
}
