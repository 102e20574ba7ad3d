/*
 * Shows a product's combinations in a borderless modal grid and returns the one the user picks.
 * Both constructors copy the caller's rows into a new six-column table. Prices come either from
 * the incoming rows or, when bPrecioTiendaFisica is set, from the shop DAOs and the product
 * controller, with the VAT percentage applied where it is given. cargarPlantilla styles the window
 * from an XML template before the grid is bound, and the title and column headers are translated
 * after binding. Selecting a whole row, which a double-click forces, copies that row into the
 * public string fields, sets DialogResult.OK and closes the form.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Collections.Generic;
using HtmlAgilityPack;
using MSDN.Html.Editor;
using ValvaVan.Model.Objects;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.View.Tpv
{
    public class frmModalCombinacionesNew : FormBase
    {
        #region Variables locales

        /// <summary>
        /// Filled when a row is selected, from cell 1 of that row.
        /// </summary>
        public string strIdProduct;
        public string strCombinacion;
        public string strImpacto;
        public string strNombre;
        /// <summary>
        /// VAT percentage passed to the constructor; 0 leaves the copied prices without a
        /// surcharge.
        /// </summary>
        public decimal dblIva;
        /// <summary>
        /// Product name from item 3 of the input rows. It prefixes strNombre and is appended to the
        /// window title.
        /// </summary>
        private string strNombreProducto;

        #endregion

        #region Variables de clases

        /// <summary>
        /// Template reader used by cargarPlantilla, so it must be created before that call.
        /// </summary>
        private ValvaVan.AppResources.Operations.CXml obXml;
        private ValvaVan.Controller.Productos.CProducto obProducto;

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.DataGridView dgvCombinaciones;
        private Velvavan.MetroBar mshFormulario;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Impacto;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcPrecioFinal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcCantidad;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn TPV_CANTIDAD_ALMACEN;

        #endregion

        #region Constructores de la clase

        /// <summary>
        /// Input rows are read by position: 0 id, 1 impact, 2 combination name, 3 product name, 4
        /// price, 5 quantity, 6 warehouse quantity. Each row therefore needs at least seven items.
        /// </summary>
        public frmModalCombinacionesNew(System.Data.DataTable dtbCombinaciones, bool bPrecioTiendaFisica, decimal dblCantIva = 0)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            dblIva = dblCantIva;
            obXml = new AppResources.Operations.CXml();
            obProducto = new Controller.Productos.CProducto();

            // The columns are added without a type, so every value, including the rounded
            // decimals, is stored as text. Their names must match the DataPropertyName of the
            // designer columns for the grid to bind them.
            DataTable dtbCombinacionesNew = new DataTable();

            dtbCombinacionesNew.Columns.Add("Id");
            dtbCombinacionesNew.Columns.Add("Nombre");
            dtbCombinacionesNew.Columns.Add("Impacto");
            dtbCombinacionesNew.Columns.Add("Precio");
            dtbCombinacionesNew.Columns.Add("Cantidad");
            dtbCombinacionesNew.Columns.Add("Cantidad en almacen");
            // Runs before any row is loaded or bound. If the template fails, only a message box
            // appears and construction continues.
            cargarPlantilla();
            foreach(DataRow dr in dtbCombinaciones.Rows)
            {
                DataRow drr = dtbCombinacionesNew.NewRow();
                drr["Id"] = dr.ItemArray[0].ToString();
                drr["Nombre"] = dr.ItemArray[2].ToString();
                if (!bPrecioTiendaFisica)
                {
                    drr["Impacto"] = dr.ItemArray[1].ToString();
                }
                else
                {
                    ps_idx_product_attribute_shopDAO obCombinaShop = new ps_idx_product_attribute_shopDAO();
                    ValvaVan.Model.Object.ps_idx_product_attribute_shopDTO obDato = obCombinaShop.GetInfo(Tools.ConvertToInt32(strIdProduct), Tools.ConvertToInt32(dr.ItemArray[0]));
                    drr["Impacto"] = obDato.price;
                }
                if (!bPrecioTiendaFisica)
                {
                    // Example: a price of 10 with dblIva 21 gives 10 × 1.21 = 12.1, which is then
                    // rounded to intCantidadDecimalesPrestashop places. When dblCantIva is 0 the
                    // price is only rounded.
                    if(dblCantIva != 0)
                        drr["Precio"] = Math.Round(Tools.ConvertToDecimal(dr.ItemArray[4].ToString()) * (1 + dblIva / 100), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
                    else
                        drr["Precio"] = Math.Round(Tools.ConvertToDecimal(dr.ItemArray[4].ToString()), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
                }
                else
                {
                    ps_idx_product_shopDAO obProductShop = new ps_idx_product_shopDAO();
                    // This lookup depends only on the product id, so in this path every
                    // combination row gets the same Precio.
                    ValvaVan.Model.Objects.ps_idx_product_shopDTO obDato = obProductShop.GetInfo(Tools.ConvertToInt32(strIdProduct));
                    if (dblCantIva != 0)
                        drr["Precio"] = Math.Round(obDato.price * (1 + dblIva / 100), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
                    else
                        drr["Precio"] = Math.Round(obDato.price, ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
                }
                drr["Cantidad"] = dr.ItemArray[5].ToString();
                drr["Cantidad en almacen"] = dr.ItemArray[6].ToString();
                dtbCombinacionesNew.Rows.Add(drr);
                // Overwritten on every row, so the name from the last row wins. With no rows it
                // stays null and the title ends in ": ".
                strNombreProducto = dr.ItemArray[3].ToString();
            }


            // The row template must be set before DataSource, so the bound rows are created with
            // the taller height.
            if (ValvaVan.Properties.Settings.Default.blModoTableta)
            {
                this.dgvCombinaciones.RowTemplate.Height = 40;
            }

            dgvCombinaciones.DataSource = dtbCombinacionesNew;

            // Impacto stays bound while hidden, because dgvCombinaciones_SelectionChanged still
            // reads it as cell 2.
            Impacto.Visible = false;

            //cambiamos los valores de los títulos a los traducidos
            this.Text = PerformTranslate(this.Text, ValvaVan.SharedServices.Core.Classes.TranslationType.Tablet) + ": " + strNombreProducto;
            // The designer headers hold translation keys such as TPV_PRECIO, and each is replaced
            // here by its translated text.
            foreach(DataGridViewColumn column in dgvCombinaciones.Columns)
            {
                column.HeaderText = PerformTranslate(column.HeaderText, ValvaVan.SharedServices.Core.Classes.TranslationType.Tablet);

            }
        }

        /// <summary>
        /// Takes the product id as a parameter. When bPrecioTiendaFisica is true,
        /// vendedorSeleccionado and obTPV are dereferenced, so both must be non-null in that case.
        /// </summary>
        public frmModalCombinacionesNew(System.Data.DataTable dtbCombinaciones, bool bPrecioTiendaFisica, int id_product, decimal dblCantIva = 0, ps_sellerDTO vendedorSeleccionado = null, ps_tpv_specific_configDTO obTPV = null)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            dblIva = dblCantIva;
            obXml = new AppResources.Operations.CXml();
            obProducto = new Controller.Productos.CProducto();

            DataTable dtbCombinacionesNew = new DataTable();

            dtbCombinacionesNew.Columns.Add("Id");
            dtbCombinacionesNew.Columns.Add("Nombre");
            dtbCombinacionesNew.Columns.Add("Impacto");
            dtbCombinacionesNew.Columns.Add("Precio");
            dtbCombinacionesNew.Columns.Add("Cantidad");
            dtbCombinacionesNew.Columns.Add("Cantidad en almacen");
            cargarPlantilla();
            foreach (DataRow dr in dtbCombinaciones.Rows)
            {
                DataRow drr = dtbCombinacionesNew.NewRow();
                drr["Id"] = dr.ItemArray[0].ToString();
                drr["Nombre"] = dr.ItemArray[2].ToString();

                int id_combination = Tools.ConvertToInt32(dr.ItemArray[0].ToString());

                decimal dblImpactoExtra = 0;

                if (!bPrecioTiendaFisica)
                {
                    drr["Impacto"] = dr.ItemArray[1].ToString();
                }
                else
                {
                    ps_idx_product_attribute_shopDAO obCombinaShop = new ps_idx_product_attribute_shopDAO();
                    ValvaVan.Model.Object.ps_idx_product_attribute_shopDTO obDato = obCombinaShop.GetInfo(id_product, id_combination);
                    drr["Impacto"] = obDato.price;

                    // Example: a combination price of 2 with dblIva 21 gives 2.42. In the non-shop
                    // path this value stays 0.
                    dblImpactoExtra = obDato.price * (1 + dblIva / 100);
                }
                if (!bPrecioTiendaFisica)
                {
                    if (dblCantIva != 0)
                        drr["Precio"] = Math.Round(Tools.ConvertToDecimal(dr.ItemArray[4].ToString()) * (1 + dblIva / 100), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
                    else
                        drr["Precio"] = Math.Round(Tools.ConvertToDecimal(dr.ItemArray[4].ToString()), ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
                }
                else
                {
                    ps_idx_product_shopDAO obProductShop = new ps_idx_product_shopDAO();
                    ValvaVan.Model.Objects.ps_idx_product_shopDTO obDato = obProductShop.GetInfo(id_product);

                    // Asks CProducto for a gross price, passing the seller's customer group,
                    // country, state and customer together with the TPV's currency, shop and
                    // warehouse. Only total_price_tax_incl from the result is used.
                    decimal obDatoPrecio = obProducto.precioBrutoProductoNew(id_product.ToString(), vendedorSeleccionado.idGroupCustomer, vendedorSeleccionado.id_country, vendedorSeleccionado.id_state, obTPV.Id_currency, vendedorSeleccionado.idCustomer, 1, obTPV.Id_shop, null, id_combination.ToString(), obTPV.Id_warehouse, true, true, 0, bPrecioTiendaFisica).total_price_tax_incl;

                    if (dblCantIva != 0)
                        drr["Precio"] = Math.Round(obDato.price * (1 + dblIva / 100) + dblImpactoExtra, ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
                    else
                    {
                        decimal Precio = obDato.price * (1 + dblIva / 100) + dblImpactoExtra;

                        drr["Precio"] = Math.Round(Precio, ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
                    }
                    // This assignment runs last, so the row keeps this rounded
                    // total_price_tax_incl in place of the value set in the branch above.
                    drr["Precio"] = Math.Round(obDatoPrecio, ValvaVan.Properties.Settings.Default.intCantidadDecimalesPrestashop);
                }
                drr["Cantidad"] = dr.ItemArray[5].ToString();
                drr["Cantidad en almacen"] = dr.ItemArray[6].ToString();

                dtbCombinacionesNew.Rows.Add(drr);
                strNombreProducto = dr.ItemArray[3].ToString();
            }


            if (ValvaVan.Properties.Settings.Default.blModoTableta)
            {
                this.dgvCombinaciones.RowTemplate.Height = 40;
            }

            dgvCombinaciones.DataSource = dtbCombinacionesNew;

            Impacto.Visible = false;

            //cambiamos los valores de los títulos a los traducidos
            this.Text = PerformTranslate(this.Text, ValvaVan.SharedServices.Core.Classes.TranslationType.Tablet) + ": " + strNombreProducto;
            foreach (DataGridViewColumn column in dgvCombinaciones.Columns)
            {
                column.HeaderText = PerformTranslate(column.HeaderText, ValvaVan.SharedServices.Core.Classes.TranslationType.Tablet);

            }
        }

        #endregion

        #region Métodos locales de la clase

        /// <summary>
        /// Each getElemento call is followed by the reads that style one control, so the pairs must
        /// stay together and in this order.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                this.Icon = ValvaVan.Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font size is read as a number and converted to float; the style is always
                // bold.
                this.mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), System.Convert.ToSingle(obXml.getPropiedadNumerica("FontSize")), System.Drawing.FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing template file, stops the remaining reads. Those
                // controls keep their designer values.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Métodos de eventos

        /// <summary>
        /// With the default RowHeaderSelect mode, a plain cell click selects a cell, not a row, so
        /// SelectedRows stays empty and the form stays open. A double-click or a row-header click
        /// selects the row and closes it. Cells are read by position (0 Id, 1 Nombre, 2 Impacto),
        /// so strIdProduct and the suffix of strNombre both take cell 1.
        /// </summary>
        private void dgvCombinaciones_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCombinaciones.SelectedRows.Count > 0)
            {
                strIdProduct = dgvCombinaciones.SelectedRows[0].Cells[1].Value.ToString();
                strImpacto = dgvCombinaciones.SelectedRows[0].Cells[2].Value.ToString();
                strCombinacion = dgvCombinaciones.SelectedRows[0].Cells[0].Value.ToString();
                strNombre = strNombreProducto + " " + dgvCombinaciones.SelectedRows[0].Cells[1].Value.ToString();
                // Retorna el resultado, cierra la ventana
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Win32 call used by the Shown handler to bring this window to the front.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// The designer opens the form as TopMost so it appears above the caller. Here TopMost is
        /// dropped, and the window is pushed to the foreground so it keeps focus without staying
        /// above every other window.
        /// </summary>
        private void frmModalCombinacionesNew_Shown(object sender, EventArgs e)
        {
            this.TopMost = false;
            // 'Get a handle to our window.
            var myForm = this.Handle;

            // 'Force our form's window into the foregound
            SetForegroundWindow(myForm);
        }

        #endregion

        /// <summary>
        /// Marking the row selected raises SelectionChanged, which closes the dialog. RowIndex -1
        /// is the header row, so a header double-click is ignored.
        /// </summary>
        private void dgvCombinaciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dgvCombinaciones.Rows[e.RowIndex].Selected = true;
            }
        }

        private void dgvCombinaciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        #region Diseñador

        /// <summary>
        /// components is never assigned in InitializeComponent, so the disposing work here falls to
        /// base.Dispose.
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
        /// The MetroBar is docked at the top and the grid at the bottom of the panel. Each column
        /// binds through its DataPropertyName to a table column of the same name, and every column
        /// is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalCombinacionesNew));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.dgvCombinaciones = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Impacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrecioFinal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dgcCantidad = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.TPV_CANTIDAD_ALMACEN = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.dgvCombinaciones);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 5);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(800, 395);
            this.pnlPrincipal.TabIndex = 1;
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
            this.mshFormulario.Size = new System.Drawing.Size(800, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // dgvCombinaciones
            // 
            this.dgvCombinaciones.AllowUserToAddRows = false;
            this.dgvCombinaciones.AllowUserToDeleteRows = false;
            this.dgvCombinaciones.AllowUserToResizeColumns = false;
            this.dgvCombinaciones.AllowUserToResizeRows = false;
            this.dgvCombinaciones.BackgroundColor = System.Drawing.Color.FromArgb(43, 43, 43);
            this.dgvCombinaciones.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvCombinaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCombinaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Nombre,
            this.Impacto,
            this.dgcPrecioFinal,
            this.dgcCantidad,
            this.TPV_CANTIDAD_ALMACEN});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCombinaciones.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCombinaciones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvCombinaciones.Location = new System.Drawing.Point(0, 27);
            this.dgvCombinaciones.Name = "dgvCombinaciones";
            this.dgvCombinaciones.Size = new System.Drawing.Size(800, 368);
            this.dgvCombinaciones.TabIndex = 30;
            this.dgvCombinaciones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCombinaciones_CellClick);
            this.dgvCombinaciones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCombinaciones_CellDoubleClick);
            this.dgvCombinaciones.SelectionChanged += new System.EventHandler(this.dgvCombinaciones_SelectionChanged);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "TPV_TERM_ID";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Id.Width = 41;
            // 
            // Nombre
            // 
            this.Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "TPV_TERM_NOMBRE";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Nombre.Width = 420;
            // 
            // Impacto
            // 
            this.Impacto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Impacto.DataPropertyName = "Impacto";
            this.Impacto.HeaderText = "TPV_IMPACTO";
            this.Impacto.Name = "Impacto";
            this.Impacto.ReadOnly = true;
            this.Impacto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Impacto.Visible = false;
            this.Impacto.Width = 69;
            // 
            // dgcPrecioFinal
            // 
            this.dgcPrecioFinal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcPrecioFinal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcPrecioFinal.DataPropertyName = "Precio";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgcPrecioFinal.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcPrecioFinal.HeaderText = "TPV_PRECIO";
            this.dgcPrecioFinal.Increment = 1D;
            this.dgcPrecioFinal.Name = "dgcPrecioFinal";
            this.dgcPrecioFinal.ReadOnly = true;
            this.dgcPrecioFinal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcPrecioFinal.Width = 69;
            // 
            // dgcCantidad
            // 
            this.dgcCantidad.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dgcCantidad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dgcCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcCantidad.HeaderText = "TPV_CANTIDAD";
            this.dgcCantidad.Increment = 1D;
            this.dgcCantidad.Name = "dgcCantidad";
            this.dgcCantidad.ReadOnly = true;
            this.dgcCantidad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcCantidad.Width = 105;
            // 
            // TPV_CANTIDAD_ALMACEN
            // 
            this.TPV_CANTIDAD_ALMACEN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TPV_CANTIDAD_ALMACEN.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.TPV_CANTIDAD_ALMACEN.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TPV_CANTIDAD_ALMACEN.DataPropertyName = "Cantidad en almacen";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TPV_CANTIDAD_ALMACEN.DefaultCellStyle = dataGridViewCellStyle4;
            this.TPV_CANTIDAD_ALMACEN.HeaderText = "TPV_CANTIDAD_ALMACEN";
            this.TPV_CANTIDAD_ALMACEN.Increment = 1D;
            this.TPV_CANTIDAD_ALMACEN.Name = "TPV_CANTIDAD_ALMACEN";
            this.TPV_CANTIDAD_ALMACEN.ReadOnly = true;
            this.TPV_CANTIDAD_ALMACEN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // frmModalCombinacionesNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 405);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalCombinacionesNew";
            this.Text = "TPV_COMBINACIONES";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.frmModalCombinacionesNew_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinaciones)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
