/*
 * Shows the suppliers in a grid, styles the form from an XML template, and lets the user edit
 * suppliers inline or through modal dialogs. The constructor builds the controls, applies the
 * template and sets the toolbar renderer, and the data loads when the form is first shown. Cell
 * edits add their row to lstActualizables, and the save button writes each listed row through
 * objProveedores. The delete and save loops reuse that controller's single obSupplierDTO,
 * overwriting its fields for each row before calling borrar or actualizarInline. Every path that
 * reloads the grid goes through cargar, which also drops any pending inline edits.
 */
using Velvavan;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.View.Tpv.img;

namespace ValvaVan.View.Proveedores
{
    /// <summary>
    /// Fomulario general de los proveedores
    /// </summary>
    public partial class frmGeneralProveedores : FormBase
    {

        #region VARIABLES
        /// <summary>
        /// Instanciar controlador de proveedores
        /// </summary>
        CProveedores objProveedores = new CProveedores();
        /// <summary>
        /// Instanciar controlador xml
        /// </summary>
        CXml obXml = new CXml();
        /// <summary>
        /// Lista de filas actualizables
        /// </summary>
        List<GridRow> lstActualizables = new List<GridRow>();
        #endregion VARIABLES

        #region CONSTRUCTORES
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public frmGeneralProveedores()
        {
            // This must run first, because cargarPlantilla, the renderer assignment and the grid
            // setting below all use controls that InitializeComponent creates; before it those
            // fields are still null.
            InitializeComponent();
            DoubleBuffered = true;
            cargarPlantilla();
            tspMenu.Renderer = new stripRendered();
            TranslateForm(this, TranslationType.application);
            // Turning off auto-generation keeps only the three designer columns, bound to
            // id_supplier, name and active. The handlers below read cells by those positions (0, 1
            // and 2), so the column order must not change.
            dgvProveedores.PrimaryGrid.AutoGenerateColumns = false;
        }

        #endregion CONSTRUCTORES

        #region METODOS

        /// <summary>
        /// Cambia el color de la fuente y de la imagen al
        /// entrar con el mouse en alguno de los botones
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // The cast assumes a ToolStripLabel sender, which holds for all six toolbar labels
            // wired to this handler and to buttons_MouseLeave.
            ToolStripLabel tsb = (ToolStripLabel)sender;
            if (tsb.Image != null)
            {
                // The original image is kept in Tag so buttons_MouseLeave can put it back; the
                // recoloured copy from CParser.cambiarColorImagen is only shown while the mouse is
                // over the label. A label with no image is left unchanged.
                tsb.Tag = tsb.Image;
                tsb.ForeColor = Color.FromArgb(255, 128, 0);
                tsb.Image = CParser.cambiarColorImagen(tsb.Image);
            }
        }

