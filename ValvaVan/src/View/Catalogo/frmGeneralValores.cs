/*
 * Shows the values of one attribute group in a filterable grid, with toolbar labels to reload,
 * add, edit and delete them. The constructor keeps the group id, translates the form, styles it
 * from an XML template and then clicks the reload label; the Shown event loads the grid again. Add
 * and edit open a modal dialog, telling it whether the group is a color group, and reload the grid
 * only when a dialog returns OK. Delete confirms, then removes each selected row using the id in
 * its first cell. The hover handlers keep a label's original image in its Tag and swap it back and
 * forth.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Controller.Productos;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.View.Catalogo
{
    public partial class frmGeneralValores : FormBase
    {
        /// <summary>
        /// Used only to load the attribute group into its DTO, so the dialogs can be told whether
        /// the group is a color group.
        /// </summary>
        CAtributos obAtributosYValores;
        /// <summary>
        /// Supplies the grid's data source through cargarResumen and deletes values by id.
        /// </summary>
        CValoresAtributos obValores;
        /// <summary>
        /// In the template, each getElemento call picks the element that the following getColor and
        /// getPropiedad calls read from, so the calls must stay in this order.
        /// </summary>
        CXml obXml;
        /// <summary>
        /// Group id from the constructor, passed to every load, to the add dialog and to
        /// cargarIdToDTO.
        /// </summary>
        string strIdAttributeGroup;
        /// <summary>
        /// Rows whose cells changed since the last load; cargar resets it to empty, and the
        /// value-changed handler adds each row once.
        /// </summary>
        List<GridRow> lstActualizables = new List<GridRow>();

        public frmGeneralValores(string strId)
        {
            // Must run first, because every later line uses controls the designer creates.
            InitializeComponent();

            this.DoubleBuffered = true;
            tspMenu.Renderer = new View.Tpv.img.stripRendered();

            obAtributosYValores = new CAtributos();
            obValores = new CValoresAtributos();

            strIdAttributeGroup = strId;
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Modelos);
            obXml = new CXml();
            // obXml has to exist before this call, since cargarPlantilla reads through it.
            cargarPlantilla();
            // Loads the grid during construction; frmGeneralClientes_load loads it again once the
            // form is shown.
            tsbRecargar.PerformClick();
        }

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {            
            // Reloads from the controller, which also empties lstActualizables.
            cargar();
            this.Refresh();
        }

        // Cargar plantilla
        private void cargarPlantilla()  
        {
            try
            {
                // Any failure here, such as a missing file, element or image path, jumps to the
                // catch; styling applied before the failing step stays and the rest is skipped.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");

                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is inset 3 pixels on every side. With no border, the designer's
                // 810x625 form gives a panel of 804x619 at (3,3).
                pnlPrincipal.Width = this.Width - 6;
                pnlPrincipal.Height = this.Height - 6;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The template gives the font name and a numeric size, cast to float; the style is
                // always bold, whatever the template says.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile resolves a relative path against the process's current directory.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();

        }

        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;            
            // The data source is replaced as a whole, so the grid shows only what cargarResumen
            // returns for this group.
            this.dgvPedidos.PrimaryGrid.DataSource =  obValores.cargarResumen(strIdAttributeGroup);
            // Pending edited rows are dropped, because they belonged to the data source that was
            // just replaced.
            lstActualizables = new List<GridRow>();
            this.Refresh();
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {                
                // An empty selection throws, and the catch below turns that into the "no record
                // selected" message.
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount > 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", SharedServices.Core.Classes.TranslationType.Modelos), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridRow ogvPedidos in this.dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // Cell 0 is bound to id_attribute. Any exception in this loop also
                            // ends in the catch, showing the same message; rows already deleted
                            // stay deleted and no reload happens.
                            obValores.eliminar(ogvPedidos.Cells[0].Value.ToString());
                        }
                        // Reloads once, after all the deletions.
                        cargar();
                    }
                }
                else
                {
                    throw new ValvaVan.AppResources.Exceptions.ErrorSeleccionVaciaException();
                }

            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Modelos), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The DTO is reloaded before reading Is_color_group, which counts as true only for
                // the strings "1" or "True"; any other value, null included, leaves blnImagen
                // false.
                this.obAtributosYValores.cargarIdToDTO(strIdAttributeGroup);
                bool blnImagen = false;

                if (this.obAtributosYValores.obAttributeGroupDTO.Is_color_group == "1" || this.obAtributosYValores.obAttributeGroupDTO.Is_color_group == "True")
                {
                    blnImagen = true;
                }
                // The add dialog gets the group id, while the edit dialog gets a value id, through
                // a different constructor.
                if (Tools.abrirModal(new frmModalCrearValorAtributo(blnImagen, strIdAttributeGroup)) == System.Windows.Forms.DialogResult.OK)
                {
                    cargar();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // The row is found by the changed cell's RowIndex; the Contains check keeps each row
            // in the list only once.
            if (!lstActualizables.Contains(this.dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex] as GridRow))
            {
                lstActualizables.Add(this.dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex] as GridRow);
            }            
        }

        private void tsbGuardarCambios_Click(object sender, EventArgs e)
        {
            if (lstActualizables.Count != 0)
            {
                foreach (GridRow gvrActualizables in lstActualizables)
                {                    
                }
            }
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvPedidos.PrimaryGrid.SelectedRowCount > 0)
                {
                    bool blnRecargar = false;
                    // Opens one dialog for each selected row, one after another, reloading the
                    // group DTO each time; the grid is reloaded once at the end if any dialog
                    // returned OK.
                    foreach (GridRow gvrCategoria in this.dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        this.obAtributosYValores.cargarIdToDTO(strIdAttributeGroup);
                        bool blnImagen = false;

                        if (this.obAtributosYValores.obAttributeGroupDTO.Is_color_group == "1" || this.obAtributosYValores.obAttributeGroupDTO.Is_color_group == "True")
                        {
                            blnImagen = true;
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmModalCrearValorAtributo(gvrCategoria.Cells[0].Value.ToString(), blnImagen)) == System.Windows.Forms.DialogResult.OK)

                        {
                            blnRecargar = true;
                        }
                    }
                    if (blnRecargar)
                    {
                        cargar();
                    }

                }
                else
                {
                    throw new ValvaVan.AppResources.Exceptions.ErrorSeleccionVaciaException();
                }

            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Modelos), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void frmGeneralValores_Resize(object sender, EventArgs e)
        {
            // Same 3-pixel inset as cargarPlantilla, so the panel follows the form's size.
            pnlPrincipal.Width = this.Width - 6;
            pnlPrincipal.Height = this.Height - 6;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;

           
        }

        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Turns a cell selection into a row selection: SetSelectedRows(index, 1, true) selects
            // the single row at each selected cell's index.
            foreach (GridCell gvrCell in this.dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(gvrCell.RowIndex, 1, true);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // The cast needs a ToolStripLabel sender; this handler is wired only to the four
            // toolbar labels.
            ToolStripLabel lblSender = (ToolStripLabel)sender;
            // Tag holds the image saved on mouse enter. If it is null, because the label had no
            // image, nothing is restored.
            if (lblSender.Tag != null)
            {
                // Restores white, not the ForeColor the template set.
                lblSender.ForeColor = Color.White;
                lblSender.Image = (Image)lblSender.Tag;
            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel lblSender = (ToolStripLabel)sender;
            if (lblSender.Image != null)
            {
                // The original image is saved before it is replaced, so that buttons_MouseLeave
                // can restore it.
                lblSender.Tag = lblSender.Image;
                // Same orange (255, 128, 0) as the grid's selected-row background.
                lblSender.ForeColor = Color.FromArgb(255, 128, 0);
                lblSender.Image = AppResources.Validations.CParser.cambiarColorImagen(lblSender.Image);
            }
        }

        // Abrir en la lista de edición en los atributos
        private void dgvPedidos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell gvrCell in this.dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(gvrCell.RowIndex, 1, true);
            }
            // After the same row selection as a single click, this reuses the edit handler, so
            // every selected row gets its own edit dialog.
            this.tsbEdiciónAvanzada.PerformClick();
        }
    }
}
