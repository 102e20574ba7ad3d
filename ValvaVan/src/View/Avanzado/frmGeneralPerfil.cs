/*
 * Lists profiles in a filterable SuperGrid and opens modal dialogs to create, edit or set
 * permissions for them. The constructor builds the controls, styles them from an XML template and
 * translates the interface. On Shown, the column names are translated and the grid is bound to
 * CAcceso.CargarPerfilesNoSuper. The edit and permissions buttons open one modal per selected row,
 * each keyed by that row's EMP_ID value. The grid reloads only when a modal returns OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Generics;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using DevComponents.DotNetBar;
using ValvaVan.View.Tpv.img;
using DevComponents.DotNetBar.SuperGrid;


namespace ValvaVan.View.Avanzado
{
    public partial class frmGeneralPerfil : FormBase
    {
        #region instancias
        /// <summary>
        /// Data source for the grid; cargar asks it for the profile list each time the grid is
        /// reloaded.
        /// </summary>
        private CAcceso CEmpleados = new CAcceso();
        /// <summary>
        /// Filled by dgvClientes_CellValueChanged, holding each changed row at most once.
        /// </summary>
        private List<GridRow> lstActualizables = new List<GridRow>();
        /// <summary>
        /// Template reader for cargarPlantilla, which calls getElemento before each group of
        /// getColor/getPropiedad reads, so those reads apply to the element chosen last.
        /// </summary>
        private CXml obXml = new CXml();
        #endregion

        public frmGeneralPerfil()
        {
            

            // Must run first: the renderer, the template and the translation below all touch
            // controls that InitializeComponent creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            cargarPlantilla();
            // Translates the form's interface here; the grid column names are translated later, on
            // Shown.
            TranslateForm(this, TranslationType.Interface);
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // The cast holds because these hover handlers are attached only to the four
            // ToolStripLabels in the toolbar.
            ToolStripLabel boton_desciariado = (ToolStripLabel)sender;
            if (boton_desciariado.Image != null)
            {
                // The original image is stashed in Tag so MouseLeave can put it back; the label
                // text turns orange while hovered.
                boton_desciariado.Tag = boton_desciariado.Image;
                boton_desciariado.ForeColor = Color.FromArgb(255, 128, 0);
                boton_desciariado.Image = CParser.cambiarColorImagen(boton_desciariado.Image);
            }
        }
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel boton_desciariado = (ToolStripLabel)sender;
            // Tag is set only after a MouseEnter on a label with an image, so imageless labels are
            // left unchanged on leave.
            if (boton_desciariado.Tag != null)
            {
                boton_desciariado.ForeColor = Color.White;
                boton_desciariado.Image = (Image)boton_desciariado.Tag;
            }
        }

        /// <summary>
        /// llena el grid
        /// </summary>
        private void cargar()
        {
            // Reassigning DataSource replaces every row, so the selection and any changes made in
            // the grid are discarded.
            Cursor.Current = Cursors.WaitCursor;
            dgvClientes.PrimaryGrid.DataSource = CEmpleados.CargarPerfilesNoSuper();
        }

        private void cargarPlantilla()
        {
            try
            {
                // Any failure anywhere in this block, such as a missing file, element or image
                // path, jumps to the catch, and the remaining styling steps are skipped.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // Insets the panel by 3 pixels on the top and left. With the 958×542 borderless
                // form, this gives a 955×539 panel at (3,3) whose edges end at 958 and 542. Resize
                // repeats these numbers.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // No getElemento precedes this block, so tsbPermisos takes the font, colours and
                // image path from the btnAnadir element.
                tsbPermisos.BackColor = obXml.getColor("BackColor");
                tsbPermisos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbPermisos.ForeColor = obXml.getColor("ForeColor");
                tsbPermisos.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

            }
            catch (Exception z)
            {
                MessageBox.Show(z.Message);
            }
        }

        private void dgvClientes_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Each selected cell's row is selected through SetSelectedRows, so a click always
            // yields whole-row selection for the toolbar handlers.
            foreach (GridCell celda in dgvClientes.PrimaryGrid.SelectedCells)
            {
                dgvClientes.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
        }

        private void dgvClientes_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell celda in dgvClientes.PrimaryGrid.SelectedCells)
            {
                dgvClientes.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
            // After the row is selected, the double click runs the edit handler exactly as the
            // toolbar button would.
            tsbEdiciónAvanzada.PerformClick();
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // The Contains check keeps a row from being added twice when several of its cells
            // change.
            if (!lstActualizables.Contains((GridRow)dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add((GridRow)dgvClientes.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        private void dgvClientes_Click(object sender, EventArgs e)
        {

        }

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            //translate grid
            foreach (GridColumn columna in dgvClientes.PrimaryGrid.Columns)
            {
                // Column names are replaced by their translations, so later GetCell lookups must
                // translate "EMP_ID" again, as both modal handlers do.
                columna.Name = PerformTranslate(columna.Name, TranslationType.Interface);
            }
            this.Refresh();
            // Loading happens on Shown, after the columns are renamed, so the form is visible
            // before the data call runs.
            cargar();
        }

        private void frmGeneralClientes_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {

                //si hay alguna fila seleccionada
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow fila in dgvClientes.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // "EMP_ID" is translated because the column was renamed on Shown. One
                        // modal opens per selected row, and the grid reloads once at the end if
                        // any returned OK.
                        if (
                        Tools.abrirModal(new frmModalCrearPerfil(fila.GetCell(PerformTranslate("EMP_ID", TranslationType.Interface)).Value.ToString()))
                         == DialogResult.OK)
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
            catch (Exception z)
            {
                MessageBox.Show(z.Message);
            }

        }

        /// <summary>
        /// Passing null to frmModalCrearPerfil opens the creation form; the edit handler passes a
        /// profile id instead.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;

            // The grid reloads only if the modal returns OK; a cancelled dialog leaves it
            // unchanged.
            if (Tools.abrirModal(
               new frmModalCrearPerfil(null)) == DialogResult.OK)
            {
                cargar();
            }

        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // Reloads unconditionally, discarding any grid selection.
            cargar();
        }

        private void tspPermisos_Click(object sender, EventArgs e)
        {

            try
            {
                //si hay alguna fila seleccionada
                if (dgvClientes.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    // Works like the edit loop but opens frmModalPermisos. If several rows are
                    // selected, the dialogs open one after another and the reload waits until the
                    // last one closes.
                    foreach (GridRow fila in dgvClientes.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        if (
                        Tools.abrirModal(new frmModalPermisos(fila.GetCell(PerformTranslate("EMP_ID", TranslationType.Interface)).Value.ToString()))
                         == DialogResult.OK)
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
                    // The bare catch below handles this exception and any other in the block,
                    // including failures inside the modal, by showing the translated "no record
                    // selected" notice.
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.Interface),
                                              "Valvavan",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Information);
            }
        }
    }
}
