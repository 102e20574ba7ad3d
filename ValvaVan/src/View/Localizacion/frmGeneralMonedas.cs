/*
 * Shows the currency list in a filterable grid bound to whatever obCurrency.cargarResumenDataGrid
 * returns, and lets the user add, edit, delete, reload and save rows. The constructor styles the
 * form from an XML template and translates it; the data itself is loaded only when the form is
 * first shown. Cell edits are collected in lstActualizables, and saving pushes each collected row
 * through obCurrency.actualizarInline. Every reload goes through cargar, which rebinds the grid
 * and empties that list, so unsaved edits are lost on any add, edit, delete, save or reload.
 */
namespace ValvaVan.View.Localizacion {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Velvavan;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using Controller.Localizacion;
    using ValvaVan.AppResources.Validations;
    using ValvaVan.AppResources.Operations;
    using ValvaVan.SharedServices.Core.Classes;
    using AppResources.Exceptions;

    public partial class frmGeneralMonedas : FormBase {

        /// <summary>
        /// Rows with at least one changed cell since the last load. Each row is added once at most,
        /// and cargar replaces the list with an empty one.
        /// </summary>
        List<GridRow> lstActualizables = new List<GridRow>();

        /// <summary>
        /// getElemento selects the current element, and the getColor and getPropiedad calls that
        /// follow read from it, so the order of calls decides which values are read.
        /// </summary>
        CXml obXml = new CXml();

        /// <summary>
        /// One instance serves the whole form; its obCurrencyDTO is overwritten for each row during
        /// a save.
        /// </summary>
        CCurrency obCurrency = new CCurrency();

        /// <summary>
        /// InitializeComponent must run first because cargarPlantilla replaces the colours, fonts
        /// and images it sets. Translation runs afterwards, once the controls exist.
        /// </summary>
        public frmGeneralMonedas() {
            InitializeComponent();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new ValvaVan.View.Tpv.img.stripRendered();
            cargarPlantilla();
            TranslateForm(this, TranslationType.Currency);
        }

        #region "Métodos"

        /// <summary>
        /// The original image is kept in Tag before being swapped for a recoloured copy, so
        /// MouseLeave can put it back. Labels without an image are left unchanged.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e) {
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Image != null) {
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }

