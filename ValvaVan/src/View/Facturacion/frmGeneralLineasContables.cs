/*
 * Lists accounting lines in a SuperGrid and drives reload, create, edit and soft delete through
 * CLineaContable and the frmModalCrearLineaContable dialog. The constructor builds the controls,
 * restyles them from an XML template and then translates their texts. The grid is filled when the
 * form is first shown and again after each successful change. Every reload goes through cargar,
 * which replaces the grid's DataSource with the paged summary. Toolbar labels swap their image and
 * text colour on hover, keeping the original image in Tag.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Columns;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Properties;
using ValvaVan.Controller.Facturacion;


namespace ValvaVan.View.Facturacion
{
    /// <summary>
    ///  Formulario que permite gestionar los las líneas contables
    /// </summary>
    public partial class frmGeneralLineasContables : FormBase
    {
        /// <summary>
        /// Controller shared by every load and delete on this form, created once in the
        /// constructor.
        /// </summary>
        private CLineaContable obLineaContable;
        private ValvaVan.AppResources.Operations.CXml obXml;

        /// <summary>
        /// The controls must exist before cargarPlantilla restyles them, and translation runs last.
        /// </summary>
        public frmGeneralLineasContables()
        {
            InitializeComponent();
            tspMenu.Renderer = new ValvaVan.View.Tpv.img.stripRendered();
            obLineaContable = new CLineaContable();
            obXml = new ValvaVan.AppResources.Operations.CXml();
            cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.All);
        }

        /// <summary>
        /// Wired to Shown rather than Load, so the first data fetch happens once the form is
        /// already visible.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            this.Refresh();

        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Metodo para cargar los registros en el grid
        /// </summary>
        private void cargar()
        {
            // Assigning DataSource rebinds the whole grid, so the current selection is lost on
            // each reload. Rows come from the paged summary, not the full listing.
            dgvPedidos.PrimaryGrid.DataSource = obLineaContable.cargarResumen();
            this.Refresh();
        }

        private void cargarPlantilla()
        {
            // Each getElemento call switches the template section that the following getColor and
            // getPropiedad reads come from, so every block starts with its own getElemento. The
            // toolstrip reuses panelPrincipal's BackColor. Any failure, such as an image path that
            // Image.FromFile cannot open, shows its message and leaves the remaining controls with
            // their designer defaults.
            try
            {
                //Familia XML
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;

                //
                //PANEL PRINCIPAL
                //
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //
                //TOOLSTRIP
                //

                this.tspMenu.BackColor = obXml.getColor("BackColor");

                // Same inset as the Resize handler. For example, a form 733 wide gives a panel 730
                // wide placed 3 pixels in.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;


                //
                //METROSHELL
                //
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");


                //
                //LABEL
                //

                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                //
                //Botones
                //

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


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every selected row by the id in its first column, the id_accounting_tab column,
        /// after a single confirmation, then reloads once. Any exception, including one from
        /// eliminar, is shown with the same "no record selected" message. Rows handled before a
        /// failure stay deactivated, and the grid is not reloaded.
        /// </summary>
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    if ((MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", ValvaVan.SharedServices.Core.Classes.TranslationType.All), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                        {
                            obLineaContable.eliminar(fila.Cells[0].Value.ToString());
                        }
                        cargar();

                    }
                }
                else
                {
                    throw new AppResources.Exceptions.ErrorSeleccionVaciaException();
                }
            }
            catch (Exception vc)
            {
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.All), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// The grid is reloaded only when the dialog returns OK, so cancelling leaves the current
        /// view as it is.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearLineaContable()) == DialogResult.OK)
            {
                cargar();
            }
        }

        /// <summary>
        /// Opens one edit dialog per selected row in turn, passing the id from the row's first
        /// column. The grid is reloaded once at the end if any dialog returned OK. An empty
        /// selection raises ErrorSeleccionVaciaException, whose message the catch shows.
        /// </summary>
        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    bool recargar = false;
                    foreach (GridRow fila in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        if (Tools.abrirModal(new frmModalCrearLineaContable(fila.Cells[0].Value.ToString())) == DialogResult.OK)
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
                    throw new AppResources.Exceptions.ErrorSeleccionVaciaException();
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Keeps the panel 3 pixels inside the borderless form on every resize, matching the
        /// initial layout in cargarPlantilla.
        /// </summary>
        private void frmGeneralLineasContables_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Selects the whole row of each selected cell, so SelectedRows, which edit and delete
        /// read, includes the clicked row. SetSelectedRows(index, 1, true) marks one row starting
        /// at that cell's row index.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell celda in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(celda.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Restores the saved image and white text only when Tag holds one, so it depends on
        /// MouseEnter having run first. tsbEliminar has no hover handlers.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            var me = ((ToolStripLabel)sender);
            if (me.Tag != null)
            {
                me.ForeColor = Color.White;
                me.Image = (Image)me.Tag;
            }

        }

        /// <summary>
        /// Saves the current image in Tag, then shows a recoloured copy with orange text. Labels
        /// without an image are left unchanged.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            var me = ((ToolStripLabel)sender);
            if (me.Image != null)
            {
                me.Tag = me.Image;
                me.ForeColor = Color.FromArgb(255, 128, 0);
                me.Image = ValvaVan.AppResources.Validations.CParser.cambiarColorImagen(me.Image);
            }

        }
    }
}
