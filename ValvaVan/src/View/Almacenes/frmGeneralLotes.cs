/*
 * Shows the batch summary from CLotes in a filterable SuperGrid and colours each row's expiration
 * cell by how close its date is. The toolbar can reload the grid, create or edit batches through
 * the frmModalCrearLote modal, and send selected batches to CLotes.agotado. The constructor
 * creates the controls, applies colours, fonts and icons read through CXml from an XML template,
 * and translates the form. The data itself is loaded only when the form is first shown. Deleting,
 * creating and editing all finish by calling cargar when they go ahead, which rebinds the grid and
 * recomputes the colours.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Almacenes
{
    public partial class frmGeneralLotes : FormBase
    {
        /// <summary>
        /// Data source for the grid (cargarResumen) and target of agotado when selected rows are
        /// deleted.
        /// </summary>
        private CLotes obLotes;
        /// <summary>
        /// Reader for the XML layout template that cargarPlantilla uses to style the form and
        /// toolbar.
        /// </summary>
        private CXml obXml;

        public frmGeneralLotes()
        {
            // InitializeComponent has to run first, because every later step uses the controls it
            // creates.
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.tspMenu.Renderer = new View.Tpv.img.stripRendered();
            this.obLotes = new CLotes();
            this.obXml = new CXml();
            // The template overrides designer colours, fonts and icons, and it runs before
            // TranslateForm.
            this.cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Remote);
        }

        #region EVENTOS FORMULARIO
        /*-------------------------------------------------------------------------------
        '        eventos del Formulario                                                |
        '-------------------------------------------------------------------------------*/

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Runs on Shown, so the grid is filled only after the form is on screen; the
            // constructor never loads data.
            this.cargar();
            foreach (DevComponents.DotNetBar.SuperGrid.GridColumn columna in dgvTrasvases.PrimaryGrid.Columns)
            {
                // Designer column names are keys such as ALM_ID, and here each one is replaced in
                // place by the result of PerformTranslate.
                columna.Name = this.PerformTranslate(columna.Name, ValvaVan.SharedServices.Core.Classes.TranslationType.Remote);
            }
            
            this.Refresh();
        }
        #endregion

        #region EVENTOS BOTONES
        /*-------------------------------------------------------------------------------
        '        eventos de los Botones de las barra de herramientas                   |
        '-------------------------------------------------------------------------------*/

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            this.cargar();
        }

        private void cargar()
        {
            // Rebinding the DataSource replaces all rows, so the colouring below must run again
            // after each reload.
            this.dgvTrasvases.PrimaryGrid.DataSource = this.obLotes.cargarResumen();
            this.Refresh();
            

            foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in this.dgvTrasvases.PrimaryGrid.Rows)
            {
                // Cells[4] is bound to expiration_date, and its text is parsed back into a date. A
                // date within the next 30 days compares less than or equal to now+30, so the cell
                // turns orange.
                int resultado = DateTime.Compare(DateTime.Parse(row.Cells[4].Value.ToString()), DateTime.Now.AddDays(30));

                if (resultado <= 0)
                {
                    row.Cells[4].CellStyles.Default.Background.Color1 = Color.Orange;
                }

                // The second check runs after the first, so an expired date ends red. For example,
                // yesterday passes both checks: orange is set, then red replaces it. A date 10
                // days ahead passes only the first check and stays orange.
                resultado = DateTime.Compare(DateTime.Parse(row.Cells[4].Value.ToString()), DateTime.Now);

                if (resultado <= 0)
                {
                    row.Cells[4].CellStyles.Default.Background.Color1 = Color.Red;
                }
            }
            
        }

        private void cargarPlantilla()
        {
            // Any failure is shown in a message box, and the steps after it are skipped. Controls
            // styled later then keep their designer values.
            try 
            {
                // Each getElemento call is placed before the reads for the matching section, so
                // every group of getColor and getPropiedad calls follows the element it belongs
                // to.
                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("formulario");
                this.BackColor = this.obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                // The toolbar reads BackColor while the panelPrincipal element is still the one in
                // use, so it gets the same colour as the panel.
                this.tspMenu.BackColor = this.obXml.getColor("BackColor");

                // The panel is placed 3 pixels in from the top and left and is 3 pixels smaller
                // than the form. With the designer size of 1012x542 it becomes 1009x539 at (3,3).
                // frmGeneralLotes_Resize repeats this rule.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = this.obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = this.obXml.getColor("ForeColor");
                // Image.FromFile loads the icon from the path stored in the template. These images
                // are also the ones that buttons_MouseEnter saves into Tag.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = this.obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = this.obXml.getColor("BackColor");
                this.tsbRecargar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = this.obXml.getColor("BackColor");
                this.tsbEliminar.Font = new System.Drawing.Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = this.obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection throws ErrorSeleccionVaciaException, and the catch below
                // shows its message, so nothing is deleted.
                if (this.dgvTrasvases.PrimaryGrid.SelectedRowCount != 0)
                {
                    // The confirmation text is a translated key, and the caption is left empty.
                    if (MessageBox.Show(this.PerformTranslate("PED_ESTA_SEGURO_ELIMINAR", ValvaVan.SharedServices.Core.Classes.TranslationType.Remote), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in this.dgvTrasvases.PrimaryGrid.SelectedRows)
                        {
                            // Cells[0] is id_batch_control, the key sent to agotado. The grid is
                            // reloaded once, after every selected row has been processed.
                            this.obLotes.agotado(row.Cells[0].Value.ToString());
                        }
                        this.cargar();
                    }
                }
                else
                {
                    throw new ErrorSeleccionVaciaException();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the modal opens. The grid is reloaded only when the
            // modal returns OK.
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearLote()) == DialogResult.OK)
            {
                this.cargar();
            }
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same empty-selection rule as deleting.
                if (this.dgvTrasvases.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in this.dgvTrasvases.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // One modal is opened per selected row, in turn, and the grid reloads once
                        // after the loop if any modal returned OK.
                        if (Tools.abrirModal(new frmModalCrearLote(row.Cells[0].Value.ToString())) == DialogResult.OK)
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region FUNCIONES FORMULARIO
        /*-------------------------------------------------------------------------------
        '        funciones del formulario                                               |
        '-------------------------------------------------------------------------------*/

        private void frmGeneralLotes_Resize(object sender, EventArgs e)
        {
            // Repeats the panel geometry from cargarPlantilla, so the 3-pixel inset is kept on
            // every resize.
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height - 3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        #endregion

        #region FUNCIONES BOTONES
        /*-------------------------------------------------------------------------------
        '        funciones de los Botones de las barra de herramientas                  |
        '-------------------------------------------------------------------------------*/

        private void dgvTrasvases_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            // Each selected cell marks its whole row as selected. tsbEliminar and
            // tsbEdiciónAvanzada read SelectedRows, so this makes a cell click count as choosing
            // that batch.
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell celdaSeleccionada in this.dgvTrasvases.PrimaryGrid.SelectedCells)
            {
                this.dgvTrasvases.PrimaryGrid.SetSelectedRows(celdaSeleccionada.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Shared by all four toolbar labels. It restores the image that MouseEnter saved in Tag,
        /// and does nothing if Tag was never set.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel botonImagen = (ToolStripLabel)sender;
            // Tag is set only after a MouseEnter on a label that had an image. Without that, the
            // label's look is left as it is.
            if (botonImagen.Tag != null)
            {
                botonImagen.ForeColor = System.Drawing.Color.White;
                botonImagen.Image = (Image)botonImagen.Tag;
            }
        }

        /// <summary>
        /// Saves the current image in Tag before swapping in the recoloured copy from
        /// CParser.cambiarColorImagen, so MouseLeave can put the original back.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel botonImagen = (ToolStripLabel)sender;
            if (botonImagen.Image != null)
            {
                botonImagen.Tag = botonImagen.Image;
                // The hover text colour, 255,128,0, matches the grid's selected-row background.
                botonImagen.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                botonImagen.Image = CParser.cambiarColorImagen(botonImagen.Image);
            }
        }
        #endregion

        /// <summary>
        /// Selects the rows of the selected cells first, because the edit handler works only from
        /// SelectedRows.
        /// </summary>
        private void dgvTrasvases_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell celdaSeleccionada in this.dgvTrasvases.PrimaryGrid.SelectedCells)
            {
                this.dgvTrasvases.PrimaryGrid.SetSelectedRows(celdaSeleccionada.RowIndex, 1, true);
            }

            // PerformClick raises the label's Click event, which runs tsbEdiciónAvanzada_Click, so
            // a double-click opens the edit modal for the chosen rows.
            this.tsbEdiciónAvanzada.PerformClick();
        }

        private void dgvTrasvases_Click(object sender, EventArgs e)
        {

        }
    }
}