        /// <summary>
        /// Only acts when MouseEnter stored an image in Tag. The text goes back to White, not to
        /// the ForeColor read from the template.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e) {
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Tag != null) {
                btn.ForeColor = System.Drawing.Color.White;
                btn.Image = (Image)btn.Tag;
            }
        }

        /// <summary>
        /// Rebinding the grid and replacing lstActualizables go together: the old GridRow objects
        /// no longer belong to the new data, so pending edits from before the reload are dropped.
        /// </summary>
        private void cargar() {
            Cursor.Current = Cursors.WaitCursor;
            dgvPedidos.PrimaryGrid.DataSource = obCurrency.cargarResumenDataGrid();
            lstActualizables = new List<GridRow>();
            this.Refresh();
        }

        /// <summary>
        /// Any exception stops the remaining steps and only shows its message. This can come from a
        /// missing template, a missing element or an unreadable image file. Controls not yet
        /// reached keep their designer values.
        /// </summary>
        private void cargarPlantilla() {
            try {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // Keeps a 3 px margin on the left and top, the same layout the Resize handler
                // applies. For example, a form 901 wide gives a panel 898 wide starting at x = 3.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font family and size both come from the element selected just above. The
                // numeric size is cast to float for the Font constructor.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // A relative path read from the template resolves against the process working
                // directory. The same pattern repeats for each toolbar label below.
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

            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion


        #region "Eventos Componentes"


        /// <summary>
        /// Collects the row of the changed cell, so a save sends whole rows. Changing several cells
        /// in one row still records it once.
        /// </summary>
        private void dgvClientes_CellValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridCellValueChangedEventArgs e) {
            if (!lstActualizables.Contains((GridRow)dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex])) {
                lstActualizables.Add((GridRow)dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        /// <summary>
        /// Extends each selected cell to its whole row, so SelectedRows, which edit and delete
        /// iterate, includes any row where a cell was clicked.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e) {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell objCell in dgvPedidos.PrimaryGrid.SelectedCells) {
                dgvPedidos.PrimaryGrid.SetSelectedRows(objCell.RowIndex, 1, true);
            }
        }
        /// <summary>
        /// Runs on Shown, after the constructor's translation. Each column's Name is replaced with
        /// its translated text once the data is bound.
        /// </summary>
        private void frmGeneralClientes_load(object sender, System.EventArgs e) {
            this.cargar();
            foreach (DevComponents.DotNetBar.SuperGrid.GridColumn objColumn in this.dgvPedidos.PrimaryGrid.Columns) {
                objColumn.Name = PerformTranslate(objColumn.Name, TranslationType.Currency);
            }
            this.Refresh();
        }

        private void frmGeneralMonedas_Resize(object sender, EventArgs e) {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }





        private void frmGeneralPresupuestos_Load(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// An empty selection throws ErrorSeleccionVaciaException, which the catch below turns into
        /// the "no record selected" message. That same message appears for any exception raised in
        /// the block.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, System.EventArgs e) {
            try {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0) {
                    bool recargar = false;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow objFilas in dgvPedidos.PrimaryGrid.SelectedRows) {
                        Cursor.Current = Cursors.WaitCursor;
                        // Cell 0 holds id_currency. One modal opens for each selected row, and the
                        // grid reloads once at the end if any was confirmed with OK.
                        if (Tools.abrirModal(new frmModalCrearMoneda(objFilas.Cells[0].Value.ToString())) == DialogResult.OK) {
                            recargar = true;
                        }
                    }
                    if (recargar) {
                        this.cargar();
                    }
                } else {
                    throw new ErrorSeleccionVaciaException();
                }
            } catch (Exception ex) {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Currency), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Answering No leaves the data untouched and skips the reload. As with editing, every
        /// exception here ends in the "no record selected" message.
        /// </summary>
        private void tsbEliminar_Click(object sender, System.EventArgs e) {
            try {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0) {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Currency), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow objFilas in dgvPedidos.PrimaryGrid.SelectedRows) {
                            // Each selected row is deleted by its id in cell 0; the grid
                            // reloads once after the last delete.
                            obCurrency.eliminar(objFilas.Cells[0].Value.ToString());
                        }
                        this.cargar();
                    }
                } else {
                    throw new ErrorSeleccionVaciaException();
                }      
            } catch (Exception ex) {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Currency), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Does nothing when no row changed. Only cell 0 (id_currency), cell 1 (name) and cell 6
        /// (active) are copied into the DTO, matching the column order in the designer; edits to
        /// the ISO, sign or rate columns are not sent.
        /// </summary>
        private void tsbGuardarCambios_Click(object sender, System.EventArgs e) {
            if (lstActualizables.Count != 0) {
                Cursor.Current = Cursors.WaitCursor;
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow objFilas in lstActualizables) {
                    this.obCurrency.obCurrencyDTO.Id_currency = objFilas.Cells[0].Value.ToString();
                    this.obCurrency.obCurrencyDTO.Name = objFilas.Cells[1].Value.ToString();
                    this.obCurrency.obCurrencyDTO.Active = objFilas.Cells[6].Value.ToString();
                    this.obCurrency.actualizarInline();
                }
                this.cargar();
            }
        }


        /// <summary>
        /// Unlike editing, which passes the id from cell 0, the modal is built with a null id. The
        /// grid reloads only when the dialog returns OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, System.EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearMoneda(null)) == DialogResult.OK) {
                this.cargar();
            }
        }

        /// <summary>
        /// Reloading also empties lstActualizables, so pending cell edits are discarded without a
        /// prompt.
        /// </summary>
        private void tsbRecargar_Click(object sender, System.EventArgs e) {
            this.cargar();
        }



        #endregion

    }
}
