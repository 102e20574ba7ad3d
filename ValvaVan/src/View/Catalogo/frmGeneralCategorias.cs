/*
 * Shows the shop's categories as a tree and lets the user reload, create, edit, delete, reparent
 * and activate them. Construction styles the controls from an XML template. Showing the form fills
 * the tree through CCategorias. Selecting a node loads that category into obCategorias, which the
 * switch handler later writes back. Drag and drop moves a node in the tree and then updates its
 * id_parent and level_depth with SQL. The shared loading flag keeps the switch from saving while
 * AfterSelect sets its value from the loaded data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Productos;
using ValvaVan.AppResources.Validations;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View.Tpv.img;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Catalogo
{
    public partial class frmGeneralCategorias : FormBase
    {
        public frmGeneralCategorias()
        {
            // InitializeComponent must run first, because the styling and translation below touch
            // the controls it creates.
            InitializeComponent();
            this.DoubleBuffered = true;

            this.tspMenu.Renderer = new stripRendered();
            // Styling runs before translation, and both run before the Shown event, so the form is
            // styled before its first load.
            this.cargarPlantilla();
            this.TranslateForm(this, TranslationType.FORM_CONFIG_SHOP);
        }

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Wired to the form's Shown event rather than Load, so the tree is filled once the
            // window is already displayed.
            this.cargar();
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            this.cargar();
        }

        private void cargar()
        {
            // The wait cursor covers the tree load, which can take time on a large catalogue.
            Cursor.Current = Cursors.WaitCursor;
            // The whole tree is rebuilt through the controller; every create, edit, delete and
            // failed delete ends by calling this method.
            this.obCategorias.LoadCategoryTreeView(this.trvCategorias);
            this.Refresh();
        }

        private void cargarPlantilla()
        {
            // If any step throws, the remaining steps are skipped and only a message is shown;
            // properties already set stay as they are.
            try
            {
                //CARGAMOS EL XML
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");

                //CARGAMOS EL FORMULARIO                
                this.obXml.getElemento("formulario");
                // Each getElemento call switches the current XML element, so every getColor and
                // getPropiedad read until the next getElemento comes from that element. Moving a
                // read across a getElemento line changes which element it reads.
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                //CARGAMOS EL PRINCIPAL
                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");
                this.tspMenu.BackColor = this.obXml.getColor("BackColor");
                // The panel is inset 3 pixels so a thin border of the form's BackColor stays
                // visible; frmGeneralCategorias_Resize repeats these same values.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                //CARGAMOS METROSHELL
                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                //CARGAMOS LAS LABELS
                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.lblActiva.BackColor = this.obXml.getColor("BackColor");
                this.lblActiva.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblActiva.ForeColor = this.obXml.getColor("ForeColor");

                this.lblDescripCat.BackColor = this.obXml.getColor("BackColor");
                this.lblDescripCat.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.lblDescripCat.ForeColor = this.obXml.getColor("ForeColor");

                this.trvCategorias.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.trvCategorias.ForeColor = this.obXml.getColor("ForeColor");
                
                //CARGAMOS LOS BOTONES
                this.obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = this.obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = this.obXml.getColor("ForeColor");
                // The image path is read from the template, and Image.FromFile throws if the file
                // is missing, which ends the styling through the catch.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnAnadir");                
                this.tsbNuevoCliente.BackColor = this.obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = this.obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbRecargar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = this.obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(this.obXml.getPropiedad("Font"), this.obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbEliminar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// With no argument, it works on the selected node's children. Each child's own subtree is
        /// deleted before the child itself. For example, if A has child B and B has child C, the
        /// calls delete C, then B, and the caller deletes A last.
        /// </summary>
        private void EliminarHijos(TreeNodeCollection trnColeccion = null)
        {
            if (trnColeccion == null)
            {
                trnColeccion = trvCategorias.SelectedNode.Nodes;
            }

            foreach (TreeNode trnNodoHijo in trnColeccion)
            {
                if (trnNodoHijo.Nodes != null && trnNodoHijo.Nodes.Count > 0)
                {
                    EliminarHijos(trnNodoHijo.Nodes);
                }

                // The node Tag holds the category id passed to the controller.
                this.obCategorias.eliminar(trnNodoHijo.Tag.ToString());
            }

        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.trvCategorias.SelectedNode != null)
                {
                    // Nothing is deleted unless the user confirms with Yes.
                    if (MessageBox.Show(
                        this.PerformTranslate("PED_ESTA_SEGURO_ELIMINAR",
                            TranslationType.FORM_CONFIG_SHOP), "",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Descendants are removed first, then the selected category, then the tree
                        // is rebuilt from the data.
                        this.EliminarHijos(this.trvCategorias.SelectedNode.Nodes);
                        this.obCategorias.eliminar(this.trvCategorias.SelectedNode.Tag.ToString());
                        this.cargar();
                    }
                }
                else
                {
                    // An empty selection is reported through this exception, so it shares the
                    // informational message in the catch below.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(
                this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.FORM_CONFIG_SHOP),
                "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // After a failure the tree is reloaded, so it shows whatever deletions did
                // succeed.
                this.cargar();
            }
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The create modal gets no id, and the tree is reloaded only when it closes with OK.
            if (Tools.abrirModal(new frmModalCrearCategoria()) == DialogResult.OK)
            {
                this.cargar();
            }
        }

        private void trvCategorias_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The picture is resized to the current picture box size; a category with no image
                // clears the box.
                Image image = CImage.GetImage(this.trvCategorias.SelectedNode.Tag.ToString(), CImagesType.CATEGORY);

                if (image != null)
                {
                    this.pbxImagenCategoria.Image = CImage.FixedSize(image,this.pbxImagenCategoria.Width,this.pbxImagenCategoria.Height);
                }
                else
                {
                    this.pbxImagenCategoria.Image = null;
                }

                this.obCategorias.CargarIdToDTO(this.trvCategorias.SelectedNode.Tag.ToString());
                // The description shown is the one whose Id_lang matches the application's
                // language setting, with HTML tags stripped. If no entry matches, Find returns
                // null and the exception is caught silently, so the text box keeps its old
                // content.
                this.txtDescripcionCategoria.Text =
                    CParser.deleteHtmlTags(this.obCategorias.lstCategoryLangDTO.Find(
                            obj => obj.Id_lang == Properties.Settings.Default.strIdLang).Description);

                // loading is raised while the switch is set from the data, so
                // swcActiva_ValueChanged does not save this change back.
                this.loading = true;
                // Active is stored as text, so both "1" and "True" count as active; any other
                // value turns the switch off.
                if (this.obCategorias.obCategoryDTO.Active == "1" || this.obCategorias.obCategoryDTO.Active == "True")
                {
                    this.swcActiva.Value = true;
                }
                else
                {
                    this.swcActiva.Value = false;
                }
                this.loading = false;

                // The description is only shown here; editing happens in the modal.
                this.txtDescripcionCategoria.Enabled = false;
            }
            catch (Exception)
            {
            }         
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (this.trvCategorias.SelectedNode != null)
                {
                    // The edit modal gets the selected category's id from its Tag.
                    if (Tools.abrirModal(new frmModalCrearCategoria(this.trvCategorias.SelectedNode.Tag.ToString())) == DialogResult.OK)
                    {
                        this.cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                // Any exception that reaches here shows the no-selection message, the same as an
                // empty selection.
                MessageBox.Show(
                this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", 
                TranslationType.FORM_CONFIG_SHOP),
                "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmGeneralCategorias_Resize(object sender, EventArgs e)
        {
            // Keeps the same 3-pixel inset that cargarPlantilla applies at construction.
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // MouseEnter puts the original image in Tag, so Tag is null until the mouse has
            // entered once.
            ToolStripLabel tslbLabel = (ToolStripLabel)sender;

            if (tslbLabel.Tag != null)
            {
                // The fore color goes back to white, not to the color read from the template.
                tslbLabel.ForeColor = Color.White;
                tslbLabel.Image = (Image)tslbLabel.Tag;
            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel tslbLabel = (ToolStripLabel)sender;
            if (tslbLabel.Image != null)
            {
                // The original image is kept in Tag so MouseLeave can put it back in place of the
                // recolored one.
                tslbLabel.Tag = tslbLabel.Image;
                tslbLabel.ForeColor = Color.FromArgb(255, 128, 0);
                tslbLabel.Image = CParser.cambiarColorImagen(tslbLabel.Image);
            }
        }

        private void trvCategorias_DragDrop(object sender, DragEventArgs e)
        {
            // Check that there is a TreeNode being dragged 
            if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode", true))
                return;
            // At this point SelectedNode is the drop target, because trvCategorias_DragOver
            // selects whatever node is under the pointer.
            TreeView source = (TreeView)sender;

            // Get the TreeNode being dragged 
            TreeNode node = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

            // Get the selected node in the TreeView 
            TreeNode selNode = source.SelectedNode;

            // Remove the TreeNode from its current location and 
            // add it to the node that the mouse pointer is hovering over. 
            node.Remove();
            // Dropping over empty space leaves no selected node, so the dragged node becomes a
            // top-level node.
            if (selNode == null)
            {
                source.Nodes.Add(node);
            }
            else
            {
                selNode.Nodes.Add(node);
            }

            // The database is changed only after the tree, and the moved node's Tag is its
            // category id.
            ps_productDAO obAlgoDAO = new ps_productDAO();
            String prefijo = Properties.Settings.Default.strBDPrefix;

            // The tree is changed first and the database after it; the new parent id is read from
            // the Tag of the target node, or is 1, the parent of the top-level nodes.
            obAlgoDAO.ejecutarMainSQL(
                "UPDATE " + prefijo + "category SET id_parent = " + Convert.ToInt32(selNode == null ? "1" : selNode.Tag) +
                " WHERE id_category = " + Convert.ToInt32(node.Tag));

            // The new depth is one more than the new parent's stored level_depth. For example, a
            // parent at depth 2 gives the moved category depth 3. A drop at the top level reads
            // category 1's depth.
            int intLevelDepth =
                Convert.ToInt32(
                    obAlgoDAO.ejecutarMainSQL(
                        "SELECT * FROM " + prefijo + "category WHERE id_category = " + Convert.ToInt32(selNode == null ? "1" : selNode.Tag)).Rows[0]["level_depth"])
                + 1;

            // Only the moved category's level_depth is written here.
            obAlgoDAO.ejecutarMainSQL(
                "UPDATE " + prefijo + "category SET level_depth = " + intLevelDepth +
                " WHERE id_category = " + Convert.ToInt32(node.Tag));

            // Ensure that the node being added is visible and 
            // then select it. 
            node.EnsureVisible();
            // Selecting the dropped node raises AfterSelect, so the side panel shows the moved
            // category.
            source.SelectedNode = node;
        }

        private void trvCategorias_DragEnter(object sender, DragEventArgs e)
        {
            // Only TreeNode data, as started by trvCategorias_ItemDrag, may be moved; any other
            // dragged data is refused.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", true))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void trvCategorias_DragOver(object sender, DragEventArgs e)
        {
            // Check that the node being dragged is a TreeNode. 
            if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode", true))
                return;
            // Select the node at the mouse position. 
            TreeView source = (TreeView)sender;
            // The drag coordinates are in screen space and must be converted to client space
            // before GetNodeAt.
            Point pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode node = source.GetNodeAt(pt);
            if (source.SelectedNode != node)
            {
                // Changing the selection raises AfterSelect, so the picture and fields follow the
                // node under the pointer during the drag.
                source.SelectedNode = node;
            }
            // Set the drop effect.
            TreeNode nodeDrag = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
            // The loop walks from the target up through its parents. If it meets the dragged node,
            // the drop would put the node inside itself or its own subtree. For example, dragging
            // A over its grandchild C walks C, B, A, finds A and refuses the drop.
            while (node != null)
            {
                if (node == nodeDrag)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                node = node.Parent;
            }
            e.Effect = DragDropEffects.Move;
        }

        private void trvCategorias_ItemDrag(object sender, ItemDragEventArgs e)
        {
            //Start the drapdrop operation
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Changes made by the user are saved at once. loading starts true, so the switch saves
        /// nothing until a category has been selected.
        /// </summary>
        private void swcActiva_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.loading)
                {
                    if (this.swcActiva.Value)
                    {
                        this.obCategorias.obCategoryDTO.Active = "1";
                    }
                    else
                    {
                        this.obCategorias.obCategoryDTO.Active = "0";
                    }

                    this.obCategorias.actualizar();

                    // The reload rebuilds the tree after the change is saved.
                    this.tsbRecargar.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The switch is flipped back with loading raised, so undoing it does not call
                // actualizar again. The DTO is then set back to match the restored switch.
                this.loading = true;
                this.swcActiva.Value = !this.swcActiva.Value;
                this.obCategorias.obCategoryDTO.Active = this.swcActiva.Value ? "1" : "0";
                this.loading = false;
                
            }
        }
    }
}
