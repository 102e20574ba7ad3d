/*
 * Lists customer groups in a grid where the user can create, edit, delete and edit them inline,
 * and filters that list with radio buttons. Toolbar and radio handlers reload through cargar,
 * which rebinds the grid from objGrupos using the condition held in filtroEspecial. Edited rows
 * collect in lstActualizables until the validate button writes them back, one row at a time,
 * through the DTOs on objGrupos. Styling comes from an XML template read once in the constructor,
 * and the data first loads when the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Properties;
using ValvaVan.Controller.Clientes;
using ValvaVan.AppResources.Validations;

namespace ValvaVan.View.Clientes
{
    public partial class frmGeneralGrupos : FormBase
    {
        #region Variables

        /// <summary>
        /// Holds the group DTOs that the delete and inline-update handlers fill in before each
        /// call, so those values must be set before the matching call.
        /// </summary>
        CGrupos objGrupos = new CGrupos();

        /// <summary>
        /// Empty means no filter; otherwise it is either a condition fragment starting with " AND "
        /// or the marker "tarifas", and cargar passes it as is to cargarPorGrupo.
        /// </summary>
        string filtroEspecial = "";

        /// <summary>
        /// Rows edited since the last validation, each stored once, in the order they were first
        /// changed.
        /// </summary>
        private List<GridRow> lstActualizables = new List<GridRow>();
        ValvaVan.AppResources.Operations.CXml obXml = new AppResources.Operations.CXml();
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because the steps after it use the controls it
        /// creates.
        /// </summary>
        public frmGeneralGrupos()
        {
            InitializeComponent();
            DoubleBuffered = true; // avoid flickering
            tspMenu.Renderer = new ValvaVan.View.Tpv.img.stripRendered();
            // Runs after the controls exist so it can reach the key-style texts set in the
            // designer, such as CLI_RECARGAR.
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Vense);
            // Runs after the designer setup, so the template images loaded here replace the
            // resource images set there.
            cargarPlantilla();
        }
        #endregion

        #region Eventos

        #region InitializeComponent
        /// <summary>
        /// Cargamos valores iniciales de las propiedades del formulario.
        /// </summary>
        private void cargarPlantilla()
        {
            // Any failure, such as a missing template or image file, shows its message, and every
            // styling step after the failing one is skipped.
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                // Each group of reads below follows the getElemento call for the element it
                // styles, so a new group needs its own getElemento call first.
                obXml.getElemento("formulario");

                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Leaves a 3-pixel strip on the left and top that shows the form colour: a form
                // 959 wide gives a panel 956 wide starting at x = 3, so its right edge reaches
                // 959.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnGuardar");
                this.tsbValidarInline.BackColor = obXml.getColor("BackColor");
                this.tsbValidarInline.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbValidarInline.ForeColor = obXml.getColor("ForeColor");
                this.tsbValidarInline.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Botones
        /// <summary>
        /// Nuevo grupo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // Set before the modal opens. A new group is requested by passing null instead of an
            // id.
            Cursor.Current = Cursors.WaitCursor;

            // The grid reloads only when the dialog returns OK.
            if (Tools.abrirModal(new frmModalCrearGrupo(null)) == DialogResult.OK)
                cargar();
        }

        /// <summary>
        /// Edición avanzada del grupo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // With no row selected, the exception below goes straight to the catch, which
                // shows the no-selection message.
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0)
                {
                    // One dialog opens for each selected row, in turn, and the grid reloads once
                    // after the last one if any returned OK.
                    bool blnRecargar = false;
                    foreach (GridRow objRow in dgvClientes.PrimaryGrid.SelectedRows)
                    {
                        if (this.WindowState == System.Windows.Forms.FormWindowState.Normal)
                        {
                            // Column 0 holds id_group, so each dialog opens on the id of its row.
                            if (Tools.abrirModal(new frmModalCrearGrupo(objRow.GetCell(0).Value.ToString())) == DialogResult.OK)
                                blnRecargar = true;
                        }
                        else
                        {
                            if (Tools.abrirModal(new frmModalCrearGrupo(objRow.GetCell(0).Value.ToString())) == DialogResult.OK)
                                blnRecargar = true;
                        }
                    }
                    if (blnRecargar)
                        cargar();
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                // Any exception from the try, including one thrown by a dialog, ends here and
                // shows the same no-selection message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Vense), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Eliminar el grupo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0)
                {
                    // The id of every selected row is checked. Ids 1 to 3 are the base
                    // groups and are never deleted from here; for them no confirmation is asked
                    // and no message is shown.
                    if (dgvClientes.PrimaryGrid.SelectedRows.Cast<GridRow>().All(r => Convert.ToInt32(r.GetCell(0).Value.ToString()) > 3))
                        if (MessageBox.Show(PerformTranslate("CLI_ESTA_SEGURO_ELIMINAR_GRUPO", SharedServices.Core.Classes.TranslationType.Vense), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            foreach (GridRow objRow in dgvClientes.PrimaryGrid.SelectedRows)
                            {
                                // The shared DTO id is set first because the DAO call and borrar
                                // both work on it. CLI_ID is the same column that index 0 reads
                                // elsewhere.
                                objGrupos.obGroupDTO.Id_group = objRow.GetCell("CLI_ID").Value.ToString();
                                ValvaVan.Model.DAO.ps_innova_rates_groupDAO oGrupoDAO = new Model.DAO.ps_innova_rates_groupDAO();
                                oGrupoDAO.borrarGrupoTarifa(objGrupos.obGroupDTO.Id_group);
                                objGrupos.borrar();
                            }
                            // The grid is reloaded once, after the last deleted row.
                            cargar();
                        }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Vense), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Recargamos la tabla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // The reload button and every filter radio button pass through here, so each of them
            // shows the waiting form before cargar runs.
            View.Generics.frmWaiting.mostrar();
            cargar();
        }

        /// <summary>
        /// Actualizamos los registros editados inline
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbValidarInline_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list throws, and the catch shows the "no record modified" message.
                if (lstActualizables.Count != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ACTUALIZAR", SharedServices.Core.Classes.TranslationType.Vense), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Cell indexes follow the designer column order: 0 id_group, 1 name, 2
                        // reduction, 3 show_prices, 4 price_display_method. A null cell value
                        // makes ToString throw, which stops the loop and shows the catch message.
                        foreach (GridRow oGridRow in lstActualizables)
                        {
                            objGrupos.obGroupDTO.Id_group = oGridRow.Cells[0].Value.ToString();
                            // Both DTOs carry the same id, so actualizarInline receives the name
                            // and the group fields for one row together.
                            objGrupos.obGroupLangDTO.Id_group = objGrupos.obGroupDTO.Id_group;
                            objGrupos.obGroupLangDTO.Name = oGridRow.Cells[1].Value.ToString();
                            objGrupos.obGroupDTO.Reduction = oGridRow.Cells[2].Value.ToString();
                            objGrupos.obGroupDTO.Show_prices = oGridRow.Cells[3].Value.ToString();
                            objGrupos.obGroupDTO.Price_display_method = oGridRow.Cells[4].Value.ToString();
                            objGrupos.actualizarInline();
                        }
                        cargar();
                        // The list is emptied only after a confirmed update; answering No keeps
                        // the pending rows for the next attempt.
                        lstActualizables = new List<GridRow>();
                    }
                }
                else
                    throw new ErrorSeleccionVaciaException();
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_MODIFICADO", SharedServices.Core.Classes.TranslationType.Vense), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Grid

        /// <summary>
        /// Escuchamos los eventos de seleccionar filas
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClientes_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Turns every clicked cell into a selection of its whole row, because the edit and
            // delete buttons work on SelectedRows.
            foreach (GridCell c in dgvClientes.PrimaryGrid.SelectedCells)
                dgvClientes.PrimaryGrid.SetSelectedRows(c.RowIndex, 1, true);
        }

        /// <summary>
        /// Guardamos las filas que han cambiado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // The Contains check keeps each row in the list once, however many of its cells
            // change.
            if (!lstActualizables.Contains(dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add(dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        #endregion

        #region Form
        /// <summary>
        /// Cargamos los grupos en el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Bound to Shown rather than run in the constructor, so the first load happens once
            // the form is visible.
            cargar();
        }

        /// <summary>
        /// Ajustamos el panel principal al tamaño del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGeneralGrupos_Resize(object sender, EventArgs e)
        {
            // Repeats the 3-pixel layout from cargarPlantilla so the panel keeps following the
            // form size.
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }
        #endregion

        #region Buscadores
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel tslSender = (ToolStripLabel)sender;
            if (tslSender.Image != null)
            {
                // Tag keeps the image from before the hover so that MouseLeave can put it back.
                // Labels with no image are left unchanged.
                tslSender.Tag = tslSender.Image;
                tslSender.ForeColor = Color.FromArgb(255, 128, 0);
                tslSender.Image = CParser.cambiarColorImagen(tslSender.Image);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel tslSender = (ToolStripLabel)sender;
            if (tslSender.Tag != null)
            {
                // The text returns to white whatever its colour was before the hover.
                tslSender.ForeColor = Color.White;
                tslSender.Image = (Image)tslSender.Tag;
            }
        }

        private void rdMostrarTodos_Click(object sender, EventArgs e)
        {
            filtroEspecial = "";

            // Routes the filter change through the reload handler, so the waiting form and cargar
            // run exactly as they do for the reload button.
            tsbRecargar.PerformClick();
        }

        private void rdConImpuestos_Click(object sender, EventArgs e)
        {
            filtroEspecial = " AND A.price_display_method = 0";

            tsbRecargar.PerformClick();
        }

        private void rdSinImpuestos_Click(object sender, EventArgs e)
        {
            filtroEspecial = " AND A.price_display_method = 1";

            tsbRecargar.PerformClick();
        }

        private void rdConDescuentos_Click(object sender, EventArgs e)
        {
            filtroEspecial = " AND reduction != 0";

            tsbRecargar.PerformClick();
        }

        private void rdConTarifas_Click(object sender, EventArgs e)
        {
            // Unlike the other filters this is a marker, not a condition fragment, and it reaches
            // cargarPorGrupo unchanged.
            filtroEspecial = "tarifas";

            tsbRecargar.PerformClick();
        }

        private void rdMuestranPrecios_Click(object sender, EventArgs e)
        {
            filtroEspecial = " AND A.show_prices = 1";

            tsbRecargar.PerformClick();
        }

        private void rdNoMuestranPrecios_Click(object sender, EventArgs e)
        {
            filtroEspecial = " AND A.show_prices = 0";

            tsbRecargar.PerformClick();
        }
        #endregion

        #endregion

        #region Métodos
        /// <summary>
        /// Rebinds the grid from objGrupos and picks the source from filtroEspecial. Every reload
        /// path in this form ends here.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            dgvClientes.PrimaryGrid.DataSource = objGrupos.cargar();

            // Turning this off keeps only the six designer columns, which bind to the data through
            // their DataPropertyName.
            dgvClientes.PrimaryGrid.AutoGenerateColumns = false;

            // Worked example: after rdConDescuentos, filtroEspecial holds " AND reduction != 0",
            // so the else branch is taken and that string goes to cargarPorGrupo.
            if (filtroEspecial == "") // Mostramos todos
            {
                dgvClientes.PrimaryGrid.DataSource = objGrupos.cargar();
            }
            else // Mostramos los especificos por cada filtrado especial
            {
                dgvClientes.PrimaryGrid.DataSource = objGrupos.cargarPorGrupo(filtroEspecial);
            }

            // Repaints the form once the new data source is set.
            this.Refresh();
        }
        #endregion
    }
}
