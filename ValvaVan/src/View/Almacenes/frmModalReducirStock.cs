/*
 * A modal dialog that lowers the stock of one product in one warehouse. The constructor styles the
 * controls from an XML template and then translates them. On load the warehouse combo is filled,
 * and the dialog closes at once if there are no warehouses. Changing the warehouse refreshes the
 * management-type label and, once a product is picked, its stock counts. Picking a product checks
 * that it has a location row in the chosen warehouse, stores a ticket line in lntProducto and
 * loads its stock. Saving checks the quantity, passes the line to obMercancia.guardar with
 * aumentar false and closes with OK.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.View;
using ValvaVan.View.Localizacion;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Almacenes
{
    public partial class frmModalReducirStock : FormBase
    {
        /// <summary>
        /// Template reader shared by every call in cargarPlantilla. It keeps the current element
        /// between calls, so those calls depend on their order.
        /// </summary>
        private CXml obXml;

        /// <summary>
        /// Supplies the warehouse summary table that frmModalCrearPais_Load binds to cmbAlmacen.
        /// </summary>
        private CAlmacenes obAlmacenes;

        /// <summary>
        /// The product line the user picked. It is null until a product with a location in the
        /// selected warehouse is chosen, and it is set back to null when a later pick fails that
        /// check. btnGuardar_Click ignores clicks while it is null.
        /// </summary>
        private LineaTicket lntProducto;

        private LineaTicket lntProductoFinal;

        /// <summary>
        /// Performs the stock write. It is created once in the constructor, so its lstMercancia
        /// list lasts as long as the dialog.
        /// </summary>
        private CMercancia obMercancia;

        private bool blUpdate;
        private System.ComponentModel.IContainer components;
        private Button btnGuardar;
        private Label lblProducto;
        private Panel pnlPrincipal;
        private Velvavan.MetroBar mshFormulario;
        private Panel pnlCantidadProducto;
        private Label lblAlmacen;
        private Button btnSeleccionarProductoInicial;
        private Label lblCantidadProducto;
        private Panel pnlProductoInicial;
        private TextBox txtProductoInicial;
        private NumericUpDown nudCantidadProducto;
        private Panel pnlAlmacen;
        private ComboBox cmbAlmacen;
        private Button btnCerrar;
        private Label lblGestion;
        private Label lblTipoGestion;
        private Panel panel2;
        private NumericUpDown nudExistenciasUtilizablesTotales;
        private Label lblExistenciasUtilizables;
        private Panel panel1;
        private NumericUpDown nudExistenciasTotales;
        private Label lblExistenciasTotales;

        public frmModalReducirStock()
        {
            // The controls must exist before cargarPlantilla styles them and TranslateForm
            // rewrites their texts, so this call comes first.
            InitializeComponent();
            DoubleBuffered = true;
            obXml = new CXml();
            obAlmacenes = new CAlmacenes();
            obMercancia = new CMercancia();
            // The template is applied before translation. Control texts such as "ALM_GUARDAR" are
            // keys that TranslateForm replaces.
            cargarPlantilla();

            TranslateForm(this,ValvaVan.SharedServices.Core.Classes.TranslationType.SESSION);
        } 

        private void btnGuardar_Click(Object sender, EventArgs e)
        {
            // With no product chosen, the click is ignored and no message is shown.
            if (lntProducto == null) {
                return;
            }
            // The quantity is checked against total stock, not usable stock, of the chosen
            // warehouse. If no stock row was found for the product there, the total is 0, so any
            // quantity above 0 is refused.
            if (nudCantidadProducto.Value > nudExistenciasTotales.Value) {
                // For example, with a total of 5 a quantity of 5 passes and 6 stops here. The
                // dialog stays open so the user can change the quantity.
                MessageBox.Show(PerformTranslate("COM_CANTIDAD_PARA_QUITAR_DEL_INVENTARIO"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The line sent to guardar carries the quantity as text. A fixed unit price of 1 is
            // set.
            lntProducto.StrUnidades = nudCantidadProducto.Value.ToString();
            lntProducto.DblPrecioSinIva = 1;
            // StrProducto is replaced here with the selected warehouse id, so guardar receives the
            // warehouse in this field and no longer the product name shown in the text box.
            lntProducto.StrProducto = cmbAlmacen.SelectedValue.ToString();
            // The same lntProducto object is added to the list, not a copy, because LineaTicket is
            // a reference type.
            obMercancia.lstMercancia.Add(lntProducto);
            // With aumentar false, guardar lowers stock instead of raising it. strGestion is
            // copied from the label, so it may be "N/A" when the warehouse row was not found.
            obMercancia.aumentar = false;
            obMercancia.strGestion = lblTipoGestion.Text;
            obMercancia.guardar("0",false,0,"0","0");
            // DialogResult is set before Close so the caller sees OK only after guardar has
            // returned without throwing.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Applies colours, fonts and panel images from the template to the controls. All labels,
        /// including the title label inside the bar, share the "label" element. The product box and
        /// the quantity box share "textbox", and the three buttons share "button".
        /// </summary>
        private void cargarPlantilla()
        {
          try
            {
                
                // getElemento picks the current element. Each later getColor or getPropiedad call
                // reads from the element most recently picked, so the order of these calls decides
                // which style each control gets.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                // The form icon is set inside the try. If opening the template throws first, the
                // designer icon stays.
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblProducto.BackColor = obXml.getColor("BackColor");
                // Each font takes its family and size from the current element. It is always bold,
                // whatever the template says. The size is read as a number and cast to float
                // because Font takes a float size.
                lblProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProducto.ForeColor = obXml.getColor("ForeColor");

                lblCantidadProducto.BackColor = obXml.getColor("BackColor");
                lblCantidadProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCantidadProducto.ForeColor = obXml.getColor("ForeColor");

                lblExistenciasTotales.BackColor = obXml.getColor("BackColor");
                lblExistenciasTotales.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblExistenciasTotales.ForeColor = obXml.getColor("ForeColor");

                lblExistenciasUtilizables.BackColor = obXml.getColor("BackColor");
                lblExistenciasUtilizables.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblExistenciasUtilizables.ForeColor = obXml.getColor("ForeColor");

                lblGestion.BackColor = obXml.getColor("BackColor");
                lblGestion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblGestion.ForeColor = obXml.getColor("ForeColor");

                lblProducto.BackColor = obXml.getColor("BackColor");
                lblProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProducto.ForeColor = obXml.getColor("ForeColor");

                lblAlmacen.BackColor = obXml.getColor("BackColor");
                lblAlmacen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlmacen.ForeColor = obXml.getColor("ForeColor");

                // The bar's title label is reached through mshFormulario.lblForm and takes the
                // same label style.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("textbox");
                txtProductoInicial.BackColor = obXml.getColor("BackColor");
                txtProductoInicial.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProductoInicial.ForeColor = obXml.getColor("ForeColor");

                // The quantity box is styled like the product text box, because both read from the
                // "textbox" element picked above.
                nudCantidadProducto.BackColor = obXml.getColor("BackColor");
                nudCantidadProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudCantidadProducto.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Image.FromFile throws if the configured path is missing. The catch then shows
                // the message, and every control after this point keeps its designer style.
                pnlAlmacen.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelDireccion");
                // Each image panel has its own element, so the three panels can show different
                // backgrounds.
                pnlProductoInicial.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                pnlCantidadProducto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                // From here the "button" element is current, so the save, close and select buttons
                // look alike.
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                btnCerrar.BackColor = obXml.getColor("BackColor");
                btnCerrar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCerrar.ForeColor = obXml.getColor("ForeColor");

                btnSeleccionarProductoInicial.BackColor = obXml.getColor("BackColor");
                btnSeleccionarProductoInicial.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarProductoInicial.ForeColor = obXml.getColor("ForeColor");

                // This reopens a second template at the end. The styling above has already been
                // applied from the first template.
                obXml.abrirDocumento("View/default605por405.xml", "ventana");
                obXml.getElemento("panelTextBox");
            }

            catch (Exception Ex)
            {
                // Any failure while loading the template is only reported. The form still opens.
                MessageBox.Show(Ex.Message);
            }
        }
        
        /// <summary>
        /// Runs when the form is first shown, after the constructor has styled and translated it.
        /// </summary>
        private void frmModalCrearPais_Load(Object sender, EventArgs e)
        {
            // Binding the data source raises SelectedIndexChanged before ValueMember is set. The
            // handler guards against the empty and null states this produces.
            DataTable dtResumen = obAlmacenes.cargarResumen();
            cmbAlmacen.DataSource = dtResumen;
            cmbAlmacen.ValueMember = "id_warehouse";
            cmbAlmacen.DisplayMember = "name";
            Tools.seleccionarValor(cmbAlmacen, Settings.Default.strDefaultWarehouse);
            // The empty check comes after binding. Closing here ends the dialog before the user
            // can choose a product with no warehouse.
            if (dtResumen.Rows.Count == 0) {
                // Closing inside Load ends the dialog without DialogResult being set to OK, so the
                // caller does not take it as a save.
                MessageBox.Show(PerformTranslate("COM_NO_HAY_ALMACENES_ASOCIADOS_TIENDA_SELECCIONADA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }
            // Setting the index to 0 runs after the default-warehouse assignment, so the first row
            // is what ends up selected.
            cmbAlmacen.SelectedIndex = 0;
           
        }        

        /// <summary>
        /// Opens the product search in single-select mode. Only the first entry of each
        /// selected-id, combination and name list is used.
        /// </summary>
        private void btnSeleccionarProductoInicial_Click(Object sender, EventArgs e)
        {
            frmBuscadorProductosNuevo frmBP = new frmBuscadorProductosNuevo(false, false, "", "", false);
            frmBP.multiSelect = false;
            // The wait cursor is set before the search opens, so it shows while that form loads.
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(frmBP);
            // If the search is not accepted, nothing changes and any earlier product stays
            // selected.
            if (frmBP.aceptado) {
                try {
                    // The location check uses the warehouse selected at this moment. A later
                    // warehouse change reloads stock through cmbAlmacen_SelectedIndexChanged but
                    // does not repeat this check.
                    ps_warehouse_product_locationDAO warehouse_product_locationDAO = new ps_warehouse_product_locationDAO();
                    // The product must have a location row in the selected warehouse. Otherwise
                    // the name box and the earlier product line are cleared, so nothing is saved
                    // until a stored product is chosen.
                    if (warehouse_product_locationDAO.selectByFullParameters(frmBP.idProductosSeleccionados[0], frmBP.idCombinacionesSeleccionadas[0], cmbAlmacen.SelectedValue.ToString()).Rows.Count == 0) {
                        txtProductoInicial.Text = "";
                        lntProducto = null;
                        MessageBox.Show(PerformTranslate("ALM_ERROR_PRODUCTO_NO_ALMACENADO"));
                        return;
                    }
                    // A combination id of "0" means the product has no combination.
                    if (frmBP.idCombinacionesSeleccionadas[0] == "0") {
                        // Both branches leave the same combination id in the line. This branch
                        // passes "0", the value just tested. The quantity argument of 1 is not
                        // read by calcularPrecio.
                        lntProducto = calcularPrecio(frmBP.idProductosSeleccionados[0], frmBP.nombresProductosSeleccionados[0], 1, false, "0");
                    } else {
                        lntProducto = calcularPrecio(frmBP.idProductosSeleccionados[0], frmBP.nombresProductosSeleccionados[0], 1, true, frmBP.idCombinacionesSeleccionadas[0]);
                    }
                    if (lntProducto != null) {
                        // The box shows the name that calcularPrecio copied into StrProducto.
                        // btnGuardar_Click later overwrites that field with the warehouse id.
                        txtProductoInicial.Text = lntProducto.StrProducto;
                    }
                    // Stock is read using the search's ids, not the line's. It therefore still
                    // loads when calcularPrecio returned null.
                    cargarExistencias(frmBP.idProductosSeleccionados[0], frmBP.idCombinacionesSeleccionadas[0]);
                }
                catch (Exception Ex) {
                }
            }
        }

        /// <summary>
        /// Reads the product's stock in the selected warehouse into the two read-only boxes, which
        /// btnGuardar_Click checks against. A warehouse without stock rows for it shows 0.
        /// </summary>
        private void cargarExistencias(string strIdProducto, string strIdCombinacion)
        {
            // A new DAO and table are created on each call. The result depends on the product, the
            // combination and the warehouse selected in the combo at the time of the call.
            ps_stockDAO ps_stockDAO = new ps_stockDAO();
            DataTable dtStock = new DataTable();
            // The last argument is left empty. Column 1 of the first row is read as total
            // stock and column 0 as usable stock.
            dtStock = ps_stockDAO.sumatorioCantidadTotalDesglosadoPorAlmacen(strIdProducto, strIdCombinacion, cmbAlmacen.SelectedValue.ToString(),"");
            // For example, a first row of (3, 8) shows total 8 and usable 3. Both boxes use the
            // default minimum of 0 and the designer maximum of 9,999,999. A value outside that
            // range makes the Value setter throw ArgumentOutOfRangeException, so nothing is caught
            // here.
            nudExistenciasTotales.Value = dtStock.Rows.Count > 0 ? Tools.ConvertToDecimal(dtStock.Rows[0][1]) : 0;
            nudExistenciasUtilizablesTotales.Value = dtStock.Rows.Count > 0 ? Tools.ConvertToDecimal(dtStock.Rows[0][0]) : 0;
        }

        /// <summary>
        /// This builds a ticket line from the id, name and combination only. A new line's
        /// StrProducto must be empty for the name to be copied in, and a null combination becomes
        /// "0". It returns null only if construction throws.
        /// </summary>
        private LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0")
        {
            // No price is looked up. The quantity and flag parameters are not read, and the line
            // holds only the id, the name and the combination.
            try {
                LineaTicket lntProducto = new LineaTicket();
                CProducto cProducto = new CProducto();
                lntProducto.StrIdProducto = strIdProducto;
                if (lntProducto.StrProducto == "") {
                    lntProducto.StrProducto = strNombreProducto;
                }
                lntProducto.StrIdCombinacion = strIdCombinacion;
                // A null combination can come only from a caller passing null explicitly, since
                // the parameter defaults to "0".
                if (lntProducto.StrIdCombinacion == null)
                {
                    lntProducto.StrIdCombinacion = "0";
                }
                return lntProducto;
            }
            catch (Exception Ex) {
                return null;
            }
        }

        /// <summary>
        /// Wired to pnlPrincipal.Paint in InitializeComponent. It draws nothing.
        /// </summary>
        private void pnlPrincipal_Paint(Object sender, PaintEventArgs e)
        {
        }

        private void cmbAlmacen_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // This event also fires while the data source is being bound, before any warehouse
            // exists.
            if (cmbAlmacen.Items.Count == 0) 
            {
                return;
            } 
            // A new DAO is created on every selection change. The lookup runs once per change.
            ps_warehouseDAO warehouse = new ps_warehouseDAO();
            DataTable dtWarehouse = new DataTable();
            // SelectedValue can be null before ValueMember is set. In that case the label keeps
            // its current text.
            if (cmbAlmacen.SelectedValue != null) {
                // With a product picked, its stock is read again for the chosen warehouse.
                if (lntProducto != null) {
                    // Stock is reloaded before the management type is read, so both boxes and the
                    // label follow the newly chosen warehouse.
                    cargarExistencias(lntProducto.StrIdProducto, lntProducto.StrIdCombinacion);
                }
                dtWarehouse = warehouse.select(cmbAlmacen.SelectedValue.ToString());
                if (dtWarehouse.Rows.Count > 0) {
                    // The first row's management_type column becomes the label text.
                    // btnGuardar_Click later copies that text into obMercancia.strGestion.
                    lblTipoGestion.Text = dtWarehouse.Rows[0]["management_type"].ToString();
                    return;
                }
                // "N/A" is also the label's designer text, so an unknown warehouse looks the same
                // as one not yet loaded.
                lblTipoGestion.Text = "N/A";
            }
        }

        private void btnCerrar_Click(Object sender, EventArgs e)
        {
            // Closing here leaves DialogResult unset. A modal caller then receives Cancel, because
            // WinForms sets Cancel when a modal form is closed without a result.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it
            // exists. The base class then releases the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every visible text is a translation key for TranslateForm. The two
        /// stock boxes are disabled and read-only, so only code sets them. The quantity box allows
        /// whole numbers from 0 to 9,999,999 by default precision. This method also wires the
        /// click, selection, paint and load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmModalReducirStock));
            btnGuardar = new Button();
            lblProducto = new Label();
            pnlPrincipal = new Panel();
            panel2 = new Panel();
            nudExistenciasUtilizablesTotales = new NumericUpDown();
            lblExistenciasUtilizables = new Label();
            panel1 = new Panel();
            nudExistenciasTotales = new NumericUpDown();
            lblExistenciasTotales = new Label();
            lblGestion = new Label();
            lblTipoGestion = new Label();
            btnCerrar = new Button();
            pnlAlmacen = new Panel();
            cmbAlmacen = new ComboBox();
            lblCantidadProducto = new Label();
            pnlProductoInicial = new Panel();
            txtProductoInicial = new TextBox();
            btnSeleccionarProductoInicial = new Button();
            lblAlmacen = new Label();
            pnlCantidadProducto = new Panel();
            nudCantidadProducto = new NumericUpDown();
            mshFormulario = new Velvavan.MetroBar();
            pnlPrincipal.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)nudExistenciasUtilizablesTotales).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)nudExistenciasTotales).BeginInit();
            pnlAlmacen.SuspendLayout();
            pnlProductoInicial.SuspendLayout();
            pnlCantidadProducto.SuspendLayout();
            ((ISupportInitialize)nudCantidadProducto).BeginInit();
            SuspendLayout();
            // 
            // btnGuardar
            // 
            btnGuardar.BackColor = Color.Transparent;
            btnGuardar.BackgroundImageLayout = ImageLayout.Stretch;
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnGuardar.FlatStyle = FlatStyle.Flat;
            btnGuardar.Location = new Point(566, 236);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(68, 23);
            btnGuardar.TabIndex = 59;
            btnGuardar.Text = "ALM_GUARDAR";
            btnGuardar.UseVisualStyleBackColor = false;
            btnGuardar.Click += new EventHandler(btnGuardar_Click);
            // 
            // lblProducto
            // 
            lblProducto.AutoSize = true;
            lblProducto.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            lblProducto.ForeColor = Color.FromArgb(68, 110, 235);
            lblProducto.Location = new Point(11, 116);
            lblProducto.Name = "lblProducto";
            lblProducto.Size = new Size(99, 15);
            lblProducto.TabIndex = 54;
            lblProducto.Text = "ALM_PRODUCTO";
            lblProducto.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.BackColor = Color.White;
            pnlPrincipal.Controls.Add(panel2);
            pnlPrincipal.Controls.Add(lblExistenciasUtilizables);
            pnlPrincipal.Controls.Add(panel1);
            pnlPrincipal.Controls.Add(lblExistenciasTotales);
            pnlPrincipal.Controls.Add(lblGestion);
            pnlPrincipal.Controls.Add(lblTipoGestion);
            pnlPrincipal.Controls.Add(btnCerrar);
            pnlPrincipal.Controls.Add(pnlAlmacen);
            pnlPrincipal.Controls.Add(lblCantidadProducto);
            pnlPrincipal.Controls.Add(pnlProductoInicial);
            pnlPrincipal.Controls.Add(btnSeleccionarProductoInicial);
            pnlPrincipal.Controls.Add(lblAlmacen);
            pnlPrincipal.Controls.Add(pnlCantidadProducto);
            pnlPrincipal.Controls.Add(mshFormulario);
            pnlPrincipal.Controls.Add(btnGuardar);
            pnlPrincipal.Controls.Add(lblProducto);
            pnlPrincipal.Location = new Point(5, 5);
            pnlPrincipal.Margin = new Padding(0);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new Size(648, 269);
            pnlPrincipal.TabIndex = 60;
            pnlPrincipal.Paint += new PaintEventHandler(pnlPrincipal_Paint);
            // 
            // panel2
            // 
            panel2.Controls.Add(nudExistenciasUtilizablesTotales);
            panel2.Location = new Point(245, 198);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(4, 4, 4, 6);
            panel2.Size = new Size(81, 28);
            panel2.TabIndex = 96;
            // 
            // nudExistenciasUtilizablesTotales
            // 
            nudExistenciasUtilizablesTotales.Dock = DockStyle.Fill;
            nudExistenciasUtilizablesTotales.Enabled = false;
            nudExistenciasUtilizablesTotales.Location = new Point(4, 4);
            nudExistenciasUtilizablesTotales.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            nudExistenciasUtilizablesTotales.Name = "nudExistenciasUtilizablesTotales";
            nudExistenciasUtilizablesTotales.ReadOnly = true;
            nudExistenciasUtilizablesTotales.Size = new Size(73, 20);
            nudExistenciasUtilizablesTotales.TabIndex = 83;
            nudExistenciasUtilizablesTotales.TextAlign = HorizontalAlignment.Right;
            // 
            // lblExistenciasUtilizables
            // 
            lblExistenciasUtilizables.AutoSize = true;
            lblExistenciasUtilizables.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            lblExistenciasUtilizables.ForeColor = Color.FromArgb(68, 110, 235);
            lblExistenciasUtilizables.Location = new Point(11, 205);
            lblExistenciasUtilizables.Name = "lblExistenciasUtilizables";
            lblExistenciasUtilizables.Size = new Size(200, 15);
            lblExistenciasUtilizables.TabIndex = 95;
            lblExistenciasUtilizables.Text = "COM_EXISTENCIAS_TOTALES_UTILES";
            lblExistenciasUtilizables.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.Controls.Add(nudExistenciasTotales);
            panel1.Location = new Point(245, 170);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4, 4, 4, 6);
            panel1.Size = new Size(81, 28);
            panel1.TabIndex = 94;
            // 
            // nudExistenciasTotales
            // 
            nudExistenciasTotales.Dock = DockStyle.Fill;
            nudExistenciasTotales.Enabled = false;
            nudExistenciasTotales.Location = new Point(4, 4);
            nudExistenciasTotales.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            nudExistenciasTotales.Name = "nudExistenciasTotales";
            nudExistenciasTotales.ReadOnly = true;
            nudExistenciasTotales.Size = new Size(73, 20);
            nudExistenciasTotales.TabIndex = 83;
            nudExistenciasTotales.TextAlign = HorizontalAlignment.Right;
            // 
            // lblExistenciasTotales
            // 
            lblExistenciasTotales.AutoSize = true;
            lblExistenciasTotales.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            lblExistenciasTotales.ForeColor = Color.FromArgb(68, 110, 235);
            lblExistenciasTotales.Location = new Point(11, 177);
            lblExistenciasTotales.Name = "lblExistenciasTotales";
            lblExistenciasTotales.Size = new Size(220, 15);
            lblExistenciasTotales.TabIndex = 93;
            lblExistenciasTotales.Text = "COM_EXISTENCIAS_TOTALES_ALMACEN";
            lblExistenciasTotales.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblGestion
            // 
            lblGestion.AutoSize = true;
            lblGestion.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            lblGestion.ForeColor = Color.FromArgb(68, 110, 235);
            lblGestion.Location = new Point(407, 56);
            lblGestion.Name = "lblGestion";
            lblGestion.Size = new Size(87, 15);
            lblGestion.TabIndex = 92;
            lblGestion.Text = "COM_GESTION";
            lblGestion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTipoGestion
            // 
            lblTipoGestion.AutoSize = true;
            lblTipoGestion.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            lblTipoGestion.ForeColor = Color.FromArgb(68, 110, 235);
            lblTipoGestion.Location = new Point(491, 56);
            lblTipoGestion.Name = "lblTipoGestion";
            lblTipoGestion.Size = new Size(29, 15);
            lblTipoGestion.TabIndex = 91;
            lblTipoGestion.Text = "N/A";
            lblTipoGestion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnCerrar
            // 
            btnCerrar.BackColor = Color.Transparent;
            btnCerrar.BackgroundImageLayout = ImageLayout.Stretch;
            btnCerrar.Cursor = Cursors.Hand;
            btnCerrar.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnCerrar.FlatStyle = FlatStyle.Flat;
            btnCerrar.Location = new Point(489, 236);
            btnCerrar.Name = "btnCerrar";
            btnCerrar.Size = new Size(71, 23);
            btnCerrar.TabIndex = 86;
            btnCerrar.Text = "ACC_SALIR";
            btnCerrar.UseVisualStyleBackColor = false;
            btnCerrar.Click += new EventHandler(btnCerrar_Click);
            // 
            // pnlAlmacen
            // 
            pnlAlmacen.Controls.Add(cmbAlmacen);
            pnlAlmacen.Location = new Point(133, 49);
            pnlAlmacen.Margin = new Padding(0);
            pnlAlmacen.Name = "pnlAlmacen";
            pnlAlmacen.Padding = new Padding(3);
            pnlAlmacen.Size = new Size(231, 28);
            pnlAlmacen.TabIndex = 84;
            // 
            // cmbAlmacen
            // 
            cmbAlmacen.Dock = DockStyle.Fill;
            cmbAlmacen.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAlmacen.FlatStyle = FlatStyle.Flat;
            cmbAlmacen.FormattingEnabled = true;
            cmbAlmacen.IntegralHeight = false;
            cmbAlmacen.ItemHeight = 13;
            cmbAlmacen.Location = new Point(3, 3);
            cmbAlmacen.Name = "cmbAlmacen";
            cmbAlmacen.Size = new Size(225, 21);
            cmbAlmacen.TabIndex = 11;
            cmbAlmacen.SelectedIndexChanged += new EventHandler(cmbAlmacen_SelectedIndexChanged);
            // 
            // lblCantidadProducto
            // 
            lblCantidadProducto.AutoSize = true;
            lblCantidadProducto.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            lblCantidadProducto.ForeColor = Color.FromArgb(68, 110, 235);
            lblCantidadProducto.Location = new Point(11, 86);
            lblCantidadProducto.Name = "lblCantidadProducto";
            lblCantidadProducto.Size = new Size(68, 15);
            lblCantidadProducto.TabIndex = 81;
            lblCantidadProducto.Text = "ALM_CANT";
            lblCantidadProducto.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlProductoInicial
            // 
            pnlProductoInicial.Controls.Add(txtProductoInicial);
            pnlProductoInicial.Location = new Point(14, 134);
            pnlProductoInicial.Name = "pnlProductoInicial";
            pnlProductoInicial.Padding = new Padding(8, 6, 8, 6);
            pnlProductoInicial.Size = new Size(500, 28);
            pnlProductoInicial.TabIndex = 80;
            // 
            // txtProductoInicial
            // 
            txtProductoInicial.BorderStyle = BorderStyle.None;
            txtProductoInicial.Dock = DockStyle.Fill;
            txtProductoInicial.Location = new Point(8, 6);
            txtProductoInicial.Margin = new Padding(5);
            txtProductoInicial.Multiline = true;
            txtProductoInicial.Name = "txtProductoInicial";
            txtProductoInicial.Size = new Size(484, 16);
            txtProductoInicial.TabIndex = 7;
            // 
            // btnSeleccionarProductoInicial
            // 
            btnSeleccionarProductoInicial.BackColor = Color.Transparent;
            btnSeleccionarProductoInicial.BackgroundImageLayout = ImageLayout.Stretch;
            btnSeleccionarProductoInicial.Cursor = Cursors.Hand;
            btnSeleccionarProductoInicial.FlatAppearance.BorderColor = Color.FromArgb(89, 89, 89);
            btnSeleccionarProductoInicial.FlatStyle = FlatStyle.Flat;
            btnSeleccionarProductoInicial.Location = new Point(520, 136);
            btnSeleccionarProductoInicial.Name = "btnSeleccionarProductoInicial";
            btnSeleccionarProductoInicial.Size = new Size(114, 23);
            btnSeleccionarProductoInicial.TabIndex = 77;
            btnSeleccionarProductoInicial.Text = "ALM_SELECCIONAR";
            btnSeleccionarProductoInicial.UseVisualStyleBackColor = false;
            btnSeleccionarProductoInicial.Click += new EventHandler(btnSeleccionarProductoInicial_Click);
            // 
            // lblAlmacen
            // 
            lblAlmacen.AutoSize = true;
            lblAlmacen.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            lblAlmacen.ForeColor = Color.FromArgb(68, 110, 235);
            lblAlmacen.Location = new Point(11, 56);
            lblAlmacen.Name = "lblAlmacen";
            lblAlmacen.Size = new Size(93, 15);
            lblAlmacen.TabIndex = 65;
            lblAlmacen.Text = "ALM_ALMACEN";
            lblAlmacen.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlCantidadProducto
            // 
            pnlCantidadProducto.Controls.Add(nudCantidadProducto);
            pnlCantidadProducto.Location = new Point(133, 80);
            pnlCantidadProducto.Name = "pnlCantidadProducto";
            pnlCantidadProducto.Padding = new Padding(4, 4, 4, 6);
            pnlCantidadProducto.Size = new Size(81, 28);
            pnlCantidadProducto.TabIndex = 66;
            // 
            // nudCantidadProducto
            // 
            nudCantidadProducto.Dock = DockStyle.Fill;
            nudCantidadProducto.Location = new Point(4, 4);
            nudCantidadProducto.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            nudCantidadProducto.Name = "nudCantidadProducto";
            nudCantidadProducto.Size = new Size(73, 20);
            nudCantidadProducto.TabIndex = 83;
            nudCantidadProducto.TextAlign = HorizontalAlignment.Right;
            // 
            // mshFormulario
            // 
            mshFormulario.BackColor = SystemColors.AppWorkspace;
            mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            mshFormulario.Dock = DockStyle.Top;
            mshFormulario.Draggable = true;
            mshFormulario.Location = new Point(0, 0);
            mshFormulario.MaximizeVisible = false;
            mshFormulario.MinimizeVisible = false;
            mshFormulario.Name = "mshFormulario";
            mshFormulario.Size = new Size(648, 24);
            mshFormulario.TabIndex = 61;
            // 
            // frmModalReducirStock
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(658, 279);
            Controls.Add(pnlPrincipal);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmModalReducirStock";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ALM_REDUCIR_STOCK";
            Load += new EventHandler(frmModalCrearPais_Load);
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)nudExistenciasUtilizablesTotales).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)nudExistenciasTotales).EndInit();
            pnlAlmacen.ResumeLayout(false);
            pnlProductoInicial.ResumeLayout(false);
            pnlProductoInicial.PerformLayout();
            pnlCantidadProducto.ResumeLayout(false);
            ((ISupportInitialize)nudCantidadProducto).EndInit();
            ResumeLayout(false);
        }
    }
}
