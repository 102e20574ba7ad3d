using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Generics;

namespace ValvaVan.View.Almacenes
{
    public partial class frmModalCrearMovimientoMasivo : FormBase
    {
        private string idOperacion;
        private decimal dblTotal;
        private bool saved, errorAlguardar, blTraspasosRealizados, blTrackingConfigurado, blResaltarCasacion, blMovimientoFinalizado;
        private CProducto obProductos = new CProducto();
        private ps_productDAO controller = new ps_productDAO();
        private ps_deluxeTrackingMovementDAO obtrackingMovementDAO = new ps_deluxeTrackingMovementDAO();
        private ps_idx_logDAO obLogDAO = new ps_idx_logDAO();
        private CAlmacenes obAlmacenes = new CAlmacenes();
        private CConsultasManuales obBD = new CConsultasManuales();
        private string ps_ = Settings.Default.strBDPrefix;

        public frmModalCrearMovimientoMasivo(string strIdOperacion, bool blTPV)
        {
            InitializeComponent();
            DoubleBuffered = true;
            Icon = Resources.logo_form;
            idOperacion = string.IsNullOrEmpty(strIdOperacion) ? "0" : strIdOperacion;
            this.blTPV = blTPV;
            TranslateForm(this);
            mshFormulario.lblForm.Text = PerformTranslate("COM_MOVIMIENTOS_MASIVOS_STOCK");
            dgvProductos.AutoGenerateColumns = false;
            dgvProductos.DataSource = new BindingList<ps_movimiento_masivoDTO>();
        }

        /// <summary>Shop or warehouse taking part on each side; 0 when that side is not ticked.</summary>
        private int intTiendaOrigen() { return chkAlmacenOrigen.Checked ? valor(cmbMultitiendaOrigen) : 0; }
        private int intTiendaDestino() { return chkAlmacenDestino.Checked ? valor(cmbMultitiendaDestino) : 0; }
        private int intAlmacenOrigen() { return chkAlmacenOrigen.Checked ? valor(cmbAlmacenOrigen) : 0; }
        private int intAlmacenDestino() { return chkAlmacenDestino.Checked ? valor(cmbAlmacenDestino) : 0; }
        private static int valor(ComboBox cmb) { return cmb.SelectedValue == null ? 0 : Tools.ConvertToInt32(cmb.SelectedValue.ToString()); }

        private BindingList<ps_movimiento_masivoDTO> lineas { get { return dgvProductos.DataSource as BindingList<ps_movimiento_masivoDTO>; } }

        /// <summary>
        /// Cost price of a product or combination: the combination's own wholesale price unless it
        /// is zero or the parent's cost is asked for, else the product's.
        /// </summary>
        private decimal calcularPrecio(string strIdProducto, string strIdCombinacion)
        {
            decimal precio = 0;
            if (strIdCombinacion != "0" && !chkCosteProductoPadre.Checked)
            {
                DataTable dt = obBD.consultar("SELECT `wholesale_price` FROM `" + ps_ + "product_attribute` WHERE `id_product_attribute` = :p0", strIdCombinacion);
                if (dt.Rows.Count > 0) precio = Tools.ConvertToDecimal(dt.Rows[0][0]);
            }
            if (precio == 0)
            {
                DataTable dt = obBD.consultar("SELECT `wholesale_price` FROM `" + ps_ + "product` WHERE `id_product` = :p0", strIdProducto);
                if (dt.Rows.Count > 0) precio = Tools.ConvertToDecimal(dt.Rows[0][0]);
            }
            return Math.Round(precio, 6);
        }

