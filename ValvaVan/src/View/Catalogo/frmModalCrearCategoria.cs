/*
 * Runs a modal dialog that either creates a new category or edits one loaded by id, holding every
 * value in the controller object obCategoria: its per-language texts, group and shop links,
 * parent, active flag and image path. The constructor picks the mode and fills the group and shop
 * trees; Load binds the language combo and parent tree and, when editing, copies the stored values
 * into the controls. Changing language writes the on-screen texts into the DTO of
 * strLenguajeActual before showing the new language's texts. Saving calls that same handler first
 * to keep the last edits, then fills blank fields, sets the parent and depth, rebuilds the links
 * and calls actualizar or guardar.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MSDN.Html.Editor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Almacenes;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearCategoria : FormBase
    {
        /// <summary>
        /// A null strId means create mode; any other value is loaded through CargarIdToDTO and
        /// turns on edit mode, so blUpdate and the loaded lists decide what Load and the save
        /// handler do later.
        /// </summary>
        public frmModalCrearCategoria(string strId = null)
        {
            InitializeComponent();
            DoubleBuffered = true;
            // strLenguajeActual names the language whose DTO currently owns the text boxes;
            // cmbLang_SelectedIndexChanged writes back into it and then moves it to the newly
            // selected language.
            strLenguajeActual = Settings.Default.strIdLang;
            if (strId != null)
            {
                // Must run before the tree calls below, which read lstCategoryShopDTO and
                // lstCategoryGroupDTO from the loaded category.
                obCategoria.CargarIdToDTO(strId);
                mshFormulario.lblForm.Text = "CAT_EDICION_AVANZADA";
                // blUpdate makes Load copy the stored values into the controls and makes the save
                // handler call actualizar instead of guardar.
                blUpdate = true;
                obMultitienda.cargarResumenToTree(trvMultitienda, obCategoria.lstCategoryShopDTO, false);
                obGrupos.cargarGroupsToTree(trvGrupos, obCategoria.lstCategoryGroupDTO);
            }
            else
            {
                // In create mode the language list comes from obLang, so the language handler and
                // the save loop have a DTO to fill for each language it returns.
                obCategoria.lstCategoryLangDTO =  obLang.getListLang();
                mshFormulario.lblForm.Text = "CAT_NUEVA_CATEGORIA";
                // New categories start as active.
                lblActivo.Checked = true;
                obMultitienda.cargarResumenToTree(trvMultitienda, false);
                obGrupos.cargarGroupsToTree(trvGrupos);
            }
            TranslateForm(this);
            // Styling runs after translation and overrides the designer's colors and fonts with
            // the values read from the template file.
            cargarPlantilla();
        }

        /// <summary>
        /// Adds one root node per row of obGrupos.cargarNombres, with column 0 in Tag, the value
        /// compared against Id_group elsewhere, and column 1 as the visible text.
        /// </summary>
        private void cargarGrupos()
        {
            DataTable dtNombres = obGrupos.cargarNombres();
            foreach (DataRow row in dtNombres.Rows)
            {
                TreeNode trnNodo = new TreeNode();
                trnNodo.Tag = row.ItemArray[0].ToString();
                trnNodo.Text = row.ItemArray[1].ToString();
                trvGrupos.Nodes.Add(trnNodo);
            }
        }

        /// <summary>
        /// Este método se encarga de cargar la plantilla de:
        /// Estilos
        /// Colores
        /// </summary>
        private void cargarPlantilla()
        {
            // If any step throws, for example a missing background image file, the message is
            // shown and every control after the failing line keeps its designer styling.
            try
            {
                // Each block begins with getElemento naming the section of the template whose
                // BackColor, ForeColor, Font and FontSize the following lines apply, so the order
                // of the blocks decides which section styles which control.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;
                ntcPestanas.Palette.Highlight = obXml.getColor("BackColor");
                ntcPestanas.Palette.HighlightDark = obXml.getColor("BackColor");
                ntcPestanas.Palette.HighlightLight = obXml.getColor("BackColor");

                obXml.getElemento("panelPrincipal");
                // The main panel gets a fixed dark color rather than a value from the template.
                pnlPrincipal.BackColor = System.Drawing.ColorTranslator.FromHtml("#292929");
                ntcPestanas.Palette.Control = obXml.getColor("BackColor");
                ntcPestanas.Palette.ControlDark = obXml.getColor("BackColor");
                ntcPestanas.Palette.ControlLight = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();

                obXml.getElemento("label");
                ntcPestanas.Palette.ControlText = System.Drawing.Color.White;
                // getPropiedadNumerica is cast to float because the Font constructor takes its
                // size as a float.
                ntcPestanas.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                ntcPestanas.SelectedIndex = 0;
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");
                lblIdioma.BackColor = obXml.getColor("BackColor");
                lblIdioma.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblIdioma.ForeColor = obXml.getColor("ForeColor");
                lblDescripcion.BackColor = obXml.getColor("BackColor");
                lblDescripcion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblDescripcion.ForeColor = obXml.getColor("ForeColor");
                lblActivo.BackColor = obXml.getColor("BackColor");
                lblActivo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblActivo.ForeColor = obXml.getColor("ForeColor");
                lblMetaTitulo.BackColor = obXml.getColor("BackColor");
                lblMetaTitulo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMetaTitulo.ForeColor = obXml.getColor("ForeColor");
                lblMetaDescripcion.BackColor = obXml.getColor("BackColor");
                lblMetaDescripcion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMetaDescripcion.ForeColor = obXml.getColor("ForeColor");
                lblMetaPalabras.BackColor = obXml.getColor("BackColor");
                lblMetaPalabras.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMetaPalabras.ForeColor = obXml.getColor("ForeColor");
                lblEnlaceAmigable.BackColor = obXml.getColor("BackColor");
                lblEnlaceAmigable.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblEnlaceAmigable.ForeColor = obXml.getColor("ForeColor");
                lblGrupos.BackColor = obXml.getColor("BackColor");
                lblGrupos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblGrupos.ForeColor = obXml.getColor("ForeColor");
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");
                lblMultitienda.BackColor = obXml.getColor("BackColor");
                lblMultitienda.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMultitienda.ForeColor = obXml.getColor("ForeColor");
                lblCategoriaPadre.BackColor = obXml.getColor("BackColor");
                lblCategoriaPadre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblCategoriaPadre.ForeColor = obXml.getColor("ForeColor");
                lblCategoriaRoot.BackColor = obXml.getColor("BackColor");
                lblCategoriaRoot.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblCategoriaRoot.ForeColor = obXml.getColor("ForeColor");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");
                cmbLang.BackColor = obXml.getColor("BackColor");
                // The language combo and the meta title and description boxes use Regular style,
                // while the other text boxes and the trees use Bold.
                cmbLang.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Regular);
                cmbLang.ForeColor = obXml.getColor("ForeColor");
                txtMetaTitulo.BackColor = obXml.getColor("BackColor");
                txtMetaTitulo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Regular);
                txtMetaTitulo.ForeColor = obXml.getColor("ForeColor");
                txtMetaDescripcion.BackColor = obXml.getColor("BackColor");
                txtMetaDescripcion.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Regular);
                txtMetaDescripcion.ForeColor = obXml.getColor("ForeColor");
                txtMetaPalabrasClave.BackColor = obXml.getColor("BackColor");
                txtMetaPalabrasClave.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtMetaPalabrasClave.ForeColor = obXml.getColor("ForeColor");
                txtEnlaceAmigable.BackColor = obXml.getColor("BackColor");
                txtEnlaceAmigable.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtEnlaceAmigable.ForeColor = obXml.getColor("ForeColor");
                trvGrupos.BackColor = obXml.getColor("BackColor");
                trvGrupos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                trvGrupos.ForeColor = obXml.getColor("ForeColor");
                trvMultitienda.BackColor = obXml.getColor("BackColor");
                trvMultitienda.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                trvMultitienda.ForeColor = obXml.getColor("ForeColor");
                trvCategoriaPadre.BackColor = obXml.getColor("BackColor");
                trvCategoriaPadre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                trvCategoriaPadre.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Each panel loads its own Image from the same file path; a path that does not
                // exist throws and sends control to the catch below.
                pnlNombre.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlLang.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMetaTitulo.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMetaDescripcion.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlMetaPalabras.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEnlaceAmigable.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");

                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");
                btnImagen.BackColor = obXml.getColor("BackColor");
                btnImagen.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnImagen.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ede)
            { MessageBox.Show(ede.Message); }
        }

        /// <summary>
        /// Called by the combo and also directly by the save handler with null arguments, so it
        /// must not use sender or e.
        /// </summary>
        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips calls where SelectedValue is null or not a numeric id, such as those raised
            // while the combo is being bound before ValueMember is set.
            if (cmbLang.SelectedValue != null && CValidations.isDecimal(cmbLang.SelectedValue.ToString()))
            {
                // With no shops loaded, only the first DTO of the current language is updated;
                // otherwise each DTO matching the current language and one of the listed shops
                // gets the same texts, so all shops share one text per language.
                if (obCategoria.lstCategoryShopDTO.Count == 0)
                {
                    ps_category_langDTO dtoActual = obCategoria.lstCategoryLangDTO.Find(x => x.Id_lang == strLenguajeActual);
                    if (dtoActual != null)
                    {
                        dtoActual.Name = txtNombre.Text;
                        dtoActual.Description = htmlDescripcion.BodyHtml;
                        dtoActual.Meta_description = txtMetaDescripcion.Text;
                        dtoActual.Meta_keywords = txtMetaPalabrasClave.Text;
                        dtoActual.Meta_title = txtMetaTitulo.Text;
                        // The link is stored after ToUrlAmigable, while the other fields are
                        // stored exactly as typed.
                        dtoActual.Link_rewrite = CParser.ToUrlAmigable(txtEnlaceAmigable.Text);
                    }
                }
                else
                {
                    foreach (var item in obCategoria.lstCategoryShopDTO)
                    {
                        ps_category_langDTO dtoActual = obCategoria.lstCategoryLangDTO.Find(x => x.Id_lang == strLenguajeActual && x.Id_shop == item.Id_shop);
                        if (dtoActual != null)
                        {
                            dtoActual.Name = txtNombre.Text;
                            dtoActual.Description = htmlDescripcion.BodyHtml;
                            dtoActual.Meta_description = txtMetaDescripcion.Text;
                            dtoActual.Meta_keywords = txtMetaPalabrasClave.Text;
                            dtoActual.Meta_title = txtMetaTitulo.Text;
                            dtoActual.Link_rewrite = CParser.ToUrlAmigable(txtEnlaceAmigable.Text);
                        }
                    }
                }

                // Assumes every id in the combo has an entry in lstCategoryLangDTO; only the first
                // match is taken, whatever its shop.
                ps_category_langDTO dtoTarget = obCategoria.lstCategoryLangDTO.Find(i => i.Id_lang == cmbLang.SelectedValue.ToString());
                // Each field follows one rule: an empty target field is seeded from what is on
                // screen, a filled one replaces the control. Example: with Name "Shoes" typed for
                // language 1, switching to a language whose Name is empty stores "Shoes" there
                // too; if it already holds "Zapatos", the box shows "Zapatos".
                if (String.IsNullOrEmpty(dtoTarget.Name))
                {
                    dtoTarget.Name = txtNombre.Text;
                }
                else
                {
                    txtNombre.Text = dtoTarget.Name;
                }

                if (String.IsNullOrEmpty(dtoTarget.Description))
                {
                    dtoTarget.Description = htmlDescripcion.BodyHtml;
                }
                else
                {
                    htmlDescripcion.BodyHtml = dtoTarget.Description;
                }

                if (String.IsNullOrEmpty(dtoTarget.Meta_description))
                {
                    dtoTarget.Meta_description = txtMetaDescripcion.Text;
                }
                else
                {
                    txtMetaDescripcion.Text = dtoTarget.Meta_description;
                }

                if (String.IsNullOrEmpty(dtoTarget.Meta_keywords))
                {
                    dtoTarget.Meta_keywords = txtMetaPalabrasClave.Text;
                }
                else
                {
                    txtMetaPalabrasClave.Text = dtoTarget.Meta_keywords;
                }

                if (String.IsNullOrEmpty(dtoTarget.Meta_title))
                {
                    dtoTarget.Meta_title = txtMetaTitulo.Text;
                }
                else
                {
                    txtMetaTitulo.Text = dtoTarget.Meta_title;
                }

                if (String.IsNullOrEmpty(dtoTarget.Link_rewrite))
                {
                    dtoTarget.Link_rewrite = CParser.ToUrlAmigable(txtEnlaceAmigable.Text);
                }
                else
                {
                    txtEnlaceAmigable.Text = dtoTarget.Link_rewrite;
                }
                // Moved last so that the next change, or the save, writes the boxes back into this
                // language.
                strLenguajeActual = dtoTarget.Id_lang;
            }
        }

        /// <summary>
        /// Binding the DataSource can raise SelectedIndexChanged before ValueMember is set; the
        /// numeric check in the handler drops those calls.
        /// </summary>
        private void frmModalCrearCategoria_Load(object sender, EventArgs e)
        {
            cmbLang.DataSource = obLang.getLangsDataTable();
            cmbLang.DisplayMember = "name";
            cmbLang.ValueMember = "id_lang";
            // The parent tree is filled in both modes, before the edit branch looks for the stored
            // parent and before the create branch checks its first node.
            obCategoria.LoadCategoryTreeView(trvCategoriaPadre);
            if (blUpdate)
            {
                // Edit mode fills the boxes from the DTO of the saved language; the combo is
                // pointed at that language only at the end of this method.
                ps_category_langDTO dtoLang = obCategoria.lstCategoryLangDTO.Find(x => x.Id_lang == strLenguajeActual);
                txtNombre.Text = dtoLang.Name;
                htmlDescripcion.BodyHtml = dtoLang.Description;
                txtMetaDescripcion.Text = dtoLang.Meta_description;
                txtMetaPalabrasClave.Text = dtoLang.Meta_keywords;
                txtMetaTitulo.Text = dtoLang.Meta_title;
                txtEnlaceAmigable.Text = dtoLang.Link_rewrite;
                // Active is kept as a string; only "1" counts as checked.
                lblActivo.Checked = obCategoria.obCategoryDTO.Active == "1";
                // Only the top-level group nodes are compared, by Tag against Id_group.
                foreach (TreeNode trnNodo in trvGrupos.Nodes)
                {
                    if (obCategoria.lstCategoryGroupDTO.Find(obj => obj.Id_group == trnNodo.Tag.ToString()) != null)
                    {
                        trnNodo.Checked = true;
                    }
                }
                // The shop tree is matched two levels deep: only child nodes are compared by Tag
                // against Id_shop, and root nodes keep the check state set when the tree was
                // built.
                foreach (TreeNode trnNodo in trvMultitienda.Nodes)
                {
                    foreach (TreeNode trnNodoHijo in trnNodo.Nodes)
                    {
                        if (obCategoria.lstCategoryShopDTO.Find(obj => obj.Id_shop == trnNodoHijo.Tag.ToString()) != null)
                        {
                            trnNodoHijo.Checked = true;
                        }
                    }
                }
                // Both "1" and "True" count as a root category; any other value leads to a search
                // for the stored parent.
                if (obCategoria.obCategoryDTO.Is_root_category == "1" || obCategoria.obCategoryDTO.Is_root_category == "True")
                {
                    lblCategoriaRoot.Checked = true;
                }
                else
                {
                    seleccionarCategoriaPadre();
                }
                // The stored image is looked up by category id and scaled to the picture box; when
                // none is found the box stays empty.
                System.Drawing.Image imgImagen = CImage.GetImage(obCategoria.obCategoryDTO.Id_category, CImagesType.CATEGORY);
                if (imgImagen != null)
                {
                    pbxImagen.Image = CImage.FixedSize(imgImagen, pbxImagen.Width, pbxImagen.Height);
                }
            }
            else
            {
                // New categories default to the first top-level node as parent, which needs the
                // tree to hold at least one node.
                trvCategoriaPadre.Nodes[0].Checked = true;
            }
            // Points the combo at the saved language; if this raises the change event, the handler
            // writes the boxes into that same language's DTO and reloads them unchanged.
            Tools.seleccionarValor(cmbLang, strLenguajeActual);
        }

        /// <summary>
        /// Depth-first search that checks the node whose Tag equals Id_parent. The break ends only
        /// the loop at its own level, so callers further up keep scanning their remaining siblings.
        /// Any exception, such as a node with a null Tag, is caught and ends the search quietly.
        /// </summary>
        private void seleccionarCategoriaPadre(TreeNodeCollection trnColeccion = null)
        {
            try
            {
                if (trnColeccion == null)
                {
                    trnColeccion = trvCategoriaPadre.Nodes;
                }
                foreach (TreeNode trn in trnColeccion)
                {
                    if (trn.Tag.ToString() == obCategoria.obCategoryDTO.Id_parent)
                    {
                        trn.Checked = true;
                        break;
                    }
                    else if (trn.Nodes.Count > 0)
                    {
                        seleccionarCategoriaPadre(trn.Nodes);
                    }
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Only the path is kept in strNombreImagen; the file itself is uploaded in the save
        /// handler once the category has an id, and the picture box shows a resized copy.
        /// </summary>
        private void btnImagen_Click(object sender, EventArgs e)
        {
            if (ofdImagen.ShowDialog(this) == DialogResult.OK)
            {
                strNombreImagen = ofdImagen.FileName;
                pbxImagen.Image = CImage.FixedSize(CImage.OpenImage(ofdImagen.FileName), pbxImagen.Width, pbxImagen.Height);
            }
        }

        /// <summary>
        /// The steps run in a fixed order: flush the visible texts, validate, fill blank language
        /// fields, set the parent, rebuild the links, then write to storage and upload the image.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Stores the boxes into the DTO of strLenguajeActual, so edits made since the last
                // language change are not lost before validation and the blank-filling loop.
                cmbLang_SelectedIndexChanged(null, null);
                // When validation fails the dialog stays open, and obCategoria keeps only the
                // texts flushed above.
                if (!PerformValidation())
                {
                    return;
                }

                // Convert.ToInt32 turns the check state into "1" or "0".
                obCategoria.obCategoryDTO.Active = Convert.ToInt32(lblActivo.Checked).ToString();
                // Any language left with a blank field gets the current screen value. Example:
                // with three languages and only the first one filled in, the other two receive its
                // name, description, meta fields and link.
                foreach (var obj in obCategoria.lstCategoryLangDTO)
                {
                    if (String.IsNullOrEmpty(obj.Name))
                    {
                        obj.Name = txtNombre.Text;
                    }
                    if (String.IsNullOrEmpty(obj.Description))
                    {
                        obj.Description = htmlDescripcion.BodyHtml;
                    }
                    if (String.IsNullOrEmpty(obj.Meta_description))
                    {
                        obj.Meta_description = txtMetaDescripcion.Text;
                    }
                    if (String.IsNullOrEmpty(obj.Meta_keywords))
                    {
                        obj.Meta_keywords = txtMetaPalabrasClave.Text;
                    }
                    if (String.IsNullOrEmpty(obj.Meta_title))
                    {
                        obj.Meta_title = txtMetaTitulo.Text;
                    }
                    if (String.IsNullOrEmpty(obj.Link_rewrite))
                    {
                        obj.Link_rewrite = CParser.ToUrlAmigable(txtEnlaceAmigable.Text);
                    }
                }
                // A root category gets parent "1", root flag "1" and depth "1".
                if (lblCategoriaRoot.Checked)
                {
                    obCategoria.obCategoryDTO.Id_parent = "1";
                    obCategoria.obCategoryDTO.Is_root_category = "1";
                    obCategoria.obCategoryDTO.Level_depth = "1";
                }
                else
                {
                    // The first checked node found depth-first becomes the parent and depth is its
                    // Level plus one: a top-level node (Level 0) gives depth 1, its child gives 2.
                    // With nothing checked, the list is empty, indexing it throws and the catch
                    // shows CAT_REVISA_ASOC.
                    var trnCategoria = new List<TreeNode>();
                    BuscaCategoriaPadre(trvCategoriaPadre.Nodes, trnCategoria);
                    obCategoria.obCategoryDTO.Id_parent = trnCategoria[0].Tag.ToString();
                    obCategoria.obCategoryDTO.Is_root_category = "0";
                    obCategoria.obCategoryDTO.Level_depth = (trnCategoria[0].Level + 1).ToString();
                }
                // The nested-set bounds are reset to "0" on every save.
                obCategoria.obCategoryDTO.Nleft = "0";
                obCategoria.obCategoryDTO.Nright = "0";
                if (blUpdate)
                {
                    //Valido que el padre no sea el mismo nodo
                    if (obCategoria.obCategoryDTO.Id_parent == obCategoria.obCategoryDTO.Id_category)
                    {
                        // In edit mode, choosing the category itself as its own parent is replaced
                        // by the first top-level node of the tree.
                        obCategoria.obCategoryDTO.Id_parent = trvCategoriaPadre.Nodes[0].Tag.ToString();
                    }
                }
                // The group and shop lists are emptied, so they are rebuilt only from what is
                // checked now. Otherwise the rows loaded with the category, or added by a save
                // that failed, would be added again as duplicates.
                obCategoria.lstCategoryGroupDTO = new List<ps_category_groupDTO>();
                obCategoria.lstCategoryShopDTO = new List<ps_category_shopDTO>();
                // Only top-level group nodes are read, the same level that Load checks.
                foreach (TreeNode trvNodo in trvGrupos.Nodes)
                {
                    if (trvNodo.Checked)
                    {
                        ps_category_groupDTO dtoGrupo = new ps_category_groupDTO();
                        dtoGrupo.Id_group = trvNodo.Tag.ToString();
                        obCategoria.lstCategoryGroupDTO.Add(dtoGrupo);
                    }
                }
                // Fills lstCategoryShopDTO from the shop tree; the line after it needs at least
                // one entry.
                CrearObjetosMultitienda();
                // The first shop in the rebuilt list becomes the default shop; with no shop
                // selected the list is empty, this line throws and the catch shows
                // CAT_REVISA_ASOC.
                obCategoria.obCategoryDTO.Id_shop_default = obCategoria.lstCategoryShopDTO[0].Id_shop;
                if (blUpdate)
                {
                    obCategoria.obCategoryDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                    // Date_add is parsed and written back in the storage format, keeping the
                    // original creation time; a value that cannot be parsed throws into the catch.
                    obCategoria.obCategoryDTO.Date_add = CTime.toMysqlDateTime(DateTime.Parse(obCategoria.obCategoryDTO.Date_add));
                    obCategoria.actualizar();
                    // The image is uploaded only after the category is written and only when a
                    // file was picked and Id_category is not empty.
                    if (!String.IsNullOrEmpty(strNombreImagen) && !String.IsNullOrEmpty(obCategoria.obCategoryDTO.Id_category))
                    {
                        CImage.UploadImage(CImagesType.CATEGORY, strNombreImagen, obCategoria.obCategoryDTO.Id_category);
                    }
                }
                else 
                {
                    obCategoria.obCategoryDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                    obCategoria.obCategoryDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
                    // For a new category the upload below runs only if guardar has set
                    // Id_category.
                    obCategoria.guardar();
                    if (!String.IsNullOrEmpty(strNombreImagen) && !String.IsNullOrEmpty(obCategoria.obCategoryDTO.Id_category))
                    {
                        CImage.UploadImage(CImagesType.CATEGORY, strNombreImagen, obCategoria.obCategoryDTO.Id_category);
                    }
                }
                // DialogResult.OK is set only after both the write and the upload succeed.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                // Any exception in the save steps shows this message and keeps the dialog open;
                // obCategoria keeps the values already changed, and the next try rebuilds the
                // group and shop lists from the trees.
                MessageBox.Show(PerformTranslate("CAT_REVISA_ASOC"), "ValvaVan", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Turns the shop tree into lstCategoryShopDTO entries, each with Position "0". A checked
        /// root whose Tag is "0" adds every child of every root and sets blVisto, so roots after it
        /// add nothing more. Any other checked root adds all its children whatever their check
        /// state; an unchecked root adds only its checked children. Example: root A (checked,
        /// children s1 and s2) and root B (unchecked, child s3 checked) give s1, s2 and s3.
        /// </summary>
        private void CrearObjetosMultitienda()
        {
            bool blVisto = false;
            foreach (TreeNode trvNodo in trvMultitienda.Nodes)
            {
                if (trvNodo.Checked)
                {
                    if (trvNodo.Tag.ToString() == "0")
                    {
                        foreach (TreeNode host in trvMultitienda.Nodes)
                        {
                            foreach (TreeNode trnNodoHijo in host.Nodes)
                            {
                                ps_category_shopDTO dtoMultitienda = new ps_category_shopDTO();
                                dtoMultitienda.Id_shop = trnNodoHijo.Tag.ToString();
                                dtoMultitienda.Position = "0";
                                obCategoria.lstCategoryShopDTO.Add(dtoMultitienda);
                            }
                        }
                        blVisto = true;
                    }
                    else if (!blVisto)
                    {
                        foreach (TreeNode trnNodoHijo in trvNodo.Nodes)
                        {
                            ps_category_shopDTO dtoMultitienda = new ps_category_shopDTO();
                            dtoMultitienda.Id_shop = trnNodoHijo.Tag.ToString();
                            dtoMultitienda.Position = "0";
                            obCategoria.lstCategoryShopDTO.Add(dtoMultitienda);
                        }
                    }
                }
                else if (!blVisto)
                {
                    foreach (TreeNode trnNodoHijo in trvNodo.Nodes)
                    {
                        if (trnNodoHijo.Checked)
                        {
                            ps_category_shopDTO dtoMultitienda = new ps_category_shopDTO();
                            dtoMultitienda.Id_shop = trnNodoHijo.Tag.ToString();
                            dtoMultitienda.Position = "0";
                            obCategoria.lstCategoryShopDTO.Add(dtoMultitienda);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the parent tree enabled only while the root box is unchecked.
        /// </summary>
        private void swcCategoriaRoot_ValueChanged(object sender, EventArgs e)
        {
            if (lblCategoriaRoot.Checked)
            {
                trvCategoriaPadre.Enabled = false;
            }
            else
            {
                trvCategoriaPadre.Enabled = true;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the link from the current name; with an empty name the link is left as it is.
        /// </summary>
        private void btnUrlAmigable_Click(object sender, EventArgs e)
        {
            if (txtNombre.TextLength == 0)
            {
                return;
            }
            txtEnlaceAmigable.Text = CParser.ToUrlAmigable(txtNombre.Text);
        }

        /// <summary>
        /// Checking the root box reloads the parent tree inside BeginUpdate and EndUpdate so it
        /// repaints once; unchecking it checks the first top-level node, so a parent is selected
        /// again.
        /// </summary>
        private void lblCategoriaRoot_Click(object sender, EventArgs e)
        {
            if (lblCategoriaRoot.Checked)
            {
                trvCategoriaPadre.BeginUpdate();
                obCategoria.LoadCategoryTreeView(trvCategoriaPadre);
                trvCategoriaPadre.EndUpdate();
            }
            else
            {
                trvCategoriaPadre.Nodes[0].Checked = true;
            }
        }

        /// <summary>
        /// Collects checked nodes depth-first without looking under a checked node. The break stops
        /// only the current level, so sibling branches further up can still add nodes; callers use
        /// index 0, the first one found.
        /// </summary>
        private void BuscaCategoriaPadre(TreeNodeCollection nodes, List<TreeNode> list)
        {
            foreach (TreeNode trvNodo in nodes)
            {
                if (trvNodo.Checked)
                {
                    list.Add(trvNodo);
                    break;
                }
                else
                {
                    BuscaCategoriaPadre(trvNodo.Nodes, list);
                }
            }
        }

        /// <summary>
        /// Checking any parent node clears the root box; setting Checked in code does not raise
        /// Click, so lblCategoriaRoot_Click does not run and the tree is not reloaded here.
        /// </summary>
        private void trvCategoriaPadre_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
            {
                lblCategoriaRoot.Checked = false;
            }
        }
    }
}
