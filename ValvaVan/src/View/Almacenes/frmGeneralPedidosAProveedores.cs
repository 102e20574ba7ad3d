/*
 * Shows supplier orders in a filterable grid and lets the user reload, create, edit and delete
 * them from the toolbar. The constructor builds the designer controls, applies colors, fonts and
 * images from an XML template, and then translates the form. The grid's first data load waits
 * until the form is shown. Deletion goes through the controller field obPedidosAProveedores, while
 * creation and editing open frmCrearPedidoAProveedor modally. After each successful change,
 * cargar() reloads the whole grid. Grid clicks widen the cell selection to whole rows, so the edit
 * and delete handlers, which read cell 0 of each selected row, see the rows the user clicked.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Model;
using ValvaVan.View.Tpv;
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.View.Almacenes
{
    public partial class frmGeneralPedidosAProveedores : FormBase
    {
        public frmGeneralPedidosAProveedores()
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            this.tspMenu.Renderer = new stripRendered();

            // The template runs after InitializeComponent so its colors, fonts and images replace
            // the designer's values, and translation is applied last over the designer's Text
            // values.
            cargarPlantilla();
            this.TranslateForm(this, TranslationType.Label);
        }

        /// <summary>
        /// Wired to the Shown event, not Load, so the grid fills once the form is on screen; the
        /// Load handler frmGeneralPresupuestos_Load is empty.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {

            cargar();
            this.Refresh();
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// The grid's columns bind by DataPropertyName (id_peldaza_supply_order, provider, name,
        /// estado, date_order, note, total), so the summary must expose those names. Assigning
        /// DataSource replaces all rows and drops the current selection.
        /// </summary>
        private void cargar()
        {
            dgvPedidos.PrimaryGrid.DataSource = obPedidosAProveedores.cargarResumen();
            this.Refresh();
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {

            try
            {

                // An empty selection throws ErrorSeleccionVaciaException so it reaches the catch
                // below. That catch takes any exception, so an error inside eliminar also shows
                // the no-record message.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // One confirmation covers every selected row.
                    if (MessageBox.Show(this.PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Label), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridRow gridRow in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            // Cell 0 is the order id column, so column order in the designer must
                            // keep the id first. The list is reloaded once after all deletions.
                            obPedidosAProveedores.eliminar(gridRow.Cells[0].Value.ToString());
                        }
                        cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }

            }
            catch (Exception)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Label), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cargarPlantilla()
        {

            try
            {
                // Each getElemento call is followed by the reads for the control it styles, so
                // keep these groups together and in order when adding properties.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                this.tspMenu.BackColor = obXml.getColor("BackColor");
                // Keeps the panel 3 pixels inside the borderless form. For example, the designer's
                // 734-pixel width gives a 731-pixel panel at Left 3. The Resize handler repeats
                // the same rule.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");

                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // The image path comes from the template. A missing file makes FromFile throw,
                // which skips styling for every later button and shows the exception text, so
                // those buttons keep their designer look.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                this.tsbNuevoPedido.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoPedido.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoPedido.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoPedido.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A null id opens the dialog for a new order. The grid reloads only when the dialog
        /// returns OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmCrearPedidoAProveedor(null)) == DialogResult.OK)
            {
                cargar();
            }
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {

        }
        
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // The ids are copied before any dialog opens, because each OK calls cargar(),
                    // which replaces the grid's rows and selection between dialogs. One dialog
                    // opens per selected row, in selection order.
                    List<string> idsEditar = new List<string>();
                    foreach (GridRow gridRow in dgvPedidos.PrimaryGrid.SelectedRows)
                        idsEditar.Add(gridRow.Cells[0].Value.ToString());
                    foreach (string idPedido in idsEditar)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmCrearPedidoAProveedor(idPedido)) == DialogResult.OK)
                        {
                            cargar();
                        }
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Label), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void frmGeneralPresupuestos_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same sizing as in cargarPlantilla, reapplied on every resize so the panel follows the
        /// form.
        /// </summary>
        private void frmGeneralPedidosAProveedores_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;

        }

        /// <summary>
        /// SelectionGranularity is Cell, so a click selects a cell only. Extending the selection to
        /// that cell's row makes SelectedRowCount non-zero for the edit and delete buttons.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {

            foreach (GridCell gridCell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(gridCell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Restores the image saved in Tag by buttons_MouseEnter and sets white text, not the
        /// template's ForeColor. An item that has never been hovered with an image has a null Tag
        /// and is left unchanged.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel button = (ToolStripLabel)sender;

            if (button.Tag != null)
            {
                button.ForeColor = Color.White;
                button.Image = (Image)button.Tag;
            }
        }

        /// <summary>
        /// The original image is stored in Tag before the recolored copy replaces it, so MouseLeave
        /// can put it back. The orange matches the grid's selection background.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel button = (ToolStripLabel)sender;

            if (button.Image != null)
            {
                button.Tag = button.Image;
                button.ForeColor = Color.FromArgb(255, 128, 0);
                button.Image = CParser.cambiarColorImagen(button.Image);
            }
        }

        private void dgvPedidos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {

            foreach (GridCell gridCell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(gridCell.RowIndex, 1, true);
            }
            // Reuses the edit button's handler, so a double-click follows the same selection check
            // and one dialog per selected row.
            this.tsbEdiciónAvanzada.PerformClick();
        }
    }

}