        /// <summary>
        /// Adds a line for a product from the stock-control loaders: with modo "cantidad" the units
        /// missing to reach intCantidad, otherwise the units missing to reach the maximum stock.
        /// </summary>
        private void nuevaLineaCarga(LineaTicket lineaTicket, string stock_minimo, string stock_maximo, string modo, int intCantidad)
        {
            if (lineaTicket == null) return;
            string strIdCombinacion = string.IsNullOrEmpty(lineaTicket.StrIdCombinacion) ? "0" : lineaTicket.StrIdCombinacion;
            ps_stock_availableDTO stock = obStockAvailableDAO.getStockAvailableIdByProductId(lineaTicket.StrIdProducto, strIdCombinacion, intTiendaDestino().ToString());
            decimal actual = Tools.ConvertToDecimal(stock != null ? stock.Quantity : "0");
            decimal objetivo = modo == "cantidad" ? intCantidad : Tools.ConvertToDecimal(string.IsNullOrEmpty(stock_maximo) ? "0" : stock_maximo);
            if (actual >= objetivo) return;
            string nombre = COperations.GetProductName(lineaTicket.StrIdProducto);
            if (strIdCombinacion != "0") nombre += COperations.GetCombinationName(strIdCombinacion);
            nuevaLinea(lineaTicket.StrIdProducto, strIdCombinacion, nombre, objetivo - actual, -999999, 0);
        }

