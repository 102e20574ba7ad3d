/*
 * Records a stock increase for one product in one warehouse. On load the warehouse list is filled
 * and a row is selected. The user then picks a product in a search modal, and it is accepted only
 * if it has a location in the selected warehouse. Its stock totals and a per-row breakdown are
 * then shown, and they reload whenever the warehouse changes. Saving builds a ticket line from the
 * quantity, the price and the ids kept at selection, adds it to obMercancia's list and calls
 * guardar. Save does nothing until a product has been picked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Localizacion;
using System.Drawing.Text;
using DevComponents.DotNetBar.SuperGrid;

namespace ValvaVan.View.Almacenes
{
    public class frmModalAumentarStock : FormBase
    {
        /// <summary>
        /// Template reader; cargarPlantilla moves it from element to element and reads colours,
        /// fonts and image paths from each.
        /// </summary>
        private ValvaVan.AppResources.Operations.CXml obXml;
        /// <summary>
        /// Supplies the warehouse table that the load handler binds to cmbAlmacen.
        /// </summary>
        private CAlmacenes obAlmacenes;
        private ps_order_stateDTO oldState;
        private ps_order_stateDTO newState;
        private ps_order_detailDTONew producto;
        /// <summary>
        /// Line for the picked product. It is null until a pick passes the location check, and it
        /// is reset to null when a pick fails that check. btnGuardar_Click returns early while it
        /// is null.
        /// </summary>
        private LineaTicket lntProducto;
        private ValvaVan.Controller.TPV.LineaTicket lntProductoFinal;
        /// <summary>
        /// Used only by the save handler's catch, which calls rechazaTransacción on it.
        /// </summary>
        private CStock obStock;
        /// <summary>
        /// Holds the lines to persist in lstMercancia; the save handler adds to that list and then
        /// calls guardar.
        /// </summary>
        private CMercancia obMercancia;
        private bool blUpdate;
        /// <summary>
        /// Product id of the last accepted pick. It stays null until the first one, and the
        /// warehouse-change handler uses that to skip the stock reload. A pick that fails the
        /// location check leaves the previous value in place.
        /// </summary>
        private string strIdProduct;
        /// <summary>
        /// Combination id paired with strIdProduct; "0" marks a product without combination, as the
        /// selection handler's branch shows.
        /// </summary>
        private string strIdProductAttribute;
        private IContainer components;
        private Button btnGuardar;
        private Label lblProducto;
        private Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private Panel pnlCantidadProducto;
        private Label lblPrecioProducto;
        private Label lblAlmacen;
        private Button btnSeleccionarProductoInicial;
        private Label lblCantidadProducto;
        private Panel pnlProductoInicial;
        private TextBox txtProductoInicial;
        private NumericUpDown nudCantidadProducto;
        private Panel pnlPrecioProducto;
        private NumericUpDown nudPrecioProducto;
        private Panel pnlAlmacen;
        private ComboBox cmbAlmacen;
        private Button btnCerrar;
        private Panel panel1;
        private NumericUpDown nudExistenciasTotales;
        private Label lblExistenciasTotales;
        private SuperGridControl dgvExistencias;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private Label lblGestion;
        private Label lblTipoGestion;
        private Panel panel2;
        private NumericUpDown nudExistenciasUtilizablesTotales;
        private Label lblExistenciasUtilizables;

        /// <summary>
        /// InitializeComponent must run first, because cargarPlantilla and TranslateForm both act
        /// on the controls it creates.
        /// </summary>
        public frmModalAumentarStock()
        {
            InitializeComponent();
            // Double buffering reduces flicker when the panels with background images repaint.
            DoubleBuffered = true;
            obXml = new CXml();
            obAlmacenes = new CAlmacenes();
            obStock = new CStock();
            obMercancia = new CMercancia();

            cargarPlantilla();

            TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.TranslateValvaVan);
        }

        /// <summary>
        /// Builds the receipt line from the current inputs and saves it. If no product has been
        /// picked, lntProducto is null and saving does nothing. On an error the catch rolls back
        /// through obStock and shows the message, so the form stays open.
        /// </summary>
        private void btnGuardar_Click(System.Object sender, System.EventArgs e)
        {
            if (lntProducto == null)
            {
                return;
            }

            try
            {
                // The quantity box has no decimal places and a range of 1 to 999999, so a value of
                // 5 is stored as the text "5".
                lntProducto.StrUnidades = nudCantidadProducto.Value.ToString();
                // The price box allows two decimals, from 1 to 99999999; for example 12.50 is
                // converted and stored as the price before tax.
                lntProducto.DblPrecioSinIva = Tools.ConvertToDecimal(nudPrecioProducto.Value);
                // The ids come from the fields set at selection, not from the line, so they
                // overwrite whatever calcularPrecio put on the line.
                lntProducto.StrIdProducto = strIdProduct;
                lntProducto.StrIdCombinacion = strIdProductAttribute;
                lntProducto.StrProducto = cmbAlmacen.SelectedValue.ToString();
                obMercancia.lstMercancia.Add(lntProducto);
                obMercancia.guardar("0", false, 0, "0", "0");
                // DialogResult is set to OK only on this success path, before closing, so the
                // caller can tell a save from a plain close.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exp)
            {
                obStock.rechazaTransacción();
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Carga la maquetación del formulario.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call selects a template node, and the getColor and getPropiedad
                // calls after it read from that node. Moving a property read above its getElemento
                // call would style the control from the wrong node.
                this.obXml.abrirDocumento("View/default185por360.xml", "ventana");

                this.obXml.getElemento("formulario");
                BackColor = this.obXml.getColor("BackColor");
                this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                this.obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = this.obXml.getColor("BackColor");

                this.obXml.getElemento("label");
                this.lblProducto.BackColor = this.obXml.getColor("BackColor");
                // The font family and size are read from the current node, and the size is cast to
                // float for the Font constructor; the style is always bold.
                this.lblProducto.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblProducto.ForeColor = this.obXml.getColor("ForeColor");

                this.lblCantidadProducto.BackColor = this.obXml.getColor("BackColor");
                this.lblCantidadProducto.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblCantidadProducto.ForeColor = this.obXml.getColor("ForeColor");

                this.lblPrecioProducto.BackColor = this.obXml.getColor("BackColor");
                this.lblPrecioProducto.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblPrecioProducto.ForeColor = this.obXml.getColor("ForeColor");

                this.lblProducto.BackColor = this.obXml.getColor("BackColor");
                this.lblProducto.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblProducto.ForeColor = this.obXml.getColor("ForeColor");

                this.lblExistenciasTotales.BackColor = this.obXml.getColor("BackColor");
                this.lblExistenciasTotales.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblExistenciasTotales.ForeColor = this.obXml.getColor("ForeColor");

                this.lblExistenciasUtilizables.BackColor = this.obXml.getColor("BackColor");
                this.lblExistenciasUtilizables.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblExistenciasUtilizables.ForeColor = this.obXml.getColor("ForeColor");

                this.lblGestion.BackColor = this.obXml.getColor("BackColor");
                this.lblGestion.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblGestion.ForeColor = this.obXml.getColor("ForeColor");

                this.lblAlmacen.BackColor = this.obXml.getColor("BackColor");
                this.lblAlmacen.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblAlmacen.ForeColor = this.obXml.getColor("ForeColor");

                this.mshFormulario.lblForm.BackColor = this.obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = this.obXml.getColor("ForeColor");

                // The textbox node styles the product text box and both editable numeric boxes.
                this.obXml.getElemento("textbox");

                this.txtProductoInicial.BackColor = this.obXml.getColor("BackColor");
                this.txtProductoInicial.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.txtProductoInicial.ForeColor = this.obXml.getColor("ForeColor");

                this.nudCantidadProducto.BackColor = this.obXml.getColor("BackColor");
                this.nudCantidadProducto.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.nudCantidadProducto.ForeColor = this.obXml.getColor("ForeColor");

                this.nudPrecioProducto.BackColor = this.obXml.getColor("BackColor");
                this.nudPrecioProducto.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.nudPrecioProducto.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.getElemento("panelTextBox");

                // Image.FromFile throws if the path read from the template does not exist. The
                // catch then shows the message, and every control after this point keeps its
                // designer look.
                this.pnlAlmacen.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("panelDireccion");

                this.pnlProductoInicial.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                this.obXml.getElemento("panelNumerico");

                // Both numeric panels get the same image from the panelNumerico node.
                this.pnlCantidadProducto.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));
                this.pnlPrecioProducto.BackgroundImage = Image.FromFile(this.obXml.getPropiedad("BackgroundImage"));

                // The button node styles all three buttons identically.
                this.obXml.getElemento("button");
                this.btnGuardar.BackColor = this.obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = this.obXml.getColor("ForeColor");

                this.btnCerrar.BackColor = this.obXml.getColor("BackColor");
                this.btnCerrar.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCerrar.ForeColor = this.obXml.getColor("ForeColor");

                this.btnSeleccionarProductoInicial.BackColor = this.obXml.getColor("BackColor");
                this.btnSeleccionarProductoInicial.Font = new Font(this.obXml.getPropiedad("Font"), (float)this.obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnSeleccionarProductoInicial.ForeColor = this.obXml.getColor("ForeColor");

                this.obXml.abrirDocumento("View/default605por405.xml", "ventana");
                this.obXml.getElemento("panelTextBox");

            }
            catch (Exception exp)
            {
                // A failure shows the message without stopping construction, so the form still
                // opens with whatever styling was applied before the error.
                MessageBox.Show(exp.Message);
            }
        }

        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            // Binding the table raises SelectedIndexChanged; the handler's item-count and null
            // checks absorb those early events.
            var dt = obAlmacenes.cargarResumen();

            cmbAlmacen.DataSource = dt;
            cmbAlmacen.ValueMember = "id_warehouse";
            cmbAlmacen.DisplayMember = "name";

            Tools.seleccionarValor(cmbAlmacen, Settings.Default.strDefaultWarehouse);

            // With no warehouses there is nothing to receive stock, so the user is warned and the
            // form closes from inside Load.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(PerformTranslate("COM_NO_HAY_ALMACENES_ASOCIADOS_TIENDA_SELECCIONADA", ValvaVan.SharedServices.Core.Classes.TranslationType.TranslateValvaVan), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
            else
            {
                cmbAlmacen.SelectedIndex = 0;
            }            
        }

        private void btnSeleccionarProductoInicial_Click(object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo formulario = new frmBuscadorProductosNuevo(false, false, "", "", false);

            // With single selection, only index 0 of each selected-id list is read below.
            formulario.multiSelect = false;

            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(formulario);
            // A cancelled search leaves the earlier product, ids and stock display unchanged.
            if (formulario.aceptado == true)
            {
                try
                {
                    ps_warehouse_product_locationDAO obsWarehouseProductLocationDAO = new ps_warehouse_product_locationDAO();
                    // The product or combination must already have a location in the selected
                    // warehouse. Otherwise the text and the earlier product line are cleared, so
                    // nothing is saved until a stored product is chosen.
                    if (obsWarehouseProductLocationDAO.selectByFullParameters(formulario.idProductosSeleccionados[0], formulario.idCombinacionesSeleccionadas[0], cmbAlmacen.SelectedValue.ToString()).Rows.Count == 0)
                    {
                        this.txtProductoInicial.Text = "";
                        lntProducto = null;
                        MessageBox.Show(PerformTranslate("ALM_ERROR_PRODUCTO_NO_ALMACENADO", ValvaVan.SharedServices.Core.Classes.TranslationType.TranslateValvaVan));
                        return;
                    }

                    // A combination id of "0" means the plain product. For example, product "12"
                    // with combination "0" takes the first branch; with combination "7" it takes
                    // the second.
                    if (formulario.idCombinacionesSeleccionadas[0] == "0")
                    {
                        lntProducto = this.calcularPrecio(formulario.idProductosSeleccionados[0], formulario.nombresProductosSeleccionados[0], 1, false);
                    }
                    else
                    {
                        lntProducto = this.calcularPrecio(formulario.idProductosSeleccionados[0], formulario.nombresProductosSeleccionados[0], 1, true, formulario.idCombinacionesSeleccionadas[0]);
                    }
                    // calcularPrecio returns null if building the line throws, so the text box is
                    // filled only when a line exists.
                    if (lntProducto != null)
                    {
                        txtProductoInicial.Text = lntProducto.StrProducto;                        
                    }

                    // Stock is shown for the new product in the warehouse selected now; the ids
                    // are stored afterwards for later warehouse changes and the save.
                    cargarExistencias(formulario.idProductosSeleccionados[0], formulario.idCombinacionesSeleccionadas[0]);
                    
                    strIdProduct = formulario.idProductosSeleccionados[0];
                    strIdProductAttribute = formulario.idCombinacionesSeleccionadas[0];
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Shows the product's stock totals and breakdown in the selected warehouse. A warehouse
        /// without stock rows for it shows 0.
        /// </summary>
        private void cargarExistencias(string strIdProducto, string strIdCombinacion)
        {
            ps_stockDAO obsStockDAO = new ps_stockDAO();

            DataTable dt = new DataTable();
            // The warehouse comes from the combo's SelectedValue, so the totals always match the
            // warehouse currently shown.
            dt = obsStockDAO.sumatorioCantidadTotalDesglosadoPorAlmacen(strIdProducto, strIdCombinacion, cmbAlmacen.SelectedValue.ToString(), "");

            // Row 0 holds usable stock in column 0 and total stock in column 1.
            this.nudExistenciasTotales.Value = dt.Rows.Count > 0 ? Tools.ConvertToDecimal(dt.Rows[0][1]) : 0;
            this.nudExistenciasUtilizablesTotales.Value = dt.Rows.Count > 0 ? Tools.ConvertToDecimal(dt.Rows[0][0]) : 0;

            DataTable dt2 = new DataTable();

            // AutoGenerateColumns is off, so the grid shows only the designer columns bound to
            // physical_quantity, usable_quantity and price_te.
            dt2 = obsStockDAO.selectStockResumeById(strIdProducto, strIdCombinacion, cmbAlmacen.SelectedValue.ToString());
            this.dgvExistencias.PrimaryGrid.AutoGenerateColumns = false;
            this.dgvExistencias.PrimaryGrid.DataSource = dt2;
        }

        /// <summary>
        /// Builds a bare ticket line holding the product id. It copies the name only when
        /// StrProducto is empty, and sets the combination to "0" when it is null. Any exception
        /// returns null, which the caller checks before using the line.
        /// </summary>
        private LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0")
        {
            try
            {
                LineaTicket lnt = new LineaTicket();
                CProducto obJCProducto = new CProducto();
                lnt.StrIdProducto = strIdProducto;
                if (lnt.StrProducto == "")
                {
                    lnt.StrProducto = strNombreProducto;
                }
                if (lnt.StrIdCombinacion == null)
                {
                    lnt.StrIdCombinacion = "0";
                }
                return lnt;
            }
            catch (Exception)
            {
                
                return null;
            }
        }

        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, unlike the save path, so the caller can tell
        /// the two apart.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the management_type of the selected warehouse, or "N/A" if it has no row, and the
        /// picked product's stock there. The count guard covers the binding events raised while
        /// the list is still empty.
        /// </summary>
        private void cmbAlmacen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.cmbAlmacen.Items.Count == 0)
            {
                return;
            }

            ps_warehouseDAO obAlmacenesDao = new ps_warehouseDAO();
            DataTable dtDatosTipoGestion = new DataTable();

            // SelectedValue is null while no row is selected, and both lookups below need an id.
            if (this.cmbAlmacen.SelectedValue != null)
            {
                // The stock reload runs only after a product has been picked; before that there is
                // no id to query.
                if (strIdProduct != null)
                {
                    cargarExistencias(strIdProduct, strIdProductAttribute);
                }
                // Only the first row returned for the warehouse id is read for its
                // management_type.
                dtDatosTipoGestion = obAlmacenesDao.select(this.cmbAlmacen.SelectedValue.ToString());

                if(dtDatosTipoGestion.Rows.Count > 0)
                {
                    this.lblTipoGestion.Text = dtDatosTipoGestion.Rows[0]["management_type"].ToString();
                }
                else
                {
                    this.lblTipoGestion.Text = "N/A";
                }                
            }
        }

        /// <summary>
        /// Standard dispose: the designer container is released only on an explicit dispose, then
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Click, SelectedIndexChanged and Load
        /// handlers. It fixes the input limits: quantity 1 to 999999 with no decimals, price 1 to
        /// 99999999 with two decimals. Both stock totals are disabled and read-only, with a maximum
        /// of 9999999. The Text values set here are keys that TranslateForm processes after
        /// construction.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalAumentarStock));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblProducto = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nudExistenciasUtilizablesTotales = new System.Windows.Forms.NumericUpDown();
            this.lblExistenciasUtilizables = new System.Windows.Forms.Label();
            this.lblGestion = new System.Windows.Forms.Label();
            this.lblTipoGestion = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nudExistenciasTotales = new System.Windows.Forms.NumericUpDown();
            this.lblExistenciasTotales = new System.Windows.Forms.Label();
            this.dgvExistencias = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.pnlAlmacen = new System.Windows.Forms.Panel();
            this.cmbAlmacen = new System.Windows.Forms.ComboBox();
            this.pnlPrecioProducto = new System.Windows.Forms.Panel();
            this.nudPrecioProducto = new System.Windows.Forms.NumericUpDown();
            this.lblCantidadProducto = new System.Windows.Forms.Label();
            this.pnlProductoInicial = new System.Windows.Forms.Panel();
            this.txtProductoInicial = new System.Windows.Forms.TextBox();
            this.btnSeleccionarProductoInicial = new System.Windows.Forms.Button();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.lblPrecioProducto = new System.Windows.Forms.Label();
            this.pnlCantidadProducto = new System.Windows.Forms.Panel();
            this.nudCantidadProducto = new System.Windows.Forms.NumericUpDown();
            this.mshFormulario = new Velvavan.MetroBar();
            this.pnlPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasUtilizablesTotales)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasTotales)).BeginInit();
            this.pnlAlmacen.SuspendLayout();
            this.pnlPrecioProducto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioProducto)).BeginInit();
            this.pnlProductoInicial.SuspendLayout();
            this.pnlCantidadProducto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCantidadProducto)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(570, 427);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(71, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProducto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblProducto.Location = new System.Drawing.Point(11, 77);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(99, 15);
            this.lblProducto.TabIndex = 54;
            this.lblProducto.Text = "ALM_PRODUCTO";
            this.lblProducto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.panel2);
            this.pnlPrincipal.Controls.Add(this.lblExistenciasUtilizables);
            this.pnlPrincipal.Controls.Add(this.lblGestion);
            this.pnlPrincipal.Controls.Add(this.lblTipoGestion);
            this.pnlPrincipal.Controls.Add(this.panel1);
            this.pnlPrincipal.Controls.Add(this.lblExistenciasTotales);
            this.pnlPrincipal.Controls.Add(this.dgvExistencias);
            this.pnlPrincipal.Controls.Add(this.btnCerrar);
            this.pnlPrincipal.Controls.Add(this.pnlAlmacen);
            this.pnlPrincipal.Controls.Add(this.pnlPrecioProducto);
            this.pnlPrincipal.Controls.Add(this.lblCantidadProducto);
            this.pnlPrincipal.Controls.Add(this.pnlProductoInicial);
            this.pnlPrincipal.Controls.Add(this.btnSeleccionarProductoInicial);
            this.pnlPrincipal.Controls.Add(this.lblAlmacen);
            this.pnlPrincipal.Controls.Add(this.lblPrecioProducto);
            this.pnlPrincipal.Controls.Add(this.pnlCantidadProducto);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.btnGuardar);
            this.pnlPrincipal.Controls.Add(this.lblProducto);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(648, 457);
            this.pnlPrincipal.TabIndex = 60;
            this.pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrincipal_Paint);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.nudExistenciasUtilizablesTotales);
            this.panel2.Location = new System.Drawing.Point(454, 157);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.panel2.Size = new System.Drawing.Size(81, 28);
            this.panel2.TabIndex = 92;
            // 
            // nudExistenciasUtilizablesTotales
            // 
            this.nudExistenciasUtilizablesTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudExistenciasUtilizablesTotales.Enabled = false;
            this.nudExistenciasUtilizablesTotales.Location = new System.Drawing.Point(4, 4);
            this.nudExistenciasUtilizablesTotales.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.nudExistenciasUtilizablesTotales.Name = "nudExistenciasUtilizablesTotales";
            this.nudExistenciasUtilizablesTotales.ReadOnly = true;
            this.nudExistenciasUtilizablesTotales.Size = new System.Drawing.Size(73, 20);
            this.nudExistenciasUtilizablesTotales.TabIndex = 83;
            this.nudExistenciasUtilizablesTotales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblExistenciasUtilizables
            // 
            this.lblExistenciasUtilizables.AutoSize = true;
            this.lblExistenciasUtilizables.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblExistenciasUtilizables.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblExistenciasUtilizables.Location = new System.Drawing.Point(220, 164);
            this.lblExistenciasUtilizables.Name = "lblExistenciasUtilizables";
            this.lblExistenciasUtilizables.Size = new System.Drawing.Size(200, 15);
            this.lblExistenciasUtilizables.TabIndex = 91;
            this.lblExistenciasUtilizables.Text = "COM_EXISTENCIAS_TOTALES_UTILES";
            this.lblExistenciasUtilizables.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGestion
            // 
            this.lblGestion.AutoSize = true;
            this.lblGestion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGestion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblGestion.Location = new System.Drawing.Point(405, 54);
            this.lblGestion.Name = "lblGestion";
            this.lblGestion.Size = new System.Drawing.Size(87, 15);
            this.lblGestion.TabIndex = 90;
            this.lblGestion.Text = "COM_GESTION";
            this.lblGestion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoGestion
            // 
            this.lblTipoGestion.AutoSize = true;
            this.lblTipoGestion.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTipoGestion.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblTipoGestion.Location = new System.Drawing.Point(489, 54);
            this.lblTipoGestion.Name = "lblTipoGestion";
            this.lblTipoGestion.Size = new System.Drawing.Size(29, 15);
            this.lblTipoGestion.TabIndex = 89;
            this.lblTipoGestion.Text = "N/A";
            this.lblTipoGestion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudExistenciasTotales);
            this.panel1.Location = new System.Drawing.Point(454, 129);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.panel1.Size = new System.Drawing.Size(81, 28);
            this.panel1.TabIndex = 88;
            // 
            // nudExistenciasTotales
            // 
            this.nudExistenciasTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudExistenciasTotales.Enabled = false;
            this.nudExistenciasTotales.Location = new System.Drawing.Point(4, 4);
            this.nudExistenciasTotales.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.nudExistenciasTotales.Name = "nudExistenciasTotales";
            this.nudExistenciasTotales.ReadOnly = true;
            this.nudExistenciasTotales.Size = new System.Drawing.Size(73, 20);
            this.nudExistenciasTotales.TabIndex = 83;
            this.nudExistenciasTotales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblExistenciasTotales
            // 
            this.lblExistenciasTotales.AutoSize = true;
            this.lblExistenciasTotales.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblExistenciasTotales.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblExistenciasTotales.Location = new System.Drawing.Point(220, 136);
            this.lblExistenciasTotales.Name = "lblExistenciasTotales";
            this.lblExistenciasTotales.Size = new System.Drawing.Size(220, 15);
            this.lblExistenciasTotales.TabIndex = 87;
            this.lblExistenciasTotales.Text = "COM_EXISTENCIAS_TOTALES_ALMACEN";
            this.lblExistenciasTotales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvExistencias
            // 
            this.dgvExistencias.BackColor = System.Drawing.Color.White;
            background1.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvExistencias.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background2.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvExistencias.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background3.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvExistencias.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background3;
            this.dgvExistencias.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvExistencias.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            this.dgvExistencias.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvExistencias.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dash;
            background4.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            background4.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvExistencias.DefaultVisualStyles.RowStyles.Selected.Background = background4;
            this.dgvExistencias.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvExistencias.ForeColor = System.Drawing.Color.Black;
            this.dgvExistencias.Location = new System.Drawing.Point(14, 193);
            this.dgvExistencias.Name = "dgvExistencias";
            this.dgvExistencias.PrimaryGrid.Caption.Text = "COM_EXISTENCIAS_ACTUALES_PRODUCTO_DESGLOSADO";
            this.dgvExistencias.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvExistencias.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvExistencias.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvExistencias.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvExistencias.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvExistencias.PrimaryGrid.EnableFiltering = true;
            this.dgvExistencias.PrimaryGrid.EnableRowFiltering = true;
            this.dgvExistencias.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvExistencias.PrimaryGrid.Filter.Visible = true;
            this.dgvExistencias.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.dgvExistencias.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.dgvExistencias.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvExistencias.Size = new System.Drawing.Size(620, 228);
            this.dgvExistencias.TabIndex = 86;
            this.dgvExistencias.Text = "Grupos";
            // 
            // gridColumn7
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding1.Right = 5;
            this.gridColumn7.CellStyles.Default.Padding = padding1;
            this.gridColumn7.DataPropertyName = "physical_quantity";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn7.Name = "COM_UNIDADES_FISICAS";
            this.gridColumn7.ReadOnly = true;
            // 
            // gridColumn8
            // 
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding2.Right = 5;
            this.gridColumn8.CellStyles.Default.Padding = padding2;
            this.gridColumn8.DataPropertyName = "usable_quantity";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn8.Name = "COM_UNIDADES_UTILES";
            this.gridColumn8.ReadOnly = true;
            // 
            // gridColumn9
            // 
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding3.Right = 5;
            this.gridColumn9.CellStyles.Default.Padding = padding3;
            this.gridColumn9.DataPropertyName = "price_te";
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpressions;
            this.gridColumn9.Name = "COM_PRECIO_DE_COMPRA";
            this.gridColumn9.ReadOnly = true;
            this.gridColumn9.Width = 115;
            // 
            // btnCerrar
            // 
            this.btnCerrar.BackColor = System.Drawing.Color.Transparent;
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrar.Location = new System.Drawing.Point(493, 427);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(71, 23);
            this.btnCerrar.TabIndex = 85;
            this.btnCerrar.Text = "ACC_SALIR";
            this.btnCerrar.UseVisualStyleBackColor = false;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // pnlAlmacen
            // 
            this.pnlAlmacen.Controls.Add(this.cmbAlmacen);
            this.pnlAlmacen.Location = new System.Drawing.Point(133, 47);
            this.pnlAlmacen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAlmacen.Name = "pnlAlmacen";
            this.pnlAlmacen.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAlmacen.Size = new System.Drawing.Size(231, 28);
            this.pnlAlmacen.TabIndex = 84;
            // 
            // cmbAlmacen
            // 
            this.cmbAlmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAlmacen.FormattingEnabled = true;
            this.cmbAlmacen.IntegralHeight = false;
            this.cmbAlmacen.ItemHeight = 13;
            this.cmbAlmacen.Location = new System.Drawing.Point(3, 3);
            this.cmbAlmacen.Name = "cmbAlmacen";
            this.cmbAlmacen.Size = new System.Drawing.Size(225, 21);
            this.cmbAlmacen.TabIndex = 11;
            this.cmbAlmacen.SelectedIndexChanged += new System.EventHandler(this.cmbAlmacen_SelectedIndexChanged);
            // 
            // pnlPrecioProducto
            // 
            this.pnlPrecioProducto.Controls.Add(this.nudPrecioProducto);
            this.pnlPrecioProducto.Location = new System.Drawing.Point(133, 129);
            this.pnlPrecioProducto.Name = "pnlPrecioProducto";
            this.pnlPrecioProducto.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.pnlPrecioProducto.Size = new System.Drawing.Size(81, 28);
            this.pnlPrecioProducto.TabIndex = 83;
            // 
            // nudPrecioProducto
            // 
            this.nudPrecioProducto.DecimalPlaces = 2;
            this.nudPrecioProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudPrecioProducto.Location = new System.Drawing.Point(4, 4);
            this.nudPrecioProducto.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudPrecioProducto.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPrecioProducto.Name = "nudPrecioProducto";
            this.nudPrecioProducto.Size = new System.Drawing.Size(73, 20);
            this.nudPrecioProducto.TabIndex = 83;
            this.nudPrecioProducto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrecioProducto.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblCantidadProducto
            // 
            this.lblCantidadProducto.AutoSize = true;
            this.lblCantidadProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCantidadProducto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblCantidadProducto.Location = new System.Drawing.Point(11, 165);
            this.lblCantidadProducto.Name = "lblCantidadProducto";
            this.lblCantidadProducto.Size = new System.Drawing.Size(68, 15);
            this.lblCantidadProducto.TabIndex = 81;
            this.lblCantidadProducto.Text = "ALM_CANT";
            this.lblCantidadProducto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlProductoInicial
            // 
            this.pnlProductoInicial.Controls.Add(this.txtProductoInicial);
            this.pnlProductoInicial.Location = new System.Drawing.Point(14, 95);
            this.pnlProductoInicial.Name = "pnlProductoInicial";
            this.pnlProductoInicial.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlProductoInicial.Size = new System.Drawing.Size(500, 28);
            this.pnlProductoInicial.TabIndex = 80;
            // 
            // txtProductoInicial
            // 
            this.txtProductoInicial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductoInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductoInicial.Location = new System.Drawing.Point(8, 6);
            this.txtProductoInicial.Margin = new System.Windows.Forms.Padding(5);
            this.txtProductoInicial.Multiline = true;
            this.txtProductoInicial.Name = "txtProductoInicial";
            this.txtProductoInicial.Size = new System.Drawing.Size(484, 16);
            this.txtProductoInicial.TabIndex = 7;
            // 
            // btnSeleccionarProductoInicial
            // 
            this.btnSeleccionarProductoInicial.BackColor = System.Drawing.Color.Transparent;
            this.btnSeleccionarProductoInicial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeleccionarProductoInicial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarProductoInicial.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSeleccionarProductoInicial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarProductoInicial.Location = new System.Drawing.Point(520, 97);
            this.btnSeleccionarProductoInicial.Name = "btnSeleccionarProductoInicial";
            this.btnSeleccionarProductoInicial.Size = new System.Drawing.Size(114, 23);
            this.btnSeleccionarProductoInicial.TabIndex = 77;
            this.btnSeleccionarProductoInicial.Text = "ALM_SELECCIONAR";
            this.btnSeleccionarProductoInicial.UseVisualStyleBackColor = false;
            this.btnSeleccionarProductoInicial.Click += new System.EventHandler(this.btnSeleccionarProductoInicial_Click);
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlmacen.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblAlmacen.Location = new System.Drawing.Point(11, 54);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(93, 15);
            this.lblAlmacen.TabIndex = 65;
            this.lblAlmacen.Text = "ALM_ALMACEN";
            this.lblAlmacen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrecioProducto
            // 
            this.lblPrecioProducto.AutoSize = true;
            this.lblPrecioProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrecioProducto.ForeColor = System.Drawing.Color.FromArgb(68, 110, 235);
            this.lblPrecioProducto.Location = new System.Drawing.Point(11, 136);
            this.lblPrecioProducto.Name = "lblPrecioProducto";
            this.lblPrecioProducto.Size = new System.Drawing.Size(77, 15);
            this.lblPrecioProducto.TabIndex = 73;
            this.lblPrecioProducto.Text = "ALM_PRECIO";
            this.lblPrecioProducto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCantidadProducto
            // 
            this.pnlCantidadProducto.Controls.Add(this.nudCantidadProducto);
            this.pnlCantidadProducto.Location = new System.Drawing.Point(133, 159);
            this.pnlCantidadProducto.Name = "pnlCantidadProducto";
            this.pnlCantidadProducto.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.pnlCantidadProducto.Size = new System.Drawing.Size(81, 28);
            this.pnlCantidadProducto.TabIndex = 66;
            // 
            // nudCantidadProducto
            // 
            this.nudCantidadProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCantidadProducto.Location = new System.Drawing.Point(4, 4);
            this.nudCantidadProducto.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.nudCantidadProducto.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCantidadProducto.Name = "nudCantidadProducto";
            this.nudCantidadProducto.Size = new System.Drawing.Size(73, 20);
            this.nudCantidadProducto.TabIndex = 83;
            this.nudCantidadProducto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCantidadProducto.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(648, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalAumentarStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(658, 467);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalAumentarStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_AUMENTAR_STOCK";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasUtilizablesTotales)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasTotales)).EndInit();
            this.pnlAlmacen.ResumeLayout(false);
            this.pnlPrecioProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioProducto)).EndInit();
            this.pnlProductoInicial.ResumeLayout(false);
            this.pnlProductoInicial.PerformLayout();
            this.pnlCantidadProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCantidadProducto)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
