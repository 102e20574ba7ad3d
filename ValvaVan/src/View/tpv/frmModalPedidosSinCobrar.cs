/*
 * Modal picker that lists unpaid orders and turns the selected one into a ticket line. The
 * constructor styles the form from an XML template, Load binds the grid to the unpaid orders, and
 * Shown colours each state cell. Selecting a row fills the public obLineaTicket, sets DialogResult
 * to OK and closes, so the caller reads obLineaTicket after an OK result. Cell indices follow the
 * designer's column order: 0 order id, 1 reference, 3 total with tax, 4 state name, 6 hidden
 * colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Pedidos;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalPedidosSinCobrar : FormBase
    {
        #region .HandlesImport.

        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        #endregion .HandlesImport.
        private CPedido obPedido;
        /// <summary>
        /// Result of the dialog, filled by the selection handler just before it closes the form.
        /// </summary>
        public Controller.TPV.LineaTicket obLineaTicket;
        private CXml obXml;
        public frmModalPedidosSinCobrar()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            obPedido = new CPedido();
            obLineaTicket = new Controller.TPV.LineaTicket();
            this.obXml = new CXml();
            // Runs after InitializeComponent so the template's colours replace the designer's.
            cargarPlantilla();
            this.Text = PerformTranslate(this.Text);
        }
        private void frmModalTickets_Load(object sender, EventArgs e)
        {
            dgvPedidos.PrimaryGrid.DataSource = obPedido.cargarPedidosNoPagados();
            foreach (DevComponents.DotNetBar.SuperGrid.GridColumn c in this.dgvPedidos.PrimaryGrid.Columns)
            {
                c.HeaderText = PerformTranslate(c.HeaderText);
            }
            // The designer gives column 4 a single-space header, so its text comes from the
            // PED_ESTADO key instead.
            dgvPedidos.PrimaryGrid.Columns[4].HeaderText = PerformTranslate("PED_ESTADO");
            ValvaVan.View.Generics.frmWaiting.ocultar();
        }
        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call comes before the reads for that element, so this order
                // must be kept; if any step throws, its message is shown and later controls keep
                // their designer styling.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void dgvPedidos_SelectionChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridEventArgs e)
        {
            if (dgvPedidos.PrimaryGrid.SelectedRowCount > 0)
            {
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    DialogResult = DialogResult.OK;
                    // Builds a one-unit line with product id -3 and the order id as combination
                    // id; with discount and tax at zero, all four price fields take the column 3
                    // total, so a 45.50 order gives 45.50 in each.
                    obLineaTicket.StrUnidades = "1";
                    obLineaTicket.StrProducto = "Cobro del pedido con Ref: " + row.Cells[1].Value.ToString();
                    obLineaTicket.StrIdProducto = "-3";
                    obLineaTicket.StrIdCombinacion = row.Cells[0].Value.ToString();
                    obLineaTicket.DblDescuento = 0;
                    obLineaTicket.DblIva = 0;
                    obLineaTicket.DblPrecioIva = Tools.ConvertToDecimal(row.Cells[3].Value.ToString(), false);
                    obLineaTicket.DblPrecioSinIva = Tools.ConvertToDecimal(row.Cells[3].Value.ToString(), false);
                    obLineaTicket.DblTotal = Tools.ConvertToDecimal(row.Cells[3].Value.ToString(), false);
                    obLineaTicket.DblTotalIva = Tools.ConvertToDecimal(row.Cells[3].Value.ToString(), false);
                    Close();
                }
            }
        }
        private void frmModalPedidosSinCobrar_Shown(object sender, EventArgs e)
        {
            // Clearing TopMost once the form is up, then calling SetForegroundWindow, keeps it in
            // front without pinning it above other windows.
            TopMost = false;
            SetForegroundWindow(this.Handle);
            this.Refresh();
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in this.dgvPedidos.PrimaryGrid.Rows)
            {
                Color colorEstado = (Color)(new ColorConverter()).ConvertFromString(row.Cells[6].Value.ToString());
                // The state colour goes into the default, selected and mouse-over styles so the
                // grid's orange selection background does not cover it.
                row.Cells[4].CellStyles.Default.Background.Color1 = colorEstado;
                row.Cells[4].CellStyles.Selected.Background.Color1 = colorEstado;
                row.Cells[4].CellStyles.SelectedMouseOver.Background.Color1 = colorEstado;
            }
        }

        private void dgvPedidos_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell cell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                // Marks the whole row of each selected cell as selected.
                dgvPedidos.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }
    }
}