        /// <summary>
        /// Saves the operation header and its lines; when "execute now" is ticked and the movement
        /// was not yet executed, moves the stock (exit from origin, entry into destination), links
        /// the stock movements to the operation and marks it as done.
        /// </summary>
        private bool guardar()
        {
            errorAlguardar = false;
            try
            {
                calcularTotal();
                bool ejecutar = chkYaTraspasado.Checked && !blTraspasosRealizados;
                string tipo = chkAlmacenOrigen.Checked && chkAlmacenDestino.Checked ? "Traspaso" : (chkAlmacenDestino.Checked ? "Entrada" : "Salida");
                object[] v = {
                    txtReferencia.Text, CTime.toMysqlDateTime(dateTimePicker1.Value), chkAlmacenOrigen.Checked ? 1 : 0, chkAlmacenDestino.Checked ? 1 : 0,
                    intTiendaOrigen(), intAlmacenOrigen(), intTiendaDestino(), intAlmacenDestino(), blTraspasosRealizados ? 1 : 0, tipo,
                    chkAlmacenOrigen.Checked ? cmbAlmacenOrigen.Text : "", chkAlmacenDestino.Checked ? cmbAlmacenDestino.Text : "",
                    cmbProveedor.SelectedValue == null ? "0" : cmbProveedor.SelectedValue.ToString(), txtNumeroFactura.Text, dblTotal,
                    cmbEstados.Text, CTime.toMysqlDateTime(dtpFechaRecepcion.Value), txtNotaProveedor.Text, idOperacion };
                string campos = "`refrerence` = :p0, `date_add` = :p1, `chkAlmacenOrigen` = :p2, `chkAlmacenDestino` = :p3, `cmbMultitiendaOrigen` = :p4, `cmbAlmacenOrigen` = :p5, " +
                    "`cmbMultitiendaDestino` = :p6, `cmbAlmacenDestino` = :p7, `yaTraspasado` = :p8, `tipo` = :p9, `almacen_origen` = :p10, `almacen_destino` = :p11, " +
                    "`id_supplier` = :p12, `num_factura` = :p13, `total_factura` = :p14, `estado` = :p15, `fecha_recepcion` = :p16, `nota_proveedor` = :p17";
                if (idOperacion == "0")
                    idOperacion = obBD.consultar("INSERT INTO `" + ps_ + "in_warehouse_movement_master` SET " + campos + "; SELECT LAST_INSERT_ID();", v).Rows[0][0].ToString();
                else
                    obBD.consultar("UPDATE `" + ps_ + "in_warehouse_movement_master` SET " + campos + " WHERE `Id` = :p18", v);

                obBD.consultar("DELETE FROM `" + ps_ + "in_warehouse_movement_detail` WHERE `id_warehouse_master_movement` = :p0", idOperacion);
                foreach (ps_movimiento_masivoDTO mov in lineas)
                {
                    obBD.consultar("INSERT INTO `" + ps_ + "in_warehouse_movement_detail` (`id_warehouse_master_movement`, `uds`, `id_product`, `id_product_attribute`, `product_name`, `wholesale_price`, `uds_recibidas`) " +
                        "VALUES (:p0, :p1, :p2, :p3, :p4, :p5, :p6)", idOperacion, mov.uds, mov.id_product, mov.id_product_attribute, mov.product_name, mov.wholesale_price, mov.uds_recibidas);
                }

                if (ejecutar)
                {
                    lblProcessInfo.Visible = pb1.Visible = true;
                    Application.DoEvents();
                    if (chkAlmacenOrigen.Checked && !moverStock(false, intTiendaOrigen().ToString(), intAlmacenOrigen().ToString()))
                        throw new Exception(PerformTranslate("COM_NO_INSERTAR_REGISTRO_CONTACTA"));
                    if (chkAlmacenDestino.Checked && !moverStock(true, intTiendaDestino().ToString(), intAlmacenDestino().ToString()))
                        throw new Exception(PerformTranslate("COM_NO_INSERTAR_REGISTRO_CONTACTA"));
                    obBD.consultar("UPDATE `" + ps_ + "in_warehouse_movement_master` SET `yaTraspasado` = 1, `execute` = :p0 WHERE `Id` = :p1", CTime.toMysqlDateTime(DateTime.Now), idOperacion);
                    blTraspasosRealizados = blMovimientoFinalizado = true;
                    lblProcessInfo.Visible = pb1.Visible = false;
                }
                DialogResult = DialogResult.OK;
                return true;
            }
            catch (Exception ex)
            {
                errorAlguardar = true;
                lblProcessInfo.Visible = pb1.Visible = false;
                MessageBox.Show(ex.Message, "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool moverStock(bool entrada, string id_shop, string id_warehouse)
        {
            CMercancia obMercancia = new CMercancia { aumentar = entrada };
            foreach (ps_movimiento_masivoDTO mov in lineas.Where(m => m.id_product != "0" && m.uds != 0))
            {
                obMercancia.lstLineasMercancia.Add(new LineaMercancia
                {
                    id_product = mov.id_product,
                    id_product_attribute = mov.id_product_attribute,
                    product_quantity = mov.uds,
                    price_te = mov.wholesale_price,
                    id_shop = id_shop,
                    id_warehouse = id_warehouse
                });
            }
            return obMercancia.lstLineasMercancia.Count == 0 || obMercancia.actualizar(idOperacion, chkAlmacenOrigen.Checked && chkAlmacenDestino.Checked, 0, "0", Settings.Default.strIdEmpleado);
        }

        private void cargarTiendas(ComboBox cmb)
        {
            DataTable dt = comoTexto(new CMultitienda().cargarResumen());
            if (chkListTiendas.Items.Count > 0)
            {
                foreach (DataRow dr in dt.Select().Where(r => !chkListTiendas.CheckedItems.Cast<object>().Any(i => i.ToString() == r["name"].ToString())))
                    dt.Rows.Remove(dr);
            }
            cmb.DataSource = dt;
            cmb.DisplayMember = "name";
            cmb.ValueMember = "id_shop";
        }

        private void cargarAlmacenes(ComboBox cmb, ComboBox cmbTienda)
        {
            DataTable dt = comoTexto(cmbTienda.SelectedValue == null ? null : obAlmacenes.cargarResumen(cmbTienda.SelectedValue.ToString()));
            if (dt.Columns.Count == 0) { dt.Columns.Add("id_warehouse"); dt.Columns.Add("name"); }
            DataRow dr = dt.NewRow();
            dr["id_warehouse"] = "0";
            dr["name"] = "--";
            dt.Rows.InsertAt(dr, 0);
            cmb.DataSource = dt;
            cmb.DisplayMember = "name";
            cmb.ValueMember = "id_warehouse";
            if (dt.Rows.Count > 1) cmb.SelectedIndex = 1;
        }


        /// <summary>Copy of a table with text columns, so the combos can be set by id as text whatever the column type.</summary>
        private static DataTable comoTexto(DataTable dt)
        {
            DataTable t = new DataTable();
            if (dt == null) return t;
            foreach (DataColumn c in dt.Columns) t.Columns.Add(c.ColumnName, typeof(string));
            foreach (DataRow r in dt.Rows) t.Rows.Add(Array.ConvertAll(r.ItemArray, v => v == DBNull.Value ? null : Convert.ToString(v)));
            return t;
        }
        private void frmCrearPresupuesto_Load(object sender, EventArgs e)
        {
            DataTable dtTiendas = new CMultitienda().cargarResumen();
            foreach (DataRow dr in dtTiendas.Rows) chkListTiendas.Items.Add(dr["name"].ToString(), true);
            cargarTiendas(cmbMultitiendaOrigen);
            cargarTiendas(cmbMultitiendaDestino);
            cmbMultitiendaOrigen.SelectedValue = Settings.Default.intIdShop.ToString();
            cmbMultitiendaDestino.SelectedValue = Settings.Default.intIdShop.ToString();
            cargarAlmacenes(cmbAlmacenOrigen, cmbMultitiendaOrigen);
            cargarAlmacenes(cmbAlmacenDestino, cmbMultitiendaDestino);

            DataTable dtProveedores = comoTexto(new CProveedores().cargar());
            if (dtProveedores.Columns.Count == 0) { dtProveedores.Columns.Add("id_supplier"); dtProveedores.Columns.Add("name"); }
            DataRow sinProveedor = dtProveedores.NewRow();
            sinProveedor["id_supplier"] = "0";
            sinProveedor["name"] = "--";
            dtProveedores.Rows.InsertAt(sinProveedor, 0);
            cmbProveedor.DataSource = dtProveedores;
            cmbProveedor.DisplayMember = "name";
            cmbProveedor.ValueMember = "id_supplier";
            cmbEstados.SelectedIndex = 0;
            ComboBoxEx2.SelectedIndex = 0;

            if (idOperacion != "0")
            {
                grbAsistenteSencillo.Visible = false;
                DataTable dt = obBD.consultar("SELECT * FROM `" + ps_ + "in_warehouse_movement_master` WHERE `Id` = :p0", idOperacion);
                if (dt.Rows.Count > 0)
                {
                    DataRow m = dt.Rows[0];
                    txtReferencia.Text = m["refrerence"].ToString();
                    DateTime fecha;
                    if (DateTime.TryParse(m["date_add"].ToString(), out fecha) && fecha > dateTimePicker1.MinDate) dateTimePicker1.Value = fecha;
                    if (DateTime.TryParse(m["fecha_recepcion"].ToString(), out fecha) && fecha > dtpFechaRecepcion.MinDate) dtpFechaRecepcion.Value = fecha;
                    chkAlmacenOrigen.Checked = m["chkAlmacenOrigen"].ToString() == "1";
                    chkAlmacenDestino.Checked = m["chkAlmacenDestino"].ToString() == "1";
                    cmbMultitiendaOrigen.SelectedValue = m["cmbMultitiendaOrigen"].ToString();
                    cmbAlmacenOrigen.SelectedValue = m["cmbAlmacenOrigen"].ToString();
                    cmbMultitiendaDestino.SelectedValue = m["cmbMultitiendaDestino"].ToString();
                    cmbAlmacenDestino.SelectedValue = m["cmbAlmacenDestino"].ToString();
                    cmbProveedor.SelectedValue = m["id_supplier"].ToString();
                    txtNumeroFactura.Text = m["num_factura"].ToString();
                    txtNotaProveedor.Text = m["nota_proveedor"].ToString();
                    if (cmbEstados.Items.Contains(m["estado"].ToString())) cmbEstados.SelectedItem = m["estado"].ToString();
                    blTraspasosRealizados = blMovimientoFinalizado = m["yaTraspasado"].ToString() == "1";
                    chkYaTraspasado.Checked = blTraspasosRealizados;
                    chkYaTraspasado.Enabled = !blTraspasosRealizados;
                    btnVerMovimientos.Visible = blTraspasosRealizados;
                }
                foreach (DataRow d in obBD.consultar("SELECT * FROM `" + ps_ + "in_warehouse_movement_detail` WHERE `id_warehouse_master_movement` = :p0", idOperacion).Rows)
                {
                    lineas.Add(new ps_movimiento_masivoDTO
                    {
                        id_product = d["id_product"].ToString(),
                        id_product_attribute = d["id_product_attribute"].ToString(),
                        product_name = d["product_name"].ToString(),
                        uds = Tools.ConvertToDecimal(d["uds"]),
                        uds_recibidas = Tools.ConvertToDecimal(d["uds_recibidas"]),
                        wholesale_price = Tools.ConvertToDecimal(d["wholesale_price"])
                    });
                }
                calcularTotal();
            }
            else
            {
                grbAsistenteSencillo.Visible = !Settings.Default.blAsistenteSencillo;
                if (Settings.Default.blAsistenteSencillo) chkAlmacenDestino.Checked = true;
            }
            chkAlmacenOrigen_CheckedChanged(null, null);
            chkAlmacenDestino_CheckedChanged(null, null);
            cmbEstados_SelectedIndexChanged(null, null);
            txtBuscador.Focus();
        }

        private void frmModalCrearMovimientoMasivo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (saved) DialogResult = DialogResult.OK;
            Settings.Default.Save();
        }

        private void cmbMultitiendaOrigen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMultitiendaOrigen.ValueMember == "id_shop") cargarAlmacenes(cmbAlmacenOrigen, cmbMultitiendaOrigen);
        }

