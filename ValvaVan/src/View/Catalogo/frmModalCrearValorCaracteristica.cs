/*
 * Dialog that creates a new value for a feature or edits an existing one, writing three records
 * per value: the value row, its text in one language, and its layered-index meta title and URL
 * name. The constructor sets the mode: the one-argument form creates, and the two-argument form
 * loads the existing records in the settings language. Both constructors read styling from an XML
 * template and translate the labels before the form is shown. On load the language list is bound
 * and, when editing, the text boxes are filled. Guardar writes the records through
 * CValoresCaracteristicas, sets DialogResult.OK and closes. The mode and ids are held in static
 * fields, so every open instance shares them.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearValorCaracteristica : FormBase
    {
        /// <summary>
        /// Create mode sets blUpdate to false and stores only the feature id. Id_feature_value
        /// keeps whatever an earlier instance put there, and the create path of btnGuardar_Click
        /// does not read it.
        /// </summary>
        public frmModalCrearValorCaracteristica(string id_feature)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obLang = new CLang<ps_feature_langDTO>();
            obValoresCaracteristicas = new CValoresCaracteristicas();
            obMultitienda = new CMultitienda();
            // cargarPlantilla must run after InitializeComponent, because it restyles the controls
            // that method creates.
            cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.XML);
            strLenguajeActual = Properties.Settings.Default.strIdLang;
            blUpdate = false;
            Id_feature = id_feature;
        }

        /// <summary>
        /// Edit mode loads the value's three records into the controller's DTOs before the form is
        /// shown, so the Load handler can copy them into the text boxes.
        /// </summary>
        public frmModalCrearValorCaracteristica(string id_feature, string id_feature_value)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obXml = new CXml();
            obLang = new CLang<ps_feature_langDTO>();
            obValoresCaracteristicas = new CValoresCaracteristicas();
            obMultitienda = new CMultitienda();
            cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.XML);
            // This is read before the loads below, which fetch the texts of this language only.
            strLenguajeActual = Properties.Settings.Default.strIdLang;
            blUpdate = true;
            obValoresCaracteristicas.cargarIdToDTOFeatureValue(id_feature_value);
            obValoresCaracteristicas.cargarIdToDTOFeatureValueLang(id_feature_value, strLenguajeActual);
            obValoresCaracteristicas.cargarIdToDTOLayeredIndexableFeatureValueLangValue(id_feature_value, strLenguajeActual);
            Id_feature = id_feature;
            Id_feature_value = id_feature_value;
        }

        /// <summary>
        /// Saves in the mode the constructor chose, then closes with OK. No field is checked, so
        /// empty text boxes are passed on as empty strings.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                // eliminar is called with the stored value id, and then fresh DTOs carrying that
                // same id are built. Nothing from the DTOs loaded in the constructor is reused, so
                // every field is taken from the text boxes.
                obValoresCaracteristicas.eliminar(ValvaVan.View.Catalogo.frmModalCrearValorCaracteristica.Id_feature_value);

                obValoresCaracteristicas.obFeatureValueDTO = new ValvaVan.Model.Object.ps_feature_valueDTO();
                obValoresCaracteristicas.obFeatureValueDTO.Id_feature_value = ValvaVan.View.Catalogo.frmModalCrearValorCaracteristica.Id_feature_value;
                obValoresCaracteristicas.obFeatureValueDTO.Id_feature = ValvaVan.View.Catalogo.frmModalCrearValorCaracteristica.Id_feature;
                obValoresCaracteristicas.obFeatureValueDTO.Custom = "0";

                obValoresCaracteristicas.obFeatureValueLangDTO = new ValvaVan.Model.Object.ps_feature_value_langDTO();
                obValoresCaracteristicas.obFeatureValueLangDTO.Id_feature_value = ValvaVan.View.Catalogo.frmModalCrearValorCaracteristica.Id_feature_value;
                // The language is the one the texts were loaded in and the delete removed, so
                // other languages are kept and nothing is saved under another language.
                obValoresCaracteristicas.obFeatureValueLangDTO.Id_lang = strLenguajeActual;
                obValoresCaracteristicas.obFeatureValueLangDTO.Value = txtValor.Text;

                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO = new ValvaVan.Model.Object.ps_layered_indexable_feature_value_lang_valueDTO();
                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Id_feature_value = ValvaVan.View.Catalogo.frmModalCrearValorCaracteristica.Id_feature_value;
                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Id_lang = strLenguajeActual;
                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Meta_title = txtMeta.Text; 
                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Url_name = txtURL.Text;

                // guardar is given true here and false in create mode. It is called only after all
                // three DTOs have been assigned.
                obValoresCaracteristicas.guardar(true);
            }
            else
            {
                obValoresCaracteristicas.obFeatureValueDTO = new ValvaVan.Model.Object.ps_feature_valueDTO();
                obValoresCaracteristicas.obFeatureValueDTO.Id_feature = ValvaVan.View.Catalogo.frmModalCrearValorCaracteristica.Id_feature;
                obValoresCaracteristicas.obFeatureValueDTO.Custom = "0";
                // The value row is saved on its own first because its return value, turned into a
                // string, is the id that keys both DTOs below. For example, if it returns 42, both
                // get Id_feature_value "42".
                String strIdFeatureValue = obValoresCaracteristicas.guardarFeatureValue().ToString();

                obValoresCaracteristicas.obFeatureValueLangDTO = new ValvaVan.Model.Object.ps_feature_value_langDTO();
                obValoresCaracteristicas.obFeatureValueLangDTO.Id_feature_value = strIdFeatureValue;
                // Unlike edit mode, the language comes from the combo box. If no row is selected,
                // SelectedValue is null and ToString throws, and by then guardarFeatureValue has
                // already run.
                obValoresCaracteristicas.obFeatureValueLangDTO.Id_lang = cmbLang.SelectedValue.ToString();
                obValoresCaracteristicas.obFeatureValueLangDTO.Value = txtValor.Text;

                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO = new ValvaVan.Model.Object.ps_layered_indexable_feature_value_lang_valueDTO();
                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Id_feature_value = strIdFeatureValue;
                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Id_lang = cmbLang.SelectedValue.ToString();
                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Meta_title = txtMeta.Text;
                obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Url_name = txtURL.Text;

                obValoresCaracteristicas.guardar(false);
            }
            // Setting DialogResult before Close means a caller using ShowDialog sees OK only when
            // a save has run.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Applies colours, fonts and panel images from the XML template. obXml acts as a cursor:
        /// each getElemento selects a section, and the getColor and getPropiedad calls after it
        /// read from that section. Moving a control's lines past a getElemento therefore changes
        /// where its style comes from.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Leer Controles y Propiedades
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");

                // FORM #################################################################################
                this.BackColor = obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;

                // PANEL PRINCIPAL ################################################################
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                // METROSHELL #####################################################################
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                // LABEL #############################################################################
                obXml.getElemento("label");
                lblValor.BackColor = obXml.getColor("BackColor");
                lblValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblValor.ForeColor = obXml.getColor("ForeColor");
                lblValor.BackColor = obXml.getColor("BackColor");
                lblValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblValor.ForeColor = obXml.getColor("ForeColor");
                lblURL.BackColor = obXml.getColor("BackColor");
                lblURL.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblURL.ForeColor = obXml.getColor("ForeColor");
                lblMeta.BackColor = obXml.getColor("BackColor");
                lblMeta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMeta.ForeColor = obXml.getColor("ForeColor");
                // The title label of the metro bar takes the same label section as the form's
                // labels.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                // TEXTBOX ##########################################################################
                obXml.getElemento("textbox");
                txtValor.BackColor = obXml.getColor("BackColor");
                txtValor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtValor.ForeColor = obXml.getColor("ForeColor");
                txtMeta.BackColor = obXml.getColor("BackColor");
                txtMeta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtMeta.ForeColor = obXml.getColor("ForeColor");
                txtURL.BackColor = obXml.getColor("BackColor");
                txtURL.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtURL.ForeColor = obXml.getColor("ForeColor");
                // COMBOBOX #########################################################################
                cmbLang.BackColor = obXml.getColor("BackColor");
                cmbLang.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                cmbLang.ForeColor = obXml.getColor("ForeColor");

                // PANEL ############################################################################
                obXml.getElemento("panelTextBox");
                // Each panel gets its own Image loaded from the file path the template gives. If
                // the file is missing, an exception is thrown and the catch below skips all
                // remaining styling, including the button.
                pnlValor.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlLang.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMeta.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlURL.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("panelNumerico");

                // BUTTON ###########################################################################
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

            }
            catch (Exception ex)
            {
                // Any failure while reading the template is shown in a message box. The form keeps
                // whatever styling was applied up to that point, and the constructor goes on to
                // translation.
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the language table to the combo box, showing the name column and using id_lang as
        /// the value that create mode saves under. In edit mode it then fills the text boxes from
        /// the DTOs the constructor loaded.
        /// </summary>
        private void frmModalCrearCaracteristica_Load(object sender, EventArgs e)
        {
            DataTable dtbLangs = new DataTable();
            dtbLangs = obLang.getLangsDataTable();
            cmbLang.DataSource = dtbLangs;
            cmbLang.DisplayMember = "name";
            cmbLang.ValueMember = "id_lang";

            if (blUpdate)
            {
                txtValor.Text = obValoresCaracteristicas.obFeatureValueLangDTO.Value;
                txtURL.Text = obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Url_name;
                txtMeta.Text = obValoresCaracteristicas.obLayeredIndexableFeatureValueLangValueDTO.Meta_title;
            }
            // This is called in both modes, after DataSource and ValueMember are set above,
            // because the combo box has no items before the binding.
            Tools.seleccionarValor(cmbLang, strLenguajeActual);
        }

        public ValvaVan.Controller.TPV.LineaTicket obLineaTicket;

        #region Objetos

        private CXml obXml;
        /// <summary>
        /// Holds the three DTOs through their whole path: loaded in the constructor, shown in Load,
        /// and rebuilt and written in btnGuardar_Click.
        /// </summary>
        private CValoresCaracteristicas obValoresCaracteristicas;
        private CMultitienda obMultitienda;
        private CLang<ps_feature_langDTO> obLang;

        #endregion

        #region Variables
        private string strGrupoAtributo;
        private string strLenguajeActual;
        /// <summary>
        /// These are static, so every instance of the form shares them. Each constructor overwrites
        /// them and btnGuardar_Click reads them, so a save uses the mode and ids of the most
        /// recently constructed dialog.
        /// </summary>
        private static bool blUpdate;
        private static string Id_feature;
        private static string Id_feature_value;
        #endregion

    }
}
