/*
 * Lists product-location assignments in a grid filled from CUbicacionProducto.cargarResumen, and
 * lets the user reload, add, edit or detach them. The constructor styles the controls from an XML
 * template and translates the form. When the form is first shown, the column names are translated
 * and the data is loaded. Each toolbar action that changes data calls cargar afterwards to rebind
 * the grid. Edit and delete read the record id from the first cell of each selected row. The hover
 * handlers keep a label's original image in its Tag so it can be restored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Properties;
using ValvaVan.Controller.Productos;
using ValvaVan.View.Tpv.img;
using DevComponents.DotNetBar.Controls;
using ValvaVan.AppResources.Operations;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using ValvaVan.Controller.Almacenes;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Validations;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// Clase frmGeneralUbicaciónProducto.cs
    /// </summary>
    public partial class frmGeneralUbicaciónProducto : FormBase
    {
        /// <summary>
        /// Data access for this form: cargar reads the summary through it and tsbEliminar_Click
        /// deletes through it.
        /// </summary>
        private CUbicacionProducto obUbicacionProductos;
        /// <summary>
        /// Holds the template document that cargarPlantilla opens and reads section by section.
        /// </summary>
        private CXml obXml;

        public frmGeneralUbicaciónProducto()
        {
            // This must run first, because cargarPlantilla and TranslateForm both use the controls
            // it creates.
            this.InitializeComponent();

            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();

            obUbicacionProductos = new CUbicacionProducto();
            obXml = new CXml();
            cargarPlantilla();

            this.TranslateForm(this, TranslationType.Almacenes);
        }

        /// <summary>
        /// Wired to Shown, not Load, so the data is first loaded once the form is visible. The
        /// column names are translated both before and after the grid is bound.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            foreach (GridColumn gridcolumn in dgvTrasvases.PrimaryGrid.Columns)
                gridcolumn.Name = PerformTranslate(gridcolumn.Name, TranslationType.Almacenes, 0);
            cargar();
            foreach (GridColumn gridcolumn in dgvTrasvases.PrimaryGrid.Columns)
                gridcolumn.Name = PerformTranslate(gridcolumn.Name, TranslationType.Almacenes, 0);
            this.Refresh();
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Replaces the whole data source rather than updating single rows. Reload, create, edit
        /// and delete all end here.
        /// </summary>
        private void cargar()
        {
            dgvTrasvases.PrimaryGrid.DataSource = obUbicacionProductos.cargarResumen();
            this.Refresh();
        }

        private void cargarPlantilla()
        {
            try
            {
                // If any step throws, the rest of the styling is skipped and the remaining
                // controls keep their designer values. The error text is shown instead.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                // The return value of getElemento is never used, and every block then reads the
                // same property names. So each getColor or getPropiedad call depends on the
                // element selected last, and a block must stay after its own getElemento.
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // Leaves a 3-pixel margin of form background: a 973-pixel-wide form gives a panel
                // 970 wide starting at x = 3.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks once for all selected rows, then calls eliminar for each one. An empty selection
        /// throws ErrorSeleccionVaciaException, which the first catch turns into a translated
        /// notice. If eliminar fails partway, the rows already removed stay removed and cargar is
        /// skipped, so the grid still shows them until the next reload.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTrasvases.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Almacenes, 0),
                     "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridRow row in dgvTrasvases.PrimaryGrid.SelectedRows)
                        {
                            // Cells[0] is the id_product_ubication column. The grid reloads once
                            // at the end, after every selected row is detached.
                            obUbicacionProductos.eliminar(row.Cells[0].Value.ToString());
                        }
                        cargar();
                    }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Almacenes, 0),
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearUbicacionProducto()) == DialogResult.OK)
            {
                cargar();
            }
        }

        /// <summary>
        /// Opens the create modal in edit mode for each selected row in turn. The single catch
        /// takes every exception, so a failure inside the modal or a null cell also shows the "no
        /// record selected" message.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTrasvases.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Set when at least one modal closes with OK, so the grid reloads once instead
                    // of after every row.
                    bool recargar = false;
                    foreach (GridRow row in dgvTrasvases.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Cells[0] and Cells[1] are the id and nombre columns. One modal opens per
                        // selected row, and the grid reloads once at the end if any closed with OK.
                        if (Tools.abrirModal(new frmModalCrearUbicacionProducto(row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString())) == DialogResult.OK)
                        {
                            recargar = true;
                        }
                    }
                    if (recargar)
                    {
                        cargar();
                    }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                MessageBox.Show(
                    PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Almacenes, 0),
                    "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Repeats the panel sizing from cargarPlantilla so the 3-pixel inset holds at every form
        /// size.
        /// </summary>
        private void frmGeneralTrasvases_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Extends each selected cell to its whole row, so the delete and edit loops always find
        /// full rows in SelectedRows.
        /// </summary>
        private void dgvTrasvases_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell cell in dgvTrasvases.PrimaryGrid.SelectedCells)
            {
                dgvTrasvases.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Restores only labels whose Tag was filled by MouseEnter. ForeColor is reset to white,
        /// not to the template's ForeColor.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel boton = ((ToolStripLabel)sender);
            if (boton.Tag != null)
            {
                boton.ForeColor = Color.White;
                boton.Image = (Image)boton.Tag;
            }
        }

        /// <summary>
        /// Saves the current image in Tag before replacing it with the recoloured copy from
        /// CParser, so MouseLeave can put it back. Labels without an image are left unchanged.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel boton = ((ToolStripLabel)sender);
            if (boton.Image != null)
            {
                boton.Tag = boton.Image;
                boton.ForeColor = Color.FromArgb(255, 128, 0);
                boton.Image = CParser.cambiarColorImagen(boton.Image);
            }
        }

        /// <summary>
        /// Selects the row under the double-clicked cell first, so the edit handler triggered by
        /// PerformClick acts on that row.
        /// </summary>
        private void dgvTrasvases_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell cell in dgvTrasvases.PrimaryGrid.SelectedCells)
                dgvTrasvases.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            tsbEdiciónAvanzada.PerformClick();
        }
    }
}
