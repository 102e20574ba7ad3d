/*
 * Shows a modal list of earlier orders for a till and returns the one the user picks. The
 * constructor builds the controls, styles them from an XML template and translates them. Load
 * fills the till combo, and choosing a till reloads the grid through
 * CPedido.cargarTicketsAntiguos. Shown colours each status cell from a hidden column. Selecting a
 * row, directly or by double-click, fills the public result fields and closes the form with OK in
 * the same step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Modal picker of earlier tickets for one till; the caller reads strIdPedido, blTicketRegalo,
    /// blSimplificada and saveCSV after DialogResult.OK.
    /// </summary>
    public class frmModalTicketsTPV : FormBase
    {
        #region Declaración de variables
        /// <summary>
        /// Order controller used only to fetch the grid's rows, keyed by the till id as a string.
        /// </summary>
        CPedido obPedido;
        /// <summary>
        /// Id of the chosen order, taken as text from the first grid cell (id_order).
        /// </summary>
        public string strIdPedido;
        /// <summary>
        /// Copied from swcTicketRegalo at the moment a row is selected.
        /// </summary>
        public Boolean blTicketRegalo;
        /// <summary>
        /// True when the chosen order has at least one row in the simplified invoice index table.
        /// </summary>
        public Boolean blSimplificada;
        /// <summary>
        /// When true, Load and Shown select a row in code, and through SelectionChanged that alone
        /// closes the dialog.
        /// </summary>
        Boolean reimprimirUltimo = false;
        String strIdTpv;
        /// <summary>
        /// Kept equal to swcSaveCsv by its ValueChanged handler.
        /// </summary>
        public bool saveCSV = false;
        /// <summary>
        /// Template reader used by cargarPlantilla; it must exist before that call.
        /// </summary>
        CXml obXml;
        #endregion
        #region Controles
        /// <summary>
        /// Win32 call from user32, used in the Shown handler to raise this window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);
        #endregion
        #region Constructor
        public frmModalTicketsTPV(string strIdTpv, bool blDevolucion = false)
        {
            // Must run first, because cargarPlantilla and the return-mode lines below use the
            // controls it creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            obPedido = new CPedido();
            obXml = new CXml();
            // Runs before TranslateForm, so the template sets fonts and colours and translation
            // then sets the texts.
            cargarPlantilla();
            TranslateForm(this, TranslationType.TPV);
            // In return mode the gift switch is hidden, so blTicketRegalo keeps the switch's
            // default value.
            if (blDevolucion)
            {
                lblTicketRegalo.Visible = false;
                swcTicketRegalo.Visible = false;
                // Set after TranslateForm, so this translated title is the one left on the form.
                this.Text = PerformTranslate("TPV_FORM_DEVOLUCION", TranslationType.TPV);
            }
            this.strIdTpv = strIdTpv;
            
        }

        #endregion
        #region Eventos
        /// <summary>
        /// Fills the till list, then selects the configured till so that its tickets are shown
        /// before the form appears.
        /// </summary>
        private void frmModalTickets_Load(object sender, EventArgs e)
        {
            ps_tpvDAO Tpv = new ps_tpvDAO();
            // The returned table must have id_tpv and tpv_name columns in that order, because the
            // extra row below is added by position.
            DataTable dtTpv = Tpv.select(false);
            // The extra row has id_tpv 0, which is then passed as "0" when loading tickets.
            if(Properties.Settings.Default.blVerTodosTPV) dtTpv.Rows.Add(0, "Todos");
            // DisplayMember and ValueMember go before DataSource so that SelectedValue maps to
            // id_tpv from the first binding.
            cmbTPV.DisplayMember = "tpv_name";
            cmbTPV.ValueMember = "id_tpv";
            // Binding the table selects its first row, which can already raise
            // SelectedIndexChanged and load that till's tickets before the configured till is
            // selected below.
            cmbTPV.DataSource = dtTpv;
            // Changing the selection raises cmbTPV_SelectedIndexChanged, which fills the grid for
            // the current till.
            Tools.seleccionarValor(cmbTPV, Properties.Settings.Default.obTPV.Id_tpv);
            if (this.reimprimirUltimo && dgvPedidos.PrimaryGrid.Rows.Count > 0)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(1, 1, true);
            }
        }
        
        /// <summary>
        /// Runs for every selection change. It is raised by a user click, by the double-click
        /// handler and by SetSelectedRows calls in Load and Shown.
        /// </summary>
        private void dgvPedidos_SelectionChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridEventArgs e)
        {
            // Any selection closes the form with OK, so selecting a row programmatically also
            // commits it.
            if (dgvPedidos.PrimaryGrid.SelectedRowCount > 0)
            {
                // MultiSelect is off, so at most one row is here, and the first pass closes the
                // dialog anyway.
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in dgvPedidos.PrimaryGrid.SelectedRows)
                {
                    // Cell 0 is gridColumn1, bound to id_order. Code reads cells by their
                    // position, so the column order in InitializeComponent must not change.
                    this.strIdPedido = row.Cells[0].Value.ToString();
                    long idPedido;
                    long.TryParse(this.strIdPedido, out idPedido);
                    // A non-numeric id leaves idPedido at 0 after TryParse, so the lookup runs
                    // with 0 instead of throwing.
                    this.blSimplificada = Tools.ejecutaConsultaGenericoLista("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "idx_order_invoice_simplified WHERE id_order = " + idPedido).Count > 0;
                    this.blTicketRegalo = swcTicketRegalo.Value;
                    // The gift flag is read at selection time, so the switch must be set before a
                    // row is picked.
                    DialogResult = DialogResult.OK;
                    // Close is called inside the loop, so any later rows would not be read.
                    Close();
                }
            }
        }

        /// <summary>
        /// Runs after Load, so the grid already holds the configured till's rows when they are
        /// coloured.
        /// </summary>
        private void frmModalPedidosSinCobrar_Shown(object sender, EventArgs e)
        {
            // The designer opens the form TopMost; it is dropped once shown and the window is
            // brought to the foreground explicitly.
            TopMost = false;
            SetForegroundWindow(this.Handle);
            this.Refresh();

            if (this.reimprimirUltimo && dgvPedidos.PrimaryGrid.Rows.Count > 0)
            {
                dgvPedidos.PrimaryGrid.SetSelectedRows(0, 1, true);
            }


            // Column 6 is the hidden "color" column; its text must be something ColorConverter can
            // parse, such as a color name or "#RRGGBB".
            foreach(DevComponents.DotNetBar.SuperGrid.GridRow item in dgvPedidos.PrimaryGrid.Rows)
            {
                var converter = new System.Drawing.ColorConverter();
                System.Drawing.Color color = (System.Drawing.Color)converter.ConvertFromString(item.Cells[6].Value.ToString());
                // The same color goes into the default, selected and hover styles so the orange
                // selection background does not hide the status color.
                item.Cells[4].CellStyles.Default.Background.Color1 = color;
                item.Cells[4].CellStyles.Selected.Background.Color1 = color;
                item.Cells[4].CellStyles.SelectedMouseOver.Background.Color1 = color;
            }
              
        }
        /// <summary>
        /// Empty, so a single click acts only through SelectionChanged, which already closes the
        /// form.
        /// </summary>
        private void dgvPedidos_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Reselects the clicked row. SetSelectedRows then raises SelectionChanged, which sets the
        /// results and closes the form.
        /// </summary>
        private void dgvPedidos_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridCell cell in dgvPedidos.PrimaryGrid.SelectedCells)
            {
                // Selecting the row raises SelectionChanged, which closes the dialog with this row
                // as the result.
                dgvPedidos.PrimaryGrid.SetSelectedRows(cell.RowIndex, 1, true);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does the same reload as cmbTPV_SelectedIndexChanged.
        /// </summary>
        private void picker_tiendas_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvPedidos.PrimaryGrid.DataSource = this.obPedido.cargarTicketsAntiguos(cmbTPV.SelectedValue.ToString());
        }

        private void cmbTPV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is id_tpv because ValueMember is set. For the extra row added in Load
            // it is 0, so the string passed is "0".
            dgvPedidos.PrimaryGrid.DataSource = this.obPedido.cargarTicketsAntiguos(cmbTPV.SelectedValue.ToString());
        }

        private void swcSaveCsv_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the public flag in step with the switch so the caller can read it after the
            // dialog closes.
            saveCSV = swcSaveCsv.Value;
        }

        #endregion
        #region Métodos
        /// <summary>
        /// With no CSV folder configured the switch is disabled and forced off, and ValueChanged
        /// then clears saveCSV as well.
        /// </summary>
        private void modificarInterfaz()
        {
            if (string.IsNullOrEmpty(Properties.Settings.Default.csvFolder))
            {
                swcSaveCsv.Enabled = false;
                swcSaveCsv.Value = false;
            }
            else
            {
                swcSaveCsv.Enabled = true;
            }
        }
        /// <summary>
        /// Reads window, panel, title-bar and label styles from one template file and applies them
        /// over the designer values.
        /// </summary>
        private void cargarPlantilla()
        {
            // Any template error is shown to the user and skipped, so the form still opens with
            // its designer styling.
            try
            {
                // Each getElemento moves the reader to that section, and the getColor and
                // getPropiedad calls after it read from that section.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // This icon comes from application resources and replaces the icon set in
                // InitializeComponent.
                this.Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                // lblForm and the three labels below all read from the "label" section, so they
                // share one font, size and colour set.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The template font size is numeric and cast to float for the Font constructor.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                lblTicketRegalo.BackColor = obXml.getColor("BackColor");
                lblTicketRegalo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblTicketRegalo.ForeColor = obXml.getColor("ForeColor");
                lblCsv.BackColor = obXml.getColor("BackColor");
                lblCsv.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCsv.ForeColor = obXml.getColor("ForeColor");
                lblSeleccionaTPV.BackColor = obXml.getColor("BackColor");
                lblSeleccionaTPV.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblSeleccionaTPV.ForeColor = obXml.getColor("ForeColor");

            }
            catch (Exception ex)
            {
                // Only the message is shown, and the properties assigned before the failing one
                // keep their template values.
                MessageBox.Show(ex.Message);
            }
        }   



        #endregion
        #region Código generado por el Diseñador
        /// <summary>
        /// Holds designer components such as stlGrid so that Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvPedidos;
        private System.Windows.Forms.Label lblTicketRegalo;
        private DevComponents.DotNetBar.Controls.SwitchButton swcTicketRegalo;
        private DevComponents.DotNetBar.StyleManager stlGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private System.Windows.Forms.Label lblSeleccionaTPV;
        private System.Windows.Forms.ComboBox cmbTPV;
        private System.Windows.Forms.Label lblCsv;
        private DevComponents.DotNetBar.Controls.SwitchButton swcSaveCsv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The grid's column order is significant, because code reads
        /// cells 0, 4 and 6 by index. MultiSelect is off and selection works by whole row. The form
        /// starts TopMost, and the Shown handler clears that.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Padding paddingCliente = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding paddingTotal = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background fondoSeleccion = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background fondoSeleccionRaton = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalTicketsTPV));
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblCsv = new System.Windows.Forms.Label();
            this.swcSaveCsv = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lblSeleccionaTPV = new System.Windows.Forms.Label();
            this.cmbTPV = new System.Windows.Forms.ComboBox();
            this.lblTicketRegalo = new System.Windows.Forms.Label();
            this.swcTicketRegalo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.dgvPedidos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.mshFormulario = new Velvavan.MetroBar();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn1.DataPropertyName = "id_order";
            this.gridColumn1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn1.Name = "ID";
            this.gridColumn1.Width = 43;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "reference";
            this.gridColumn2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn2.Name = "Referencia";
            this.gridColumn2.Width = 84;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            paddingCliente.Left = 5;
            this.gridColumn3.CellStyles.Default.Padding = paddingCliente;
            this.gridColumn3.DataPropertyName = "cliente";
            this.gridColumn3.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn3.Name = "Cliente";
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            paddingTotal.Right = 5;
            this.gridColumn4.CellStyles.Default.Padding = paddingTotal;
            this.gridColumn4.DataPropertyName = "total_paid_tax_incl";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn4.Name = "Total_iva";
            this.gridColumn4.Width = 74;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.None;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.gridColumn5.CellStyles.Default.TextColor = System.Drawing.Color.White;
            this.gridColumn5.DataPropertyName = "name";
            this.gridColumn5.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn5.Name = "Estado";
            this.gridColumn5.Width = 200;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn6.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn6.DataPropertyName = "date_add";
            this.gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            this.gridColumn6.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn6.Name = "Fecha";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "color";
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.Wildcards;
            this.gridColumn7.Name = "PED_COLOR";
            this.gridColumn7.Visible = false;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.lblCsv);
            this.pnlPrincipal.Controls.Add(this.swcSaveCsv);
            this.pnlPrincipal.Controls.Add(this.lblSeleccionaTPV);
            this.pnlPrincipal.Controls.Add(this.cmbTPV);
            this.pnlPrincipal.Controls.Add(this.lblTicketRegalo);
            this.pnlPrincipal.Controls.Add(this.swcTicketRegalo);
            this.pnlPrincipal.Controls.Add(this.dgvPedidos);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(741, 391);
            this.pnlPrincipal.TabIndex = 4;
            // 
            // lblCsv
            // 
            this.lblCsv.AutoSize = true;
            this.lblCsv.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCsv.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCsv.Location = new System.Drawing.Point(559, 31);
            this.lblCsv.Name = "lblCsv";
            this.lblCsv.Size = new System.Drawing.Size(88, 15);
            this.lblCsv.TabIndex = 76;
            this.lblCsv.Text = "TPV_SAVE_CSV";
            this.lblCsv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcSaveCsv
            // 
            this.swcSaveCsv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcSaveCsv.Location = new System.Drawing.Point(653, 27);
            this.swcSaveCsv.Name = "swcSaveCsv";
            this.swcSaveCsv.Size = new System.Drawing.Size(62, 23);
            this.swcSaveCsv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcSaveCsv.TabIndex = 75;
            this.swcSaveCsv.ValueFalse = "False";
            this.swcSaveCsv.ValueObject = "false";
            this.swcSaveCsv.ValueTrue = "True";
            this.swcSaveCsv.ValueChanged += new System.EventHandler(this.swcSaveCsv_ValueChanged);
            // 
            // lblSeleccionaTPV
            // 
            this.lblSeleccionaTPV.AutoSize = true;
            this.lblSeleccionaTPV.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSeleccionaTPV.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblSeleccionaTPV.Location = new System.Drawing.Point(236, 31);
            this.lblSeleccionaTPV.Name = "lblSeleccionaTPV";
            this.lblSeleccionaTPV.Size = new System.Drawing.Size(134, 15);
            this.lblSeleccionaTPV.TabIndex = 74;
            this.lblSeleccionaTPV.Text = "COM_SELECCIONA_TPV";
            this.lblSeleccionaTPV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTPV
            // 
            this.cmbTPV.FormattingEnabled = true;
            this.cmbTPV.Location = new System.Drawing.Point(351, 29);
            this.cmbTPV.Name = "cmbTPV";
            this.cmbTPV.Size = new System.Drawing.Size(121, 21);
            this.cmbTPV.TabIndex = 73;
            this.cmbTPV.SelectedIndexChanged += new System.EventHandler(this.cmbTPV_SelectedIndexChanged);
            // 
            // lblTicketRegalo
            // 
            this.lblTicketRegalo.AutoSize = true;
            this.lblTicketRegalo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTicketRegalo.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTicketRegalo.Location = new System.Drawing.Point(3, 31);
            this.lblTicketRegalo.Name = "lblTicketRegalo";
            this.lblTicketRegalo.Size = new System.Drawing.Size(119, 15);
            this.lblTicketRegalo.TabIndex = 72;
            this.lblTicketRegalo.Text = "TPV_TICKET_REGALO";
            this.lblTicketRegalo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // swcTicketRegalo
            // 
            this.swcTicketRegalo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swcTicketRegalo.Location = new System.Drawing.Point(129, 28);
            this.swcTicketRegalo.Name = "swcTicketRegalo";
            this.swcTicketRegalo.Size = new System.Drawing.Size(62, 23);
            this.swcTicketRegalo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swcTicketRegalo.TabIndex = 71;
            this.swcTicketRegalo.ValueFalse = "False";
            this.swcTicketRegalo.ValueObject = "false";
            this.swcTicketRegalo.ValueTrue = "True";
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.BackColor = System.Drawing.Color.White;
            fondoSeleccion.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            fondoSeleccion.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.Selected.Background = fondoSeleccion;
            fondoSeleccionRaton.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            fondoSeleccionRaton.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvPedidos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = fondoSeleccionRaton;
            this.dgvPedidos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvPedidos.ForeColor = System.Drawing.Color.Black;
            this.dgvPedidos.Location = new System.Drawing.Point(0, 55);
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.PrimaryGrid.AllowEdit = false;
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.dgvPedidos.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvPedidos.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvPedidos.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableFiltering = true;
            this.dgvPedidos.PrimaryGrid.EnableRowFiltering = true;
            this.dgvPedidos.PrimaryGrid.Filter.FilterImage = Properties.Resources.filter_16;
            this.dgvPedidos.PrimaryGrid.Filter.Visible = true;
            this.dgvPedidos.PrimaryGrid.MultiSelect = false;
            this.dgvPedidos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvPedidos.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvPedidos.Size = new System.Drawing.Size(741, 337);
            this.dgvPedidos.TabIndex = 62;
            this.dgvPedidos.Text = "Pedidos";
            this.dgvPedidos.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.dgvPedidos_CellClick);
            this.dgvPedidos.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.dgvPedidos_CellDoubleClick);
            this.dgvPedidos.SelectionChanged += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridEventArgs>(this.dgvPedidos_SelectionChanged);
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(741, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // frmModalTicketsTPV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 405);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "frmModalTicketsTPV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tickets";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmModalTickets_Load);
            this.Shown += new System.EventHandler(this.frmModalPedidosSinCobrar_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
