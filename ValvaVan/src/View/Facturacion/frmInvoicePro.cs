/*
 * Shows the rows returned by obInvoicePro.loadSeries in a filterable grid, with a toolbar that can
 * reload them or open a modal to create a new line. The constructor builds the designer controls,
 * restyles them from an XML template and translates the form. The grid is filled only when the
 * form is first shown, on reload, and after the modal closes with OK. The hover handlers swap a
 * label's image for a recoloured copy and keep the original in Tag, and resizing keeps the main
 * panel inset by 3 pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Facturacion;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using DevComponents.DotNetBar.Metro;
using ValvaVan.View.Clientes;
using ValvaVan.Properties;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using ValvaVan.View.Tpv;


namespace ValvaVan.View.Facturacion
{
    public partial class frmInvoicePro : FormBase
    {
        /// <summary>
        /// In cargarPlantilla, each getElemento call is followed by the colour, font and image
        /// reads for the matching control.
        /// </summary>
        private readonly CXml obXml = new CXml();
        private readonly MIDAVO_InvoicePro obInvoicePro = new MIDAVO_InvoicePro();

        public frmInvoicePro()
        {
            // Must run first, because the renderer line and cargarPlantilla use the controls it
            // creates.
            InitializeComponent();

            DoubleBuffered = true;
            tspMenu.Renderer = new Tpv.img.stripRendered();
           
            cargarPlantilla();
            TranslateForm(this, TranslationType.Complete);
        }

        /// <summary>
        /// The original image goes into Tag so MouseLeave can restore it. A label with no image is
        /// left alone, so its Tag stays null and MouseLeave does nothing for it.
        /// </summary>
        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            var tspElemento = (ToolStripLabel) sender;

            if (tspElemento.Image != null)
            {
                tspElemento.Tag = tspElemento.Image;
                tspElemento.ForeColor = Color.FromArgb(255, 128, 0);
                tspElemento.Image = CParser.cambiarColorImagen(tspElemento.Image);
            }
        }

        /// <summary>
        /// Acts only after MouseEnter has stored an image in Tag. Tag is not cleared, so each later
        /// leave restores that same image and sets the text to white.
        /// </summary>
        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            var tspElemento = (ToolStripLabel) sender;

            if (tspElemento.Tag != null)
            {
                tspElemento.ForeColor = Color.White;
                tspElemento.Image = (Image) tspElemento.Tag;
            }
        }

        #region "Métodos"

        #region Procedimientos

        /// <summary>
        /// Replaces the whole data source with a fresh loadSeries result. The designer columns bind
        /// to it by DataPropertyName, such as id_invoice_line, nombre and prefijo. The wait cursor
        /// is not reset here.
        /// </summary>
        private void cargar()
        {
            Cursor.Current = Cursors.WaitCursor;

            dgvPedidos.PrimaryGrid.DataSource = obInvoicePro.loadSeries();

            Refresh();
        }

        /// <summary>
        /// If any step throws, for example a missing template or image file, the message is shown
        /// and the rest is skipped. Controls styled before that step keep their template values,
        /// and the others keep their designer values.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");

                BackColor = obXml.getColor("BackColor");
                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");

                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");

                // Uses the same 3-pixel inset as the Resize handler. With the designer's 761×542
                // size, the panel becomes 758×539 at (3,3).
                pnlPrincipal.Width = Width - 3;
                pnlPrincipal.Height = Height - 3;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                    (float) obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnEditar");
                tsbEdiciónAvanzada.BackColor = obXml.getColor("BackColor");
                tsbEdiciónAvanzada.Font = new Font(obXml.getPropiedad("Font"),
                    (float) obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEdiciónAvanzada.ForeColor = obXml.getColor("ForeColor");
                tsbEdiciónAvanzada.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnAnadir");
                tsbNuevoCliente.BackColor = obXml.getColor("BackColor");
                tsbNuevoCliente.Font = new Font(obXml.getPropiedad("Font"),
                    (float) obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbNuevoCliente.ForeColor = obXml.getColor("ForeColor");
                tsbNuevoCliente.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"),
                    (float) obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnBorrar");
                tsbEliminar.BackColor = obXml.getColor("BackColor");
                tsbEliminar.Font = new Font(obXml.getPropiedad("Font"),
                    (float) obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbEliminar.ForeColor = obXml.getColor("ForeColor");
                tsbEliminar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Every row that holds a selected cell is added to the selection, one row per call (count
        /// 1), so clicking a cell selects its whole row.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            foreach (GridCell c in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(c.RowIndex, 1, true);
            }
        }

        #region "Eventos"

        #region Eventos generales

        /// <summary>
        /// Wired to Shown, so the data loads after the form is first displayed.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            Refresh();
        }

        #endregion

        #region Eventos de los botones

        private void tsbEdiciónAvanzada_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Reloads only when the modal returns OK, so cancelling leaves the grid as it was.
        /// </summary>
        private void tsbNuevoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Tools.abrirModal(new frmModalCrearLineaDeFactura(null, false)) == DialogResult.OK)
            { 
                cargar();
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void tsbEliminar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the panel 3 pixels smaller than the form, with the same values cargarPlantilla set
        /// at start-up.
        /// </summary>
        private void frmInvoicePro_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = Width - 3;
            pnlPrincipal.Height = Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }
        #endregion

        #endregion
    }
}
