/*
 * A modal WinForms dialog creates or edits one supported (received) invoice, kept in the DTO held
 * by obFacturaSoportada. The constructor styles the controls from XML templates, binds the
 * tax-rule list and, when given an id, loads that invoice into the fields; btnGuardar_Click copies
 * the fields back and either updates or inserts the record. The base, tax, withholding and total
 * boxes feed each other. Their TextChanged handlers act only while their own box has focus, so
 * values written by code never start another round of recalculation. Amounts are shown and stored
 * as text with two decimals and a comma separator, produced by formatear. File upload is only
 * offered once the invoice exists.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Localizacion;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ValvaVan.Properties;
using System.Drawing;
using System.IO;
using MySql.Data.MySqlClient;
using ValvaVan.Controller.Localizacion;

namespace ValvaVan.View.Facturacion
{
    public partial class frmModalCrearFacturaSoportada : FormBase
    {
        /// <summary>
        /// Reads the look of the form from XML templates; cargarPlantilla relies on it being
        /// created before it runs.
        /// </summary>
        CXml obXml;
        /// <summary>
        /// Data access used after an FTP upload to record where the attached file was stored.
        /// </summary>
        ps_idx_fileDAO obFileDAO = new ps_idx_fileDAO();
        /// <summary>
        /// Holds the invoice DTO: the constructor fills it in edit mode, btnGuardar_Click writes
        /// the form back into it, and BtnUploadFile_Click reads its id.
        /// </summary>
        CFacturaSoportada obFacturaSoportada;
        /// <summary>
        /// True only when the constructor received an id. It decides between actualizar and guardar
        /// on save and allows file upload.
        /// </summary>
        bool blUpdate;
        /// <summary>
        /// Supplies the tax-rule rows bound to cbxReglaImpuesto; the recalculation handlers read
        /// each row's "rate" column.
        /// </summary>
        CReglasImpuestos obTaxRules = new CReglasImpuestos();

        /// <summary>
        /// A null strId opens an empty form for a new invoice; any other value is treated as the id
        /// of an existing invoice to load and edit.
        /// </summary>
        public frmModalCrearFacturaSoportada(string strId = null)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obFacturaSoportada = new CFacturaSoportada();
            // Must run after obXml is created and after InitializeComponent, since it restyles
            // controls that the designer code builds.
            cargarPlantilla();
            TranslateForm(this, TranslationType.Forms);

            // The rules are bound before any stored value is selected, because
            // Tools.seleccionarValor below needs the list in place; with a non-empty list,
            // WinForms selects the first row on binding.
            cbxReglaImpuesto.DataSource = obTaxRules.cargarResumen();
            cbxReglaImpuesto.ValueMember = "id_tax_rules_group";
            cbxReglaImpuesto.DisplayMember = "name";

            // Edit mode: every field is filled from the loaded DTO. The amount boxes are written
            // by code while unfocused, so their TextChanged handlers return at once and the stored
            // figures stay as loaded.
            if (strId != null)
            {
                blUpdate = true;
                obFacturaSoportada.cargarIdToDTO(strId);
                txtNumero.Text = obFacturaSoportada.obSupportedInvoiceDTO.Numero_factura;
                txtConcepto.Text = obFacturaSoportada.obSupportedInvoiceDTO.Descripcion;
                txtEmpresa.Text = obFacturaSoportada.obSupportedInvoiceDTO.Empresa;
                txtCif.Text = obFacturaSoportada.obSupportedInvoiceDTO.DNI;
                txtCiudad.Text = obFacturaSoportada.obSupportedInvoiceDTO.City;
                txtCodPos.Text = obFacturaSoportada.obSupportedInvoiceDTO.Postcode;
                Tools.seleccionarValor(cbxReglaImpuesto, obFacturaSoportada.obSupportedInvoiceDTO.Id_tax_rules_group);
                // Stored amounts are reformatted through formatear, so, for example, a stored
                // "1234.5" is shown as "1234,50" if ConvertToDecimal reads it as 1234.5.
                txtBaseImponible.Text = formatear(Tools.ConvertToDecimal(obFacturaSoportada.obSupportedInvoiceDTO.Base_imponible));
                txtTotalConImpuestos.Text = formatear(Tools.ConvertToDecimal(obFacturaSoportada.obSupportedInvoiceDTO.Total_con_impuestos));
                txtCuotaRetencion.Text = formatear(Tools.ConvertToDecimal(obFacturaSoportada.obSupportedInvoiceDTO.Withholding_fee));
                txtPorcentajeRetencion.Text = formatear(Tools.ConvertToDecimal(obFacturaSoportada.obSupportedInvoiceDTO.Withholding_percentage));
                txtFormaDePago.Text = obFacturaSoportada.obSupportedInvoiceDTO.Forma_de_pago;
                // No fallback here: a Fecha_valor that DateTime.Parse cannot read throws out of
                // the constructor.
                dtpFechaValor.Value = DateTime.Parse(obFacturaSoportada.obSupportedInvoiceDTO.Fecha_valor);
                // An unreadable or missing expiration date does not stop loading; it falls back to
                // one month after the invoice date, so an invoice dated 15 March gets 15 April.
                try
                {
                    dtpFechaExpiracion.Value = DateTime.Parse(obFacturaSoportada.obSupportedInvoiceDTO.Expiration_date);
                }
                catch
                {
                    dtpFechaExpiracion.Value = dtpFechaValor.Value.AddMonths(1); ;
                }
                // Only the exact string "1" turns the paid switch on; any other value leaves it at
                // its designer default.
                if (obFacturaSoportada.obSupportedInvoiceDTO.Esta_pagada == "1")
                {
                    swcPagada.Value = true;
                }
                // Tax is not stored; it is derived as total + withholding fee - base. For example,
                // a total of 106,00 with a fee of 15,00 and a base of 100,00 gives 21,00, which
                // undoes total = base + tax - fee.
                txtIva.Text = formatear(Tools.ConvertToDecimal(txtTotalConImpuestos.Text) + Tools.ConvertToDecimal(txtCuotaRetencion.Text) - Tools.ConvertToDecimal(txtBaseImponible.Text));

                // Units and kilograms are formatted like money, so they also show two decimals.
                txtUnidadesB.Text = formatear(Tools.ConvertToDecimal(obFacturaSoportada.obSupportedInvoiceDTO.unidadesb));
                txtUnidadesC.Text = formatear(Tools.ConvertToDecimal(obFacturaSoportada.obSupportedInvoiceDTO.unidadesc));
                txtKg.Text = formatear(Tools.ConvertToDecimal(obFacturaSoportada.obSupportedInvoiceDTO.kg));
            }
            else
            {
                // New invoice: the expiration date defaults to one month from today. The invoice
                // date picker keeps its default value, the current date.
                dtpFechaExpiracion.Value = DateTime.Today.AddMonths(1);
            }
        }

        /// <summary>
        /// Clones the invariant format so the shared culture object is not changed, and removes the
        /// group separator. "N2" then gives two decimals with a '.' point, which is swapped for
        /// ','. For example, 1234.567 becomes "1234.57" and then "1234,57", and -5 becomes "-5,00".
        /// </summary>
        private string formatear(decimal cantidad)
        {
            NumberFormatInfo numberFormat = (NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
            numberFormat.NumberGroupSeparator = "";
            return cantidad.ToString("N2", numberFormat).Replace(".", ",");
        }

        /// <summary>
        /// Copies each field into the DTO as text: amounts stay in the comma format shown on
        /// screen, and dates go through CTime.toMysqlDateTime.
        /// </summary>
        void btnGuardar_Click(object sender, EventArgs e)
        {
            obFacturaSoportada.obSupportedInvoiceDTO.Numero_factura = txtNumero.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.Descripcion = txtConcepto.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.Empresa = txtEmpresa.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.Base_imponible = txtBaseImponible.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.Total_con_impuestos = txtTotalConImpuestos.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.Forma_de_pago = txtFormaDePago.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.Fecha_valor = CTime.toMysqlDateTime(dtpFechaValor.Value);
            obFacturaSoportada.obSupportedInvoiceDTO.DNI = txtCif.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.Postcode = txtCodPos.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.City = txtCiudad.Text;
            // If no rule is selected, SelectedValue is null and the rule already held is kept.
            if (cbxReglaImpuesto.SelectedValue != null)
                obFacturaSoportada.obSupportedInvoiceDTO.Id_tax_rules_group = cbxReglaImpuesto.SelectedValue.ToString();
            obFacturaSoportada.obSupportedInvoiceDTO.Expiration_date = CTime.toMysqlDateTime(dtpFechaExpiracion.Value); 
            obFacturaSoportada.obSupportedInvoiceDTO.Withholding_percentage = txtPorcentajeRetencion.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.Withholding_fee = txtCuotaRetencion.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.unidadesb = txtUnidadesB.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.unidadesc = txtUnidadesC.Text;
            obFacturaSoportada.obSupportedInvoiceDTO.kg = txtKg.Text;
            // The paid flag is stored as the string "1" or "0", which is the form the constructor
            // tests for.
            if (swcPagada.Value)
            {
                obFacturaSoportada.obSupportedInvoiceDTO.Esta_pagada = "1";
            }
            else
            {
                obFacturaSoportada.obSupportedInvoiceDTO.Esta_pagada = "0";
            }
            // Edit mode updates the loaded record. A new record also gets its creation time set to
            // now, and only here, so editing never changes it.
            if (blUpdate)
            {
                obFacturaSoportada.actualizar();
            }
            else
            {
                obFacturaSoportada.obSupportedInvoiceDTO.Fecha_creacion = CTime.toMysqlDateTime(DateTime.Now);
                obFacturaSoportada.guardar();
            }

            // The caller gets DialogResult.OK only after the save call has returned; an exception
            // from saving leaves the dialog open.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Restyles the form from two XML templates. Each getElemento call picks the element that
        /// the following getColor and getPropiedad reads come from, so moving a line to a different
        /// block changes its style. Any exception shows its message and skips every styling step
        /// after it.
        /// </summary>
        void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The icon from the project resources replaces the one set in the designer code;
                // it is not read from the template.
                this.Icon = Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                // All labels, including the title label inside the MetroBar, share the "label"
                // element's colors and font, always in bold.
                obXml.getElemento("label");
                lblNumero.BackColor = obXml.getColor("BackColor");
                lblNumero.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNumero.ForeColor = obXml.getColor("ForeColor");

                lblAlquiler.BackColor = obXml.getColor("BackColor");
                lblAlquiler.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlquiler.ForeColor = obXml.getColor("ForeColor");

                lblConcepto.BackColor = obXml.getColor("BackColor");
                lblConcepto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblConcepto.ForeColor = obXml.getColor("ForeColor");
                lblEmpresa.BackColor = obXml.getColor("BackColor");
                lblEmpresa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEmpresa.ForeColor = obXml.getColor("ForeColor");
                lblBaseImponible.BackColor = obXml.getColor("BackColor");
                lblBaseImponible.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblBaseImponible.ForeColor = obXml.getColor("ForeColor");

                lblUnidadesB.BackColor = obXml.getColor("BackColor");
                lblUnidadesB.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblUnidadesB.ForeColor = obXml.getColor("ForeColor");
                lblUnidadesC.BackColor = obXml.getColor("BackColor");
                lblUnidadesC.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblUnidadesC.ForeColor = obXml.getColor("ForeColor");
                lblKg.BackColor = obXml.getColor("BackColor");
                lblKg.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblKg.ForeColor = obXml.getColor("ForeColor");

                lblTotalConImpuestos.BackColor = obXml.getColor("BackColor");
                lblTotalConImpuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTotalConImpuestos.ForeColor = obXml.getColor("ForeColor");
                lblPagada.BackColor = obXml.getColor("BackColor");
                lblPagada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPagada.ForeColor = obXml.getColor("ForeColor");
                lblFormaDePago.BackColor = obXml.getColor("BackColor");
                lblFormaDePago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFormaDePago.ForeColor = obXml.getColor("ForeColor");
                lblFechaValor.BackColor = obXml.getColor("BackColor");
                lblFechaValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaValor.ForeColor = obXml.getColor("ForeColor");
                lblCif.BackColor = obXml.getColor("BackColor");
                lblCif.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCif.ForeColor = obXml.getColor("ForeColor");
                lblCiudad.BackColor = obXml.getColor("BackColor");
                lblCiudad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCiudad.ForeColor = obXml.getColor("ForeColor");
                lblCodPos.BackColor = obXml.getColor("BackColor");
                lblCodPos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCodPos.ForeColor = obXml.getColor("ForeColor");
                lblImpuesto.BackColor = obXml.getColor("BackColor");
                lblImpuesto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblImpuesto.ForeColor = obXml.getColor("ForeColor");
                lblFechaExpiracion.BackColor = obXml.getColor("BackColor");
                lblFechaExpiracion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFechaExpiracion.ForeColor = obXml.getColor("ForeColor");
                lblIVA.BackColor = obXml.getColor("BackColor");
                lblIVA.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblIVA.ForeColor = obXml.getColor("ForeColor");
                lblCuotaRetencion.BackColor = obXml.getColor("BackColor");
                lblCuotaRetencion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCuotaRetencion.ForeColor = obXml.getColor("ForeColor");
                lblPorcentajeRetencion.BackColor = obXml.getColor("BackColor");
                lblPorcentajeRetencion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPorcentajeRetencion.ForeColor = obXml.getColor("ForeColor");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                // All text boxes, the tax-rule combo box and both date pickers share the "textbox"
                // element.
                obXml.getElemento("textbox");
                txtFormaDePago.BackColor = obXml.getColor("BackColor");
                txtFormaDePago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtFormaDePago.ForeColor = obXml.getColor("ForeColor");

                txtNumero.BackColor = obXml.getColor("BackColor");
                txtNumero.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNumero.ForeColor = obXml.getColor("ForeColor");

                txtConcepto.BackColor = obXml.getColor("BackColor");
                txtConcepto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtConcepto.ForeColor = obXml.getColor("ForeColor");
                txtTotalConImpuestos.BackColor = obXml.getColor("BackColor");
                txtTotalConImpuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtTotalConImpuestos.ForeColor = obXml.getColor("ForeColor");
                txtBaseImponible.BackColor = obXml.getColor("BackColor");
                txtBaseImponible.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtBaseImponible.ForeColor = obXml.getColor("ForeColor");

                txtUnidadesB.BackColor = obXml.getColor("BackColor");
                txtUnidadesB.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtUnidadesB.ForeColor = obXml.getColor("ForeColor");
                txtUnidadesC.BackColor = obXml.getColor("BackColor");
                txtUnidadesC.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtUnidadesC.ForeColor = obXml.getColor("ForeColor");
                txtKg.BackColor = obXml.getColor("BackColor");
                txtKg.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtKg.ForeColor = obXml.getColor("ForeColor");

                txtEmpresa.BackColor = obXml.getColor("BackColor");
                txtEmpresa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtEmpresa.ForeColor = obXml.getColor("ForeColor");
                txtCif.BackColor = obXml.getColor("BackColor");
                txtCif.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCif.ForeColor = obXml.getColor("ForeColor");
                txtCiudad.BackColor = obXml.getColor("BackColor");
                txtCiudad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCiudad.ForeColor = obXml.getColor("ForeColor");
                txtCodPos.BackColor = obXml.getColor("BackColor");
                txtCodPos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCodPos.ForeColor = obXml.getColor("ForeColor");

                txtIva.BackColor = obXml.getColor("BackColor");
                txtIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtIva.ForeColor = obXml.getColor("ForeColor");

                cbxReglaImpuesto.BackColor = obXml.getColor("BackColor");
                cbxReglaImpuesto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cbxReglaImpuesto.ForeColor = obXml.getColor("ForeColor");

                dtpFechaValor.BackColor = obXml.getColor("BackColor");
                dtpFechaValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpFechaValor.ForeColor = obXml.getColor("ForeColor");

                dtpFechaExpiracion.BackColor = obXml.getColor("BackColor");
                dtpFechaExpiracion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                dtpFechaExpiracion.ForeColor = obXml.getColor("ForeColor");

                txtCuotaRetencion.BackColor = obXml.getColor("BackColor");
                txtCuotaRetencion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCuotaRetencion.ForeColor = obXml.getColor("ForeColor");

                txtPorcentajeRetencion.BackColor = obXml.getColor("BackColor");
                txtPorcentajeRetencion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtPorcentajeRetencion.ForeColor = obXml.getColor("ForeColor");

                // Each panel behind a text box gets a background image loaded from the file path
                // in the template. Image.FromFile throws if the file is missing, which ends the
                // styling at this point.
                obXml.getElemento("panelTextBox");
                pnlFormaDePago.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEmpresa.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCif.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCiudad.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCodPos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlReglaImpuesto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlUnidadesB.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlUnidadesC.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlKg.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // The narrow numeric panels take their background from the "panelNumerico" element
                // instead.
                obXml.getElemento("panelNumerico");
                pnlNumero.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTotalConImpuestos.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlBaseImponible.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIva.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCuotaRetencion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPorcentajeRetencion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                // The upload button reads the same "button" element again, so it matches the save
                // button.
                obXml.getElemento("button");
                btnUploadFile.BackColor = obXml.getColor("BackColor");
                btnUploadFile.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnUploadFile.ForeColor = obXml.getColor("ForeColor");

                // The multi-line concept box is larger, so its panel image comes from a second
                // template; this must come last because opening it replaces the document the
                // earlier reads used.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
                pnlConcepto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Filters typing in the numeric boxes. Enter and character 128 are swallowed, '.' is
        /// turned into ',' so either key gives the decimal separator, and only control keys,
        /// digits, one ',' and one '-' are let through. A '-' is refused once the text already
        /// holds one, wherever it is.
        /// </summary>
        private void importe_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == 128)
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == '.')
                e.KeyChar = ',';

            // Backspace and other control characters pass here, so editing is still possible.
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != ','
                && e.KeyChar != '-')
                e.Handled = true;

            // only allow one decimal point
            if (e.KeyChar == ','
                && (sender as TextBox).Text.IndexOf(',') > -1)
                e.Handled = true;

            if (e.KeyChar == '-'
                && (sender as TextBox).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
                return;
            }

        }

        /// <summary>
        /// Recomputes the withholding fee from the base and percentage, then the total as base +
        /// tax - fee, keeping the tax box as it is. For example, a base of 100, tax of 21 and 15%
        /// give a fee of 15 and a total of 106. Each result is rounded by formatear before the next
        /// step reads it back from the text.
        /// </summary>
        public void calculaRetencion()
        {
            decimal porcentaje = Tools.ConvertToDecimal(txtPorcentajeRetencion.Text);
            // A zero percentage sets the fee to exactly "0,00" instead of multiplying.
            if (porcentaje == 0)
            {
                txtCuotaRetencion.Text = formatear(Tools.ConvertToDecimal("0"));
            }
            else
            {
                
                txtCuotaRetencion.Text = formatear(Tools.ConvertToDecimal(txtBaseImponible.Text) * (porcentaje / 100));;
            }
            txtTotalConImpuestos.Text = formatear(Tools.ConvertToDecimal(txtBaseImponible.Text) + Tools.ConvertToDecimal(txtIva.Text) - Tools.ConvertToDecimal(txtCuotaRetencion.Text));
        }

        /// <summary>
        /// Forward calculation from the base, for the user's own typing only. The total is first
        /// set to base × (1 + rate/100), the tax is taken as the difference, and calculaRetencion
        /// then lowers the total by the fee. For example, a base of 200 at 21% gives 242 and a tax
        /// of 42; with 15% withholding the fee is 30 and the final total is 212.
        /// </summary>
        private void txtBaseImponible_TextChanged(object sender, EventArgs e)
        {
            if (!txtBaseImponible.Focused)
                return;
            // Needs a selected rule whose row has a "rate" column; the rate is a percentage, such
            // as 21 for 21%.
            decimal impuesto = Tools.ConvertToDecimal(((DataRowView)cbxReglaImpuesto.SelectedItem)["rate"].ToString());
            txtTotalConImpuestos.Text = formatear(Tools.ConvertToDecimal(txtBaseImponible.Text) * (1 + (impuesto / 100)));
            txtIva.Text = formatear(Tools.ConvertToDecimal(txtTotalConImpuestos.Text) - Tools.ConvertToDecimal(txtBaseImponible.Text));
            calculaRetencion();
        }

        /// <summary>
        /// Reverse calculation when the user types a total: base = total / (1 + (rate -
        /// withholding%)/100). For example, a total of 106 at 21% tax and 15% withholding gives 106
        /// / 1,06 = 100, then a fee of 15 and a tax of 106 + 15 - 100 = 21.
        /// </summary>
        private void txtTotalConImpuestos_TextChanged(object sender, EventArgs e)
        {
            if (!txtTotalConImpuestos.Focused)
                return;

            decimal porcentaje = Tools.ConvertToDecimal(txtPorcentajeRetencion.Text);
            decimal impuesto = Tools.ConvertToDecimal(((DataRowView)cbxReglaImpuesto.SelectedItem)["rate"].ToString());
            txtBaseImponible.Text = formatear(Tools.ConvertToDecimal(txtTotalConImpuestos.Text) / (1 + ((impuesto - porcentaje) / 100)));
            if (porcentaje == 0)
            {
                txtCuotaRetencion.Text = formatear(Tools.ConvertToDecimal("0"));
            }
            else
            {
                // The fee uses the base as already rounded into its text box, so the values on
                // screen stay consistent with one another.
                txtCuotaRetencion.Text = formatear(Tools.ConvertToDecimal(txtBaseImponible.Text) * (porcentaje / 100)); ;
            }
            txtIva.Text = formatear(Tools.ConvertToDecimal(txtTotalConImpuestos.Text) + Tools.ConvertToDecimal(txtCuotaRetencion.Text) - Tools.ConvertToDecimal(txtBaseImponible.Text));
        }

        /// <summary>
        /// On leaving, the typed total is reformatted, for example "106" becomes "106,00". The box
        /// is no longer focused then, so this write does not recalculate.
        /// </summary>
        private void txtTotalConImpuestos_Leave(object sender, EventArgs e)
        {
            txtTotalConImpuestos.Text = formatear(Tools.ConvertToDecimal(txtTotalConImpuestos.Text));
        }

        private void txtBaseImponible_Leave(object sender, EventArgs e)
        {
            txtBaseImponible.Text = formatear(Tools.ConvertToDecimal(txtBaseImponible.Text));
        }

        /// <summary>
        /// Pressing Enter in the CIF box with text in it looks up the first supplier address whose
        /// dni contains that text, with the table names built from the configured prefix. A hit
        /// with a non-empty Dni replaces the CIF with the full stored value and fills company, city
        /// and postal code; no hit leaves the fields unchanged.
        /// </summary>
        void txtCif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(txtCif.Text))
            {
                Tools.AbrirConexion();
                ps_addressDTO obSupplierAddress = Tools.ejecutaConsultaGenericoObjeto<ps_addressDTO>(
                                                                "Select A.* from "
                                                                + Properties.Settings.Default.strBDPrefix + "address as A inner join "
                                                                + Properties.Settings.Default.strBDPrefix + "supplier as S on (A.id_supplier = S.id_supplier) where dni like '%"
                                                                + MySqlHelper.EscapeString(txtCif.Text) + "%' limit 1");
                if (obSupplierAddress != null && !string.IsNullOrEmpty(obSupplierAddress.Dni))
                {
                    txtCif.Text = obSupplierAddress.Dni;
                    txtCiudad.Text = obSupplierAddress.City;
                    txtCodPos.Text = obSupplierAddress.Postcode;
                    txtEmpresa.Text = obSupplierAddress.Company;
                }
            }
        }

        /// <summary>
        /// Blocks Ctrl+V in the numeric boxes, since pasted text would not pass through the
        /// character filter in importe_KeyPress.
        /// </summary>
        private void importe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Normalizes the typed percentage on leaving, for example "15" becomes "15,00".
        /// </summary>
        private void txtPorcentajeRetencion_Leave(object sender, EventArgs e)
        {
            txtPorcentajeRetencion.Text = formatear(Tools.ConvertToDecimal(txtPorcentajeRetencion.Text));
        }

        /// <summary>
        /// Only typing in the percentage box recalculates the fee and total; the base and tax stay
        /// as they are.
        /// </summary>
        private void txtPorcentajeRetencion_TextChanged(object sender, EventArgs e)
        {
            if (!txtPorcentajeRetencion.Focused)
                return;

            calculaRetencion();

        }

        /// <summary>
        /// Runs only when the user commits a choice, not when code selects a rule, so loading an
        /// invoice keeps its stored amounts. The total and tax are rebuilt from the current base at
        /// the new rate, then the withholding is applied; any error is shown in a message box.
        /// </summary>
        private void cbxReglaImpuesto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                decimal impuesto = Tools.ConvertToDecimal(((DataRowView)cbxReglaImpuesto.SelectedItem)["rate"].ToString());
                string idTax = ((DataRowView)cbxReglaImpuesto.SelectedItem)["id_tax"].ToString();
                txtTotalConImpuestos.Text = formatear(Tools.ConvertToDecimal(txtBaseImponible.Text) * (1 + (impuesto / 100)));
                txtIva.Text = formatear(Tools.ConvertToDecimal(txtTotalConImpuestos.Text) - Tools.ConvertToDecimal(txtBaseImponible.Text));
                calculaRetencion();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After the constructor has tried to select the stored rule, a null SelectedValue means no
        /// rule is selected. The user is warned with a translated message, and saving would then
        /// keep the rule already held in the DTO.
        /// </summary>
        private void frmModalCrearFacturaSoportada_Shown(object sender, EventArgs e)
        {
            if (cbxReglaImpuesto.SelectedValue == null)
            {
                MessageBox.Show(PerformTranslate("COM_IMPUESTO_ELIMINADO_FACTURA",TranslationType.Forms),
                    "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The units and kg boxes are only reformatted on leaving; they take no part in the tax
        /// calculation.
        /// </summary>
        private void txtUnidadesB_Leave(object sender, EventArgs e)
        {
            txtUnidadesB.Text = formatear(Tools.ConvertToDecimal(txtUnidadesB.Text));

        }

        private void txtUnidadesC_Leave(object sender, EventArgs e)
        {
            txtUnidadesC.Text = formatear(Tools.ConvertToDecimal(txtUnidadesC.Text));
        }

        private void txtKg_Leave(object sender, EventArgs e)
        {
            txtKg.Text = formatear(Tools.ConvertToDecimal(txtKg.Text));
        }

        /// <summary>
        /// Uploading needs a saved invoice, because the remote folder and the file record both use
        /// its id; a new invoice only gets a message. Edit mode shows a translated notice, then a
        /// file picker.
        /// </summary>
        private void BtnUploadFile_Click(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                MessageBox.Show(PerformTranslate("ATENCION_MAS_DE_UN_ARCHIVO",TranslationType.Forms), 
                    "valvavan", MessageBoxButtons.OK, MessageBoxIcon.None);

                OpenFileDialog file = new OpenFileDialog();
                // GetDirectoryRoot returns the drive root with its trailing backslash, such as
                // "C:\", so the starting folder becomes "C:\ValvaVan\settings".
                file.InitialDirectory = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\settings";
                file.Filter = "all files (*.*)|*.*";
                file.FilterIndex = 1;
                file.RestoreDirectory = true;

                if (file.ShowDialog() == DialogResult.OK)
                {
                    // For invoice id "42" and a picked file "a.pdf", the folder is
                    // "idx/facturas_soportadas/42", and the stored location is the configured FTP
                    // root followed by "idx/facturas_soportadas/42/a.pdf".
                    string remoteFolder = @"idx/facturas_soportadas/" + obFacturaSoportada.obSupportedInvoiceDTO.Id_supported_invoice;

                    ps_idx_fileDTO obFileDTO = new ps_idx_fileDTO();
                    obFileDTO.document_type = 1;
                    // int.Parse throws if the loaded id is not an integer string.
                    obFileDTO.id_document = int.Parse(obFacturaSoportada.obSupportedInvoiceDTO.Id_supported_invoice);
                    obFileDTO.location = Settings.Default.strFtpRoute + remoteFolder + @"/" + file.SafeFileName;

                    // The file record is written only when the FTP upload reports success; on
                    // failure nothing is recorded and an error message is shown.
                    if (Tools.subirDocumentoFTP(remoteFolder, file.FileName, file.SafeFileName, true))
                    {
                        obFileDAO.Update(obFileDTO);
                        MessageBox.Show(PerformTranslate("FILE_UPLOADED",TranslationType.Forms), 
                            "valvavan", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else
                    {
                        MessageBox.Show(PerformTranslate("UPD_ACTUALIZACION_ERRONEA",TranslationType.Forms),
                            "valvavan", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
                
            }
            else
            {
                MessageBox.Show(PerformTranslate("DEBE_CREAR_FACTURA_SOPORTADA",TranslationType.Forms), 
                    "valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
