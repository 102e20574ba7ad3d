/*
 * Lists tax rule groups in a grid and lets the user reload, create, edit and delete them, or
 * toggle their active flag inline and save. The constructor styles the controls from an XML
 * template and translates the form. The Shown event loads the data through cargar and translates
 * the column headers. Cell edits queue rows in lstActualizables; the save button writes those rows
 * back through the controller's shared DTO, and cargar clears the queue on every reload. Create
 * and edit go through a modal, and delete goes through the CReglasImpuestos controller; each then
 * rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.Controller.Localizacion;

namespace ValvaVan.View.Localizacion
{
    public partial class frmGeneralReglasImpuestos : FormBase
    {
        /// <summary>
        /// Rows whose cells changed since the last bind, each listed once; cargar replaces it with
        /// an empty list, so after a reload saving writes nothing until a cell changes again.
        /// </summary>
        private List<GridRow> lstActualizables = new List<GridRow>();
        //listar las reglas de impuestos que existen en la base de datos
        
        CReglasImpuestos obReglasImpuestos = new CReglasImpuestos();
        //Controlador para gestionar los archivos XML
        CXml obXml = new CXml();
        public frmGeneralReglasImpuestos()
        {
            // InitializeComponent must run first so the controls exist; cargarPlantilla then
            // overrides the designer's colors, fonts and images, and translation runs last on the
            // finished form.
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new ValvaVan.View.Tpv.img.stripRendered();
            cargarPlantilla();
            TranslateForm(this, SharedServices.Core.Classes.TranslationType.Location);
        }
        private void buttons_MouseEnter(System.Object sender, EventArgs e)
        {
            // The cast relies on the sender being one of the five toolbar labels, which are the
            // only controls wired to this handler.
            ToolStripLabel lbl = (ToolStripLabel)sender;

            if (lbl.Image != null)
            {
                // The original image is kept in Tag so MouseLeave can restore it; labels with no
                // image are left untouched and get no Tag.
                lbl.Tag = lbl.Image;
                lbl.ForeColor = Color.FromArgb(255, 128, 0);
                lbl.Image = ValvaVan.AppResources.Validations.CParser.cambiarColorImagen(lbl.Image);
            }
        }

        private void buttons_MouseLeave(System.Object sender, EventArgs e)
        {
            ToolStripLabel lbl = (ToolStripLabel)sender;

            // Only labels whose image MouseEnter stored are restored, and their text goes back to
            // white whatever ForeColor the template gave them.
            if (lbl.Tag != null)
            {
                lbl.ForeColor = System.Drawing.Color.White;
                lbl.Image = (Image)lbl.Tag;
            }
        }
        //Carga general del formulario
        private void cargar()
        {
            // Binds the grid to the controller's summary of rule groups and drops every pending
            // inline edit, so unsaved checkbox changes are lost whenever this runs: on reload,
            // create, edit, delete, save and Shown.
            Cursor.Current = Cursors.WaitCursor;
            dgvImpuestos.PrimaryGrid.DataSource = obReglasImpuestos.cargarResumenReglasImpuestos();
            lstActualizables = new List<GridRow>();
            Refresh();
        }
        // En este método se cargan los parámetros que proceden del archivos XML de plantillas con las propiedades
        // correspondientes a las etiquetas, mallas, botones... del formulario

        private void cargarPlantilla()
        {
            try
            {
                // obXml keeps a current element: each getElemento selects the section that the
                // following getColor, getPropiedad and getPropiedadNumerica calls read, so each
                // group of reads must follow its own getElemento.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is 3 pixels smaller than the form and offset 3 from the top left, the
                // same as the Resize handler; for the 985-pixel-wide form this gives a 982-pixel
                // panel at (3, 3).
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // Font family, size and color come from the label section, while the style is
                // always bold.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"),
                                                       FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"),
                                                     FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // The image is read from the file path in the template's BackgroundImage property,
                // replacing the designer's resource image; a missing file throws and jumps to the
                // catch.
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"),
                                                     FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"),
                                                     FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"),
                                                     FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                obXml.getElemento("btnGuardar");
                tsbGuardarCambios.BackColor = obXml.getColor("BackColor");
                tsbGuardarCambios.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"),
                                                     FontStyle.Bold);
                tsbGuardarCambios.ForeColor = obXml.getColor("ForeColor");
                tsbGuardarCambios.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


            }
            catch (Exception ex)
            {
                // A failure stops the template at that point: controls styled earlier keep the
                // template values, later ones keep their designer values, and the message appears
                // before the form is shown.
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // The row is found through the edited cell's RowIndex and queued once, however many of
            // its cells change.
            if (!lstActualizables.Contains(dgvImpuestos.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add((GridRow)dgvImpuestos.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }
        private void dgvImpuestos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Every row holding a selected cell is added to the row selection, so the toolbar
            // handlers, which read SelectedRows, act on each row the user clicked into.
            foreach (GridCell oCell in dgvImpuestos.PrimaryGrid.SelectedCells)
            {
                dgvImpuestos.PrimaryGrid.SetSelectedRows(oCell.RowIndex, 1, true);
            }
        }
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            // Data loads on Shown, after the form is visible; then each column Name, which holds a
            // LOC_ key set in the designer, is replaced by its translation.
            cargar();
            foreach (GridColumn column in dgvImpuestos.PrimaryGrid.Columns)
            {
                column.Name = PerformTranslate(column.Name, SharedServices.Core.Classes.TranslationType.Location);
            }
            Refresh();
        }

        private void frmGeneralPresupuestos_Load(object sender, EventArgs e)
        {

        }
        private void frmGeneralReglasImpuestos_Resize(object sender, EventArgs e)
        {
            // Same sizing as cargarPlantilla: resizing the form to 1000 by 600 gives a 997 by 597
            // panel at (3, 3).
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }
        /// <summary>
        /// Evento para abrir el formualario de UPDATE de la regla de impuestos
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvImpuestos.PrimaryGrid.SelectedRowCount != 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    bool recargar = false;
                    foreach (GridRow oCell in dgvImpuestos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Cells[0] is the id_tax_rules_group column. Each selected row opens its
                        // own modal, and the grid reloads once at the end if any modal returned OK.
                        if (Tools.abrirModal(new frmModalCrearGrupoReglaImpuesto(oCell.Cells[0].Value.ToString())) == DialogResult.OK)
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
                    // An empty selection is raised as an exception so it reaches the catch below;
                    // any other exception from the modals or the reload also lands there and shows
                    // the same translated no-selection message.
                    throw new ValvaVan.AppResources.Exceptions.ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Location), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Evento para la eliminación de la/las regla/as de impuestos indicadas
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvImpuestos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Nothing is deleted unless the user answers Yes; each selected row is then
                    // deleted by its Cells[0] value, the id_tax_rules_group column.
                    if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", SharedServices.Core.Classes.TranslationType.Location), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridRow oCell in dgvImpuestos.PrimaryGrid.SelectedRows)
                        {
                            obReglasImpuestos.eliminarReglaImpuesto(oCell.Cells[0].Value.ToString());
                        }
                        // The grid is rebound once at the end, after all deletions.
                        cargar();
                    }
                }
                else
                {
                    // As with editing, an empty selection and any failure during deletion end in
                    // the catch with the no-selection message; rows deleted before a failure stay
                    // deleted and the grid is not rebound.
                    throw new ValvaVan.AppResources.Exceptions.ErrorSeleccionVaciaException();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", SharedServices.Core.Classes.TranslationType.Location), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Evento que guardar los cambios efectuados sobre la datagrid 
        /// </summary>
        private void tsbGuardarCambios_Click(object sender, EventArgs e)
        {
            // With no queued rows the button does nothing.
            if (lstActualizables.Count != 0)
            {
                // All rows share the controller's single obTaxRulesGroupDTO, so each row's id and
                // active value are written into it and saved before the next row overwrites them.
                // Only these two values are copied; Cells[2] is the checkbox column bound to
                // active and is sent in string form.
                foreach (GridRow oRow in lstActualizables)
                {
                    //Seteo el identificador de la regla de impuesto
                    obReglasImpuestos.obTaxRulesGroupDTO.Id_tax_rules_group = oRow.Cells[0].Value.ToString();
                    //Especificar si debe estar o no activo en base al check de la datagrid 
                    obReglasImpuestos.obTaxRulesGroupDTO.Active = oRow.Cells[2].Value.ToString();
                    //guardar los cambios
                    obReglasImpuestos.actualizarInline();
                }
                //recargar la datagrid con los datos actualizados
                cargar();
            }
        }
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Passing null makes the same modal used for editing create a new group; the grid
            // rebinds only when the modal returns OK.
            if (Tools.abrirModal(new frmModalCrearGrupoReglaImpuesto(null)) == DialogResult.OK)
            {
                cargar();
            }
        }
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            // Any checkbox changes that were not saved are discarded by this reload.
            cargar();
        }
    }
}
