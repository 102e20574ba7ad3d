/*
 * Moves a quantity of one product or combination from one warehouse to another through a
 * borderless modal dialog. The constructor creates the helpers, styles the controls from layout
 * XML and translates their key texts. Load then binds both warehouse lists to a single warehouse
 * query and starts each list on its first row. Picking a product opens a search form, checks that
 * the product has a location in the source warehouse, prices it into lntProducto and shows its
 * stock in both warehouses; changing either list refreshes that stock. Saving re-checks the move,
 * books it through the shared CMercancia as an outgoing save followed by an incoming save, then
 * closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using Velvavan;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.View.Localizacion;
using ValvaVan.Controller.Productos;

namespace ValvaVan.View.Almacenes
{
    /// <summary>
    /// Modal dialog that moves a quantity of one product (or one of its combinations) from a source
    /// warehouse to a target warehouse. The move is booked as two separate CMercancia saves: one
    /// out of the source and one into the target.
    /// </summary>
    public class frmModalMoverStock : FormBase
    {
        /// <summary>
        /// Reader for the layout XML files, kept open between calls. cargarPlantilla moves it from
        /// section to section, and it stays on the last section that was selected.
        /// </summary>
        CXml obXml;
        CAlmacenes obAlmacenes;
        /// <summary>
        /// The picked product line. It is null until a pick passes movimientoNoValido and
        /// calcularPrecio, and it is reset to null when a pick is rejected. The save handler
        /// overwrites its units, price and StrProducto in place.
        /// </summary>
        LineaTicket lntProducto;
        LineaTicket lntProductoFinal;
        /// <summary>
        /// One instance serves both saves. Its lstMercancia list and aumentar flag are the state
        /// that each guardar call reads, so they must be set right before each call.
        /// </summary>
        CMercancia obMercancia;
        private string strHola;
        private bool blUpdate;
        private IContainer components;
        private Button btnGuardar;
        private Label lblProducto;
        private Panel pnlPrincipal;
        private MetroBar mshFormulario;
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
        private Panel panel1;
        private ComboBox cmbAlmacenDest;
        private Label lblAlmacenDest;
        private Panel panel4;
        private NumericUpDown nudExistenciasUtilizablesTotalesAlmacenDestino;
        private Label lblExistenciasUtilizablesAlmacenDestino;
        private Panel panel5;
        private NumericUpDown nudExistenciasTotalesAlmacenDestino;
        private Label lblExistenciasTotalesAlmacenDestino;
        private Label lblGestionAlmacenDestino;
        private Label lblTipoGestionAlmacenDestino;
        private Panel panel2;
        private NumericUpDown nudExistenciasUtilizablesTotalesAlmacenOrigen;
        private Label lblExistenciasUtilizablesAlmacenOrigen;
        private Panel panel3;
        private NumericUpDown nudExistenciasTotalesAlmacenOrigen;
        private Label lblExistenciasTotalesAlmacenOrigen;
        private Label lblGestionAlmacenOrigen;
        private Label lblTipoGestionAlmacenOrigen;
        private Button btnCerrar;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl dgvExistencias;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;


        /// <summary>
        /// The helpers are created before cargarPlantilla runs, because cargarPlantilla reads
        /// through obXml.
        /// </summary>
        public frmModalMoverStock()
        {
            InitializeComponent();

            // Double buffering paints the form off-screen first, which cuts flicker on redraw.
            this.DoubleBuffered = true;

            obXml = new CXml();
            obAlmacenes = new CAlmacenes();
            obMercancia = new CMercancia();

            // Styling is applied before translation. The designer texts are translation keys, and
            // TranslateForm replaces them afterwards.
            cargarPlantilla();
            this.TranslateForm(this, ValvaVan.SharedServices.Core.Classes.TranslationType.SPA);
        }

        /// <summary>
        /// One message covers three rejections: the product has no location in the source
        /// warehouse, source and target are the same, or the target id is "0".
        /// </summary>
        private bool movimientoNoValido(string idProducto, string idCombinacion)
        {
            // The location lookup runs first and on every call. Because || short-circuits, the
            // warehouse comparisons run only when a location row exists. Example: a product with a
            // location in warehouse "3", with source "3" and target "3", is rejected by the second
            // test.
            ps_warehouse_product_locationDAO obWarehouseProductLocationDAO = new ps_warehouse_product_locationDAO();
            // Both combos must have a selected value here, because SelectedValue.ToString() is
            // called on each of them.
            return obWarehouseProductLocationDAO.selectByFullParameters(idProducto, idCombinacion, cmbAlmacen.SelectedValue.ToString()).Rows.Count == 0 || cmbAlmacen.SelectedValue.ToString() == cmbAlmacenDest.SelectedValue.ToString() || cmbAlmacenDest.SelectedValue.ToString() == "0";
        }

        /// <summary>
        /// Books the move as two saves on obMercancia. The first save uses the picked line, now
        /// pointing at the source warehouse, with aumentar false. The second uses a fresh line for
        /// the target warehouse with aumentar true. Both use the quantity and price currently in
        /// the numeric boxes.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // lntProducto is set only after a product passes the checks in
            // btnSeleccionarProductoInicial_Click. Until then, saving does nothing.
            if (lntProducto == null)
            {
                return;
            }

            // The check is repeated here because either warehouse list may have changed since the
            // product was picked.
            if (movimientoNoValido(lntProducto.StrIdProducto, lntProducto.StrIdCombinacion))
            {
                MessageBox.Show(this.PerformTranslate("ALM_ERROR_PRODUCTO_NO_ALMACENADO"));
                return;
            }

            //Tratamos la cantidad
            lntProducto.StrUnidades = nudCantidadProducto.Value.ToString();
            // The price saved is whatever the price box holds, between 1 and 9999999 with two
            // decimals. It replaces the cost price that calcularPrecio put on the line. The
            // quantity box allows 1 to 500, so "3" is a typical StrUnidades value.
            lntProducto.DblPrecioSinIva = nudPrecioProducto.Value;
            // StrProducto held the product name for display. From here on it carries the source
            // warehouse id instead, so the saved line points at the source warehouse, not at a
            // product name.
            lntProducto.StrProducto = cmbAlmacen.SelectedValue.ToString();

            obMercancia.lstMercancia.Add(lntProducto);
            // With aumentar false, this first save books the quantity out of the source warehouse.
            obMercancia.aumentar = false;
            // Both saves pass the same fixed arguments; only the list contents and aumentar differ
            // between them.
            obMercancia.guardar("0", true, 0, "0", "0");
            // The list is cleared so the second save books only the target line. Without it, the
            // source line would be saved again with aumentar true.
            obMercancia.lstMercancia.Clear();

            //Tratamos la cantidad
            LineaTicket lntProductoPositivo = new LineaTicket();
            // A new line is built rather than reusing lntProducto, so the target line carries only
            // the units, price, target warehouse id and the product and combination ids.
            lntProductoPositivo.StrUnidades = nudCantidadProducto.Value.ToString();
            lntProductoPositivo.DblPrecioSinIva = nudPrecioProducto.Value;
            lntProductoPositivo.StrProducto = cmbAlmacenDest.SelectedValue.ToString();
            // The combination id was normalised to "0" in calcularPrecio when it was null, so the
            // target line never gets a null combination.
            lntProductoPositivo.StrIdCombinacion = lntProducto.StrIdCombinacion;
            lntProductoPositivo.StrIdProducto = lntProducto.StrIdProducto;

            
            obMercancia.lstMercancia.Add(lntProductoPositivo);
            // With aumentar true, this second save books the same quantity into the target
            // warehouse. It runs only after the first save has returned.
            obMercancia.aumentar = true;
            obMercancia.guardar("0", true, 0, "0", "0");

            // Setting OK tells the opener that both saves ran. The close button leaves the result
            // unset.
            DialogResult = DialogResult.OK;
            this.Close();


        }

        /// <summary>
        /// Loads colours, fonts and panel images from the layout XML files. Any exception is shown
        /// as a message, and the rest of the styling after the failing step is skipped.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                // Each getElemento call selects the section that the following getColor and
                // getPropiedad calls read from.
                obXml.abrirDocumento(@"View/default185por360.xml", @"ventana");

                // getColor and getPropiedad read from whichever section getElemento selected last,
                // so each control must be styled after its section call and before the next one.
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The icon comes from the embedded resources, not from the XML.
                this.Icon = (Icon)global::ValvaVan.Properties.Resources.logo_form;

                //PANEL PRINCIPAL
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                //METROBAR
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("label");
                lblProducto.BackColor = obXml.getColor("BackColor");
                // Each label font is built from the Font name and FontSize in the label section
                // and is always bold.
                lblProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProducto.ForeColor = obXml.getColor("ForeColor");

                lblCantidadProducto.BackColor = obXml.getColor("BackColor");
                lblCantidadProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCantidadProducto.ForeColor = obXml.getColor("ForeColor");

                lblPrecioProducto.BackColor = obXml.getColor("BackColor");
                lblPrecioProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPrecioProducto.ForeColor = obXml.getColor("ForeColor");

                lblProducto.BackColor = obXml.getColor("BackColor");
                lblProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblProducto.ForeColor = obXml.getColor("ForeColor");



                lblAlmacen.BackColor = obXml.getColor("BackColor");
                lblAlmacen.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlmacen.ForeColor = obXml.getColor("ForeColor");

                lblAlmacenDest.BackColor = obXml.getColor("BackColor");
                lblAlmacenDest.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblAlmacenDest.ForeColor = obXml.getColor("ForeColor");


                // The title label inside the metro bar is still styled from the label section,
                // because no other section has been selected since.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento("textbox");
                txtProductoInicial.BackColor = obXml.getColor("BackColor");
                txtProductoInicial.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                txtProductoInicial.ForeColor = obXml.getColor("ForeColor");

                // The two numeric boxes share the textbox section's colours and font.
                nudCantidadProducto.BackColor = obXml.getColor("BackColor");
                nudCantidadProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudCantidadProducto.ForeColor = obXml.getColor("ForeColor");

                nudPrecioProducto.BackColor = obXml.getColor("BackColor");
                nudPrecioProducto.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                nudPrecioProducto.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("panelTextBox");
                // Image.FromFile loads a separate image for each panel from the path in the XML. A
                // missing file throws, and the catch block below then shows the message.
                pnlAlmacen.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel1.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelDireccion");
                pnlProductoInicial.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("panelNumerico");
                pnlCantidadProducto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPrecioProducto.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("button");
                // All three buttons take their style from the button section.
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");

                btnCerrar.BackColor = obXml.getColor("BackColor");
                btnCerrar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCerrar.ForeColor = obXml.getColor("ForeColor");

                btnSeleccionarProductoInicial.BackColor = obXml.getColor("BackColor");
                btnSeleccionarProductoInicial.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnSeleccionarProductoInicial.ForeColor = obXml.getColor("ForeColor");

                // This leaves obXml opened on the second layout file with the panelTextBox section
                // selected. Whatever reads obXml next reads from that file.
                obXml.abrirDocumento(@"View/default605por405.xml", @"ventana");
                obXml.getElemento("panelTextBox");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills both warehouse lists from the same query. If the query returns no rows, the dialog
        /// closes.
        /// </summary>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
            //Obtenemos la lista de almacenes
            DataTable dtRegistros = obAlmacenes.cargarResumenTiendasseleccionadas();
            // SelectedValue returns id_warehouse, and that id is what movimientoNoValido,
            // cargarExistencias and both save lines receive. The name column is only shown to the
            // user.
            cmbAlmacen.DataSource = dtRegistros;
            cmbAlmacen.ValueMember = "id_warehouse";
            cmbAlmacen.DisplayMember = "name";
            // Setting SelectedValue raises SelectedIndexChanged, which refreshes the
            // management-type label for the chosen warehouse.
            Tools.seleccionarValor(cmbAlmacen, Properties.Settings.Default.strDefaultWarehouse);

            // The target list gets a copy of the table. If both combos were bound to the same
            // DataTable, they would share one CurrencyManager, and picking a warehouse in one
            // would move the other.
            cmbAlmacenDest.DataSource = dtRegistros.Copy();
            cmbAlmacenDest.ValueMember = "id_warehouse";
            cmbAlmacenDest.DisplayMember = "name";
            Tools.seleccionarValor(cmbAlmacenDest, Properties.Settings.Default.strDefaultWarehouse);

            // This check runs after binding. Setting SelectedIndex to 0 on an empty list would
            // throw.
            if (dtRegistros.Rows.Count == 0)
            {
                MessageBox.Show(this.PerformTranslate("COM_NO_HAY_ALMACENES_ASOCIADOS_A_TIENDA"), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            // Index 0 replaces the default warehouse chosen above, so both lists always start on
            // the first row.
            cmbAlmacen.SelectedIndex = 0;
            // Both lists start on the same row, so source equals target until the user changes one
            // of them. A save before that is rejected by movimientoNoValido.
            cmbAlmacenDest.SelectedIndex = 0;



        }

        private void btnSeleccionarProductoInicial_Click(object sender, EventArgs e)
        {
            // The search form runs in single-select mode, so each selection array holds one entry.
            frmBuscadorProductosNuevo frmBuscador = new frmBuscadorProductosNuevo(false, false, "", "", false);
            frmBuscador.multiSelect = false;
            // The wait cursor shows while the search form is being opened.
            Cursor.Current = Cursors.WaitCursor;
            // The search form is opened modally, so aceptado and the selection arrays are read
            // only after it closes. Only element 0 is used because multiSelect is false.
            Tools.abrirModal(frmBuscador);

            // If the search is cancelled, nothing changes, and any earlier pick and its stock
            // display stay as they were.
            if (frmBuscador.aceptado)
            {

                    try
                    {
                        // At pick time the product is checked against whichever source and target
                        // warehouses are selected at that moment.
                        if (movimientoNoValido(frmBuscador.idProductosSeleccionados[0], frmBuscador.idCombinacionesSeleccionadas[0]))
                        {
                            txtProductoInicial.Text = "";
                            lntProducto = null;
                            MessageBox.Show(this.PerformTranslate("ALM_ERROR_PRODUCTO_NO_ALMACENADO"));
                            return;
                        }

                        // A combination id of "0" means the plain product. Any other id is priced
                        // as that combination.
                        if (frmBuscador.idCombinacionesSeleccionadas[0] == "0")
                        {
                            // Quantity 1 is passed to the price lookup. The real quantity is taken
                            // from the quantity box at save time.
                            lntProducto = calcularPrecio(frmBuscador.idProductosSeleccionados[0], frmBuscador.nombresProductosSeleccionados[0], 1);
                        }
                        else {
                            lntProducto = calcularPrecio(frmBuscador.idProductosSeleccionados[0], frmBuscador.nombresProductosSeleccionados[0], 1, true, frmBuscador.idCombinacionesSeleccionadas[0]);
                        }
                        
                        // calcularPrecio returns null on any failure. In that case the name box is
                        // left as it was and lntProducto stays null, so saving does nothing.
                        if (lntProducto != null)
                        {
                            txtProductoInicial.Text = lntProducto.StrProducto;
                        }

                        // Stock is loaded for the picked ids even when calcularPrecio returned
                        // null.
                        cargarExistencias(frmBuscador.idProductosSeleccionados[0], frmBuscador.idCombinacionesSeleccionadas[0]);
                    }
                    catch (Exception)
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// Shows the product's stock in the selected source and target warehouses and the target's
        /// breakdown. A warehouse without stock rows for it shows 0.
        /// </summary>
        private void cargarExistencias(string strIdProducto, string strIdCombinacion)
        {
            ps_stockDAO obStock = new ps_stockDAO();
            DataTable dtExistencias = new DataTable();
            // Only the first row of each result is read. The boxes accept 0 to 9999999, and a
            // value outside that range throws on assignment.
            dtExistencias = obStock.sumatorioCantidadTotalDesglosadoPorAlmacen(strIdProducto, strIdCombinacion, cmbAlmacen.SelectedValue.ToString(), "");
            // Column 1 of the result is the total stock and column 0 the usable stock.
            nudExistenciasTotalesAlmacenOrigen.Value = dtExistencias.Rows.Count > 0 ? Tools.ConvertToDecimal(dtExistencias.Rows[0][1]) : 0;
            nudExistenciasUtilizablesTotalesAlmacenOrigen.Value = dtExistencias.Rows.Count > 0 ? Tools.ConvertToDecimal(dtExistencias.Rows[0][0]) : 0;

            // The same query is run for the target warehouse.
            dtExistencias = obStock.sumatorioCantidadTotalDesglosadoPorAlmacen(strIdProducto, strIdCombinacion, cmbAlmacenDest.SelectedValue.ToString(), "");
            nudExistenciasTotalesAlmacenDestino.Value = dtExistencias.Rows.Count > 0 ? Tools.ConvertToDecimal(dtExistencias.Rows[0][1]) : 0;
            nudExistenciasUtilizablesTotalesAlmacenDestino.Value = dtExistencias.Rows.Count > 0 ? Tools.ConvertToDecimal(dtExistencias.Rows[0][0]) : 0;

            DataTable dt = new DataTable();
            // The breakdown grid always shows the target warehouse. The grid columns
            // bind to physical_quantity, usable_quantity and price_te.
            dt = obStock.selectStockResumeById(strIdProducto, strIdCombinacion, cmbAlmacenDest.SelectedValue.ToString());

            dgvExistencias.PrimaryGrid.AutoGenerateColumns = false;
            dgvExistencias.PrimaryGrid.DataSource = dt;
        }

        /// <summary>
        /// Builds the line with the cost price for one product or combination in the configured
        /// shop. Returns null if anything fails.
        /// </summary>
        private LineaTicket calcularPrecio(string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0")
        {
            try
            {
                CProducto obCont = new CProducto();
                // The cost price is looked up for the shop set in Settings.intIdShop.
                // blCombinacion selects whether strIdCombinacion is used.
                LineaTicket lnt = obCont.precioCosteProducto(strIdProducto, cantidadLinea, Properties.Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion, false);
                // The product id is set on the line because the save handler and cargarExistencias
                // read it back from lntProducto.
                lnt.StrIdProducto = strIdProducto;

                // When the price lookup returns no name, the name from the search form is used
                // instead, so the text box is not left blank.
                if (lnt.StrProducto == "")
                {
                    lnt.StrProducto = strNombreProducto;
                }

                // A null combination is normalised to "0", which is the value the save copies to
                // the target line.
                if (lnt.StrIdCombinacion == null)
                {
                    lnt.StrIdCombinacion = "0";
                }

                return lnt;
            }
            catch (Exception)
            {
                // Any exception from the lookup or from the assignments above ends up here, and
                // the caller treats null as a failed pick.
                return null;
            }
        }

        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so no move is reported to the opener.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the management type of the selected source warehouse, or "N/A" when the warehouse
        /// has no row, and the picked product's stock in the chosen warehouses.
        /// </summary>
        private void cmbAlmacen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding the data source raises this event before the list holds items and while
            // SelectedValue may still be null. Both cases are skipped.
            if (cmbAlmacen.Items.Count == 0) return;
            // A new DAO is created on each selection change.
            ps_warehouseDAO obWarehouseDAO = new ps_warehouseDAO();

            DataTable dt = new DataTable();

            if (cmbAlmacen.SelectedValue != null)
            {
                if (lntProducto != null)
                {
                    // cargarExistencias reads both combos, so a change in either list refreshes
                    // the source boxes, the target boxes and the target grid together.
                    cargarExistencias(lntProducto.StrIdProducto, lntProducto.StrIdCombinacion);
                }
                dt = obWarehouseDAO.select(cmbAlmacen.SelectedValue.ToString());

                if (dt.Rows.Count > 0)
                {
                    // The label shows the management_type column of the first row.
                    lblTipoGestionAlmacenOrigen.Text = dt.Rows[0]["management_type"].ToString();
                }
                else
                {
                    lblTipoGestionAlmacenOrigen.Text = "N/A";
                }
            }
        }

        /// <summary>
        /// Same as the source handler, but for the target warehouse label.
        /// </summary>
        private void cmbAlmacenDest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard and the null check mirror the source handler, covering the binding-time
            // events raised on cmbAlmacenDest.
            if (cmbAlmacenDest.Items.Count == 0) return;
            ps_warehouseDAO obWarehouseDAO = new ps_warehouseDAO();

            DataTable dt = new DataTable();

            if (cmbAlmacenDest.SelectedValue != null)
            {
                if (lntProducto != null)
                {
                    cargarExistencias(lntProducto.StrIdProducto, lntProducto.StrIdCombinacion);
                }
                // The lookup uses the target warehouse id.
                dt = obWarehouseDAO.select(cmbAlmacenDest.SelectedValue.ToString());

                if (dt.Rows.Count > 0)
                {
                    lblTipoGestionAlmacenDestino.Text = dt.Rows[0]["management_type"].ToString();
                }
                else
                {
                    lblTipoGestionAlmacenDestino.Text = "N/A";
                }
            }
        }



        #region Dispose / Componentes
        /// <summary>
        /// Disposes the designer component container when it exists and then the form itself.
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
        /// Designer layout. All texts are translation keys that TranslateForm replaces later. It
        /// wires Load, both SelectedIndexChanged handlers and the three button clicks. It sets the
        /// quantity range to 1 to 500 and the price range to 1 to 9999999 with two decimals. The
        /// four stock boxes are disabled and read-only.
        /// </summary>
        private void InitializeComponent()
        {
            var background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            var padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            var padding2 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            var padding3 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModalMoverStock));
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblProducto = new System.Windows.Forms.Label();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.dgvExistencias = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.nudExistenciasUtilizablesTotalesAlmacenDestino = new System.Windows.Forms.NumericUpDown();
            this.lblExistenciasUtilizablesAlmacenDestino = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.nudExistenciasTotalesAlmacenDestino = new System.Windows.Forms.NumericUpDown();
            this.lblExistenciasTotalesAlmacenDestino = new System.Windows.Forms.Label();
            this.lblGestionAlmacenDestino = new System.Windows.Forms.Label();
            this.lblTipoGestionAlmacenDestino = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen = new System.Windows.Forms.NumericUpDown();
            this.lblExistenciasUtilizablesAlmacenOrigen = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.nudExistenciasTotalesAlmacenOrigen = new System.Windows.Forms.NumericUpDown();
            this.lblExistenciasTotalesAlmacenOrigen = new System.Windows.Forms.Label();
            this.lblGestionAlmacenOrigen = new System.Windows.Forms.Label();
            this.lblTipoGestionAlmacenOrigen = new System.Windows.Forms.Label();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbAlmacenDest = new System.Windows.Forms.ComboBox();
            this.lblAlmacenDest = new System.Windows.Forms.Label();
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
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasUtilizablesTotalesAlmacenDestino)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasTotalesAlmacenDestino)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasUtilizablesTotalesAlmacenOrigen)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasTotalesAlmacenOrigen)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Location = new System.Drawing.Point(575, 525);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(68, 23);
            this.btnGuardar.TabIndex = 59;
            this.btnGuardar.Text = "ALM_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblProducto
            // 
            this.lblProducto.AutoSize = true;
            this.lblProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblProducto.Location = new System.Drawing.Point(11, 37);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(99, 15);
            this.lblProducto.TabIndex = 54;
            this.lblProducto.Text = "ALM_PRODUCTO";
            this.lblProducto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.Controls.Add(this.dgvExistencias);
            this.pnlPrincipal.Controls.Add(this.panel4);
            this.pnlPrincipal.Controls.Add(this.lblExistenciasUtilizablesAlmacenDestino);
            this.pnlPrincipal.Controls.Add(this.panel5);
            this.pnlPrincipal.Controls.Add(this.lblExistenciasTotalesAlmacenDestino);
            this.pnlPrincipal.Controls.Add(this.lblGestionAlmacenDestino);
            this.pnlPrincipal.Controls.Add(this.lblTipoGestionAlmacenDestino);
            this.pnlPrincipal.Controls.Add(this.panel2);
            this.pnlPrincipal.Controls.Add(this.lblExistenciasUtilizablesAlmacenOrigen);
            this.pnlPrincipal.Controls.Add(this.panel3);
            this.pnlPrincipal.Controls.Add(this.lblExistenciasTotalesAlmacenOrigen);
            this.pnlPrincipal.Controls.Add(this.lblGestionAlmacenOrigen);
            this.pnlPrincipal.Controls.Add(this.lblTipoGestionAlmacenOrigen);
            this.pnlPrincipal.Controls.Add(this.btnCerrar);
            this.pnlPrincipal.Controls.Add(this.panel1);
            this.pnlPrincipal.Controls.Add(this.lblAlmacenDest);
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
            this.pnlPrincipal.Size = new System.Drawing.Size(648, 555);
            this.pnlPrincipal.TabIndex = 60;
            this.pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrincipal_Paint);
            // 
            // dgvExistencias
            // 
            this.dgvExistencias.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvExistencias.DefaultVisualStyles.AlternateRowCellStyles.Default.Background = background4;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvExistencias.DefaultVisualStyles.CellStyles.Selected.Background = background5;
            background6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background6.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvExistencias.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background6;
            this.dgvExistencias.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.Black;
            this.dgvExistencias.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.dgvExistencias.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Black;
            this.dgvExistencias.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            background7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            background7.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvExistencias.DefaultVisualStyles.RowStyles.Selected.Background = background7;
            this.dgvExistencias.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.dgvExistencias.ForeColor = System.Drawing.Color.Black;
            this.dgvExistencias.Location = new System.Drawing.Point(14, 348);
            this.dgvExistencias.Name = "dgvExistencias";
            // 
            // 
            // 
            this.dgvExistencias.PrimaryGrid.Caption.Text = "COM_EXISTENCIAS_TOTALES_ALMACEN_DESTINO_DESGLOSADO";
            this.dgvExistencias.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.dgvExistencias.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.dgvExistencias.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.dgvExistencias.PrimaryGrid.DefaultRowHeight = 32;
            this.dgvExistencias.PrimaryGrid.EnableColumnFiltering = true;
            this.dgvExistencias.PrimaryGrid.EnableFiltering = true;
            this.dgvExistencias.PrimaryGrid.EnableRowFiltering = true;
            this.dgvExistencias.PrimaryGrid.Filter.FilterImage = global::ValvaVan.Properties.Resources.filter_16;
            this.dgvExistencias.PrimaryGrid.Filter.Visible = true;
            this.dgvExistencias.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.dgvExistencias.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.SelectAll;
            this.dgvExistencias.PrimaryGrid.UseAlternateRowStyle = true;
            this.dgvExistencias.Size = new System.Drawing.Size(629, 171);
            this.dgvExistencias.TabIndex = 110;
            this.dgvExistencias.Text = "Grupos";
            // 
            // gridColumn7
            // 
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            padding1.Right = 5;
            this.gridColumn7.CellStyles.Default.Padding = padding1;
            this.gridColumn7.DataPropertyName = "physical_quantity";
            this.gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn7.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.MatchAtEnd;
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
            this.gridColumn8.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.MatchAtEnd;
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
            this.gridColumn9.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.MatchAtEnd;
            this.gridColumn9.Name = "COM_PRECIO_DE_COMPRA";
            this.gridColumn9.ReadOnly = true;
            this.gridColumn9.Width = 115;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.nudExistenciasUtilizablesTotalesAlmacenDestino);
            this.panel4.Location = new System.Drawing.Point(245, 314);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.panel4.Size = new System.Drawing.Size(81, 28);
            this.panel4.TabIndex = 109;
            // 
            // nudExistenciasUtilizablesTotalesAlmacenDestino
            // 
            this.nudExistenciasUtilizablesTotalesAlmacenDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudExistenciasUtilizablesTotalesAlmacenDestino.Enabled = false;
            this.nudExistenciasUtilizablesTotalesAlmacenDestino.Location = new System.Drawing.Point(4, 4);
            this.nudExistenciasUtilizablesTotalesAlmacenDestino.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudExistenciasUtilizablesTotalesAlmacenDestino.Name = "nudExistenciasUtilizablesTotalesAlmacenDestino";
            this.nudExistenciasUtilizablesTotalesAlmacenDestino.ReadOnly = true;
            this.nudExistenciasUtilizablesTotalesAlmacenDestino.Size = new System.Drawing.Size(73, 20);
            this.nudExistenciasUtilizablesTotalesAlmacenDestino.TabIndex = 83;
            this.nudExistenciasUtilizablesTotalesAlmacenDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblExistenciasUtilizablesAlmacenDestino
            // 
            this.lblExistenciasUtilizablesAlmacenDestino.AutoSize = true;
            this.lblExistenciasUtilizablesAlmacenDestino.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblExistenciasUtilizablesAlmacenDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblExistenciasUtilizablesAlmacenDestino.Location = new System.Drawing.Point(11, 321);
            this.lblExistenciasUtilizablesAlmacenDestino.Name = "lblExistenciasUtilizablesAlmacenDestino";
            this.lblExistenciasUtilizablesAlmacenDestino.Size = new System.Drawing.Size(200, 15);
            this.lblExistenciasUtilizablesAlmacenDestino.TabIndex = 108;
            this.lblExistenciasUtilizablesAlmacenDestino.Text = "COM_EXISTENCIAS_TOTALES_UTILES";
            this.lblExistenciasUtilizablesAlmacenDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.nudExistenciasTotalesAlmacenDestino);
            this.panel5.Location = new System.Drawing.Point(245, 286);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.panel5.Size = new System.Drawing.Size(81, 28);
            this.panel5.TabIndex = 107;
            // 
            // nudExistenciasTotalesAlmacenDestino
            // 
            this.nudExistenciasTotalesAlmacenDestino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudExistenciasTotalesAlmacenDestino.Enabled = false;
            this.nudExistenciasTotalesAlmacenDestino.Location = new System.Drawing.Point(4, 4);
            this.nudExistenciasTotalesAlmacenDestino.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudExistenciasTotalesAlmacenDestino.Name = "nudExistenciasTotalesAlmacenDestino";
            this.nudExistenciasTotalesAlmacenDestino.ReadOnly = true;
            this.nudExistenciasTotalesAlmacenDestino.Size = new System.Drawing.Size(73, 20);
            this.nudExistenciasTotalesAlmacenDestino.TabIndex = 83;
            this.nudExistenciasTotalesAlmacenDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblExistenciasTotalesAlmacenDestino
            // 
            this.lblExistenciasTotalesAlmacenDestino.AutoSize = true;
            this.lblExistenciasTotalesAlmacenDestino.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblExistenciasTotalesAlmacenDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblExistenciasTotalesAlmacenDestino.Location = new System.Drawing.Point(11, 293);
            this.lblExistenciasTotalesAlmacenDestino.Name = "lblExistenciasTotalesAlmacenDestino";
            this.lblExistenciasTotalesAlmacenDestino.Size = new System.Drawing.Size(220, 15);
            this.lblExistenciasTotalesAlmacenDestino.TabIndex = 106;
            this.lblExistenciasTotalesAlmacenDestino.Text = "COM_EXISTENCIAS_TOTALES_ALMACEN";
            this.lblExistenciasTotalesAlmacenDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGestionAlmacenDestino
            // 
            this.lblGestionAlmacenDestino.AutoSize = true;
            this.lblGestionAlmacenDestino.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGestionAlmacenDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblGestionAlmacenDestino.Location = new System.Drawing.Point(384, 260);
            this.lblGestionAlmacenDestino.Name = "lblGestionAlmacenDestino";
            this.lblGestionAlmacenDestino.Size = new System.Drawing.Size(87, 15);
            this.lblGestionAlmacenDestino.TabIndex = 105;
            this.lblGestionAlmacenDestino.Text = "COM_GESTION";
            this.lblGestionAlmacenDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoGestionAlmacenDestino
            // 
            this.lblTipoGestionAlmacenDestino.AutoSize = true;
            this.lblTipoGestionAlmacenDestino.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTipoGestionAlmacenDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblTipoGestionAlmacenDestino.Location = new System.Drawing.Point(468, 260);
            this.lblTipoGestionAlmacenDestino.Name = "lblTipoGestionAlmacenDestino";
            this.lblTipoGestionAlmacenDestino.Size = new System.Drawing.Size(29, 15);
            this.lblTipoGestionAlmacenDestino.TabIndex = 104;
            this.lblTipoGestionAlmacenDestino.Text = "N/A";
            this.lblTipoGestionAlmacenDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.nudExistenciasUtilizablesTotalesAlmacenOrigen);
            this.panel2.Location = new System.Drawing.Point(245, 222);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.panel2.Size = new System.Drawing.Size(81, 28);
            this.panel2.TabIndex = 103;
            // 
            // nudExistenciasUtilizablesTotalesAlmacenOrigen
            // 
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen.Enabled = false;
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen.Location = new System.Drawing.Point(4, 4);
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen.Name = "nudExistenciasUtilizablesTotalesAlmacenOrigen";
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen.ReadOnly = true;
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen.Size = new System.Drawing.Size(73, 20);
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen.TabIndex = 83;
            this.nudExistenciasUtilizablesTotalesAlmacenOrigen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblExistenciasUtilizablesAlmacenOrigen
            // 
            this.lblExistenciasUtilizablesAlmacenOrigen.AutoSize = true;
            this.lblExistenciasUtilizablesAlmacenOrigen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblExistenciasUtilizablesAlmacenOrigen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblExistenciasUtilizablesAlmacenOrigen.Location = new System.Drawing.Point(11, 229);
            this.lblExistenciasUtilizablesAlmacenOrigen.Name = "lblExistenciasUtilizablesAlmacenOrigen";
            this.lblExistenciasUtilizablesAlmacenOrigen.Size = new System.Drawing.Size(200, 15);
            this.lblExistenciasUtilizablesAlmacenOrigen.TabIndex = 102;
            this.lblExistenciasUtilizablesAlmacenOrigen.Text = "COM_EXISTENCIAS_TOTALES_UTILES";
            this.lblExistenciasUtilizablesAlmacenOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.nudExistenciasTotalesAlmacenOrigen);
            this.panel3.Location = new System.Drawing.Point(245, 194);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.panel3.Size = new System.Drawing.Size(81, 28);
            this.panel3.TabIndex = 101;
            // 
            // nudExistenciasTotalesAlmacenOrigen
            // 
            this.nudExistenciasTotalesAlmacenOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudExistenciasTotalesAlmacenOrigen.Enabled = false;
            this.nudExistenciasTotalesAlmacenOrigen.Location = new System.Drawing.Point(4, 4);
            this.nudExistenciasTotalesAlmacenOrigen.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudExistenciasTotalesAlmacenOrigen.Name = "nudExistenciasTotalesAlmacenOrigen";
            this.nudExistenciasTotalesAlmacenOrigen.ReadOnly = true;
            this.nudExistenciasTotalesAlmacenOrigen.Size = new System.Drawing.Size(73, 20);
            this.nudExistenciasTotalesAlmacenOrigen.TabIndex = 83;
            this.nudExistenciasTotalesAlmacenOrigen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblExistenciasTotalesAlmacenOrigen
            // 
            this.lblExistenciasTotalesAlmacenOrigen.AutoSize = true;
            this.lblExistenciasTotalesAlmacenOrigen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblExistenciasTotalesAlmacenOrigen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblExistenciasTotalesAlmacenOrigen.Location = new System.Drawing.Point(11, 201);
            this.lblExistenciasTotalesAlmacenOrigen.Name = "lblExistenciasTotalesAlmacenOrigen";
            this.lblExistenciasTotalesAlmacenOrigen.Size = new System.Drawing.Size(220, 15);
            this.lblExistenciasTotalesAlmacenOrigen.TabIndex = 100;
            this.lblExistenciasTotalesAlmacenOrigen.Text = "COM_EXISTENCIAS_TOTALES_ALMACEN";
            this.lblExistenciasTotalesAlmacenOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGestionAlmacenOrigen
            // 
            this.lblGestionAlmacenOrigen.AutoSize = true;
            this.lblGestionAlmacenOrigen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGestionAlmacenOrigen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblGestionAlmacenOrigen.Location = new System.Drawing.Point(384, 169);
            this.lblGestionAlmacenOrigen.Name = "lblGestionAlmacenOrigen";
            this.lblGestionAlmacenOrigen.Size = new System.Drawing.Size(87, 15);
            this.lblGestionAlmacenOrigen.TabIndex = 99;
            this.lblGestionAlmacenOrigen.Text = "COM_GESTION";
            this.lblGestionAlmacenOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoGestionAlmacenOrigen
            // 
            this.lblTipoGestionAlmacenOrigen.AutoSize = true;
            this.lblTipoGestionAlmacenOrigen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTipoGestionAlmacenOrigen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblTipoGestionAlmacenOrigen.Location = new System.Drawing.Point(468, 169);
            this.lblTipoGestionAlmacenOrigen.Name = "lblTipoGestionAlmacenOrigen";
            this.lblTipoGestionAlmacenOrigen.Size = new System.Drawing.Size(29, 15);
            this.lblTipoGestionAlmacenOrigen.TabIndex = 98;
            this.lblTipoGestionAlmacenOrigen.Text = "N/A";
            this.lblTipoGestionAlmacenOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCerrar
            // 
            this.btnCerrar.BackColor = System.Drawing.Color.Transparent;
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrar.Location = new System.Drawing.Point(498, 525);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(71, 23);
            this.btnCerrar.TabIndex = 97;
            this.btnCerrar.Text = "ACC_SALIR";
            this.btnCerrar.UseVisualStyleBackColor = false;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbAlmacenDest);
            this.panel1.Location = new System.Drawing.Point(133, 253);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(231, 28);
            this.panel1.TabIndex = 86;
            // 
            // cmbAlmacenDest
            // 
            this.cmbAlmacenDest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAlmacenDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmacenDest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAlmacenDest.FormattingEnabled = true;
            this.cmbAlmacenDest.IntegralHeight = false;
            this.cmbAlmacenDest.ItemHeight = 13;
            this.cmbAlmacenDest.Location = new System.Drawing.Point(3, 3);
            this.cmbAlmacenDest.Name = "cmbAlmacenDest";
            this.cmbAlmacenDest.Size = new System.Drawing.Size(225, 21);
            this.cmbAlmacenDest.TabIndex = 11;
            this.cmbAlmacenDest.SelectedIndexChanged += new System.EventHandler(this.cmbAlmacenDest_SelectedIndexChanged);
            // 
            // lblAlmacenDest
            // 
            this.lblAlmacenDest.AutoSize = true;
            this.lblAlmacenDest.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlmacenDest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblAlmacenDest.Location = new System.Drawing.Point(11, 260);
            this.lblAlmacenDest.Name = "lblAlmacenDest";
            this.lblAlmacenDest.Size = new System.Drawing.Size(125, 15);
            this.lblAlmacenDest.TabIndex = 85;
            this.lblAlmacenDest.Text = "ALM_ALMACEN_DEST";
            this.lblAlmacenDest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAlmacen
            // 
            this.pnlAlmacen.Controls.Add(this.cmbAlmacen);
            this.pnlAlmacen.Location = new System.Drawing.Point(133, 162);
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
            this.pnlPrecioProducto.Location = new System.Drawing.Point(133, 125);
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
            this.nudPrecioProducto.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudPrecioProducto.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPrecioProducto.Name = "nudPrecioProducto";
            this.nudPrecioProducto.Size = new System.Drawing.Size(73, 20);
            this.nudPrecioProducto.TabIndex = 83;
            this.nudPrecioProducto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrecioProducto.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCantidadProducto
            // 
            this.lblCantidadProducto.AutoSize = true;
            this.lblCantidadProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCantidadProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblCantidadProducto.Location = new System.Drawing.Point(11, 97);
            this.lblCantidadProducto.Name = "lblCantidadProducto";
            this.lblCantidadProducto.Size = new System.Drawing.Size(68, 15);
            this.lblCantidadProducto.TabIndex = 81;
            this.lblCantidadProducto.Text = "ALM_CANT";
            this.lblCantidadProducto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlProductoInicial
            // 
            this.pnlProductoInicial.Controls.Add(this.txtProductoInicial);
            this.pnlProductoInicial.Location = new System.Drawing.Point(14, 55);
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
            this.btnSeleccionarProductoInicial.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.btnSeleccionarProductoInicial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarProductoInicial.Location = new System.Drawing.Point(520, 57);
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
            this.lblAlmacen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblAlmacen.Location = new System.Drawing.Point(11, 169);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(126, 15);
            this.lblAlmacen.TabIndex = 65;
            this.lblAlmacen.Text = "ALM_ALMACEN_ORIG";
            this.lblAlmacen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrecioProducto
            // 
            this.lblPrecioProducto.AutoSize = true;
            this.lblPrecioProducto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrecioProducto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(235)))));
            this.lblPrecioProducto.Location = new System.Drawing.Point(11, 132);
            this.lblPrecioProducto.Name = "lblPrecioProducto";
            this.lblPrecioProducto.Size = new System.Drawing.Size(77, 15);
            this.lblPrecioProducto.TabIndex = 73;
            this.lblPrecioProducto.Text = "ALM_PRECIO";
            this.lblPrecioProducto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCantidadProducto
            // 
            this.pnlCantidadProducto.Controls.Add(this.nudCantidadProducto);
            this.pnlCantidadProducto.Location = new System.Drawing.Point(133, 91);
            this.pnlCantidadProducto.Name = "pnlCantidadProducto";
            this.pnlCantidadProducto.Padding = new System.Windows.Forms.Padding(4, 4, 4, 6);
            this.pnlCantidadProducto.Size = new System.Drawing.Size(81, 28);
            this.pnlCantidadProducto.TabIndex = 66;
            // 
            // nudCantidadProducto
            // 
            this.nudCantidadProducto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCantidadProducto.Location = new System.Drawing.Point(4, 4);
            this.nudCantidadProducto.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudCantidadProducto.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCantidadProducto.Name = "nudCantidadProducto";
            this.nudCantidadProducto.Size = new System.Drawing.Size(73, 20);
            this.nudCantidadProducto.TabIndex = 83;
            this.nudCantidadProducto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCantidadProducto.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(648, 24);
            this.mshFormulario.TabIndex = 61;
            // 
            // frmModalMoverStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(658, 565);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModalMoverStock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALM_MOVER_STOCK";
            this.Load += new System.EventHandler(this.frmModalCrearPais_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasUtilizablesTotalesAlmacenDestino)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasTotalesAlmacenDestino)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasUtilizablesTotalesAlmacenOrigen)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudExistenciasTotalesAlmacenOrigen)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlAlmacen.ResumeLayout(false);
            this.pnlPrecioProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecioProducto)).EndInit();
            this.pnlProductoInicial.ResumeLayout(false);
            this.pnlProductoInicial.PerformLayout();
            this.pnlCantidadProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCantidadProducto)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
