/*
 * Shows invoice lines in a filterable grid and lets the user reload, add, edit and delete them
 * from toolbar labels. The constructor styles the form from an XML template and then translates
 * it, while the grid is first filled only when the form is Shown, through the
 * frmGeneralClientes_load handler. Every later change that could alter the data (a modal closed
 * with OK, or a deletion) ends with cargar, which refetches the whole summary from obLineaFactura.
 * Edit and delete work on the selected rows and identify each line by the value in cell 0, the
 * id_invoice_line column.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Facturacion;
using ValvaVan.Model.DAO;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Facturacion
{
    public partial class frmGeneralLineasDeFactura : FormBase
    {
        private CLineaFactura obLineaFactura = new CLineaFactura();
        /// <summary>
        /// Each getColor, getPropiedad or getPropiedadNumerica call reads from the element last
        /// chosen with getElemento, so the order of calls in cargarPlantilla decides which section
        /// each value comes from.
        /// </summary>
        private CXml obXml = new CXml();
        public frmGeneralLineasDeFactura()
        {
            InitializeComponent();
            DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            // The template is applied before TranslateForm, which then replaces key texts such as
            // FAC_RECARGAR that the designer put on the labels.
            cargarPlantilla();
            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.Common);
        }
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // The cast holds because only the three ToolStripLabels tsbRecargar,
            // tsbEdiciónAvanzada and tsbNuevoCliente subscribe to this handler.
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Image != null)
            {
                // The original image is kept in Tag so that MouseLeave can put it back after the
                // recoloured copy is shown.
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel btn = (ToolStripLabel)sender;
            // Tag stays null until a MouseEnter has seen an image, so leaving a label that was
            // never highlighted changes nothing; on restore the text goes back to White, not to
            // the template's ForeColor.
            if (btn.Tag != null)
            {
                btn.ForeColor = Color.White;
                btn.Image = (Image)btn.Tag;
            }
        }
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The whole DataSource is replaced by a fresh result, so callers get a full reload
            // rather than an update of single rows.
            dgvPedidos.PrimaryGrid.DataSource = obLineaFactura.cargarResumenDataGrid();
            Refresh();
        }
        private void cargarPlantilla()
        {
            try
            {
                // Any failure here, such as a missing file, element or image path, jumps to the
                // catch, shows the message and leaves the remaining controls with their designer
                // values.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                // Formulario
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                // PanelPrincipal
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // The panel is inset by 3 pixels on each edge; the Resize handler repeats the same
                // numbers, so the two must change together.
                pnlPrincipal.Width = this.Width - 3;
                pnlPrincipal.Height = this.Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                // metroShell
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                // labelGrid
                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                // btnEditAvanzada
                obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // The image path is read from the template; a relative path is resolved against
                // the process's current directory.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // btnAniadir
                obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // btnRecargar
                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                // btnBorrar
                obXml.getElemento("btnBorrar");
                this.tsbEliminar.BackColor = obXml.getColor("BackColor");
                this.tsbEliminar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                this.tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Every row that holds a selected cell is added to the row selection, because edit and
            // delete read SelectedRows, not SelectedCells.
            foreach (GridCell obCell in dgvPedidos.PrimaryGrid.SelectedCells)
                dgvPedidos.PrimaryGrid.SetSelectedRows(obCell.RowIndex, 1, true);
        }
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            Refresh();
        }
        private void frmGeneralLineasDeFactura_Resize(object sender, EventArgs e)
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
                // Throwing here sends control to the catch below; because that catch takes every
                // exception, an error raised while a modal is open also shows the no-record
                // message.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount == 0)
                    throw (new ErrorSeleccionVaciaException());

                // Each selected row opens its own modal in turn, and the list reloads once at the
                // end if any was closed with OK.
                bool recargar = false;
                foreach (GridRow obRow in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The id comes from column 0, the id_invoice_line column, converted to a
                    // string for the modal.
                    if (Tools.abrirModal(new frmModalCrearLineaDeFactura(obRow.Cells[0].Value.ToString(), false)) == DialogResult.OK)
                        recargar = true;
                }
                if (recargar)
                    cargar();
            }
            catch (Exception)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.Message), "Valvavan",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void tsbEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPedidos.PrimaryGrid.SelectedRowCount == 0)
                    throw (new ErrorSeleccionVaciaException());

                else
                {
                    // Every selected row is checked before anything is deleted, so a single
                    // simplified line stops the whole action with no rows removed.
                    foreach (GridRow obRow in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        ps_invoice_lineDAO daoInvoiceLine = new ps_invoice_lineDAO();
                        // The simplified flag is compared as the string "1".
                        if (daoInvoiceLine.GetInvoiceLineById(obRow.Cells[0].Value.ToString()).simplified == "1")
                        {
                            MessageBox.Show(this.PerformTranslate("NO_PUEDE_BORRAR_SIMPLIFICADA", ValvaVan.SharedServices.Core.Classes.TranslationType.Message), "Valvavan",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    // The user is asked to confirm only after every selected row has passed the
                    // check.
                    DialogResult result = MessageBox.Show(this.PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", ValvaVan.SharedServices.Core.Classes.TranslationType.Message), "Valvavan",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Deletion goes row by row by the value in column 0, the id_invoice_line
                        // column, and the grid reloads once after the last row.
                        foreach (GridRow obRow in dgvPedidos.PrimaryGrid.SelectedRows)
                        {

                            obLineaFactura.eliminar(obRow.Cells[0].Value.ToString());
                        }
                        cargar();
                    }
                }
            }
            catch (ErrorSeleccionVaciaException)
            {
                MessageBox.Show(this.PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", ValvaVan.SharedServices.Core.Classes.TranslationType.Message), "Valvavan",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Reloading after an error lets the grid show any rows that were already deleted
                // before the failure.
                MessageBox.Show(ex.Message);
                cargar();
            }
        }
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A null id opens the modal for a new line; the grid reloads only if it returns OK.
            if (Tools.abrirModal(new frmModalCrearLineaDeFactura(null, false)) == DialogResult.OK)
                cargar();
        }
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }
    }
}
