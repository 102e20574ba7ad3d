/*
 * Shows the tax list in a grid and runs the toolbar actions on it: reload, create, edit, delete,
 * save changed rows and, when the equivalence-surcharge setting is on, assign a surcharge. The
 * constructor styles the controls from an XML template and translates them, and the Shown event
 * does the first load. Each action ends by calling cargar, which replaces the grid's data source
 * and empties the list of pending edited rows. Rows collected by CellValueChanged stay in that
 * list only until the next load, so saving must happen before any reload or those edits are
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValvaVan.Controller.Localizacion;
using ValvaVan.AppResources.Operations;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Properties;
using ValvaVan.View.Tpv.img;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Validations;
using System.Drawing;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Localizacion
{
    public partial class frmGeneralImpuestos : FormBase
    {
        /// <summary>
        /// Read once from settings when the form is created. It decides which summary query cargar
        /// uses, whether the R.E. rate column is shown and whether the surcharge button is visible.
        /// </summary>
        private bool blModuloRecargoEq = Properties.Settings.Default.blRecargoEquivalencia;

        #region Atributos
        /// <summary>
        /// Rows edited since the last load. CellValueChanged fills it without duplicates, the save
        /// button reads it and cargar replaces it.
        /// </summary>
        private List<GridRow> lstActualizables = new List<GridRow>();
        private CCurrency obCurrency = new CCurrency();
        private CReglasImpuestos obReglasImpuestos = new CReglasImpuestos();
        private CXml obXml = new CXml();
        #endregion

        #region Constructor
        public frmGeneralImpuestos()
        {
            InitializeComponent();
            // Cuts flicker while the panel is resized and the grid repaints.
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            // Template styling runs before TranslateForm, so translation works on the controls
            // after the template has set their fonts, colours and images.
            cargarPlantilla();
            TranslateForm(this);
            // Hides the surcharge button when the module is off. cargarPlantilla also disables it
            // by reading the same setting directly.
            if (!blModuloRecargoEq)
            {
                tsbAsignarRecargEq.Visible = false;
            }
        }
        #endregion

        #region Metodos Graficos
        /// <summary>
        /// Shared hover handler for every toolbar label.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel btn = (ToolStripLabel)sender;

            if (btn.Image != null)
            {
                // Keeps the original image in Tag so MouseLeave can put it back. If a label has no
                // image, Tag stays unset and MouseLeave does nothing.
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel btn = (ToolStripLabel)sender;

            if (btn.Tag != null)
            {
                btn.ForeColor = Color.White;
                // Tag is not cleared here, so a later enter saves the restored image again before
                // recolouring it.
                btn.Image = (Image)btn.Tag;
            }
        }
        #endregion

        #region Metodos Logicos
        /// <summary>
        /// Reloads the grid from the rules object. This is the only place the pending-edit list is
        /// reset.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (blModuloRecargoEq)
            {
                this.dgvImpuestos.PrimaryGrid.DataSource = obReglasImpuestos.cargarResumenImpuestosConRecargoEQ();
                // gridColumn4 (req_rate) is hidden in the designer. Only the surcharge query shows
                // it.
                gridColumn4.Visible = true;
                // The old GridRow objects no longer belong to the new data source, so any edits
                // still pending are thrown away.
                lstActualizables = new List<GridRow>();
                this.Refresh();
            }
            else
            {
                this.dgvImpuestos.PrimaryGrid.DataSource = obReglasImpuestos.cargarResumenImpuestos();
                lstActualizables = new List<GridRow>();
                this.Refresh();
            }
        }

        /// <summary>
        /// Applies the window template. Each getElemento call selects the element that the
        /// following getColor, getPropiedad and getPropiedadNumerica calls read from, so each block
        /// must start with its getElemento.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // The panel is inset by 3 pixels. The Resize handler uses the same numbers so the
                // layout matches after resizing.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile throws if the path from the template is missing. The catch then
                // shows the message, and the labels after this one keep their designer styling.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnGuardar");
                tsbGuardarCambios.BackColor = obXml.getColor("BackColor");
                tsbGuardarCambios.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbGuardarCambios.ForeColor = obXml.getColor("ForeColor");
                tsbGuardarCambios.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // The surcharge button reuses the btnAnadir element, so it looks the same as the
                // create button.
                obXml.getElemento("btnAnadir");
                tsbAsignarRecargEq.BackColor = obXml.getColor("BackColor");
                tsbAsignarRecargEq.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbAsignarRecargEq.ForeColor = obXml.getColor("ForeColor");
                tsbAsignarRecargEq.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                if (!Properties.Settings.Default.blRecargoEquivalencia)
                {
                    tsbAsignarRecargEq.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure during styling is only shown to the user. The form still opens.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Marks the edited row for the next save. The Contains check keeps each row to one entry
        /// however many of its cells change.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            if (!lstActualizables.Contains(dgvImpuestos.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add((GridRow)dgvImpuestos.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        /// <summary>
        /// For each selected cell, its row is also selected, so the buttons that read SelectedRows
        /// act on every row that was clicked.
        /// </summary>
        private void dgvImpuestos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell celda in this.dgvImpuestos.PrimaryGrid.SelectedCells)
            {
                this.dgvImpuestos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Wired to Shown, not Load, so the first query runs once the form is on screen.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();

            foreach (GridColumn columna in this.dgvImpuestos.PrimaryGrid.Columns)
            {
                // Column names are translation keys such as LOC_NOMBRE and are replaced with their
                // translated text.
                columna.Name = this.PerformTranslate(columna.Name);
            }

            this.Refresh();
        }

        private void frmGeneralImpuestos_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Opens one modal per selected row, passing the id from cell 0. The grid reloads once at
        /// the end, and only if at least one modal returned OK.
        /// </summary>
        private void tsbAsignarRecargEq_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvImpuestos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow item in this.dgvImpuestos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        if (Tools.abrirModal(new frmModalAsignarREQ(item.Cells[0].Value.ToString())) == System.Windows.Forms.DialogResult.OK)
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
                {
                    // An empty selection is reported through this exception. The catch below shows
                    // its own message.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvImpuestos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow item in this.dgvImpuestos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Passing the id opens the create dialog in edit mode for that tax.
                        // Without an id it creates a new tax. The grid reloads once at the end,
                        // only if a dialog returned OK.
                        if (Tools.abrirModal(new frmModalCrearImpuesto(item.Cells[0].Value.ToString())) == System.Windows.Forms.DialogResult.OK)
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
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                // Every exception in this handler, including one from the dialog, shows the same
                // "no record selected" message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Deletes each selected row by the id in cell 0, after one Yes/No confirmation for the
        /// whole set.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvImpuestos.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (GridRow item in this.dgvImpuestos.PrimaryGrid.SelectedRows)
                        {
                            // If a deletion throws, the rows already deleted stay deleted, cargar
                            // is skipped and the grid keeps showing the old rows until the next
                            // reload.
                            this.obReglasImpuestos.eliminarImpuesto(item.Cells[0].Value.ToString());
                        }
                        cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when no row has been marked as edited.
        /// </summary>
        private void tsbGuardarCambios_Click(object sender, EventArgs e)
        {
            if (lstActualizables.Count != 0)
            {
                Cursor.Current = Cursors.WaitCursor;

                foreach (GridRow fila in lstActualizables)
                {
                    // The shared DTO on the rules object is filled for one row at a time, and
                    // actualizarInline is called before the next row overwrites it.
                    obReglasImpuestos.obTaxDTO.Id_tax = fila.Cells[0].Value.ToString();
                    // Takes the fourth cell's value (index 3) and stores it in Active.
                    obReglasImpuestos.obTaxDTO.Active = fila.Cells[3].Value.ToString();
                    obReglasImpuestos.actualizarInline();
                }

                // The reload also empties lstActualizables, so the same rows are not saved twice.
                cargar();
            }
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Without an id the dialog creates a new tax. The grid reloads only when the dialog
            // returns OK.
            if (Tools.abrirModal(new frmModalCrearImpuesto()) == System.Windows.Forms.DialogResult.OK)
            {
                cargar();
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // A manual reload drops any edits that have not been saved.
            cargar();
        }

        #endregion
    }
}
