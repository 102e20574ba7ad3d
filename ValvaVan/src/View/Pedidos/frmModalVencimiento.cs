/*
 * Shows a modal dialog that creates or edits one expiry record of an order, holding its date,
 * amount and note. The constructor chosen sets the mode: the order-id constructor prepares a new
 * record with a starting amount, while the payment-id constructor loads an existing record into
 * the controller's DTO and locks the amount. In edit mode the Load handler copies that DTO into
 * the controls. The save button writes the controls back into the same DTO, calls guardar or
 * actualizar, and closes with OK. cargarPlantilla styles the controls from XML layout files.
 */
using Velvavan;
using ValvaVan.AppResources.Operations;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Pedidos
{
    public partial class frmModalVencimiento : FormBase
    {
        /******************/
        #region Variables
        CXml obXml;
        /// <summary>
        /// The DTO inside this controller is shared by the Load handler and the save button.
        /// </summary>
        ValvaVan.Controller.Pedidos.CVencimientos obVencimientos;
        /// <summary>
        /// Only the payment-id constructor sets this flag. It picks update over insert when saving,
        /// and it makes Load copy the DTO into the controls.
        /// </summary>
        bool blUpdate;
        /// <summary>
        /// Only the create constructor sets this. In edit mode it stays null and the DTO keeps its
        /// own order id.
        /// </summary>
        string strIdPedido;
        #endregion
        /******************/

        public frmModalVencimiento(string strId, string strImporteTotal)
        {
            InitializeComponent();
            DoubleBuffered = true;

            obXml = new CXml();
            obVencimientos = new Controller.Pedidos.CVencimientos();

            // The styling runs after InitializeComponent because the controls it touches must
            // already exist.
            cargarPlantilla();
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Pedidos);

            strIdPedido = strId;
            // The designer limits nudImporte to -10,000,000 through 10,000,000. A total outside
            // that range, such as "12500000", makes the Value setter throw
            // ArgumentOutOfRangeException.
            nudImporte.Value = Tools.ConvertToDecimal(strImporteTotal, false);
        }

        public frmModalVencimiento(string strIdPayment)
        {
            InitializeComponent();
            DoubleBuffered = true;

            obXml = new CXml();
            obVencimientos = new Controller.Pedidos.CVencimientos();

            cargarPlantilla();
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Pedidos);

            // Save still writes nudImporte.Value back, so the stored amount survives only because
            // Load set the control from the DTO.
            nudImporte.Enabled = false;
            blUpdate = true;
            // The DTO is filled here, before the Load event fires, so the Load handler can read
            // it.
            obVencimientos.cargarIdToDto(strIdPayment);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // These three fields are written in both modes. The date goes through
            // CTime.toMysqlDateTime.
            obVencimientos.obOrderPaymentDueDTO.Date_expiry = CTime.toMysqlDateTime(dtpFechaVencimiento.Value);
            obVencimientos.obOrderPaymentDueDTO.Note = txtNota.Text;
            obVencimientos.obOrderPaymentDueDTO.Amount = nudImporte.Value.ToString();
            if (!blUpdate)
            {
                // New records get the default currency from settings, the order id, the current
                // time as creation date, and Paid set to "0".
                obVencimientos.obOrderPaymentDueDTO.Id_currency = ValvaVan.Properties.Settings.Default.strDefaultCurrency;
                obVencimientos.obOrderPaymentDueDTO.Id_order = strIdPedido;
                obVencimientos.obOrderPaymentDueDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                obVencimientos.obOrderPaymentDueDTO.Paid = "0";
                obVencimientos.guardar();
            }
            else
            {
                // The stored creation date is parsed and formatted again. A value that
                // DateTime.Parse can't read under the current culture throws FormatException.
                obVencimientos.obOrderPaymentDueDTO.Date_add = CTime.toMysqlDateTime(DateTime.Parse(obVencimientos.obOrderPaymentDueDTO.Date_add));
                obVencimientos.actualizar();
            }

            // If guardar or actualizar throws, these lines are skipped and the dialog stays open.
            DialogResult = DialogResult.OK;
            Close();
        }

        void cargarPlantilla()
        {
            try
            {
                // Each getElemento call selects a section, and the getColor and getPropiedad calls
                // after it read from that section. Their order therefore decides which values each
                // control gets.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                // FORMULARIO
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                // PANEL PRINCIPAL
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                // SHELL
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                // ETIQUETAS NORMALES
                obXml.getElemento("label");
                lblNota.BackColor = obXml.getColor("BackColor");
                lblNota.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNota.ForeColor = obXml.getColor("ForeColor");
                lblImporte.BackColor = obXml.getColor("BackColor");
                lblImporte.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblImporte.ForeColor = obXml.getColor("ForeColor");
                lblFechaVencimiento.BackColor = obXml.getColor("BackColor");
                lblFechaVencimiento.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaVencimiento.ForeColor = obXml.getColor("ForeColor");

                // TITULO DEL FORMULARIO
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // TEXTBOX
                obXml.getElemento("textbox");
                txtNota.BackColor = obXml.getColor("BackColor");
                txtNota.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNota.ForeColor = obXml.getColor("ForeColor");
                nudImporte.BackColor = obXml.getColor("BackColor");
                nudImporte.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudImporte.ForeColor = obXml.getColor("ForeColor");
                dtpFechaVencimiento.BackColor = obXml.getColor("BackColor");
                dtpFechaVencimiento.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpFechaVencimiento.ForeColor = obXml.getColor("ForeColor");

                // IMAGENES
                obXml.getElemento("panelTextBox");
                // Image.FromFile throws when the file is missing. The catch then shows the
                // message, and the styling steps after the failure are skipped.
                pnlFechaVencimiento.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("panelNumerico");
                pnlImporte.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // CONTROLES
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                // The note panel's background image comes from a second layout file.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
                pnlNota.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                // A stored expiry date earlier than the picker's MinDate makes this assignment
                // throw ArgumentOutOfRangeException.
                dtpFechaVencimiento.Value = DateTime.Parse(obVencimientos.obOrderPaymentDueDTO.Date_expiry);
                // An amount outside ±10,000,000 throws here as well.
                nudImporte.Value = Tools.ConvertToDecimal(obVencimientos.obOrderPaymentDueDTO.Amount, false);
                txtNota.Text = obVencimientos.obOrderPaymentDueDTO.Note;
            }
        }
    }
}
