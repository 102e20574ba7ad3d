/*
 * Shows transfer records in a filterable grid, lets the user create or edit them through modal
 * dialogs, and lets the user delete them. The constructor builds the designer controls, then
 * restyles them from an XML template and translates the form. Rows are loaded only once the form
 * is first shown, and again after reload, create, edit or delete. Click and double-click on the
 * grid widen any cell selection to whole rows, because the edit and delete handlers read
 * SelectedRows and take each record id from the first cell.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Clientes;
using System;
using System.Windows.Forms;

namespace ValvaVan.View.Almacenes
{
    public partial class frmGeneralTrasvases : FormBase
    {
        /// <summary>
        /// Controller that supplies the grid's data through cargarResumen and deletes records by
        /// id.
        /// </summary>
        private CTrasvases obTrasvases;
        /// <summary>
        /// Template reader; getElemento is called first to pick an element, and the colour, font
        /// and image reads that follow apply to that element, so these calls must stay in that
        /// order.
        /// </summary>
        private CXml obXml;

        public frmGeneralTrasvases()
        {
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new Tpv.img.stripRendered();
            obTrasvases=new CTrasvases();
            obXml=new CXml();

            // Runs after InitializeComponent so the template's colours, fonts and images replace
            // the designer's; translation runs last, over the final control texts.
            this.cargarPlantilla();
            TranslateForm(this);
        }

        /// <summary>
        /// Wired to the Shown event, so data loads once the form is visible. Column Names hold keys
        /// such as ALM_ID and are replaced here by their translations.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            foreach (GridColumn columna in this.dgvTrasvases.PrimaryGrid.Columns)
            {
                columna.Name=this.PerformTranslate(columna.Name);
            }
            this.Refresh();
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void cargar()
        {
            // Replaces the whole data source each time, so any grid filtering or selection applied
            // to the old rows does not carry over.
            this.dgvTrasvases.PrimaryGrid.DataSource = this.obTrasvases.cargarResumen();
            this.Refresh();

        }

        /// <summary>
        /// Any exception stops the styling at that point, and what is left keeps its designer
        /// values. For example, if the btnRecargar image file cannot be loaded, tsbRecargar already
        /// has its colours and font but keeps its designer image, and tsbEliminar is left entirely
        /// unstyled.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                //documento esquema
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");
                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                //panel
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                this.tspMenu.BackColor = obXml.getColor("BackColor");
                // Insets the panel by 3 pixels: a 859×542 form gives a 856×539 panel at (3,3). The
                // same values are set again on every resize.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                this.tsbEdiciónAvanzada.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = obXml.getColor("BackColor");
                this.tsbEliminar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                this.tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                this.tsbEliminar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection throws, so the catch below shows the "no record selected"
                // message. The same catch also shows that message for any failure inside eliminar.
                if (this.dgvTrasvases.PrimaryGrid.SelectedRowCount!=0)
                {
                    if (System.Windows.Forms.MessageBox.Show(this.PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Each selected row is deleted by the value in its first cell, which the
                        // designer binds to id_transfer_control. The grid is reloaded once at the
                        // end, after all deletions.
                        foreach (GridRow fila in this.dgvTrasvases.PrimaryGrid.SelectedRows)
                        {
                            this.obTrasvases.eliminar(fila.Cells[0].Value.ToString());
                        }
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
                System.Windows.Forms.MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Opens the create dialog modally and reloads the grid only when the dialog returns OK;
        /// cancelling leaves the grid as it was.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearTrasvase())==DialogResult.OK)
            {
                 this.cargar();
            }
        }

        /// <summary>
        /// Opens the edit dialog once per selected row, passing the id from the first cell. The
        /// grid is reloaded once at the end, only if a dialog returned OK. The catch shows the
        /// "no record selected" message for any failure.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvTrasvases.PrimaryGrid.SelectedRowCount!=0)
                {
                    bool recargar = false;
                    foreach (GridRow fila in this.dgvTrasvases.PrimaryGrid.SelectedRows)
                    {
                        // The wait cursor is set again before each dialog is built, one dialog per
                        // selected row.
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmModalCrearTrasvase(fila.Cells[0].Value.ToString()))==DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    if (recargar)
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
                System.Windows.Forms.MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void frmGeneralTrasvases_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }


        /// <summary>
        /// For each selected cell, selects the whole row it belongs to (one row starting at that
        /// cell's row index). This turns a cell selection into the row selection that the edit and
        /// delete handlers read.
        /// </summary>
        private void dgvTrasvases_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell celda in this.dgvTrasvases.PrimaryGrid.SelectedCells)
            {
                this.dgvTrasvases.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
        }
        /// <summary>
        /// Undoes buttons_MouseEnter: restores the original image saved in Tag and sets the text to
        /// white. Labels whose Tag was never set are left alone.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel xLbl = (ToolStripLabel)sender;
            if (xLbl.Tag!=null)
            {
                xLbl.ForeColor=System.Drawing.Color.White;
                xLbl.Image=(System.Drawing.Image)xLbl.Tag;
            }
        }

        /// <summary>
        /// Saves the current image in Tag before swapping in the recoloured image from
        /// CParser.cambiarColorImagen and switching the text to orange. Labels without an image are
        /// skipped, so MouseLeave finds no Tag for them.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel xLbl = (ToolStripLabel)sender;
            if (xLbl.Image!=null)
            {
                xLbl.Tag=xLbl.Image;
                xLbl.ForeColor=System.Drawing.Color.FromArgb(255, 128, 0);
                xLbl.Image=(System.Drawing.Image)CParser.cambiarColorImagen(xLbl.Image);
            }
        }

        private void dgvTrasvases_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell celda in this.dgvTrasvases.PrimaryGrid.SelectedCells)
            {
                this.dgvTrasvases.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
            // After widening the selection to whole rows, reuses the edit button's handler, so a
            // double-click follows the same dialog, reload and error-message path as the toolbar
            // button.
            this.tsbEdiciónAvanzada.PerformClick();
        }

        private void dgvTrasvases_Click(object sender, EventArgs e)
        {

        }
    }
}
