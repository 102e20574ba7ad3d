/*
 * Creates or edits a country record, gathering its zone, currency, codes, flags and one name per
 * language, and saves them through a CCountry object. The constructor loads the language entries
 * and, when given an id, switches to update mode and loads that country. Load then binds the three
 * combo boxes and, in update mode, copies the stored values into the controls. The single name box
 * edits one language at a time: cmbLang_SelectedIndexChanged swaps names between the box and the
 * per-language entries, keyed by strLenguajeActual. btnGuardar_Click flushes the box the same way,
 * copies every control back into the DTO and calls actualizar or guardar.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Localizacion
{
    public partial class frmModalCrearPais : FormBase
    {
        public LineaTicket obLineaTicket;

        /// <summary>
        /// Reads the window template; cargarPlantilla selects an element and then reads its
        /// properties, so each property read depends on the most recent getElemento call.
        /// </summary>
        CXml obXml = new CXml();
        /// <summary>
        /// Holds the country being edited: obCountryDTO carries its fields and lstCountryLangDTO
        /// holds one entry with a name per language.
        /// </summary>
        CCountry obCountry = new CCountry();
        /// <summary>
        /// Zone and currency summaries from these objects are bound to cmbZona and cmbDivisa in
        /// Load.
        /// </summary>
        CZone obZona = new CZone();
        CCurrency obCurrency = new CCurrency();
        /// <summary>
        /// getListLang supplies the per-language entries and getLangsDataTable supplies the rows
        /// shown in cmbLang.
        /// </summary>
        CLang<ps_country_langDTO> obLang = new CLang<ps_country_langDTO>();

        /// <summary>
        /// Id of the language whose name txtNombre currently shows; it starts as the saved
        /// strIdLang setting and follows every accepted change in cmbLang.
        /// </summary>
        string strLenguajeActual;

        /// <summary>
        /// True only when the dialog was opened with an id; it makes Load fill the controls and
        /// makes saving call actualizar instead of guardar.
        /// </summary>
        bool blUpdate = false;
        public frmModalCrearPais(string strId = null)
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            // The language entries must exist before any name is stored, because the language
            // handler and the save loop look them up by id.
            obCountry.lstCountryLangDTO = obLang.getListLang();
            cargarPlantilla();
            this.TranslateForm(this);

            strLenguajeActual = Settings.Default.strIdLang;

            if (strId != null)
            {
                blUpdate = true;
                // The country is loaded here, but its values reach the controls only in Load,
                // after the combo boxes have been bound.
                obCountry.cargarIdToDTO(strId);
            }
            else
            {
                // A new country starts switched to active; the other switches keep their designer
                // default of off.
                swcActivo.Value = true;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {

            // A currency is required; with none selected the message is shown, nothing is saved
            // and the dialog stays open.
            if (cmbDivisa.SelectedIndex == -1)
            {
                MessageBox.Show(this.PerformTranslate("AVZ_ERROR_NO_SELECCION_DIVISA"));

            }
            else
            {
                // Called with null arguments only to store the text box under the current
                // language, since the handler ignores sender and e; without it the last typed name
                // would not reach lstCountryLangDTO.
                cmbLang_SelectedIndexChanged(null, null);

                // SelectedValue holds the id column set as ValueMember in Load, stored as text.
                obCountry.obCountryDTO.Id_zone = cmbZona.SelectedValue.ToString();
                obCountry.obCountryDTO.Id_currency = cmbDivisa.SelectedValue.ToString();
                obCountry.obCountryDTO.Iso_code = txtISO.Text;
                obCountry.obCountryDTO.Call_prefix = txtPrefijo.Text;
                obCountry.obCountryDTO.Zip_code_format = txtCPFormato.Text;

                // Each switch is written as "1" or "0"; Load also accepts "True" when reading most
                // of these flags back.
                if (swcActivo.Value) obCountry.obCountryDTO.Active = "1";
                else obCountry.obCountryDTO.Active = "0";

                if (swcEstados.Value) obCountry.obCountryDTO.Contains_states = "1";
                else obCountry.obCountryDTO.Contains_states = "0";

                if (swcNif.Value) obCountry.obCountryDTO.Need_identification_number = "1";
                else obCountry.obCountryDTO.Need_identification_number = "0";

                if (swcNecesitaCP.Value) obCountry.obCountryDTO.Need_zip_code = "1";
                else obCountry.obCountryDTO.Need_zip_code = "0";

                if (swcEtiquetaImp.Value) obCountry.obCountryDTO.Display_tax_label = "1";
                else obCountry.obCountryDTO.Display_tax_label = "0";

                // Any language still without a name takes the box value. For example, with
                // "Francia" typed and two other languages left blank, all three entries are saved
                // as "Francia".
                foreach (ps_country_langDTO idiomas in obCountry.lstCountryLangDTO)
                {
                    if (idiomas.Name == null || CValidations.isVoid(idiomas.Name))
                    {
                        idiomas.Name = txtNombre.Text;
                    }
                }

                if (blUpdate == true)
                {
                    obCountry.actualizar();
                }
                else
                {
                    obCountry.guardar();
                }
                // The dialog closes with OK only after actualizar or guardar has run; the
                // no-currency path leaves it open.
                this.DialogResult = DialogResult.OK; this.Close();
            }
        }

        /// <summary>
        /// Styles the form from the XML template: each getElemento call picks a section, and the
        /// getColor, getPropiedad and getPropiedadNumerica calls after it read from that section,
        /// so moving a line across a getElemento changes where its values come from. An exception
        /// anywhere shows its message and leaves every later control with its designer styling.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                //DEFINIMOS EL ARCHIVO XML QUE CONTIENE LA PLANTILLA DE LA VENTANA
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                //COLOR DE FONDO DE LA VENTANA
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");

                //ICONO DEL LOGOTIPO EN LA VENTANA
                Icon = Resources.logo_form;

                //PANEL PRINCIPAL
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //BARRA DE LA VENTANA
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                //ETIQUETA NOMBRE
                obXml.getElemento("label");
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA ESTADOS
                lblEstados.BackColor = obXml.getColor("BackColor");
                lblEstados.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEstados.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA ACTIVO
                lblActivo.BackColor = obXml.getColor("BackColor");
                lblActivo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblActivo.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA FORMATO CP
                lblCPFormato.BackColor = obXml.getColor("BackColor");
                lblCPFormato.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCPFormato.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA DIVISA
                lblDivisa.BackColor = obXml.getColor("BackColor");
                lblDivisa.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblDivisa.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA ISO
                lblISO.BackColor = obXml.getColor("BackColor");
                lblISO.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblISO.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA NECESITA CP
                lblNecesitaCP.BackColor = obXml.getColor("BackColor");
                lblNecesitaCP.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNecesitaCP.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA NIF
                lblNIF.BackColor = obXml.getColor("BackColor");
                lblNIF.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNIF.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA NOMBRE
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA PREFIJO
                lblPrefijo.BackColor = obXml.getColor("BackColor");
                lblPrefijo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPrefijo.ForeColor = obXml.getColor("ForeColor");

                //ETIQUETA ZONA
                lblZona.BackColor = obXml.getColor("BackColor");
                lblZona.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblZona.ForeColor = obXml.getColor("ForeColor");

                lblImp.BackColor = obXml.getColor("BackColor");
                lblImp.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblImp.ForeColor = obXml.getColor("ForeColor");

                // The title label inside the window bar takes the same label section as the form
                // labels.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //TEXTBOX GENERAL
                obXml.getElemento("textbox");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");

                //COMBOBOX
                cmbLang.BackColor = obXml.getColor("BackColor");
                // Combo boxes read the textbox section but use a regular font, unlike the bold
                // text boxes.
                cmbLang.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                cmbLang.ForeColor = obXml.getColor("ForeColor");

                cmbZona.BackColor = obXml.getColor("BackColor");
                cmbZona.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                cmbZona.ForeColor = obXml.getColor("ForeColor");

                cmbDivisa.BackColor = obXml.getColor("BackColor");
                cmbDivisa.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                cmbDivisa.ForeColor = obXml.getColor("ForeColor");

                //TEXTBOX NUMERICO
                txtISO.BackColor = obXml.getColor("BackColor");
                txtISO.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtISO.ForeColor = obXml.getColor("ForeColor");

                txtCPFormato.BackColor = obXml.getColor("BackColor");
                txtCPFormato.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtCPFormato.ForeColor = obXml.getColor("ForeColor");

                txtPrefijo.BackColor = obXml.getColor("BackColor");
                txtPrefijo.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtPrefijo.ForeColor = obXml.getColor("ForeColor");

                //IMAGEN TEXTBOX GENERAL
                obXml.getElemento("panelTextBox");
                // Each panel loads its own Image from the file path given in the panelTextBox
                // section.
                pnlDescripcion.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlLang.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlZona.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDivisa.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //IMAGEN TEXTBOX NUMERICO
                obXml.getElemento("panelNumerico");
                // The three short code fields use the panelNumerico image instead of the general
                // one.
                pnlISO.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPrefijo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlCPFormato.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                //BOTON GRABAR
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Moves the name between txtNombre and the per-language entries: the box is first stored
        /// under strLenguajeActual, then the newly selected language's entry either takes the box
        /// value when it has no name or replaces the box text with its own name. Example: with
        /// "España" typed under language 1, picking language 2 with no name gives entry 2 "España";
        /// if entry 2 already held "Spain", the box shows "Spain".
        /// </summary>
        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLang.SelectedValue != null)
            {
                // Only a numeric id passes. While cmbLang is being bound in Load, before
                // ValueMember is set, SelectedValue is the bound row rather than its id, so the
                // handler does nothing.
                if (CValidations.isDecimal(cmbLang.SelectedValue.ToString()))
                {

                    obCountry.lstCountryLangDTO.Find(x => x.Id_lang == strLenguajeActual).Name = txtNombre.Text;
                    ps_country_langDTO obAuxLangDTO = obCountry.lstCountryLangDTO.Find(i => i.Id_lang == cmbLang.SelectedValue.ToString());
                    if (obAuxLangDTO.Name == null || obAuxLangDTO.Name.Length == 0)
                        obAuxLangDTO.Name = txtNombre.Text;
                    else
                        txtNombre.Text = obAuxLangDTO.Name;
                    // From here on, edits in the box belong to the newly selected language.
                    strLenguajeActual = obAuxLangDTO.Id_lang;
                }
            }
        }

        /// <summary>
        /// Binds the three combo boxes and, in update mode, copies the loaded country into the
        /// controls. Selecting strLenguajeActual in cmbLang at the end makes the combo match the
        /// language whose name is in the box.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            cmbLang.DataSource = obLang.getLangsDataTable();
            cmbLang.DisplayMember = "name";
            cmbLang.ValueMember = "id_lang";

            cmbDivisa.DataSource = obCurrency.cargarResumen();
            cmbDivisa.DisplayMember = "name";
            cmbDivisa.ValueMember = "id_currency";

            cmbZona.DataSource = obZona.cargarResumen();
            cmbZona.DisplayMember = "name";
            cmbZona.ValueMember = "id_zone";

            if (blUpdate == true)
            {
                Tools.seleccionarValor(cmbZona, obCountry.obCountryDTO.Id_zone);
                Tools.seleccionarValor(cmbDivisa, obCountry.obCountryDTO.Id_currency);

                txtISO.Text = obCountry.obCountryDTO.Iso_code;
                txtPrefijo.Text = obCountry.obCountryDTO.Call_prefix;
                txtCPFormato.Text = obCountry.obCountryDTO.Zip_code_format;

                // Active counts as on only for "1", while the other four flags are also on for
                // "True".
                if (obCountry.obCountryDTO.Active == "1")
                {
                    swcActivo.Value = true;
                }
                else
                {
                    swcActivo.Value = false;
                }

                if (obCountry.obCountryDTO.Contains_states == "1" || obCountry.obCountryDTO.Contains_states == "True")
                {
                    swcEstados.Value = true;
                }
                else
                {
                    swcEstados.Value = false;
                }

                if (obCountry.obCountryDTO.Need_identification_number == "1" || obCountry.obCountryDTO.Need_identification_number == "True")
                {
                    swcNif.Value = true;
                }
                else
                {
                    swcNif.Value = false;
                }
                if (obCountry.obCountryDTO.Need_zip_code == "1" || obCountry.obCountryDTO.Need_zip_code == "True")
                {
                    swcNecesitaCP.Value = true;
                }
                else
                {
                    swcNecesitaCP.Value = false;
                }
                if (obCountry.obCountryDTO.Display_tax_label == "1" || obCountry.obCountryDTO.Display_tax_label == "True")
                {
                    swcEtiquetaImp.Value = true;
                }
                else
                {
                    swcEtiquetaImp.Value = false;
                }
                // The box shows the stored name for the current language only when one exists;
                // otherwise it stays empty.
                ps_country_langDTO obAuxLangDTO = obCountry.lstCountryLangDTO.Find(i => i.Id_lang == strLenguajeActual);
                if (obAuxLangDTO.Name != null && obAuxLangDTO.Name.Length != 0)
                    txtNombre.Text = obAuxLangDTO.Name;
            }
            Tools.seleccionarValor(cmbLang, strLenguajeActual);
        }
    }
}
