using System;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.View.Tpv.img;
using ValvaVan.AppResources.Operations;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Facturacion;
using System.Data;
using DevComponents.DotNetBar.SuperGrid;
using Stimulsoft.Report;
using System.IO;
using ValvaVan.AppResources.Validations;
using ValvaVan.Model.DAO;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalFacturasSimplificadas : FormBase
    {
        /// <summary>
        /// Source of the grid rows; cargar and dateTimePicker_ValueChanged both query it with the
        /// current TPV and both picker dates.
        /// </summary>
        CFactura obFactura;
        string strLineaFactura;
        /// <summary>
        /// Reader for the visual template. cargarPlantilla calls getElemento before each group of
        /// color, font and image reads, and those values are applied to the controls styled in that
        /// group.
        /// </summary>
        CXml obXml;

        /// <summary>
        /// Native call used on first show, after TopMost is cleared, to bring this window to the
        /// front.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);        

        /// <summary>
        /// The two pickers hold the date range used by every query and printed in the report
        /// header.
        /// </summary>
        DateTimePicker picker1;
        DateTimePicker picker2;
        ToolStripLabel tsbImprimirListado;
        ToolStripControlHost dtmInicio;
        ToolStripControlHost dtmFin;
        private ToolStripLabel lblInicio;
        private ToolStripLabel lblFin;
        /// <summary>
        /// Result for the caller: the first-column value of the last clicked row, as text. It stays
        /// "" if no cell was clicked.
        /// </summary>
        public string strIdPedido = "";

        /// <summary>
        /// desde and hasta seed the pickers. The order of the Items.Add calls places these items to
        /// the right of the designer's lblStpv and cmbTpv.
        /// </summary>
        public frmModalFacturasSimplificadas(DateTime desde, DateTime hasta)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            tspMenu.Renderer = new stripRendered();
            obFactura = new CFactura();
            obXml = new CXml();

            lblInicio = new ToolStripLabel();
            lblInicio.Name = "lblInicio";
            lblInicio.Size = new System.Drawing.Size(171, 21);
            lblInicio.Text = "Desde: ";
                        
            tspMenu.Items.Add(lblInicio);

            picker1 = new DateTimePicker();            
            picker1.Format = DateTimePickerFormat.Custom;
            picker1.CustomFormat = "dd/MM/yyyy";
            picker1.Value = desde;
            picker1.Size = new System.Drawing.Size(100, 20);
            // The handler is attached after Value is set, so the initial date does not trigger a
            // query while the TPV combo is still unbound.
            picker1.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            picker1.Name = "picker1";
            picker1.Margin = new Padding(8, 2, 8, 0);
            // The host wraps the plain WinForms picker so it can sit inside the tool strip.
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
            picker2.Value = hasta;
            picker2.Size = new System.Drawing.Size(100, 20);
            picker2.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            picker2.Name = "picker2";            
            picker2.Margin = new Padding(8,2,8,0);
            dtmFin = new ToolStripControlHost(picker2);
                        
            tspMenu.Items.Add(dtmFin);

            tsbImprimirListado = new ToolStripLabel();
            tsbImprimirListado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbImprimirListado.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbImprimirListado.Margin = new Padding(8, 2, 8, 0);
            tsbImprimirListado.Name = "tsbImprimirListado";
            tsbImprimirListado.Size = new System.Drawing.Size(171, 21);
            tsbImprimirListado.Text = "Imprimir listado";
            tsbImprimirListado.Click += new EventHandler(tsbImprimirListado_Click);
            // The hover handlers swap the label's image and text color; see buttons_MouseEnter.
            tsbImprimirListado.MouseEnter += new EventHandler(buttons_MouseEnter);
            tsbImprimirListado.MouseLeave += new EventHandler(buttons_MouseLeave);

            tspMenu.Items.Add(tsbImprimirListado);

            // Must run after the pickers and labels above are created, because it styles them.
            cargarPlantilla();
            Text = PerformTranslate(Text, TranslationType.InternalTranslation);
        }

        /// <summary>
        /// Wired to Shown, not Load, so the window is already visible when the data and topmost
        /// handling run.
        /// </summary>
        private void frmGeneralClientes_load(object sender, EventArgs e)
        {
            ps_tpvDAO dao = new ps_tpvDAO();
            DataTable tpv = dao.select();

            tpv.Rows.Add(0, "Todos");

            // Binding raises SelectedIndexChanged, so cargar can run before ValueMember is set. At
            // that moment SelectedValue is the whole DataRowView, which is why cargar has a branch
            // for it.
            this.cmbTpv.ComboBox.DataSource = tpv;
            this.cmbTpv.ComboBox.DisplayMember = "tpv_name";
            this.cmbTpv.ComboBox.ValueMember = "id_tpv";

            // TopMost is set in the designer only for the opening. Clearing it here lets other
            // windows cover this one later, while SetForegroundWindow still brings it to the front
            // now.
            TopMost = false;
            SetForegroundWindow(this.Handle);
            cargar();

            foreach (GridColumn column in dgvPedidos.PrimaryGrid.Columns)
            {
                // Translates each column header and keeps the original name when the translation
                // comes back empty.
                column.Name = (PerformTranslate(column.Name,TranslationType.InternalTranslation) != "") ?
                               PerformTranslate(column.Name, TranslationType.InternalTranslation) : column.Name;
            }

            Refresh();            
        }

        /// <summary>
        /// Any failure, such as a missing template file or image, is shown in a message box, and
        /// the styling steps after it are skipped.
        /// </summary>
        private void cargarPlantilla()
        {            
            try {

            obXml.abrirDocumento("View/default605por405.xml", "ventana");

            obXml.getElemento("formulario");
            BackColor = obXml.getColor("BackColor");
            Icon = ValvaVan.Properties.Resources.logo_form;

            obXml.getElemento("panelPrincipal");
            pnlPrincipal.BackColor = obXml.getColor("BackColor");
            tspMenu.BackColor = obXml.getColor("BackColor");
            // Keeps the panel inset by 3 px, the same as frmGeneralFacturas_Resize.
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;

            obXml.getElemento("metroShell");
            this.mshFormulario.BackColor = obXml.getColor("BackColor");

            obXml.getElemento("label");
            this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
            this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
            this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");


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

            lblStpv.BackColor = obXml.getColor("BackColor");
            lblStpv.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
            lblStpv.ForeColor = obXml.getColor("ForeColor");

            // The "btnRecargar" element supplies the print label's text style, and "btnImprimir"
            // supplies its image path.
            obXml.getElemento("btnRecargar");
                       
            tsbImprimirListado.BackColor = obXml.getColor("BackColor");
            tsbImprimirListado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
            tsbImprimirListado.ForeColor = obXml.getColor("ForeColor");

            obXml.getElemento("btnImprimir");
            // The relative path returned here is resolved against the current directory.
            tsbImprimirListado.Image = Image.FromFile(obXml.getPropiedad("Image"));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        
        private void tsbRecargar_Click(object sender, EventArgs e)
        {
            cargar();
        }

        private void tsbImprimirListado_Click(object sender, EventArgs e)
        {
            StiReport report = new StiReport();

            // Reuses the table bound to the grid, so the report shows the rows currently loaded.
            // Renaming it also renames the bound table.
            DataTable dtFacturas = (DataTable)dgvPedidos.PrimaryGrid.DataSource;

            DataTable dtFechaTPV = new DataTable();
            dtFechaTPV.Columns.Add("TPV");
            dtFechaTPV.Columns.Add("fechaIni");
            dtFechaTPV.Columns.Add("fechaFin");

            DataRow dr = dtFechaTPV.Rows.Add();
            // The header row carries the displayed TPV text and both dates as short date strings
            // in the current culture.
            dr.SetField<string>("TPV", this.cmbTpv.Text);
            dr.SetField<string>("fechaIni", this.picker1.Value.ToShortDateString());
            dr.SetField<string>("fechaFin", this.picker2.Value.ToShortDateString());

            dtFacturas.TableName = "Facturas";
            dtFechaTPV.TableName = "fechaTpv";

            // The template is resolved against the root of the drive that holds the current
            // directory. For example, with a current directory of C:\x\y, the path becomes
            // C:\ValvaVan\Templates\listado_facturas_simplificadas.mrt.
            string path = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\Templates\listado_facturas_simplificadas.mrt";

            report.Load(path);
            // The registration names match the TableName values set above.
            report.RegData("Facturas", dtFacturas);
            report.RegData("fechaTpv", dtFechaTPV);

            report.Show();
        }

        private void cargar()
        {
            // Chooses how to get the TPV id. A DataRowView means ValueMember was not yet set, so
            // column 0 of that row is used; otherwise SelectedValue is already the id. For
            // example, a row with id 3 gives "3" and then 3. A value outside the Int16 range
            // throws in Convert.ToInt16.
            if (cmbTpv.ComboBox.SelectedValue.GetType() == typeof(DataRowView))
            {
                dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasSimplificadasFiltrada(Convert.ToInt16((cmbTpv.ComboBox.SelectedValue as DataRowView).Row[0].ToString()), picker1.Value, picker2.Value);
            }
            else
            {
              dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasSimplificadasFiltrada(Convert.ToInt16(cmbTpv.ComboBox.SelectedValue), picker1.Value, picker2.Value);
            }

            Refresh();
        }   

        /// <summary>
        /// Keeps the panel 3 px smaller than the form and offset 3 px, matching cargarPlantilla.
        /// </summary>
        private void frmGeneralFacturas_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.Width = this.Width - 3;
            pnlPrincipal.Height = this.Height - 3;
            pnlPrincipal.Top = 3;
            pnlPrincipal.Left = 3;
        }

        private void dgvPedidos_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Column 0 is bound to "id", so for a row with id 57, strIdPedido becomes "57".
            GridRow row = (GridRow)dgvPedidos.PrimaryGrid.Rows[e.GridCell.RowIndex];            
            strIdPedido = row.Cells[0].Value.ToString();
        }

        private void buttons_MouseLeave(object sender, EventArgs e)
        {
            // On leave, restores the image saved in Tag by buttons_MouseEnter and sets the text to
            // white. A label that never had an image has no Tag, so nothing changes.
            ToolStripLabel btn = (ToolStripLabel)sender;

            if (btn.Tag != null)
            {
                btn.ForeColor = Color.White;
                btn.Image = (Image)btn.Tag;
            }
        }


        private void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripLabel btn = (ToolStripLabel)sender;

            // Saves the original image in Tag before replacing it with the recolored copy from
            // CParser.cambiarColorImagen, and turns the text orange.
            if (btn.Image != null)
            {                
                btn.Tag = btn.Image;
                btn.ForeColor = Color.FromArgb(255, 128, 0);
                btn.Image = CParser.cambiarColorImagen(btn.Image);                                
            }
        }

        /// <summary>
        /// Also raised while the combo is being bound, which is why cargar handles both
        /// SelectedValue shapes.
        /// </summary>
        private void cmbTpv_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargar();
        }

        private void cmbTpv_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs the same query as cargar when either picker changes, using both current dates.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTpv.ComboBox.SelectedValue.GetType() == typeof(DataRowView))
            {
                dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasSimplificadasFiltrada(Convert.ToInt16((cmbTpv.ComboBox.SelectedValue as DataRowView).Row[0].ToString()), picker1.Value, picker2.Value);
            }
            else
            {
                dgvPedidos.PrimaryGrid.DataSource = obFactura.cargarResumenFacturasSimplificadasFiltrada(Convert.ToInt16(cmbTpv.ComboBox.SelectedValue), picker1.Value, picker2.Value);
            }

            Refresh();
        }

        /// <summary>
        /// Closes with OK whether or not a row was clicked; the caller reads strIdPedido, which may
        /// still be "".
        /// </summary>
        private void btnSeleccionarCliente_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;            
            this.Close();
        }
      
    }
}
