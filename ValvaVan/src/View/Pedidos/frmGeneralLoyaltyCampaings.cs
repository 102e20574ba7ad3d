/*
 * Shows a grid of summary records from obTrackingEcologico and lets the user reload it, add a
 * record or edit the selected rows through frmModalTrackingEcologico. The constructor builds the
 * designer controls, styles them from an XML template and translates the texts, but the grid stays
 * empty until the form is first shown. Every path that may change the data (reload, add, edit)
 * ends in cargar, which rebinds the grid. The toolbar labels share two hover handlers that swap
 * each label's image and keep the original in its Tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Tpv.img;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Validations;



namespace ValvaVan.View.Pedidos
{
    public partial class frmGeneralLoyaltyCampaings : ValvaVan.View.FormBase

    {
        /// <summary>
        /// Supplies the grid data: cargar binds the result of cargarResumen as the grid's
        /// DataSource.
        /// </summary>
        private CTrackingEcologico obTrackingEcologico;
      

        private CProveedores obProveedor;
        /// <summary>
        /// Template reader used by cargarPlantilla, which calls getElemento before each group of
        /// colour, font and image reads.
        /// </summary>
        private CXml obXml;

        public frmGeneralLoyaltyCampaings()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            // Must exist before the form is shown, because the Shown handler calls cargar straight
            // away.
            obTrackingEcologico = new CTrackingEcologico();

            this.tspEliminar.Renderer = new stripRendered();

            // Created just before cargarPlantilla, which uses it at once.
            obXml = new CXml();
            cargarPlantilla();
            this.TranslateForm(this, TranslationType.GlobalText);
        }


        /// <summary>
        /// Wired to Shown rather than Load, so Refresh paints the finished form before cargar fills
        /// the grid.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            this.Refresh();
            cargar();
        }

        /// <summary>
        /// The first exception stops the styling where it happens and shows its message. Properties
        /// already set stay set, and the form still opens with the designer's look for the rest.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Resources.logo_form;


                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                this.tspEliminar.BackColor = obXml.getColor("BackColor");
                // Keeps the panel 3 px inside the form; a 949×542 form gives a 946×539 panel at
                // (3,3). The Resize handler applies the same rule.
                this.pnlPrincipal.Width = this.Width - 3;
                this.pnlPrincipal.Height = this.Height - 3;
                this.pnlPrincipal.Top = 3;
                this.pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                                                           (float) obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento("textbox");
                obXml.getElemento("btnEditar");
                this.tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                this.tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"),
                                                        (float) obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                // Replaces the designer's resource image with a file whose path comes from the
                // template.
                this.tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));


                obXml.getElemento("btnAnadir");
                this.tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                this.tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"),
                                                     (float) obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                this.tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                this.tsbRecargar.BackColor = obXml.getColor("BackColor");
                this.tsbRecargar.Font = new Font(obXml.getPropiedad("Font"),
                                                 (float) obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                this.tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                
                obXml.getElemento("btnGuardar");

                obXml.getElemento("btnPdf");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        /// <summary>
        /// Replaces the whole DataSource, so the grid always shows a fresh copy after a reload, an
        /// add or an edit.
        /// </summary>
        private void cargar()
        {
            dgvPedidos.PrimaryGrid.DataSource = obTrackingEcologico.cargarResumen();
            this.Refresh();
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        { 
        }
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A null key opens the dialog for a new record; the grid reloads only when the
                // dialog returns OK.
                if (Tools.abrirModal(new frmModalTrackingEcologico(null)) == DialogResult.OK)
                {
                    cargar();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

     

        private void dgvClientes_CellValueChanged(object sender, GridCellValueChangedEventArgs e)

        {
           
        }

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows selected this throws, and the catch below shows the no-selection
                // message. Any other exception raised while editing also ends in that same
                // message.
                if (dgvPedidos.PrimaryGrid.SelectedRowCount != 0)
                {
                    // Opens one dialog per selected row, one after another. The grid reloads once
                    // at the end if any returned OK.
                    bool recargar = false;
                    foreach (GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // The first cell of the row is passed to the dialog as the record's key. A
                        // null value in that cell throws here, skips the remaining rows and ends
                        // in the catch.
                        if (Tools.abrirModal(
                               new frmModalTrackingEcologico(row.Cells[0].Value.ToString())) ==
                           DialogResult.OK)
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
                MessageBox.Show(PerformTranslate("COM_NINGUN_REGISTRO_SELECCIONADO", TranslationType.GlobalText, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Applies the same 3 px inset as cargarPlantilla each time the form changes size.
        /// </summary>
        private void frmGeneralPedidos_Resize(object sender, EventArgs e)
        {
            this.pnlPrincipal.Width = this.Width - 3;
            this.pnlPrincipal.Height = this.Height -3;
            this.pnlPrincipal.Top = 3;
            this.pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Turns each selected cell into a selection of its whole row, so the edit button always
        /// works on full rows.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell cell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        /// <summary>
        /// Restores the image only if MouseEnter stored one in Tag; a label without an image keeps
        /// its look.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripLabel tsl = ((ToolStripLabel) sender);

            if (tsl.Tag != null)
            {
                tsl.ForeColor = Color.White;
                tsl.Image = (Image) tsl.Tag;
            }
        }

        /// <summary>
        /// Stores the current image in Tag before swapping in a recoloured copy, so MouseLeave can
        /// put the original back.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel tsl = ((ToolStripLabel)sender);

            if (tsl.Image != null)
            {
                tsl.Tag = tsl.Image;
                tsl.ForeColor = Color.FromArgb(255, 128, 0);
                tsl.Image = CParser.cambiarColorImagen(tsl.Image);
            }
        }
    }
}
