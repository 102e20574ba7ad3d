/*
 * Shows shelving records in a filterable grid inside a borderless window and lets the user reload,
 * create, edit and delete them. The constructor builds the controls, installs a custom toolbar
 * renderer, creates the locations controller and the XML reader, styles the form from an XML
 * template and then translates it. The grid is filled when the form is first shown, and each
 * create, edit or delete that changes data calls cargar to reload it. Toolbar labels swap text
 * colour and image on hover, keeping the original image in their Tag.
 */
using ValvaVan.View.Tpv.img;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.AppResources.Validations;
using ValvaVan.AppResources.Exceptions;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.View.Informes;
using ValvaVan.Properties;
using ValvaVan.Controller.Almacenes;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Almacenes
{
    public partial class frmGeneralEstanterias : FormBase
    {
        /// <summary>
        /// Source of the grid's summary rows and the target of deletions, which are made by
        /// shelving id.
        /// </summary>
        private CUbicaciones obUbicaciones;
        /// <summary>
        /// cargarPlantilla calls getElemento before each group of property reads, so the order of
        /// these calls decides which template element each value comes from.
        /// </summary>
        private CXml obXml;
        public frmGeneralEstanterias()
        {
            
            InitializeComponent();

            DoubleBuffered = true;


            tspMenu.Renderer = new stripRendered(); 

           obUbicaciones = new CUbicaciones(); 
            obXml = new CXml();
            // Runs after InitializeComponent, so template colours, fonts and images replace the
            // designer values. It also reads Width and Height, which at this point are still the
            // designer size.
            cargarPlantilla();
            // Translation comes last, after the template has already set fonts and images.
            TranslateForm(this, TranslationType.Default);
        }

        /// <summary>
        /// Wired to Shown rather than Load. Column names start as keys such as ALM_ID and are
        /// translated here once, after the data source is set.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {

            cargar();
            foreach (GridColumn columna in dgvPasillos.PrimaryGrid.Columns)
            {
                columna.Name = this.PerformTranslate(columna.Name, TranslationType.Default, 0);
            }

            Refresh();
            

        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
           cargar();
        }
        /// <summary>
        /// Replaces the whole data source with a fresh summary. Every action that changes data ends
        /// by calling this method.
        /// </summary>
        private void cargar()
        { 
            dgvPasillos.PrimaryGrid.DataSource = obUbicaciones.cargarResumenEstanterias();
            Refresh();
        }

        /// <summary>
        /// Any failure, such as a missing template file, an unreadable colour or a bad image path,
        /// stops the remaining steps and shows only the exception message. Controls not yet reached
        /// keep their designer styling.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {

                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Insets the panel 3 px from the top and left. Example: with a form 808 px wide,
                // the panel is 805 px wide at Left 3, so it ends exactly at the form's right edge.
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Loads the image from the path given by the template's BackgroundImage property,
                // replacing the image embedded in the form's resources.
                tsbEdiciónAvanzada.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("btnAnadir");
                tsbNuevoPasillo.BackColor = obXml.getColor("BackColor");
                tsbNuevoPasillo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoPasillo.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoPasillo.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// With no selected row, the thrown ErrorSeleccionVaciaException goes to the general catch
        /// below. That catch also takes any failure during confirmation or deletion and shows the
        /// same "no record selected" message.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {

            try
            {
                if ((dgvPasillos.PrimaryGrid.SelectedRowCount != 0))
                {

                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR"), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        // The grid is reloaded once, after all deletions.
                        foreach (GridRow row in dgvPasillos.PrimaryGrid.SelectedRows)
                        {
                            // Cell 0 is the id_shelves column, because gridColumn1 is the first
                            // column added to the grid.
                            obUbicaciones.eliminarEstanteria(row.Cells[0].Value.ToString());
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
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }

        /// <summary>
        /// The wait cursor is set before the modal opens. The grid reloads only when the dialog
        /// returns OK.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearEstanteria()) == System.Windows.Forms.DialogResult.OK)
            {
                cargar();
            }
        }

        /// <summary>
        /// Uses the same empty-selection and catch-all pattern as tsbEliminar_Click.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if ((dgvPasillos.PrimaryGrid.SelectedRowCount != 0))
                {

                    // Each selected row opens its own edit dialog in turn; the ids are read
                    // first, so an OK that reloads the grid does not affect the remaining rows.
                    var ids = new List<string>();
                    foreach (var row in dgvPasillos.PrimaryGrid.SelectedRows)
                    {
                        ids.Add(((GridRow)row).Cells[0].Value.ToString());
                    }
                    foreach (string id in ids)
                    {

                        // This constructor overload takes the shelving id, while the create button
                        // uses the parameterless one.
                        var form = new frmModalCrearEstanteria(id);
                        Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(form) == System.Windows.Forms.DialogResult.OK)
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
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }        
        }

        /// <summary>
        /// Repeats the 3 px inset from cargarPlantilla so the panel follows the form's size.
        /// </summary>
        private void frmGeneralAlmacenes_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height- 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void tspMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Clicking a cell selects only cells, so each selected cell's row is also marked as a
        /// selected row. Delete and edit read SelectedRows and would otherwise see nothing.
        /// </summary>
        private void dgvPasillos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell celda in dgvPasillos.PrimaryGrid.SelectedCells)
            {
                dgvPasillos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
        }

        //Cambiar color para botones del menú cuando paso el Mouse Por encima y cuando lo quito
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // The image is restored only if MouseEnter stored one in Tag. The text becomes white
            // rather than going back to the template's ForeColor.
            ToolStripLabel boton = (ToolStripLabel)(sender);
            if (boton.Tag != null)
            {
                boton.ForeColor = System.Drawing.Color.White;
                boton.Image = (System.Drawing.Image)boton.Tag;

            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // Saves the current image to Tag before replacing it with a recoloured copy. The
            // orange text (255, 128, 0) matches the grid's selected-cell background.
            ToolStripLabel boton = (ToolStripLabel)(sender);
            if (boton.Image != null)
            {
                boton.Tag = boton.Image;
                boton.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                boton.Image = CParser.cambiarColorImagen(boton.Image);

            }
        }

        /// <summary>
        /// Selects the rows first, as CellClick does, so the edit handler triggered through
        /// PerformClick finds them in SelectedRows.
        /// </summary>
        private void dgvPasillos_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            foreach (GridCell celda in dgvPasillos.PrimaryGrid.SelectedCells)
            {
                dgvPasillos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }

            tsbEdiciónAvanzada.PerformClick();
        }
    }
}
