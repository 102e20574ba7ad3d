/*
 * Lists transfer orders in a grid and lets the user reload, create, edit and delete them. The
 * constructor styles the controls from an XML template, and the Shown event loads the data and
 * translates the column names. Every action that changes data ends in cargar, which rebinds the
 * grid to a fresh summary from CTrasvases. The grid selects single cells, so the click handlers
 * widen each selected cell to its whole row; delete and edit then read each selected row's id from
 * its first cell. The hover handlers swap each toolbar label's image and keep the original in Tag.
 */
using System;
using System.Windows.Forms;
using ValvaVan.Controller.Almacenes;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using System.Drawing;
using ValvaVan.AppResources.Exceptions;

namespace ValvaVan.View.Almacenes
{
    public partial class frmGeneralOrdenesTrasvases : FormBase
    {

        //----------------------------------------------------------  Atributos --------------------------------------------------------------
        private CTrasvases obTrasvases;
        /// <summary>
        /// cargarPlantilla uses this as a cursor: each getElemento call is followed by the reads
        /// that style one control.
        /// </summary>
        private CXml obXml;

        // ----------------------------------------------------------------------------------------------------------------------------------- 
        //
        // Clase que representa el formulario principal que muestra todas las órdenes de trasvase del sistema. 
        //
        // ----------------------------------------------------------------------------------------------------------------------------------- 
        public frmGeneralOrdenesTrasvases()
        {
            InitializeComponent();

            // Turns on double buffering, which cuts flicker when the grid and panel repaint.
            DoubleBuffered = true;

            tspMenu.Renderer = new Tpv.img.stripRendered();

            obTrasvases = new CTrasvases();
            obXml = new CXml();

            // Must run after InitializeComponent, because it overwrites properties that the
            // designer set on the same controls.
            cargarPlantilla();
            TranslateForm(this);
        }

        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Loading happens on Shown, not in the constructor, so the form is already on screen
            // when the query runs.
            cargar();

            foreach (GridColumn col in dgvTrasvases.PrimaryGrid.Columns)
            {
                // Column names start as keys such as ALM_ID and are replaced in place by their
                // translated text.
                col.Name = PerformTranslate(col.Name);
            }
            Refresh();
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void cargar()
        {
            // Replaces the whole data source, so the grid always shows the current summary rather
            // than a merged one.
            dgvTrasvases.PrimaryGrid.DataSource = obTrasvases.cargarResumenOrdenes();
            Refresh();
        }

        private void cargarPlantilla()
        {
            try
            {
                // Every getElemento and getter call below depends on this document having opened.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                // The braces after each getElemento are plain blocks that group the lines styling
                // one control.
                obXml.getElemento("formulario");
                { 
                    this.BackColor = obXml.getColor("BackColor");
                    Icon = Properties.Resources.logo_form;
                }

                obXml.getElemento("panelPrincipal");
                { 
                    pnlPrincipal.BackColor = obXml.getColor("BackColor");
                    tspMenu.BackColor = obXml.getColor("BackColor");

                    // Keeps the panel 3 pixels smaller than the form and offset by 3, the same
                    // rule the Resize handler applies.
                    pnlPrincipal.Width = this.Width - 3;
                    pnlPrincipal.Height = this.Height - 3;
                    pnlPrincipal.Top = 3;
                    pnlPrincipal.Left = 3;
                }

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                { 
                    mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                    // The template stores the size as a number, which is cast to float for the
                    // Font constructor.
                    mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                }

                obXml.getElemento("btnEditar");
                { 
                    tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                    tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                    // The image path comes from the template, and a missing file throws here,
                    // skipping every element styled after it.
                    tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                }

                obXml.getElemento("btnAnadir");
                { 
                    tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                    tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                    tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                }

                obXml.getElemento("btnRecargar");
                { 
                    tsbRecargar.BackColor = obXml.getColor("BackColor");
                    tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                    tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                }

                obXml.getElemento("btnBorrar");
                { 
                    tsbEliminar.BackColor = obXml.getColor("BackColor");
                    tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                    tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                }
            }
            catch (Exception err)
            {
                // On any failure the message is shown and the remaining controls keep their
                // designer settings.
                MessageBox.Show(err.Message);
            }
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection throws, so it reaches the same catch and message as other
                // failures.
                if (dgvTrasvases.PrimaryGrid.SelectedRowCount != 0)
                {
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridRow row in dgvTrasvases.PrimaryGrid.SelectedRows)
                        {
                            // The first cell holds the order id, since the first column is bound
                            // to id_transfer_control in the designer.
                            obTrasvases.eliminar(row.Cells[0].Value.ToString());
                        }
                        // The list is reloaded once, after every selected row has been deleted.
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
                // Every exception in this method, including one from eliminar, shows this same
                // message.
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the modal form is built and opened.
            Cursor.Current = Cursors.WaitCursor;
            // Built with no id, the modal creates a new transfer; the grid reloads only when it
            // returns OK.
            if (Tools.abrirModal(new frmModalCrearTrasvase()) == DialogResult.OK)
            {
                cargar();
            }
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTrasvases.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Set by any edit window closed with OK, so that one reload covers all of
                    // them.
                    bool recargar = false;
                    foreach (GridRow row in dgvTrasvases.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // One edit window opens for each selected row in turn, and the list is
                        // reloaded once at the end if any window was closed with OK.
                        if (Tools.abrirModal(new frmModalCrearTrasvase(row.Cells[0].Value.ToString())) == DialogResult.OK)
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
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //---------------------------------------------------- METODOS DE FORMULARIO -------------------------------------------------------

        private void frmGeneralTrasvases_Resize(object sender, EventArgs e)
        {
            // Keeps the panel 3 pixels inside the form on every resize, matching the layout set in
            // cargarPlantilla.
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void dgvTrasvases_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Selection is per cell, so each selected cell's row is added to the row selection,
            // which delete and edit read.
            foreach (GridCell cell in dgvTrasvases.PrimaryGrid.SelectedCells)
            {
                dgvTrasvases.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // The cast holds because only the four toolbar labels are wired to these handlers.
            ToolStripLabel boton = (ToolStripLabel)sender;
            
            // Tag is only set by MouseEnter, so a label never entered with an image is left as it
            // is.
            if (boton.Tag != null)
            {
                boton.ForeColor = Color.White;
                boton.Image = (Image)boton.Tag;
            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel boton = (ToolStripLabel)sender;

            if (boton.Image != null)
            {
                // Enter stores the original image in Tag and shows a recoloured copy; Leave puts
                // the stored image back and sets the text to white.
                boton.Tag = boton.Image;
                boton.ForeColor = Color.FromArgb(255, 128, 0);
                // CParser.cambiarColorImagen builds the highlighted version of the label's image.
                boton.Image = CParser.cambiarColorImagen(boton.Image);
            }
        }

        private void dgvTrasvases_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell cell in dgvTrasvases.PrimaryGrid.SelectedCells)
            {
                dgvTrasvases.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
            // A double-click selects the row first and then runs the same edit path as the toolbar
            // button.
            tsbEdiciónAvanzada.PerformClick();
        }
    }
}
