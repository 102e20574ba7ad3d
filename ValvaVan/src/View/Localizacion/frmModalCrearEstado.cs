/*
 * Creates or edits a state record in a borderless modal form. The constructor picks the mode: the
 * parameterless one creates a new state, and the one taking an id loads that state into obState's
 * DTO first. The Load handler then fills the country and zone lists and, in edit mode, copies the
 * DTO into the fields. Save copies the fields back into the same DTO and either updates or inserts
 * it. cargarPlantilla restyles the designer's controls from an XML template.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.TPV;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Localizacion
{
    public partial class frmModalCrearEstado : FormBase
    {
        public LineaTicket obLineaTicket;

        private CXml obXml;
        private CZone obZone;
        private CCountry obCountry;
        /// <summary>
        /// Holds the DTO that Load reads from and Save writes to, so both handlers work on one
        /// record.
        /// </summary>
        private CStates obState;

        /// <summary>
        /// Defaults to false. Only the id constructor sets it, which switches Load to pre-fill mode
        /// and Save to actualizar instead of guardar.
        /// </summary>
        bool blUpdate;

        public frmModalCrearEstado()
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            obXml = new CXml();
            obZone = new CZone();
            obCountry = new CCountry();
            obState = new CStates();

            // Runs after InitializeComponent because it restyles controls that only exist once the
            // designer code has built them.
            cargarPlantilla();
            TranslateForm(this, TranslationType.FormControls);
            // New states start as active.
            swcActivo.Value = true;
        }

        public frmModalCrearEstado(String strId)
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            obXml = new CXml();
            obZone = new CZone();
            obCountry = new CCountry();
            obState = new CStates();

            cargarPlantilla();
            TranslateForm(this, TranslationType.FormControls);

            blUpdate = true;
            // The DTO is filled here, before the form is shown, so the Load handler can copy its
            // values into the controls.
            obState.cargarIdToDTO(strId);
        }

        #region Métodos privados

        #region Botones

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // SelectedValue holds the id_country and id_zone columns, because Load sets them as
            // each combo's ValueMember.
            obState.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
            obState.obStateDTO.Id_zone = cmbZona.SelectedValue.ToString();
            obState.obStateDTO.Name = txtNombre.Text;
            obState.obStateDTO.Iso_code = txtISO.Text;
            // Every save, including an update, sends a tax behaviour of "0".
            obState.obStateDTO.Tax_behavior = "0";

            // Active is stored as the string "1" or "0", and Load maps it back the same way.
            if (swcActivo.Value) { obState.obStateDTO.Active = "1"; }
            else { obState.obStateDTO.Active = "0"; }

            // For an update, the DTO keeps whatever cargarIdToDTO loaded beyond the fields set
            // above.
            if (blUpdate) { obState.actualizar(); }
            else { obState.guardar(); }

            // OK is set only after the save call returns, so the caller gets OK only when that
            // call did not throw.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }
        #endregion

        /// <summary>
        /// getElemento selects the template section that the following getColor, getPropiedad and
        /// getPropiedadNumerica calls read from. Each group of assignments must therefore come
        /// after its own getElemento. If any step throws, the message is shown and the rest of the
        /// styling is skipped, so later controls keep their designer look.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.lblNombre.BackColor = obXml.getColor("BackColor");
                this.lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblNombre.ForeColor = obXml.getColor("ForeColor");

                this.lblActivo.BackColor = obXml.getColor("BackColor");
                this.lblActivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblActivo.ForeColor = obXml.getColor("ForeColor");

                this.lblISO.BackColor = obXml.getColor("BackColor");
                this.lblISO.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblISO.ForeColor = obXml.getColor("ForeColor");

                this.lblPais.BackColor = obXml.getColor("BackColor");
                this.lblPais.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblPais.ForeColor = obXml.getColor("ForeColor");

                this.lblZona.BackColor = obXml.getColor("BackColor");
                this.lblZona.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblZona.ForeColor = obXml.getColor("ForeColor");

                // The title label inside the bar is styled with the label section, not the
                // metroShell section.
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                this.txtNombre.BackColor = obXml.getColor("BackColor");
                this.txtNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtNombre.ForeColor = obXml.getColor("ForeColor");

                this.txtISO.BackColor = obXml.getColor("BackColor");
                this.txtISO.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtISO.ForeColor = obXml.getColor("ForeColor");

                this.txtISO.BackColor = obXml.getColor("BackColor");
                this.txtISO.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtISO.ForeColor = obXml.getColor("ForeColor");

                this.cmbPais.BackColor = obXml.getColor("BackColor");
                this.cmbPais.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.cmbPais.ForeColor = obXml.getColor("ForeColor");

                this.cmbZona.BackColor = obXml.getColor("BackColor");
                this.cmbZona.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.cmbZona.ForeColor = obXml.getColor("ForeColor");

                // The same image file, whose path comes from the template, is loaded once for each
                // of the three text and combo panels.
                obXml.getElemento("panelTextBox");
                this.pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.pnlZona.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                this.pnlDivisa.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                // The ISO panel takes its background from a separate numeric-panel section.
                this.pnlISO.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                this.btnGuardar.BackColor = obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }
        #endregion

        /// <summary>
        /// DisplayMember and ValueMember must match column names in the data that
        /// cargarResumenPaisesConEstados and cargarResumen return. Otherwise the lists show the
        /// wrong text and Save reads the wrong value.
        /// </summary>
        private void frmModalCrearEstado_Load(object sender, EventArgs e)
        {
            cmbPais.DataSource = obCountry.cargarResumenPaisesConEstados();
            cmbPais.DisplayMember = "name";
            cmbPais.ValueMember = "id_country";

            cmbZona.DataSource = obZone.cargarResumen();
            cmbZona.DisplayMember = "name";
            cmbZona.ValueMember = "id_zone";

            // The combos are bound first so that seleccionarValor can find the stored ids among
            // their items.
            if (blUpdate)
            {
                Tools.seleccionarValor(cmbPais, obState.obStateDTO.Id_country);
                Tools.seleccionarValor(cmbZona, obState.obStateDTO.Id_zone);
                txtNombre.Text = obState.obStateDTO.Name;
                txtISO.Text = obState.obStateDTO.Iso_code;

                // Any value other than "1", including an empty one, shows the state as inactive.
                if (obState.obStateDTO.Active == "1") { swcActivo.Value = true; }
                else { swcActivo.Value = false; }
            }
        }
    }
}