        private void cmbMultitiendaDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMultitiendaDestino.ValueMember == "id_shop") cargarAlmacenes(cmbAlmacenDestino, cmbMultitiendaDestino);
        }

        private void chkAlmacenOrigen_CheckedChanged(object sender, EventArgs e)
        {
            cmbMultitiendaOrigen.Enabled = cmbAlmacenOrigen.Enabled = chkAlmacenOrigen.Checked && !blTraspasosRealizados;
            label2.Visible = panel1.Visible = label3.Visible = panel2.Visible = chkAlmacenOrigen.Checked;
        }

        private void chkAlmacenDestino_CheckedChanged(object sender, EventArgs e)
        {
            cmbMultitiendaDestino.Enabled = cmbAlmacenDestino.Enabled = chkAlmacenDestino.Checked && !blTraspasosRealizados;
            lblMultitienda.Visible = pnlMultitienda.Visible = lblAlmacenes.Visible = pnlAlmacen.Visible = chkAlmacenDestino.Checked;
        }

        /// <summary>From "received" on, the received units are shown; matching is offered while matching.</summary>
        private void cmbEstados_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgc_uds_recibidas.Visible = cmbEstados.SelectedIndex >= 2;
            btnResaltarCasacion.Visible = cmbEstados.SelectedIndex == 3;
            if (cmbEstados.SelectedIndex != 3) blResaltarCasacion = false;
            dgvProductos.Refresh();
        }

        private void chkYaTraspasado_CheckedChanged(object sender, EventArgs e)
        {
            btnGuardar.Text = PerformTranslate(chkYaTraspasado.Checked && !blTraspasosRealizados ? "TOOL_EJECUTAR_AHORA" : "ALM_GUARDAR");
        }

        private void chkModo_CheckedChanged(object sender, EventArgs e)
        {
            txtUnidadesEntrada.Enabled = txtPrecioCoste.Enabled = !chkModo.Checked;
            txtBuscador.Focus();
        }

        // Read when a line is added (supplier check).
        private void chkComprobarProveedor_CheckedChanged(object sender, EventArgs e) { }

        private void chkCosteProductoPadre_CheckedChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(id_product)) txtPrecioCoste.Text = calcularPrecio(id_product, id_product_attribute ?? "0").ToString().Replace(',', '.');
        }

        // Read when the labels are generated.
        private void chkTomarReferenciaPadre_CheckedChanged(object sender, EventArgs e) { }

        private void ComboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            repor = ComboBoxEx2.Text;
        }

        private void soloNumeros(KeyPressEventArgs e, bool blDecimales)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(blDecimales && (e.KeyChar == '.' || e.KeyChar == ',')) && e.KeyChar != '-')
                e.Handled = true;
        }

        private void txtBuscador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                if (!chkAlmacenDestino.Checked && !chkAlmacenOrigen.Checked)
                {
                    MessageBox.Show(PerformTranslate("MOV_DEBE_SELECCIONAR"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                AnadirPorCodigoDeBarras();
            }
        }

        private void txtUnidadesEntrada_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) { e.Handled = true; txtPrecioCoste.Focus(); return; }
            soloNumeros(e, true);
        }

        private void txtPrecioCoste_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) { e.Handled = true; btnAdd.PerformClick(); return; }
            soloNumeros(e, true);
        }

        private void dgvProductos_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            string col = dgvProductos.Columns[e.ColumnIndex].Name;
            e.Cancel = blTraspasosRealizados && col != "dgc_uds_recibidas" || !(col == "dgc_uds" || col == "dgc_uds_recibidas" || col == "dgc_wholesale_price");
        }

        private void dgvProductos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) dgvProductos.Rows[e.RowIndex].Selected = true;
        }

        private void dgvPresupuesto_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            calcularTotal();
        }

        /// <summary>While matching, lines whose received units differ from the ordered ones are shown in red.</summary>
        private void dgvProductos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= lineas.Count) return;
            ps_movimiento_masivoDTO mov = lineas[e.RowIndex];
            e.CellStyle.BackColor = blResaltarCasacion && mov.uds != mov.uds_recibidas ? Color.LightCoral : dgvProductos.DefaultCellStyle.BackColor;
        }

        private void DgvProductos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(PerformTranslate("COM_LA_CANTIDAD_DEBE_SER_ENTERO"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void dgvProductos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= celdaNumerica_KeyPress;
            e.Control.KeyPress += celdaNumerica_KeyPress;
        }

        private void celdaNumerica_KeyPress(object sender, KeyPressEventArgs e)
        {
            soloNumeros(e, true);
        }

        private void dgvProductos_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            calcularTotal();
        }

        private void dgvProductos_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            calcularTotal();
        }

        /// <summary>Only the shops ticked in the list are offered as origin and destination.</summary>
        private void BtnConfigurarTiendas_Click(object sender, EventArgs e)
        {
            cargarTiendas(cmbMultitiendaOrigen);
            cargarTiendas(cmbMultitiendaDestino);
            cargarAlmacenes(cmbAlmacenOrigen, cmbMultitiendaOrigen);
            cargarAlmacenes(cmbAlmacenDestino, cmbMultitiendaDestino);
        }

        private int intIndiceArrastre = -1;

        private void onListTiendas_MouseDown(object sender, MouseEventArgs e)
        {
            intIndiceArrastre = chkListTiendas.IndexFromPoint(e.Location);
        }

        private void onListTiendas_MouseMove(object sender, MouseEventArgs e)
        {
            chkListTiendas.Cursor = e.Button == MouseButtons.Left && intIndiceArrastre >= 0 ? Cursors.SizeNS : Cursors.Default;
        }

        /// <summary>Dragging a shop moves it to the place where the mouse is released.</summary>
        private void onListTiendas_MouseUp(object sender, MouseEventArgs e)
        {
            int destino = chkListTiendas.IndexFromPoint(e.Location);
            if (intIndiceArrastre >= 0 && destino >= 0 && destino != intIndiceArrastre)
            {
                object item = chkListTiendas.Items[intIndiceArrastre];
                bool marcado = chkListTiendas.GetItemChecked(intIndiceArrastre);
                chkListTiendas.Items.RemoveAt(intIndiceArrastre);
                chkListTiendas.Items.Insert(destino, item);
                chkListTiendas.SetItemChecked(destino, marcado);
            }
            intIndiceArrastre = -1;
            chkListTiendas.Cursor = Cursors.Default;
        }

        private void pnlNotaProveedor_SizeChanged(object sender, EventArgs e)
        {
            txtNotaProveedor.Width = pnlNotaProveedor.Width - pnlNotaProveedor.Padding.Horizontal;
        }

        private void pnlFechaRecepcion_SizeChanged(object sender, EventArgs e)
        {
            dtpFechaRecepcion.Width = pnlFechaRecepcion.Width - pnlFechaRecepcion.Padding.Horizontal;
        }

        private void pb1_DoubleClick(object sender, EventArgs e)
        {
            pb1.Visible = lblProcessInfo.Visible = false;
        }
    }
}
