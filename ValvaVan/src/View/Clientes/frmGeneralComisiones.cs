/*
 * Shows one seller's commissions for a date range in a grid, lets the user mark them paid, saves
 * the table and prints a report. The constructor adds two date pickers to the toolbar, then styles
 * the form from an XML template. The first load runs when the form is shown. After that, the
 * reload button or any date change replaces the grid's data source. Clicks and multi-row selection
 * change the paid column in place. Saving sends the whole bound DataTable back through a DAO, and
 * printing saves before it builds the report.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Vendendores;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Tpv.img;
using Stimulsoft.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Model.DAO;

namespace ValvaVan.View.Clientes
{
    public partial class frmGeneralComisiones : FormBase
    {

        #region Atributos
        /// <summary>
        /// Supplies the commission rows for the selected seller and date range.
        /// </summary>
        CVendedores obVendedores;
        CAtributos obAtributosYValores;
        CValoresAtributos obValores;
        CXml obXml;

        /// <summary>
        /// Seller id taken from the constructor; it is used both to load commissions and to fetch
        /// the seller table for the report.
        /// </summary>
        string strIdVendedor;
        /// <summary>
        /// Start of the range; it defaults to one month before the form was created.
        /// </summary>
        DateTimePicker picker1;
        /// <summary>
        /// End of the range; it keeps the picker's default value, the current date.
        /// </summary>
        DateTimePicker picker2;
        ToolStripControlHost dtmInicio;
        ToolStripControlHost dtmFin;
        ToolStripLabel lblInicio;
        ToolStripLabel lblFin;
        /// <summary>
        /// Collects each row whose cell value changed, at most once per row; it is reset to empty
        /// on every reload because the old rows belong to the previous data source.
        /// </summary>
        List<GridRow> lstActualizables = new List<GridRow>();
        #endregion

        #region Constructores

        public frmGeneralComisiones(string strId)
        {
            // Must run first, since the extra labels and pickers are appended to tspMenu, which it
            // creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            lblInicio = new ToolStripLabel();
            lblInicio.Name = "lblInicio";
            lblInicio.Size = new System.Drawing.Size(171, 21);
            lblInicio.Text = "Desde: ";
            tspMenu.Items.Add(lblInicio);

            picker1 = new DateTimePicker();
            picker1.Format = DateTimePickerFormat.Custom;
            picker1.CustomFormat = "dd/MM/yyyy";
            // Set before ValueChanged is subscribed, so this default does not trigger a load
            // during construction; opened on 15 March, the range starts on 15 February.
            picker1.Value = DateTime.Now.AddMonths(-1);
            picker1.Size = new Size(100, 20);
            picker1.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            picker1.Name = "picker1";
            picker1.Margin = new Padding(8, 2, 8, 0);                
            // Wraps the picker so a plain control can sit among ToolStrip items.
            dtmInicio = new ToolStripControlHost(picker1);
            tspMenu.Items.Add(dtmInicio);

            lblFin = new ToolStripLabel();
            lblFin.Name = "lblFin";
            lblFin.Size = new System.Drawing.Size(171, 21);
            lblFin.Text = "Hasta: ";
            tspMenu.Items.Add(lblFin);

            picker2 = new DateTimePicker();
            picker2.Format = DateTimePickerFormat.Custom;
            picker2.CustomFormat = "dd/MM/yyyy";
            picker2.Size = new Size(100, 20);
            picker2.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            picker2.Name = "picker2";
            picker2.Margin = new Padding(8, 2, 8, 0);             
            dtmFin = new ToolStripControlHost(picker2);
            tspMenu.Items.Add(dtmFin);

            obVendedores = new CVendedores();
            tspMenu.Renderer = new stripRendered();
            obAtributosYValores = new CAtributos();
            obValores = new CValoresAtributos();
            strIdVendedor = strId;
            obXml = new CXml();

            // Runs only after both labels and pickers exist, because the template styling writes
            // to them.
            cargarPlantilla();
            TranslateForm(this, TranslationType.ViewPedidos);
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Wired to Shown rather than Load, so the first query runs once the form is visible.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            cargar();
            this.Refresh();
        }

        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call selects a section of the template, and the later
                // getColor/getPropiedad calls read from that section, so the order of these calls
                // matters.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");

                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                tspMenu.BackColor = obXml.getColor("BackColor");
                // Leaves a 3-pixel border on every side; a form 810 pixels wide gets a panel 804
                // wide at left 3.
                pnlPrincipal.Width = this.Width - 6;
                pnlPrincipal.Height = this.Height - 6;
                pnlPrincipal.Top = 3;
                pnlPrincipal.Left = 3;

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");


                // No new element is selected after "label", so the date labels and pickers reuse
                // the title label's colors and font.
                lblInicio.BackColor = obXml.getColor("BackColor");
                lblInicio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblInicio.ForeColor = obXml.getColor("ForeColor");

                picker1.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                picker1.ForeColor = obXml.getColor("ForeColor");

                lblFin.BackColor = obXml.getColor("BackColor");
                lblFin.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblFin.ForeColor = obXml.getColor("ForeColor");

                picker2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                picker2.ForeColor = obXml.getColor("ForeColor");



                

                obXml.getElemento("btnRecargar");
                tsbRecargar.BackColor = obXml.getColor("BackColor");
                tsbRecargar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbRecargar.ForeColor = obXml.getColor("ForeColor");
                // Image.FromFile throws when the path cannot be loaded; the catch below then skips
                // all remaining styling steps.
                tsbRecargar.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnGuardar");
                tsbValidarCambios.BackColor = obXml.getColor("BackColor");
                tsbValidarCambios.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbValidarCambios.ForeColor = obXml.getColor("ForeColor");
                tsbValidarCambios.Image = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("btnPdf");
                tsbImprimirResumen.BackColor = obXml.getColor("BackColor");
                tsbImprimirResumen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                tsbImprimirResumen.ForeColor = obXml.getColor("ForeColor");

                // The print button takes its colors from "btnPdf" but its image from the "Image"
                // property of "btnImprimir".
                obXml.getElemento("btnImprimir");
                tsbImprimirResumen.Image = Image.FromFile(obXml.getPropiedad("Image"));



            }
            catch (Exception ex)
            {
                // Any template failure only shows the message; the form still opens with the
                // designer defaults for whatever was not styled.
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }
 
        private void cargar()
        {
            // Replaces the whole data source with rows for the current seller and both picker
            // values; the list of changed rows is reset because it pointed at the old rows.
            dgvComisiones.PrimaryGrid.DataSource = obVendedores.cargarResumenComisionesVendedor(strIdVendedor, picker1.Value, picker2.Value);
            lstActualizables = new List<GridRow>();
            this.Refresh();
        }

        private void dateTimePicker_ValueChanged(Object sender, EventArgs e)
        {
            // Either picker change reloads at once with the current pair of dates.
            dgvComisiones.PrimaryGrid.DataSource = obVendedores.cargarResumenComisionesVendedor(strIdVendedor, picker1.Value, picker2.Value);
            lstActualizables = new List<GridRow>();
            this.Refresh();
        }

        private void guardar()
        {
            // Relies on the loader having returned a DataTable; any other source type makes this
            // cast throw.
            DataTable dtCom = (DataTable)dgvComisiones.PrimaryGrid.DataSource;

            ps_seller_historyDAO comisiones = new ps_seller_historyDAO();
            // The whole bound table is passed, not only the rows recorded in lstActualizables.
            comisiones.actualizaComisiones(dtCom);
        }

        private void dgvComisiones_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // Contains compares row references, so editing several cells of one row adds it only
            // once.
            if (!lstActualizables.Contains((GridRow)dgvComisiones.PrimaryGrid.Rows[e.GridCell.RowIndex]))
            {
                lstActualizables.Add((GridRow)dgvComisiones.PrimaryGrid.Rows[e.GridCell.RowIndex]);
            }
        }

        private void frmGeneralValores_Resize(object sender, EventArgs e)
        {
            // Keeps the same 3-pixel margin as the template setup whenever the form is resized.
            pnlPrincipal.Width = this.Width - 6;
            pnlPrincipal.Height = this.Height - 6;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        /// <summary>
        /// Modifica el estado paga o no en la fila seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvComisiones_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Toggles only when exactly one row is selected; with more rows, SelectionChanged
            // handles the marking instead.
            if (dgvComisiones.PrimaryGrid.SelectedRowCount == 1)
            {
                GridRow row = ((GridRow)dgvComisiones.PrimaryGrid.Rows[e.GridCell.RowIndex]);

                // Cell 3 is bound to "paid". The cast requires a boxed int. The value 1 becomes 0,
                // and any other value, such as 0, becomes 1.
                if ((int)row.Cells[3].Value == 1)
                {
                    row.Cells[3].Value = 0;
                }
                else
                {
                    row.Cells[3].Value = 1;
                }
            }
        }

        /// <summary>
        /// Modifica el estado paga o no a las filas selecionadas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvComisiones_SelectionChanged(object sender, GridEventArgs e)
        {
            // With two or more rows selected, every selected row is set to paid (1); this path
            // never sets a row back to 0.
            if(dgvComisiones.PrimaryGrid.SelectedRowCount > 1){
                foreach (GridRow row in dgvComisiones.PrimaryGrid.SelectedRows)
                {
                    row.Cells[3].Value = 1;
                }
            }
        }

        private void tsbValidarCambios_Click(object sender, EventArgs e)
        {
            guardar();
        }

        /// <summary>
        /// Genera el resumen de impresión de las comisiones para el vendedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbImprimirResumen_Click(object sender, EventArgs e)
        {
            // Saves first so the stored data matches what the report prints.
            guardar();
            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            DataTable comisiones = (DataTable)dgvComisiones.PrimaryGrid.DataSource;
            DataTable vendedor = (new ps_sellerDAO()).select(strIdVendedor);
            // These table names must match the names registered below and the data sources the
            // template expects.
            comisiones.TableName = "Informe comisiones";
            vendedor.TableName = "Vendedor";

            //Ruta del informe .mrt
            String strDir = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\comisiones.mrt";
            // The template path starts at the root of the current drive, so a working directory of
            // C:\App\bin gives C:\ValvaVan\Templates\comisiones.mrt.
            report.Load(strDir);
            report.RegData("Informe comisiones", comisiones);
            report.RegData("Vendedor", vendedor);
            // Opens the report in a viewer.
            report.Show();
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // Restores the image that MouseEnter saved in Tag; a label with no saved image keeps
            // its look.
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Tag != null)
            {
                btn.ForeColor = Color.White;
                btn.Image = (Image)btn.Tag;
            }
        }

        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            // Saves the original image in Tag before tinting it, so MouseLeave can put it back;
            // labels without an image are left unchanged.
            ToolStripLabel btn = (ToolStripLabel)sender;
            if (btn.Image != null)
            {
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);
            }
        }
        #endregion
        
    }
}