        /// <summary>
        /// Cambia el color de la fuente y la imagen al
        /// salir con el mouse de alguno de los botones
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
                ToolStripLabel tsb = (ToolStripLabel)sender;
                // This restores only when Tag holds a stored image. Tag is not cleared afterwards,
                // so every later leave takes this branch as well, and ForeColor ends up White
                // whatever colour the template gave it.
                if (tsb.Tag != null)
                {
                tsb.ForeColor = Color.White;
                tsb.Image = (Image)tsb.Tag;
            }
        }

        /// <summary>
        /// Permite cargar la lista de proveedores
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Rows in the list belong to the old data source, so they are dropped before
            // rebinding; any edits not yet saved are discarded by every reload.
            lstActualizables.Clear();
            // Whatever objProveedores.cargar returns becomes the grid's data source, and the
            // columns pick their values from it through their DataPropertyName bindings.
            dgvProveedores.PrimaryGrid.DataSource = objProveedores.cargar();
        }

        /// <summary>
        /// Asigna un formato inicial al formulario y validaciones para los datatables
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // After the document is opened, each getElemento call selects the section that the
                // following getColor, getPropiedad and getPropiedadNumerica calls read from. Every
                // group of property reads therefore has to follow its own getElemento call.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                #region PANEL PRINCIPAL

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is set 3 pixels in from the form's top-left corner and sized to the
                // form minus 3, the same layout frmGeneralProveedores_Resize applies later.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                #endregion PANEL PRINCIPAL

                #region METROSHELL

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                #region LABEL

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font name and the size come from the currently selected label element; the
                // numeric size is cast to float for the Font constructor, and the style is always
                // bold.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                #endregion LABEL

                #endregion METROSHELL

                #region BOTONES

                #region EDICION AVANZADA

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // The image path comes from the XML. If the file cannot be loaded, Image.FromFile
                // throws, the catch below takes over, and the remaining buttons keep their
                // designer settings.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                #endregion EDICION AVANZADA

                #region NUEVO PROVEEDOR

                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                #endregion NUEVO PROVEEDOR

                #region RECARGAR

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                #endregion RECARGAR

                #region ELIMINAR PROVEEDOR

                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                #endregion ELIMINAR PROVEEDOR

                #region GUARDAR

                obXml.getElemento("btnGuardar");
                tsbValidarInline.BackColor = obXml.getColor("BackColor");
                tsbValidarInline.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbValidarInline.ForeColor = obXml.getColor("ForeColor");
                tsbValidarInline.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                #endregion GUARDAR

                #region TIEMPO TRANSITO

                // The transit-time button reads the btnRecargar element, so it gets the same
                // colours, font and image file as the reload button.
                obXml.getElemento("btnRecargar");
                tsbTiempoTransito.BackColor = obXml.getColor("BackColor");
                tsbTiempoTransito.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbTiempoTransito.ForeColor = obXml.getColor("ForeColor");
                tsbTiempoTransito.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                #endregion TIEMPO TRANSITO

                #endregion BOTONES
            }
            catch (Exception ex)
            {
                // Any failure while applying the template only shows its message; construction
                // goes on, and whatever the template had not yet set keeps its designer value.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Evento que al cambiar el valor de una celda agreagar la celda a la lista
        /// de filas actualizables
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // The row is looked up by the cell's RowIndex. The Contains check keeps one entry per
            // row: editing both the name and the active switch of one supplier adds a single
            // entry, so that supplier is saved once.
            if(!lstActualizables.Contains(dgvProveedores.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add(dgvProveedores.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        /// <summary>
        /// Al seleccionar una celda selecciona toda la fila
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProveedores_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Each selected cell adds its whole row to the selection (one row starting at the
            // cell's RowIndex, marked selected). Nothing is deselected here.
            foreach (var cell in dgvProveedores.PrimaryGrid.SelectedCells)
            {
                dgvProveedores.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Metodo que carga los datos del modulo 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            /* MAXIMIZAR */
            this.WindowState = FormWindowState.Maximized;

            #region INICIALIZAR CARGA  DE DATOS

            // This handler is wired to Shown, not Load, so the data loads after the window is
            // visible and maximized.
            cargar();

            #endregion

            this.Refresh();
        }

        /// <summary>
        /// Maneja el evnto de cambio de tamaño del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGeneralProveedores_Resize(object sender, EventArgs e)
        {
            // This repeats the layout from cargarPlantilla so the panel keeps its 3-pixel inset
            // when the form is resized or maximized.
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Metodo que se ejecuta al desear editar un proveedor por Edicion Avanzada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {

            try
            {
                // An empty selection throws, and the catch below handles every exception type. Any
                // other failure inside the loop, such as a null id cell, therefore also shows the
                // no-record-selected message.
                if (dgvProveedores.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow row in dgvProveedores.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // One modal opens per selected row, one after another; the grid reloads
                        // once at the end, only if a dialog returned OK.
                        if (Tools.abrirModal(new frmModalCrearProveedor(row.Cells[0].Value.ToString())) == DialogResult.OK)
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
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.application), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Evento para eliminar un proveedor determinado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvProveedores.PrimaryGrid.SelectedRowCount != 0)
                {
                    // One confirmation covers the whole selection; answering No leaves the grid
                    // unchanged.
                    if(MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.application), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        foreach (GridRow row in dgvProveedores.PrimaryGrid.SelectedRows)
                        {
                            // borrar takes no arguments, so the id reaches it through the shared
                            // obSupplierDTO, which is overwritten for each selected row before the
                            // call.
                            objProveedores.obSupplierDTO.Id_supplier = row.Cells[0].Value.ToString();
                            objProveedores.borrar();
                        }
                        // The grid is reloaded once at the end, after all deletions.
                        cargar();
                    }
                }
                else
                {
                    // Catch blocks are matched in order, so this exception shows the translated
                    // no-selection notice, while any other exception, such as a failed borrar,
                    // shows its own message as an error.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.application), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento que da acceso a el formulario de añadir nuevo proveedor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Passing null instead of a supplier id is what separates this call from the
            // advanced-edit path; the grid reloads only when the dialog returns OK.
            if (Tools.abrirModal(new frmModalCrearProveedor(null)) == DialogResult.OK)
            {
                cargar();
            }
        }

        /// <summary>
        /// Evento que recarga los datos de la tabla y la grilla
        /// del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // cargar clears lstActualizables, so reloading drops any inline edits that have not
            // been saved.
            cargar();
            Refresh();
        }

        /// <summary>
        /// Metodo que abre el modal de tiempo de transito del proveedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbTiempoTransito_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvProveedores.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow row in dgvProveedores.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // This follows the same pattern as advanced edit: one transit-time dialog
                        // per selected row, keyed by the id in cell 0, and a single reload
                        // afterwards if any dialog returned OK.
                        if (Tools.abrirModal(new frmModalTiempoTransito(row.Cells[0].Value.ToString())) == DialogResult.OK)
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
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.application), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Evento que guarda todos los cambios hechos en la grilla, no está incluido la tabla
        /// del proveedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbValidarInline_Click(object sender, EventArgs e)
        {
            try
            {
                // Only edited rows count here, not selected ones: with no pending edits the
                // no-selection notice appears even if rows are selected.
                if (lstActualizables.Count != 0)
                {
                    if (MessageBox.Show(PerformTranslate("PRO_ESTA_SEGURO_ACTUALIZAR_PROVEEDOR", TranslationType.application), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        foreach (GridRow row in lstActualizables)
                        {
                            // Cells are read by position: 0 is id_supplier, 1 is name and 2 is
                            // active. The active value goes through Convert.ToInt32 before
                            // becoming text, so a switch value of true is saved as "1" and false
                            // as "0".
                            objProveedores.obSupplierDTO.Id_supplier = row.Cells[0].Value.ToString();
                            objProveedores.obSupplierDTO.Name = row.Cells[1].Value.ToString();
                            objProveedores.obSupplierDTO.Active = Convert.ToInt32(row.Cells[2].Value).ToString();
                            // Each row is stamped with the current local time, formatted by
                            // CTime.toMysqlDateTime, at the moment its own update is prepared.
                            objProveedores.obSupplierDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
                            objProveedores.actualizarInline();
                        }
                        // The list is cleared only after every row has been saved. If
                        // actualizarInline throws partway through, the list still holds all its
                        // rows, so the next save sends the ones already written again.
                        lstActualizables.Clear();
                        cargar();
                        Refresh();
                    }
                }   
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.application), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Failures from the update calls show their message as an error, and the pending
                // list and grid stay as they were.
                MessageBox.Show(ex.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion METODOS
    }
}
