/*
 * Shows a modal dialog for entering or editing one order payment, with a card and transaction
 * fields over a shared payment DTO held by the CPagos controller. The constructor chosen sets the
 * mode: the two-argument one prepares a new payment for an order reference with a suggested
 * amount, while the one-argument one loads an existing payment and marks the form as an update.
 * Both apply the XML template styling and then translate the form. In update mode the Load handler
 * copies the loaded DTO into the controls. The save button copies the controls back into the DTO,
 * then either inserts or updates and closes with DialogResult.OK.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Windows.Forms;

namespace ValvaVan.View.Pedidos
{
    public partial class frmModalPago : FormBase
    {
        /// <summary>
        /// Template reader used only by cargarPlantilla; each getElemento call moves it to another
        /// section that later getColor and getPropiedad calls read from.
        /// </summary>
        CXml obXml;

        /// <summary>
        /// Controller whose obOrderPaymentDTO is shared by the constructor, the Load handler and
        /// the save button, so all three work on the same record.
        /// </summary>
        CPagos obPagos;

        /// <summary>
        /// Stays false in create mode; only the one-argument constructor sets it, and it decides
        /// both what Load fills in and whether saving inserts or updates.
        /// </summary>
        bool blUpdate;

        /// <summary>
        /// Set only by the create constructor; in update mode it stays null and is never written to
        /// the DTO.
        /// </summary>
        string strRefPedido;

        /// <summary>
        /// Create mode: the amount string is converted to decimal and shown in the numeric box,
        /// whose designer range is -10,000,000 to 10,000,000, so a value outside it makes the
        /// assignment throw.
        /// </summary>
        public frmModalPago(string strRef, string strImporteTotal)
        {
            InitializeComponent();
            // Double buffering reduces flicker while the styled panels repaint.
            DoubleBuffered = true;
            obXml = new CXml();
            obPagos = new CPagos();
            cargarPlantilla();
            this.TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Form);

            strRefPedido = strRef;
            nudImporte.Value = Tools.ConvertToDecimal(strImporteTotal);
        }

        /// <summary>
        /// Update mode: the amount box is disabled and the DTO is loaded here, before Load fires,
        /// so the Load handler finds it filled.
        /// </summary>
        public frmModalPago(string strIdPayment)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obPagos = new CPagos();
            cargarPlantilla();
            this.TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Form);

            nudImporte.Enabled = false;
            blUpdate = true;
            obPagos.cargarIdToDto(strIdPayment);
        }

        //#########################################################################
        //METODO QUE TRAS RELLENAR EL FORMULARIO GUARDA EL REGISTRO #########
        //#########################################################################
        private void btnGuardar_Click(object sender, System.EventArgs e)
        {
            // Every field the user can edit is written the same way in both modes; the conversion
            // rate is always stored as "1".
            obPagos.obOrderPaymentDTO.Card_brand = txtMarcaTarjeta.Text;
            obPagos.obOrderPaymentDTO.Card_expiration = CTime.toMysqlDate(dtpFechaExp.Value);
            obPagos.obOrderPaymentDTO.Card_holder = txtTitularTarjeta.Text;
            obPagos.obOrderPaymentDTO.Card_number = txtNumeroTarjeta.Text;
            obPagos.obOrderPaymentDTO.Conversion_rate = "1";
            obPagos.obOrderPaymentDTO.Payment_method = txtMetodoPago.Text;
            obPagos.obOrderPaymentDTO.Transaction_id = txtIdTransaccion.Text;

            // Currency, amount, order reference and creation time are set only for a new payment;
            // an update keeps the values that were loaded with the DTO.
            if (!blUpdate)
            {
                obPagos.obOrderPaymentDTO.Id_currency = Settings.Default.strDefaultCurrency;
                // decimal.ToString() formats with the current culture, so the decimal separator
                // written here follows the machine's regional settings.
                obPagos.obOrderPaymentDTO.Amount = nudImporte.Value.ToString();
                obPagos.obOrderPaymentDTO.Order_reference = strRefPedido;
                obPagos.obOrderPaymentDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                obPagos.guardar();
            }
            else
            {
                // The stored creation time is parsed and formatted again so that it goes back in
                // the same form toMysqlDateTime produces for new records; an empty or unparsable
                // value makes DateTime.Parse throw here, before actualizar is reached.
                obPagos.obOrderPaymentDTO.Date_add = CTime.toMysqlDateTime(DateTime.Parse(obPagos.obOrderPaymentDTO.Date_add));
                obPagos.actualizar();
            }

            // Setting DialogResult lets the caller of ShowDialog see that a save was attempted.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Styles every control from the template file, one section at a time; within a section the
        /// reads must follow its getElemento call, because the reader reads from whichever section
        /// was selected last.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // The path is relative, so it resolves against the process working directory.
                obXml.abrirDocumento(@"View/default185por360.xml", "ventana");

                //formulario
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The icon comes from the project resources, not the template, and replaces the
                // designer icon.
                this.Icon = Resources.logo_form;

                //panel principal
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //metro shell
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //label
                obXml.getElemento("label");
                lblMetodoPago.BackColor = obXml.getColor("BackColor");
                lblMetodoPago.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMetodoPago.ForeColor = this.obXml.getColor("ForeColor");

                lblImporte.BackColor = obXml.getColor("BackColor");
                lblImporte.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblImporte.ForeColor = this.obXml.getColor("ForeColor");

                lblIdTransaccion.BackColor = obXml.getColor("BackColor");
                lblIdTransaccion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblIdTransaccion.ForeColor = this.obXml.getColor("ForeColor");

                lblNumeroTarjeta.BackColor = obXml.getColor("BackColor");
                lblNumeroTarjeta.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNumeroTarjeta.ForeColor = this.obXml.getColor("ForeColor");

                lblFechaExpiracion.BackColor = obXml.getColor("BackColor");
                lblFechaExpiracion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblFechaExpiracion.ForeColor = this.obXml.getColor("ForeColor");

                lblTitularTarjeta.BackColor = obXml.getColor("BackColor");
                lblTitularTarjeta.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblTitularTarjeta.ForeColor = this.obXml.getColor("ForeColor");

                lblMarcaTarjeta.BackColor = obXml.getColor("BackColor");
                lblMarcaTarjeta.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMarcaTarjeta.ForeColor = this.obXml.getColor("ForeColor");

                // The title bar caption label takes the same label styling as the field labels.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                //textbox
                obXml.getElemento("textbox");
                txtMetodoPago.BackColor = obXml.getColor("BackColor");
                txtMetodoPago.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtMetodoPago.ForeColor = this.obXml.getColor("ForeColor");

                nudImporte.BackColor = obXml.getColor("BackColor");
                nudImporte.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                nudImporte.ForeColor = this.obXml.getColor("ForeColor");

                txtIdTransaccion.BackColor = obXml.getColor("BackColor");
                txtIdTransaccion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtIdTransaccion.ForeColor = this.obXml.getColor("ForeColor");

                txtNumeroTarjeta.BackColor = obXml.getColor("BackColor");
                txtNumeroTarjeta.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtNumeroTarjeta.ForeColor = this.obXml.getColor("ForeColor");

                txtMarcaTarjeta.BackColor = obXml.getColor("BackColor");
                txtMarcaTarjeta.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtMarcaTarjeta.ForeColor = this.obXml.getColor("ForeColor");

                dtpFechaExp.BackColor = obXml.getColor("BackColor");
                dtpFechaExp.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                dtpFechaExp.ForeColor = this.obXml.getColor("ForeColor");

                txtTitularTarjeta.BackColor = obXml.getColor("BackColor");
                txtTitularTarjeta.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtTitularTarjeta.ForeColor = this.obXml.getColor("ForeColor");

                //PanelTextBox
                obXml.getElemento("panelTextBox");
                // Each panel gets its own Image.FromFile call, so every panel holds a separate
                // image loaded from the same file.
                pnlMetodoPago.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIdTransaccion.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNumeroTarjeta.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMarcaTarjeta.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlFechaExpiracion.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTitularTarjeta.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //PanelNumerico
                obXml.getElemento("panelNumerico");
                pnlImporte.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //boton
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = this.obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the form's Load event in the designer; it only acts in update mode and fills
        /// every control from the DTO that the update constructor loaded.
        /// </summary>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                txtMarcaTarjeta.Text = obPagos.obOrderPaymentDTO.Card_brand;
                // With no stored expiration, the picker keeps its default value, and saving will
                // then write that value.
                if (!string.IsNullOrEmpty(obPagos.obOrderPaymentDTO.Card_expiration))
                {
                    dtpFechaExp.Value = DateTime.Parse(obPagos.obOrderPaymentDTO.Card_expiration);
                }

                // The amount is shown even though the box is disabled; a stored amount outside the
                // range of the numeric box makes this assignment throw.
                nudImporte.Value = Tools.ConvertToDecimal(obPagos.obOrderPaymentDTO.Amount);
                txtTitularTarjeta.Text = obPagos.obOrderPaymentDTO.Card_holder;
                txtNumeroTarjeta.Text = obPagos.obOrderPaymentDTO.Card_number;
                txtMetodoPago.Text = obPagos.obOrderPaymentDTO.Payment_method;
                txtIdTransaccion.Text = obPagos.obOrderPaymentDTO.Transaction_id;
            }
        }
    }
}
