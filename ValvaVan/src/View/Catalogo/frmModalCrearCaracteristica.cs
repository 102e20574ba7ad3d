/*
 * Creates a new product feature or edits a stored one. It handles the feature's name for each
 * language, its URL name and meta title, an indexable flag, and the shops it is assigned to. Both
 * constructors style the form from an XML template, fill the shop tree and record the starting
 * language; the id constructor also loads the stored rows into obCaracteristicas, and Load copies
 * them into the controls. Changing the language keeps the typed name in a per-language list.
 * Saving rebuilds every DTO and the shop list from the controls, hands them to
 * obCaracteristicas.save and closes the form with OK.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Velvavan;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

#endregion

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearCaracteristica : FormBase
    {
        public Controller.TPV.LineaTicket obLineaTicket;
        /// <summary>
        /// Reads colours, fonts and image paths from the XML template; used only by
        /// cargarPlantilla.
        /// </summary>
        private readonly CXml obXml;
        /// <summary>
        /// Holds the DTOs and lists that the constructor loads, the language handler edits and
        /// btnGuardar_Click fills and saves.
        /// </summary>
        private readonly CCaracteristicas obCaracteristicas;
        private readonly CMultitienda obMultitienda;
        /// <summary>
        /// Supplies the per-language DTO list and the DataTable that the combo is bound to.
        /// </summary>
        private readonly CLang<ps_feature_langDTO> obLang;
        private string strGrupoAtributo;
        /// <summary>
        /// Id of the language whose name txtNombre currently shows. It starts from
        /// Settings.Default.strIdLang, changes on every accepted combo change, and is the language
        /// passed to delete on the update path.
        /// </summary>
        private string strLenguajeActual;
        /// <summary>
        /// Static, so the value is shared by every instance of this form; each constructor sets it,
        /// and Load and btnGuardar_Click branch on it.
        /// </summary>
        private static bool blUpdate;
        private static string id;

        /// <summary>
        /// Opens the form for a new feature: nothing is loaded from storage and blUpdate is
        /// cleared.
        /// </summary>
        public frmModalCrearCaracteristica()
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obCaracteristicas = new CCaracteristicas();
            obMultitienda = new CMultitienda();
            obLang = new CLang<ps_feature_langDTO>();
            // Assigned before any event can fire, because cmbLang_SelectedIndexChanged searches
            // this list for both the old and the new language.
            obCaracteristicas.lstFeatureLangDTO = obLang.getListLang();
            cargarPlantilla();
            cargarMultitienda();
            TranslateForm(this, TranslationType.Label_MessageBox);
            strLenguajeActual = Settings.Default.strIdLang;
            blUpdate = false;
        }

        /// <summary>
        /// Opens the form to edit the feature strId; the id is expected to be numeric, because
        /// saving calls Convert.ToInt32 on it.
        /// </summary>
        public frmModalCrearCaracteristica(string strId)
        {
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obLang = new CLang<ps_feature_langDTO>();
            obCaracteristicas = new CCaracteristicas();
            obCaracteristicas.lstFeatureLangDTO = obLang.getListLang();
            obMultitienda = new CMultitienda();
            cargarPlantilla();
            cargarMultitienda();
            TranslateForm(this, TranslationType.Label_MessageBox);
            strLenguajeActual = Settings.Default.strIdLang;
            blUpdate = true;
            // Load and tiendasSeleccionadas later read obFeatureLangDTO, both layered DTOs and
            // lstFeatureShopDTO from obCaracteristicas when the form is shown, which happens after
            // these calls.
            obCaracteristicas.cargarIdToDTOFeatureLang(strId);
            obCaracteristicas.cargarIdToDTOLayeredIndexableFeature(strId);
            obCaracteristicas.cargarIdToDTOLayeredIndexableFeatureValueLangValue(strId);
            obCaracteristicas.cargarListFeatureShop(strId);
            // Kept so btnGuardar_Click can delete and rebuild this feature's rows under the same
            // id.
            id = strId;
        }

        /// <summary>
        /// Both branches build the same four kinds of data from the controls and differ only in
        /// where the feature id comes from. A language must be selected first, because
        /// SelectedValue.ToString() is called on it. No field is checked for being empty before
        /// saving.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                // The update path first deletes the stored data for this id and current language
                // (the feature's values stay), then rebuilds every DTO from the form and saves it
                // again. Any field not set below is therefore not carried over from the loaded record.
                obCaracteristicas.delete(id, strLenguajeActual, false);
                obCaracteristicas.obFeatureDTO = new ps_featureDTO();
                obCaracteristicas.obFeatureDTO.Id_feature = id;
                // Position is the numeric id plus one: an id of "12" gives position 13. A
                // non-numeric id makes Convert.ToInt32 throw.
                obCaracteristicas.obFeatureDTO.Position = Convert.ToInt32(id) + 1;
                obCaracteristicas.obFeatureLangDTO = new ps_feature_langDTO();
                obCaracteristicas.obFeatureLangDTO.Id_feature = id;
                obCaracteristicas.obFeatureLangDTO.Name = txtNombre.Text;
                obCaracteristicas.obFeatureLangDTO.Id_lang = cmbLang.SelectedValue.ToString();
                obCaracteristicas.obLayeredIndexableFeatureDTO = new ps_layered_indexable_featureDTO();
                obCaracteristicas.obLayeredIndexableFeatureDTO.Id_feature = id;
                // Indexable is stored as the string "1" or "0"; Load ticks the box again only for
                // "1".
                if (chkIndex.Checked)
                {
                    obCaracteristicas.obLayeredIndexableFeatureDTO.Indexable = "1";
                }
                else
                {
                    obCaracteristicas.obLayeredIndexableFeatureDTO.Indexable = "0";
                }
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO = new ps_layered_indexable_feature_lang_valueDTO();
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Id_feature = id;
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Id_lang = cmbLang.SelectedValue.ToString();
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Meta_title = txtMeta.Text;
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Url_name = txtURL.Text;
                // Replaces lstFeatureShopDTO with the shops ticked in the tree, so the save writes
                // exactly the current tree selection.
                CrearObjetosMultitienda(id);
                obCaracteristicas.save(blUpdate);
            }
            else
            {
                obCaracteristicas.obFeatureDTO = new ps_featureDTO();
                // guardarFeature runs on a fresh, empty ps_featureDTO, and its return value
                // becomes the id of every row built below, including the position derived from it.
                string strIdFeature = obCaracteristicas.guardarFeature().ToString();
                obCaracteristicas.obFeatureDTO.Id_feature = strIdFeature;
                obCaracteristicas.obFeatureDTO.Position = Convert.ToInt32(strIdFeature) + 1;
                obCaracteristicas.obFeatureLangDTO = new ps_feature_langDTO();
                obCaracteristicas.obFeatureLangDTO.Id_feature = strIdFeature;
                obCaracteristicas.obFeatureLangDTO.Name = txtNombre.Text;
                obCaracteristicas.obFeatureLangDTO.Id_lang = cmbLang.SelectedValue.ToString();
                obCaracteristicas.obLayeredIndexableFeatureDTO = new ps_layered_indexable_featureDTO();
                obCaracteristicas.obLayeredIndexableFeatureDTO.Id_feature = strIdFeature;
                if (chkIndex.Checked)
                {
                    obCaracteristicas.obLayeredIndexableFeatureDTO.Indexable = "1";
                }
                else
                {
                    obCaracteristicas.obLayeredIndexableFeatureDTO.Indexable = "0";
                }
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO = new ps_layered_indexable_feature_lang_valueDTO();
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Id_feature = strIdFeature;
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Id_lang = cmbLang.SelectedValue.ToString();
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Meta_title = txtMeta.Text;
                obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Url_name = txtURL.Text;
                CrearObjetosMultitienda(strIdFeature);
                obCaracteristicas.save(blUpdate);
            }
            // Lets the caller that opened the form modally tell a saved close apart from a
            // dismissed one.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        ///     Carga la plantilla del formulario
        /// </summary>
        private void cargarPlantilla()
        {
            // Any exception, such as a missing template or image file, shows its message and stops
            // styling at that point. The remaining controls keep their designer values.
            try
            {
                // The getColor and getPropiedad calls below are grouped under the getElemento call
                // that comes before them, so moving a control's lines moves it to another style
                // section.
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
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblMultitienda.BackColor = obXml.getColor("BackColor");
                lblMultitienda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblMultitienda.ForeColor = obXml.getColor("ForeColor");

                trvMultitienda.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                trvMultitienda.ForeColor = obXml.getColor("ForeColor");

                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");

                lblURL.BackColor = obXml.getColor("BackColor");
                lblURL.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblURL.ForeColor = obXml.getColor("ForeColor");

                lblMeta.BackColor = obXml.getColor("BackColor");
                lblMeta.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                lblMeta.ForeColor = obXml.getColor("ForeColor");

                chkIndex.BackColor = obXml.getColor("BackColor");
                chkIndex.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                chkIndex.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");

                txtMeta.BackColor = obXml.getColor("BackColor");
                txtMeta.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                txtMeta.ForeColor = obXml.getColor("ForeColor");

                txtURL.BackColor = obXml.getColor("BackColor");
                txtURL.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                txtURL.ForeColor = obXml.getColor("ForeColor");

                cmbLang.BackColor = obXml.getColor("BackColor");
                cmbLang.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Regular);
                cmbLang.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // All four input panels take the same background image from the panelTextBox
                // section. Image.FromFile throws if the path does not exist, and the catch below
                // handles it.
                pnlNombre.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlLang.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMeta.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlURL.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the feature-to-shop list from the tree, with one ps_feature_shopDTO per shop id
        /// taken from the child node's Tag. A ticked top-level node whose Tag is "0" adds every
        /// child of every top-level node and sets blPasar. After that, later nodes add nothing. For
        /// example, group A ticked with shops 3 and 4, plus group B unticked with only shop 5
        /// ticked, gives shops 3, 4 and 5.
        /// </summary>
        private void CrearObjetosMultitienda(string strId)
        {
            obCaracteristicas.lstFeatureShopDTO = new List<ps_feature_shopDTO>();
            bool blPasar = false;
            foreach (TreeNode item in trvMultitienda.Nodes)
            {
                if (item.Checked)
                {
                    if (item.Tag.ToString() == "0")
                    {
                        foreach (object itemAux in trvMultitienda.Nodes)
                        {
                            foreach (TreeNode itemAux2 in ((TreeNode) itemAux).Nodes)
                            {
                                var obFeatureShopDTO = new ps_feature_shopDTO();
                                obFeatureShopDTO.Id_feature = strId;
                                obFeatureShopDTO.Id_shop = itemAux2.Tag.ToString();
                                obCaracteristicas.lstFeatureShopDTO.Add(obFeatureShopDTO);
                            }
                        }
                        blPasar = true;
                    }
                    else
                    {
                        // A ticked group adds all of its children, whether or not each child is
                        // ticked.
                        if (!blPasar)
                        {
                            foreach (TreeNode item2 in item.Nodes)
                            {
                                var obFeatureShopDTO = new ps_feature_shopDTO();
                                obFeatureShopDTO.Id_feature = strId;
                                obFeatureShopDTO.Id_shop = item2.Tag.ToString();
                                obCaracteristicas.lstFeatureShopDTO.Add(obFeatureShopDTO);
                            }
                        }
                    }
                }
                else
                {
                    // An unticked group adds only its ticked children.
                    if (!blPasar)
                    {
                        foreach (TreeNode item2 in item.Nodes)
                        {
                            if (item2.Checked)
                            {
                                var obFeatureShopDTO = new ps_feature_shopDTO();
                                obFeatureShopDTO.Id_feature = strId;
                                obFeatureShopDTO.Id_shop = item2.Tag.ToString();
                                obCaracteristicas.lstFeatureShopDTO.Add(obFeatureShopDTO);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the tree through the multistore controller and expands it, so every child checkbox
        /// is visible without clicking.
        /// </summary>
        private void cargarMultitienda()
        {
            obMultitienda.cargarResumenToTree(trvMultitienda, true);
            trvMultitienda.ExpandAll();
        }

        /// <summary>
        /// Ticks tree nodes for the shops loaded into lstFeatureShopDTO, matching each node's Tag
        /// string against Id_shop. Because the match compares strings, "3" and "03" count as
        /// different shops.
        /// </summary>
        private void tiendasSeleccionadas()
        {
            foreach (TreeNode trnNodo in trvMultitienda.Nodes)
            {
                if (trnNodo.Nodes == null && trnNodo.Nodes.Count == 0 && trnNodo.Tag.ToString() != "0")
                {
                    var obFeatureShopDTO =
                        obCaracteristicas.lstFeatureShopDTO.Find(delegate (ps_feature_shopDTO i) { return i.Id_shop == trnNodo.Tag.ToString(); });

                    if (obFeatureShopDTO != null)
                    {
                        trnNodo.Checked = true;
                    }
                }
                else
                {
                    // Each child is ticked when some loaded entry has the same shop id; the
                    // top-level node itself is not ticked here.
                    foreach (TreeNode item in trnNodo.Nodes)
                    {
                        var obFeatureShopDTO =
                            obCaracteristicas.lstFeatureShopDTO.Find(delegate (ps_feature_shopDTO i) { return i.Id_shop == item.Tag.ToString(); });

                        if (obFeatureShopDTO != null)
                        {
                            item.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a separate name for each language. The text in txtNombre is first stored under the
        /// language being left. Then the new language's stored name is shown, or, if it has none,
        /// the current text is copied into it. For example, "Color" typed under language 1,
        /// followed by a switch to language 2 with an empty name, gives language 2 the name
        /// "Color". URL and meta title are not kept per language.
        /// </summary>
        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips events where SelectedValue is null or not numeric, such as the ones raised
            // while the DataTable is being bound before ValueMember is set.
            if (cmbLang.SelectedValue != null &&
                CValidations.isDecimal(cmbLang.SelectedValue.ToString()))
            {
                obCaracteristicas.lstFeatureLangDTO.Find(delegate (ps_feature_langDTO x) { return x.Id_lang == strLenguajeActual; })
                    .Name = txtNombre.Text;
                ps_feature_langDTO obFeatureLang =
                    obCaracteristicas.lstFeatureLangDTO.Find(
                        delegate (ps_feature_langDTO i) { return i.Id_lang == cmbLang.SelectedValue.ToString(); });

                if (obFeatureLang.Name == null || obFeatureLang.Name.Length == 0)
                {
                    obFeatureLang.Name = txtNombre.Text;
                }
                else
                {
                    txtNombre.Text = obFeatureLang.Name;
                }
                // Recorded so the next switch stores the name under this language, and so the
                // update path deletes the data for it.
                strLenguajeActual = obFeatureLang.Id_lang;
            }
        }

        /// <summary>
        /// Binds the language combo to a DataTable using its name and id_lang columns. In edit mode
        /// it then copies the loaded DTOs into the controls and ticks the loaded shops.
        /// </summary>
        private void frmModalCrearCaracteristica_Load(object sender, EventArgs e)
        {
            DataTable dtbLangs = obLang.getLangsDataTable();
            cmbLang.DataSource = dtbLangs;
            cmbLang.DisplayMember = "name";
            cmbLang.ValueMember = "id_lang";
            if (blUpdate)
            {
                txtNombre.Text = obCaracteristicas.obFeatureLangDTO.Name;
                txtURL.Text = obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Url_name;
                txtMeta.Text = obCaracteristicas.obLayeredIndexableFeatureLangValueDTO.Meta_title;
                // Only the exact string "1" ticks the box; a null, empty or any other value leaves
                // it clear.
                if (!string.IsNullOrEmpty(obCaracteristicas.obLayeredIndexableFeatureDTO.Indexable) &&
                    obCaracteristicas.obLayeredIndexableFeatureDTO.Indexable == "1")
                {
                    chkIndex.Checked = true;
                }
                else
                {
                    chkIndex.Checked = false;
                }
                tiendasSeleccionadas();
            }
            // Runs last, after binding and filling, with strLenguajeActual as the value to select,
            // so a selection change here reads the name already placed in txtNombre.
            Tools.seleccionarValor(cmbLang, strLenguajeActual);
        }
    }
}
