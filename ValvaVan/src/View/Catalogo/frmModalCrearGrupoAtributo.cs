/*
 * Builds a modal form for creating or editing an attribute group with a per-language name and
 * public name, a type and a set of shops. The constructor loads the language entries, styles the
 * controls from an XML template, fills the type list and, when an id is given, loads the existing
 * group and its shops into the tree. The Load handler binds the language list and, in edit mode,
 * shows the stored texts, checks the stored shops and selects the stored type. Switching language
 * saves the textboxes into the entry for the old language before showing the new one. Saving
 * copies the texts, type and checked shops into the controller and either updates or inserts.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


// -- DESCRIPCION: Formulario para crear grupos de atributos.
namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearGrupoAtributo : FormBase
    {
        #region Atributos
        //Controladores
        CAtributos obAtributos = new CAtributos();
        /// <summary>
        /// Provides the language list that seeds obAtributos.lstAttributeGroupLangDTO and the
        /// language table bound to cmbLang.
        /// </summary>
        CLang<ps_attribute_group_langDTO> obLang = new CLang<ps_attribute_group_langDTO>();
        CMultitienda obMultitienda = new CMultitienda();
        CXml obXml = new CXml();
        public LineaTicket obLineaTicket = null;
        //Variable que indica si es un Insert o Update
        bool blUpdate;
        /// <summary>
        /// Id of the language whose entry the two textboxes currently show; the language, save and
        /// load handlers all look up that entry by this id.
        /// </summary>
        string strLenguajeActual;
        #endregion

        /// <summary>
        /// A null strId opens the form for a new group, and any other value loads that group for
        /// editing.
        /// </summary>
        public frmModalCrearGrupoAtributo(string strId = null)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            // Seeds the controller with one language entry per language before any id is loaded,
            // so the handlers can later look entries up by Id_lang.
            obAtributos.lstAttributeGroupLangDTO = obLang.getListLang();
            cargarPlantilla();
            cargarTipos();
            TranslateForm(this, TranslationType.Modal);
            // Fixed here so that the Load handler, which runs after the constructor, finds and
            // selects this language.
            strLenguajeActual = Settings.Default.strIdLang;
            if (strId != null)
            {
                blUpdate = true;
                obAtributos.cargarIdToDTO(strId);
                // In edit mode the tree is built from the group's stored shop list; the new-group
                // branch uses the overload without a list.
                obMultitienda.cargarResumenToTree<ps_attribute_group_shopDTO>(trvMultitienda, obAtributos.lstAttributeGroupShopDTO, true);
            }
            else
            {
                obMultitienda.cargarResumenToTree(trvMultitienda, true);
            }
        }
        #region Metodos

        /// <summary>
        /// Each row pairs a stored group type with its translated label; cmbTipoAtributo shows the
        /// label and its SelectedValue gives the type string read on save.
        /// </summary>
        public void cargarTipos()
        {
            DataTable dtTipos = new DataTable();
            dtTipos.Columns.Add("valor");
            dtTipos.Columns.Add("nombre");
            DataRow nuevoRegistro = dtTipos.NewRow();
            nuevoRegistro[0] = "select";
            nuevoRegistro[1] = PerformTranslate("COM_LISTA_DESPLEGABLE", TranslationType.Modal, 0);
            dtTipos.Rows.Add(nuevoRegistro);
            nuevoRegistro = dtTipos.NewRow();
            nuevoRegistro[0] = "radio";
            nuevoRegistro[1] = PerformTranslate("COM_BOTON_DE_OPCION", TranslationType.Modal, 0);
            dtTipos.Rows.Add(nuevoRegistro);
            nuevoRegistro = dtTipos.NewRow();
            nuevoRegistro[0] = "color";
            nuevoRegistro[1] = PerformTranslate("CAT_COLOR", TranslationType.Modal, 0);
            dtTipos.Rows.Add(nuevoRegistro);
            // DisplayMember and ValueMember are set after DataSource, so until they are set the
            // combo is bound without naming a column for display or value.
            cmbTipoAtributo.DataSource = dtTipos;
            cmbTipoAtributo.DisplayMember = "nombre";
            cmbTipoAtributo.ValueMember = "valor";
        }

        // Evento que guarda los atributos del formulario en
        // la BD dependiendo la Funcionalidad del formulario.
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The type chosen in the combo decides the color flag: "color" stores Is_color_group
            // "1", while "select" or "radio" store "0".
            obAtributos.obAttributeGroupDTO.Group_type = cmbTipoAtributo.SelectedValue.ToString();
            if (obAtributos.obAttributeGroupDTO.Group_type == "color")
            {
                obAtributos.obAttributeGroupDTO.Is_color_group = "1";
            }
            else
            {
                obAtributos.obAttributeGroupDTO.Is_color_group = "0";
            }
            // Stores the textboxes into the entry of the language being shown, as the
            // language-change handler does, so that language keeps what was just typed.
            ps_attribute_group_langDTO obAttributeGroupLangDTO = obAtributos.lstAttributeGroupLangDTO.Find(x => x.Id_lang == strLenguajeActual);
            obAttributeGroupLangDTO.Name = txtNombre.Text;
            obAttributeGroupLangDTO.Public_name = txtNombrePublico.Text;

            // Any language still without a name or public name takes the current textbox text; for
            // example, if "Talla" is typed for one language and another language was left empty,
            // both are saved as "Talla".
            foreach (ps_attribute_group_langDTO obAttributeGroupLangAux in obAtributos.lstAttributeGroupLangDTO)
            {
                if (obAttributeGroupLangAux.Name == null || CValidations.isVoid(obAttributeGroupLangAux.Name))
                {
                    obAttributeGroupLangAux.Name = txtNombre.Text;
                }
                if (obAttributeGroupLangAux.Public_name == null || CValidations.isVoid(obAttributeGroupLangAux.Public_name))
                {
                    obAttributeGroupLangAux.Public_name = txtNombrePublico.Text;
                }
            }
            // Rebuilds the shop list from the tree's check state just before saving, so the saved
            // shops always match what is checked on screen.
            CrearObjetosMultitienda();
            if (blUpdate)
            {
                obAtributos.actualizar();
            }
            else
            {
                obAtributos.guardar();
            }
            // Lets the caller that opened the form as a dialog see that the group was saved.
            DialogResult = DialogResult.OK;
            Close();
        }

          // Método que carga el XML con los datos de la plantilla correspondiente
          private void cargarPlantilla()
          {
              // An exception at any step shows its message and skips the remaining styling, so the
              // controls after that point keep their designer colors and fonts.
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
                  lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  lblNombre.ForeColor = obXml.getColor("ForeColor");
                
                  lblNombrePublico.BackColor = obXml.getColor("BackColor");
                  lblNombrePublico.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  lblNombrePublico.ForeColor = obXml.getColor("ForeColor");
                  lblMultitienda.BackColor = obXml.getColor("BackColor");
                  lblMultitienda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  lblMultitienda.ForeColor = obXml.getColor("ForeColor");
                  trvMultitienda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  trvMultitienda.ForeColor = obXml.getColor("ForeColor");
                  lblTipo.BackColor = obXml.getColor("BackColor");
                  lblTipo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  lblTipo.ForeColor = obXml.getColor("ForeColor");
                  
                  lblNombre.BackColor = obXml.getColor("BackColor");
                  lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  lblNombre.ForeColor = obXml.getColor("ForeColor");
                  // The "label" element also styles the title label inside the title bar.
                  mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                  mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                  obXml.getElemento("textbox");
                  txtNombre.BackColor = obXml.getColor("BackColor");
                  txtNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  txtNombre.ForeColor = obXml.getColor("ForeColor");
                  
                  txtNombrePublico.BackColor = obXml.getColor("BackColor");
                  txtNombrePublico.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  txtNombrePublico.ForeColor = obXml.getColor("ForeColor");

                  cmbLang.BackColor = obXml.getColor("BackColor");
                  cmbLang.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                  cmbLang.ForeColor = obXml.getColor("ForeColor");
                  cmbTipoAtributo.BackColor = obXml.getColor("BackColor");
                  cmbTipoAtributo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                  cmbTipoAtributo.ForeColor = obXml.getColor("ForeColor");
                  obXml.getElemento("panelTextBox");
                  // The same background image is loaded from the path in the template for all four
                  // input panels, each with its own Image.FromFile call.
                  pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                  pnlLang.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                  pnlNombrePublico.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                  pnlTipo.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                  obXml.getElemento("panelNumerico");

                  obXml.getElemento("button");
                  btnGuardar.BackColor = obXml.getColor("BackColor");
                  btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                  btnGuardar.ForeColor = obXml.getColor("ForeColor");
              }
              catch (Exception ex)
              {
                  MessageBox.Show(ex.Message);
              }
          }
          // Evento que itera la lista para buscar el nombre e idioma seleccionado para mostrarlo en pantalla
          private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a numeric language id is acted on, so a selected value that is null or not a
            // numeric id, such as one seen while the list is still being bound, is ignored.
            if (cmbLang.SelectedValue != null && CValidations.isDecimal(cmbLang.SelectedValue.ToString()))
            {
                // First stores the texts typed for the language being left, so nothing typed is
                // lost when the textboxes are refilled.
                ps_attribute_group_langDTO obAttributeGroupLangDTOActual = obAtributos.lstAttributeGroupLangDTO.Find(x => x.Id_lang == strLenguajeActual);
                obAttributeGroupLangDTOActual.Name = txtNombre.Text;
                obAttributeGroupLangDTOActual.Public_name = txtNombrePublico.Text;

                ps_attribute_group_langDTO obAttributeGroupLangDTO = obAtributos.lstAttributeGroupLangDTO.Find(i => i.Id_lang == cmbLang.SelectedValue.ToString());

                // An empty entry in the new language takes the current text instead of clearing
                // the box; for example, going from a language holding "Color" to one with no name
                // gives the new language "Color" and leaves the textbox unchanged.
                if (obAttributeGroupLangDTO.Name == null || obAttributeGroupLangDTO.Name.Length == 0)
                {
                    obAttributeGroupLangDTO.Name = txtNombre.Text;
                }
                else
                {
                    txtNombre.Text = obAttributeGroupLangDTO.Name;
                }
                if (obAttributeGroupLangDTO.Public_name == null || obAttributeGroupLangDTO.Public_name.Length == 0)
                {
                    obAttributeGroupLangDTO.Public_name = txtNombrePublico.Text;
                }
                else
                {
                    txtNombrePublico.Text = obAttributeGroupLangDTO.Public_name;
                }
                // From here on the textboxes belong to the newly selected language.
                strLenguajeActual = obAttributeGroupLangDTO.Id_lang.ToString();
            }
        }
        /// <summary>
        /// Turns the check state of the shop tree into a new list of shop DTOs, one per selected
        /// shop, replacing whatever list the controller held.
        /// </summary>
        private void CrearObjetosMultitienda()
        {
            obAtributos.lstAttributeGroupShopDTO = new List<ps_attribute_group_shopDTO>();
            Boolean blTodo = false;
            // Top-level nodes are groups whose child nodes carry shop ids in their Tag.
            foreach (TreeNode trnGroupNodo in trvMultitienda.Nodes)
            {
                if (trnGroupNodo.Checked)
                {
                    // A checked node tagged "0" selects every shop: the children of all top-level
                    // nodes are added, and blTodo stops nodes visited afterwards from adding more.
                    if (trnGroupNodo.Tag.ToString() == "0")
                    {
                        foreach (TreeNode trnNodo in trvMultitienda.Nodes)
                        {
                            foreach (TreeNode trnNodoHijo in trnNodo.Nodes)
                            {
                                ps_attribute_group_shopDTO obAttributeGroupShopDTO = new ps_attribute_group_shopDTO();
                                obAttributeGroupShopDTO.Id_shop = trnNodoHijo.Tag.ToString();
                                obAtributos.lstAttributeGroupShopDTO.Add(obAttributeGroupShopDTO);
                            }
                        }
                        blTodo = true;
                    }
                    else
                    {
                        // A checked group adds all its children whether or not each child is
                        // checked.
                        if (!blTodo)
                        {
                            foreach (TreeNode trnNodoHijo in trnGroupNodo.Nodes)
                            {
                                ps_attribute_group_shopDTO obAttributeGroupShopDTO = new ps_attribute_group_shopDTO();
                                obAttributeGroupShopDTO.Id_shop = trnNodoHijo.Tag.ToString();
                                obAtributos.lstAttributeGroupShopDTO.Add(obAttributeGroupShopDTO);
                            }
                        }
                    }
                }
                else
                {
                    // In an unchecked group only the individually checked children are added; for
                    // example, group A checked with shops 1 and 2 plus group B unchecked with only
                    // shop 3 checked gives shops 1, 2 and 3.
                    if (!blTodo)
                    {
                        foreach (TreeNode trnNodoHijo in trnGroupNodo.Nodes)
                        {
                            if (trnNodoHijo.Checked)
                            {
                                ps_attribute_group_shopDTO obAttributeGroupShopDTO = new ps_attribute_group_shopDTO();
                                obAttributeGroupShopDTO.Id_shop = trnNodoHijo.Tag.ToString();
                                obAtributos.lstAttributeGroupShopDTO.Add(obAttributeGroupShopDTO);
                            }
                        }
                    }
                }

            }
        }

        // Método que carga el formulario y muestra el nombre en el idioma que se ha actualizado
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // Binding the language table happens here rather than in the constructor, after the
            // template, types and translation are in place.
            cmbLang.DataSource = obLang.getLangsDataTable();
            cmbLang.DisplayMember = "name";
            cmbLang.ValueMember = "id_lang";
            // Edit mode only: fills the textboxes from the current language's entry, skipping
            // empty values so the textboxes stay empty.
            if (blUpdate)
            {
                ps_attribute_group_langDTO obAttributeGroupLangDTO = obAtributos.lstAttributeGroupLangDTO.Find(i => i.Id_lang == strLenguajeActual);
                if (obAttributeGroupLangDTO.Name != null && obAttributeGroupLangDTO.Name.Length != 0)
                {
                    txtNombre.Text = obAttributeGroupLangDTO.Name;
                }
                if (obAttributeGroupLangDTO.Public_name != null && obAttributeGroupLangDTO.Public_name.Length != 0)
                {
                    txtNombrePublico.Text = obAttributeGroupLangDTO.Public_name;
                }
                // Checks the tree nodes for the stored shops before the combo is set to the stored
                // type string, which must be one of "select", "radio" or "color" to match a row.
                tiendasSeleccionadas();
                cmbTipoAtributo.SelectedValue = obAtributos.obAttributeGroupDTO.Group_type;
            }
            // Shows strLenguajeActual in the combo so the visible language matches the entry the
            // textboxes hold.
            Tools.seleccionarValor(cmbLang, strLenguajeActual);
        }
        /// <summary>
        /// Método que comprueba que tiendas del TreeView han sido seleccionadas
        /// </summary>
        private void tiendasSeleccionadas()
        {
            foreach (TreeNode trnNodo in trvMultitienda.Nodes)
            {
                // A top-level node without children and not tagged "0" is treated as a shop itself
                // and checked when its id is stored.
                if (trnNodo.Nodes != null && trnNodo.Nodes.Count == 0 && trnNodo.Tag.ToString() != "0")
                {
                    ps_attribute_group_shopDTO obAttributeGroupShopDTO = (obAtributos.lstAttributeGroupShopDTO).Find(i => i.Id_shop == trnNodo.Tag.ToString());
                    if (obAttributeGroupShopDTO != null)
                    {
                        trnNodo.Checked = true;
                    }
                }
                else
                {
                    // Any other top-level node, including one tagged "0", is treated as a group,
                    // and each child whose Tag is a stored shop id is checked.
                    foreach (TreeNode trnNodoHijo in trnNodo.Nodes)
                    {
                        ps_attribute_group_shopDTO obAttributeGroupShopDTOHijo = (obAtributos.lstAttributeGroupShopDTO).Find(i => i.Id_shop == trnNodoHijo.Tag.ToString());
                        if (obAttributeGroupShopDTOHijo != null)
                        {
                            trnNodoHijo.Checked = true;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
