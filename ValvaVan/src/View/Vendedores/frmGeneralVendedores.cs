/*
 * Shows sellers in a grid with their commission totals, lets the user add, edit, delete and
 * inspect commissions for the selected seller, and styles itself from an XML template. Every
 * change of data or filter ends in cargar, which rebuilds the grid source from the controller
 * using the current filter string and the row-count choice in the combo. The three filter radio
 * buttons only set filtroEspecial and then click the reload label, so filter and reload share one
 * path. Edit, delete and commission actions read the seller id from cell 0 of the selected row,
 * and delete also reads the commission from cell 4.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Vendendores;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Clientes;
using ValvaVan.View.Tpv.img;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ValvaVan.View.Vendedores
{
    public partial class frmGeneralVendedores : FormBase
    {
        #region VARIABLES
            /// <summary>
            /// Controller that supplies the commission summary and performs deletes; one instance
            /// lives for the whole form.
            /// </summary>
            private CVendedores obVendedores = new CVendedores();
            /// <summary>
            /// Template reader used only by cargarPlantilla; it keeps a current element between
            /// calls.
            /// </summary>
            private CXml obXml = new CXml();
            /// <summary>
            /// Filter text handed unchanged as the first argument of cargarResumenComisiones; null
            /// means "show all", and the radio handlers set it to a WHERE clause on the commission
            /// column.
            /// </summary>
            private string filtroEspecial = null;
        #endregion

        public frmGeneralVendedores()
        {
            // Controls must exist before the template and translation touch them, so this call
            // comes first.
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            this.TranslateForm(this, TranslationType.Misc);

            // Custom renderer for the tool strip, set after all styling so it governs how the
            // labels are drawn.
            tspMenu.Renderer = new stripRendered();
        }

        #region OPERACIONES DE EVENTO
        /// <summary>
        /// Hover effect: the original image is parked in Tag and replaced by a recoloured copy,
        /// with orange text; labels without an image are left alone.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel button = ((ToolStripLabel)sender);
            if (button.Image != null)
            {
                button.Tag = button.Image;
                button.ForeColor = Color.FromArgb(255, 128, 0);
                button.Image = CParser.cambiarColorImagen(button.Image);
            }
        }

        /// <summary>
        /// Restores the image saved in Tag; the text goes back to white, whatever colour the
        /// template gave it.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel button = ((ToolStripLabel)sender);
            if (button.Tag != null)
            {
                button.ForeColor = Color.White;
                button.Image = (Image)button.Tag;
            }
        }

        private void cargar()
        {
            // The wait cursor is set here and not reset in this method.
            Cursor.Current = Cursors.WaitCursor;
            dgvVendedores.PrimaryGrid.DataSource = obVendedores.cargarResumenComisiones(this.filtroEspecial, cmbVisualizar.Text);
        }

        /// <summary>
        /// Reads colours, fonts and images element by element; every getElemento call switches the
        /// element that the following reads refer to, so each group of reads must stay after its
        /// own getElemento.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is inset by 3 pixels from the top-left and shrunk by 3; with a 928 by
                // 543 form it becomes 925 by 540 at (3, 3). The Resize handler repeats this.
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

                // This label reuses the values of the "label" element read just above.
                lblVisualizarRegistros.BackColor = obXml.getColor("BackColor");
                lblVisualizarRegistros.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblVisualizarRegistros.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image paths come from the template; a missing file throws, which skips every
                // later control and lands in the catch below.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoVendedor.BackColor = obXml.getColor("BackColor");
                tsbNuevoVendedor.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoVendedor.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoVendedor.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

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

                obXml.getElemento("btnBuscar");
                tsbMostrarComisiones.BackColor = obXml.getColor("BackColor");
                tsbMostrarComisiones.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbMostrarComisiones.ForeColor = obXml.getColor("ForeColor");
                tsbMostrarComisiones.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception error)
            {
                // Any failure leaves the controls styled so far and the designer defaults for the
                // rest.
                MessageBox.Show(error.Message);
            }
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Turns every selected cell into a selection of its whole row, so the toolbar actions,
        /// which read SelectedRows, see the row.
        /// </summary>
        private void dgvVendedores_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell cell in dgvVendedores.PrimaryGrid.SelectedCells)
            {
                dgvVendedores.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        private void dgvVendedores_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell cell in dgvVendedores.PrimaryGrid.SelectedCells)
            {
                dgvVendedores.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }

            // Double-click reuses the edit action after making sure the row is selected.
            tsbEdiciónAvanzada.PerformClick();
        }

        /// <summary>
        /// Wired to both Load and Shown in the designer; selecting index 0 picks "50" before the
        /// first cargar.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cmbVisualizar.SelectedIndex = 0;
            cargar(); this.Refresh();
        }

        private void frmGeneralVendedores_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Filter choice goes through the reload label's Click so it follows the same path as a
        /// manual reload.
        /// </summary>
        private void rdComisionesPendientes_Click(object sender, EventArgs e)
        {
            this.filtroEspecial = " WHERE comision > 0";
            tsbRecargar.PerformClick();
        }

        private void rdMostrarTodos_Click(object sender, EventArgs e)
        {
            this.filtroEspecial = null;
            tsbRecargar.PerformClick();
        }

        private void rdSinComisiones_Click(object sender, EventArgs e)
        {
            this.filtroEspecial = " WHERE comision = 0";
            tsbRecargar.PerformClick();
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // An empty selection throws, and the catch shows the translated "no record
                // selected" message.
                if (dgvVendedores.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow row in dgvVendedores.PrimaryGrid.SelectedRows)
                    {
                        // Cell 0 is the id_seller column; the grid is reloaded only when the
                        // dialog returns OK.
                        if (Tools.abrirModal(new frmCrearVendedor(row.Cells[0].Value.ToString())) == DialogResult.OK)
                        {
                            cargar();
                        }
                    }
                }
                else
                    throw new ValvaVan.AppResources.Exceptions.ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                // Whatever the exception, this same translated message is what the user sees.
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Misc), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Deletes only sellers whose commission is zero, after a yes/no confirmation.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvVendedores.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow row in dgvVendedores.PrimaryGrid.SelectedRows)
                    {
                        String idVendedor = row.Cells[0].Value.ToString();
                        // Cell 4 is the comision column; a value such as 12.5 blocks the delete
                        // with a message, while 0 goes on to the confirmation.
                        if (Tools.ConvertToDecimal((row.Cells[4].Value.ToString()),false) != 0)
                        {
                            MessageBox.Show(this.PerformTranslate("VEN_NO_ELIMINAR_VENDEDOR_COMISIONES", TranslationType.Mail), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (MessageBox.Show(this.PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Misc), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The id was read before the delete, and the reload afterwards removes
                            // the row from the grid.
                            obVendedores.eliminar(idVendedor);
                            cargar();
                        }
                    }
                }
                else
                    throw new ValvaVan.AppResources.Exceptions.ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Misc), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbMostrarComisiones_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Unlike edit and delete, an empty selection is reported directly here rather than
                // by throwing, with the same message.
                if (dgvVendedores.PrimaryGrid.SelectedRowCount != 0)
                {
                    foreach (GridRow row in dgvVendedores.PrimaryGrid.SelectedRows)
                    {
                        // Opens the commission list for the seller in cell 0; only an OK result
                        // reloads, so commission changes made there show up in column 5.
                        if (Tools.abrirModal(new Clientes.frmGeneralComisiones(row.Cells[0].Value.ToString())) == DialogResult.OK)
                            cargar();
                    }
                }
                else
                    MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Misc), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Misc), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbNuevoVendedor_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The parameterless constructor opens the seller form for a new record, unlike
                // edit, which passes an id.
                if (Tools.abrirModal(new frmCrearVendedor()) == DialogResult.OK)
                {
                    cargar();
                }
            }
            catch (Exception error)
            {
                // Here the exception's own message is shown instead of a translated one.
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Also reached through PerformClick from the three filter radio buttons.
        /// </summary>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }
        #endregion
    }
}
