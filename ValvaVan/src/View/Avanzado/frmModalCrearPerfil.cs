/*
 * Edits a profile's name in several languages and saves it through the data-access object. One
 * list of per-language name records, `obAcceso.lstProfileLangDTO`, holds the state; the text box
 * shows only the entry for `strLenguajeActual`. The constructor builds that list, styles and
 * translates the window, and loads an existing profile when it gets an id. On load the combo is
 * bound and the current language selected. Each language switch writes the text box back to the
 * old entry before showing the new one, and saving does the same before filling blank languages
 * and choosing update or insert.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.AppResources.Validations;
using ValvaVan.SharedServices.Desktop;

using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Avanzado
{
    public partial class frmModalCrearPerfil : FormBase
    {
        //inicializacion del objeto que utiliza los metodos para ejecutar eventos de base de datos
        private CAcceso obAcceso = new CAcceso();
        //Inicializacion del objeto que controla los lenguajes
        private CLang<ps_profile_langDTO> obLang = new CLang<ps_profile_langDTO>();
        //objeto de instancia de documento xml
        private CXml obXml = new CXml();

        /// <summary>
        /// True only when the constructor received an id; it picks `actualizarPerfil` over
        /// `guardarPerfil` on save and makes the load step show the stored name.
        /// </summary>
        private bool blUpdate;
        /// <summary>
        /// Id of the language whose name the text box currently holds; starts as the configured
        /// application language and follows every accepted combo change.
        /// </summary>
        private string strLenguajeActual;

        /// <summary>
        /// A null `strId` opens the form in create mode; any non-null value, even an empty one,
        /// switches to update mode.
        /// </summary>
        public frmModalCrearPerfil(String strId = null)
        {
            InitializeComponent();
            DoubleBuffered = true;

            // The per-language list must exist before `cargarIdProfileToDTO` runs and before any
            // combo event, since both look entries up in it.
            obAcceso.lstProfileLangDTO = obLang.getListLang();

            //Se carga la plantilla
            cargarPlantilla();

            //traduce el textp de la ventana y sus controles
            TranslateForm(this, TranslationType.Chat);

            strLenguajeActual = Settings.Default.strIdLang;

            if (strId != null)
            {
                blUpdate = true;
                obAcceso.cargarIdProfileToDTO(strId);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Called with the unchanged selection, so old and new language are the same: the text
            // box is written into the current language's entry, keeping the last edit that no
            // combo change has stored yet.
            cmbLang_SelectedIndexChanged(null, null);

            //si el nombre del perfil es nulo entonces colocar el mismo en todos los idiomas
            foreach (ps_profile_langDTO objProfileLang in obAcceso.lstProfileLangDTO)
            {
                //si el nombre del perfil lang es nulo o esta vacio
                if (objProfileLang.Name == null || CValidations.isVoid(objProfileLang.Name))
                {
                    //lo rellenamos con el mismo valor del perfil
                    objProfileLang.Name = txtNombreGrupo.Text;
                }
            }

            // Blank languages are filled by the loop above first, so either call receives a name
            // in every language. For example, with only the current language set to "Admin", every
            // other entry also becomes "Admin".
            if (blUpdate)
                obAcceso.actualizarPerfil();
            else
                obAcceso.guardarPerfil();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Metodo que cargar los parametros de la ventana a partir de un documento xml.
        /// </summary>
        private void cargarPlantilla()
        {
            // Any failure reading the template shows its message and stops, so properties after
            // the failing step keep their designer values.
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");

                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), Convert.ToSingle(obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), Convert.ToSingle(obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), Convert.ToSingle(obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtNombreGrupo.BackColor = obXml.getColor("BackColor");
                txtNombreGrupo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), Convert.ToSingle(obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                txtNombreGrupo.ForeColor = obXml.getColor("ForeColor");

                cmbLang.BackColor = obXml.getColor("BackColor");
                cmbLang.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), Convert.ToSingle(obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Regular);
                cmbLang.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");

                // `Image.FromFile` takes the path as given, so it resolves against the process's
                // working directory.
                pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlLang.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                
                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), Convert.ToSingle(obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard lets through only numeric language ids, which skips events where the combo
            // has no selection or where `SelectedValue` is not yet an id while binding.
            if (cmbLang.SelectedValue != null && CValidations.isDecimal(cmbLang.SelectedValue.ToString()))
            {
                // Stores the text box under the language being left before the box is reloaded.
                // For example, with current "1", text "Admin" and a switch to "2", entry 1 becomes
                // "Admin".
                obAcceso.lstProfileLangDTO.Find(x => x.Id_lang == strLenguajeActual).Name = txtNombreGrupo.Text;
                string strLenguajeNuevo = cmbLang.SelectedValue.ToString();
                ps_profile_langDTO objProfileLang = obAcceso.lstProfileLangDTO.Find(x => x.Id_lang == strLenguajeNuevo);

                // An empty target language copies the current text and keeps it in the box;
                // otherwise the box shows that language's stored name.
                if (objProfileLang.Name == null || objProfileLang.Name.Length == 0)
                    objProfileLang.Name = txtNombreGrupo.Text;
                else
                    txtNombreGrupo.Text = objProfileLang.Name;

                strLenguajeActual = objProfileLang.Id_lang;
            }
        }

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            cmbLang.DataSource = obLang.getLangsDataTable();
            cmbLang.DisplayMember = "name";
            cmbLang.ValueMember = "id_lang";

            // Builds a two-row table of translated labels with values "0" and "1".
            DataTable table = new DataTable
            {
                Columns = { "Nombre", "Valor" }
            };

            DataRow row = table.NewRow();
            row["Nombre"] = PerformTranslate("CLI_IMPUESTOS_INCLUIDOS", TranslationType.Chat, 0);
            row["Valor"] = "0";

            table.Rows.Add(row);

            row = table.NewRow();
            row["Nombre"] = PerformTranslate("CLI_NO_IMPUESTOS", TranslationType.Chat, 0);
            row["Valor"] = "1";

            table.Rows.Add(row);

            if (blUpdate)
            {
                // In update mode, a stored name for the starting language replaces the empty box;
                // an empty name leaves it blank.
                ps_profile_langDTO objProfileLang = obAcceso.lstProfileLangDTO.Find(x => x.Id_lang == strLenguajeActual);

                //si el objeto no es nulo, ni esta vacio entonces mostrar los datos en el textbox
                if (objProfileLang.Name != null && objProfileLang.Name.Length != 0)
                    txtNombreGrupo.Text = objProfileLang.Name;
            }

            // Selects the starting language so the combo matches `strLenguajeActual`, which the
            // text box content already belongs to.
            Tools.seleccionarValor(cmbLang, strLenguajeActual);
        }
    }
}
