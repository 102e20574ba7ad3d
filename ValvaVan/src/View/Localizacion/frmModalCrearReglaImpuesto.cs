/*
 * Collects a tax rule through a modal dialog: a country, an optional state, a tax rate, a
 * description and a start and end postal code. The constructor builds the controls, styles them
 * from an XML template and translates their texts. Load binds the country and rate lists. Each
 * change of country reloads the state list, or hides it when that country has no states. Save
 * copies every value into the public obTaxRule and closes with DialogResult.OK, so the caller
 * should read obTaxRule only when ShowDialog returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Localizacion
{
    public partial class frmModalCrearReglaImpuesto : FormBase
    {
        #region DECLARATIONS

        /// <summary>
        /// Filled only by btnGuardar_Click; if the dialog is closed any other way, it keeps the
        /// values it was constructed with.
        /// </summary>
        public ps_tax_ruleDTO obTaxRule = new ps_tax_ruleDTO();

        readonly CCountry obCountry = new CCountry();
        readonly CReglasImpuestos obReglasImpuestos = new CReglasImpuestos();
        readonly CStates obState = new CStates();
        private bool blUpdate;

        /// <summary>
        /// The template reader keeps state: each getElemento call selects the section that the
        /// following getColor, getPropiedad and getPropiedadNumerica calls read from, so
        /// cargarPlantilla works in blocks of one section each.
        /// </summary>
        readonly CXml obXml = new CXml();
        readonly CZone obZone = new CZone();

        #endregion

        public frmModalCrearReglaImpuesto()
        {
            // Must come first because cargarPlantilla and TranslateForm work on the controls it
            // creates. The lists are still empty here, since they are filled in the Load handler.
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this, TranslationType.Localizacion);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Requires a selected country and rate, because SelectedValue is converted to text
            // without a null check.
            obTaxRule.Id_country = cmbPais.SelectedValue.ToString();

            // The state list is empty when the chosen country has no states, because the country
            // handler sets its DataSource to null. In that case the state id is stored as "0".
            if (cmbEstado.Items.Count > 0)
            {
                obTaxRule.Id_state = cmbEstado.SelectedValue.ToString();
            }
            else obTaxRule.Id_state = "0";

            obTaxRule.Id_tax = cmbTasa.SelectedValue.ToString();
            obTaxRule.Description = txtDescripcion.Text;

            // Both postal codes are stored exactly as typed, with no check on format or order;
            // empty boxes give empty strings.
            obTaxRule.Zipcode_from = txtRangoCP.Text;
            obTaxRule.Zipcode_to = txtCpFin.Text;

            // Every rule created in this dialog gets the fixed behaviour value "0".
            obTaxRule.Behavior = "0";

            // Setting DialogResult before Close makes ShowDialog return OK, which tells the caller
            // that obTaxRule was filled.
            DialogResult = DialogResult.OK;
            Close();
        }

        /*****************************************PLANTILLA*************************************************/

        private void cargarPlantilla()
        {
            try
            {
                // Any failure in this block jumps to the catch, such as a missing file, section or
                // image. Controls not yet styled then keep their designer look.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                // The icon comes from the embedded resources, not from the template.
                Icon = Resources.logo_form;

                //PANEL PRINCIPAL 
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //METRO SHELL
                obXml.getElemento("metroShell");
                ((Control)mshFormulario).BackColor = obXml.getColor("BackColor");

                //LABELS
                obXml.getElemento("label");

                lblDescripcion.BackColor = obXml.getColor("BackColor");
                lblDescripcion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblDescripcion.ForeColor = obXml.getColor("ForeColor");

                lblRangoCP.BackColor = obXml.getColor("BackColor");
                lblRangoCP.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblRangoCP.ForeColor = obXml.getColor("ForeColor");

                lblCpFin.BackColor = obXml.getColor("BackColor");
                lblCpFin.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblCpFin.ForeColor = obXml.getColor("ForeColor");

                lblPais.BackColor = obXml.getColor("BackColor");
                lblPais.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPais.ForeColor = obXml.getColor("ForeColor");

                lblEstado.BackColor = obXml.getColor("BackColor");
                lblEstado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblEstado.ForeColor = obXml.getColor("ForeColor");

                lblTasa.BackColor = obXml.getColor("BackColor");
                lblTasa.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblTasa.ForeColor = obXml.getColor("ForeColor");

                // The title label inside the bar uses the same label section, so it matches the
                // field captions.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //TEXTBOX
                obXml.getElemento("textbox");

                txtDescripcion.BackColor = obXml.getColor("BackColor");
                txtDescripcion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                txtDescripcion.ForeColor = obXml.getColor("ForeColor");

                txtRangoCP.BackColor = obXml.getColor("BackColor");
                txtRangoCP.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                txtRangoCP.ForeColor = obXml.getColor("ForeColor");

                txtCpFin.BackColor = obXml.getColor("BackColor");
                txtCpFin.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                txtCpFin.ForeColor = obXml.getColor("ForeColor");

                cmbPais.BackColor = obXml.getColor("BackColor");
                cmbPais.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                cmbPais.ForeColor = obXml.getColor("ForeColor");

                cmbEstado.BackColor = obXml.getColor("BackColor");
                cmbEstado.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                cmbEstado.ForeColor = obXml.getColor("ForeColor");

                cmbTasa.BackColor = obXml.getColor("BackColor");
                cmbTasa.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                cmbTasa.ForeColor = obXml.getColor("ForeColor");

                //PANEL
                obXml.getElemento("panelTextBox");
                // The same path is read three times; each Image.FromFile call gives its panel a
                // separate Image object.
                pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEstados.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDivisa.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // The narrow postal-code panels (81 px wide, against 231 for the others) take
                // their background from a different section.
                obXml.getElemento("panelNumerico");
                pnlRangoCp.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCpFin.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //BOTON

                obXml.getElemento("button");

                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception error)
            {
                // The error is only shown to the user, so construction goes on and TranslateForm
                // still runs.
                MessageBox.Show(error.Message);
            }
        }

        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips a null value and the DataRowView that binding can report before ValueMember is
            // set. Only a real country id reaches the state lookup.
            if (cmbPais.SelectedValue != null && cmbPais.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                // The country id is set on the state controller's DTO just before cargarNombre is
                // called, so that call reads this country.
                obState.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
                var dt = obState.cargarNombre();

                // For a country with states, the list is shown and bound to name and id_state. For
                // a country with none, the DataSource is cleared, which empties Items so that
                // saving stores state "0".
                if (dt != null && dt.Rows.Count > 0)
                {
                    cmbEstado.Visible = true;
                    lblEstado.Visible = true;

                    // DataSource is assigned before DisplayMember and ValueMember, the same order
                    // used in the Load handler.
                    cmbEstado.DataSource = dt;
                    cmbEstado.DisplayMember = "name";
                    cmbEstado.ValueMember = "id_state";
                }
                else
                {
                    cmbEstado.DataSource = null;
                    cmbEstado.Visible = false;
                    lblEstado.Visible = false;
                }
            }
        }

        /************************************FINAL PLANTILLA************************************************/

        #region EVENTS

        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            // Countries are bound before rates. Binding cmbPais fires its SelectedIndexChanged
            // only with the DataRowView, which the handler skips, so it is called by hand to fill
            // or hide the state list for the first country.
            cmbPais.DataSource = obCountry.cargarResumenPaisesConEstados();
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";
            // Passing null for both arguments is fine because the handler reads neither of them.
            cmbPais_SelectedIndexChanged(null, null);

            // The rate list is independent of the country, so it is bound once here and never
            // reloaded.
            cmbTasa.DataSource = obReglasImpuestos.cargarResumenImpuestos();
            cmbTasa.DisplayMember = "name";
            cmbTasa.ValueMember = "id_tax";
        }

        #endregion
    }
}
