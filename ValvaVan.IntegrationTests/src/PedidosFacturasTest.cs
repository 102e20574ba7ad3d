using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Integration.Tests
{
    /// <summary>Orders, budgets, invoices and accounting through the program's controllers and forms against the local MariaDB.</summary>
    [TestClass]
    public class PedidosFacturasTest : Prueba
    {
        static string estadoPendiente, estadoFacturado, idAlmacen, idCliente, idDireccion, idProducto, idTransportista;
        static readonly string marca = Guid.NewGuid().ToString("N").Substring(0, 8);

        [ClassInitialize]
        public static void Preparar(TestContext c)
        {
            var s = Settings.Default;
            s.strServer = "127.0.0.1"; s.strBDPort = "3306"; s.strUser = s.strPassword = "valvavan"; s.strBD = BaseDatos.Nombre; s.strBDPrefix = "ps_";
            s.strCookieId = "Lc7Xq2mZ9vR4tB8nW1yH6pK3sD5fG0jA2eU7iO9lC4xV8bN1mQ6wE3rT"; s.strVersionPrestashop = "1.6.1.25";
            s.intIdShop = 1; s.intIdShopGroup = 1; s.strIdLang = "1"; s.strIdEmpleado = "1"; s.strTiendasSeleccionadas = "1"; s.blIsEmbedded = false; s.blTunelHttp = false;
            // The order states the connection window loads or creates before the program opens.
            var estados = new CEstadosPedidos();
            if (!estados.cargarEstadoPresupuesto()) { estados.crearEstadoPresupuesto(); estados.cargarEstadoPresupuesto(); }
            if (!estados.cargarEstadoFacturacionExterna()) { estados.crearEstadoFacturacionExterna(); estados.cargarEstadoFacturacionExterna(); }
            idCliente = Sql($"INSERT INTO ps_customer (id_shop_group,id_shop,id_gender,id_default_group,id_lang,id_risk,firstname,lastname,email,passwd,birthday,last_passwd_gen,newsletter_date_add,secure_key,active,date_add,date_upd) VALUES (1,1,1,3,1,0,'Pedido','{marca}','pf{marca}@example.com','x','1980-01-01',NOW(),NOW(),'k',1,NOW(),NOW()); SELECT LAST_INSERT_ID()");
            idDireccion = Sql($"INSERT INTO ps_address (id_country,id_state,id_customer,alias,lastname,firstname,address1,other,postcode,city,dni,active,deleted,date_add,date_upd) VALUES (6,0,{idCliente},'Casa','{marca}','Pedido','Calle 1','','28001','Madrid','12345678Z',1,0,NOW(),NOW()); SELECT LAST_INSERT_ID()");
            estadoPendiente = Estado("Pendiente", 0);
            estadoFacturado = Estado("Facturado", 1);
            idAlmacen = Sql($"INSERT INTO ps_warehouse (id_currency,id_address,id_employee,reference,name,management_type,deleted) VALUES (1,0,1,'PF{marca}','Almacen {marca}','WA',0); SELECT LAST_INSERT_ID()");
            Sql($"INSERT INTO ps_warehouse_shop (id_warehouse,id_shop) VALUES ({idAlmacen},1)");
            idTransportista = Sql($"INSERT INTO ps_carrier (id_reference,name,active,deleted,is_free,shipping_method,url) VALUES (0,'Envio {marca}',1,0,0,2,''); SELECT LAST_INSERT_ID()");
            Sql($"INSERT INTO ps_carrier_lang (id_carrier,id_shop,id_lang,delay) VALUES ({idTransportista},1,1,'24h'); INSERT INTO ps_carrier_zone VALUES ({idTransportista},1); INSERT INTO ps_carrier_group VALUES ({idTransportista},3); INSERT INTO ps_carrier_shop VALUES ({idTransportista},1); INSERT INTO ps_range_price (id_carrier,delimiter1,delimiter2) VALUES ({idTransportista},0,100000); INSERT INTO ps_delivery (id_shop,id_shop_group,id_carrier,id_range_price,id_range_weight,id_zone,price) VALUES (0,0,{idTransportista},LAST_INSERT_ID(),0,1,5)");
            idProducto = Producto("PF", "Producto " + marca);
        }

        /// <summary>A product at 10 (cost 5), no tax, 100 units in stock.</summary>
        static string Producto(string referencia, string nombre)
        {
            string id = Sql($"INSERT INTO ps_product (id_category_default,id_tax_rules_group,id_shop_default,price,wholesale_price,active,text_fields,available_date,date_add,date_upd,reference) VALUES (2,0,1,10,5,1,0,'2000-01-01',NOW(),NOW(),'{referencia}{marca}'); SELECT LAST_INSERT_ID()");
            Sql($"INSERT INTO ps_product_shop (id_product,id_shop,id_category_default,id_tax_rules_group,price,wholesale_price,active,date_add,date_upd) VALUES ({id},1,2,0,10,5,1,NOW(),NOW()); INSERT INTO ps_product_lang (id_product,id_shop,id_lang,name,link_rewrite) VALUES ({id},1,1,'{nombre}','p{marca}'); INSERT INTO ps_stock_available (id_stock_available,id_product,id_product_attribute,id_shop,id_shop_group,quantity) SELECT IFNULL(MAX(id_stock_available),0)+1,{id},0,1,0,100 FROM ps_stock_available");
            return id;
        }

        static string Estado(string nombre, int factura)
        {
            string id = Sql($"INSERT INTO ps_order_state (invoice,send_email,module_name,color,unremovable,hidden,logable,delivery,shipped,paid,deleted) VALUES ({factura},0,'pf','#000000',0,0,1,0,0,0,0); SELECT LAST_INSERT_ID()");
            Sql($"INSERT INTO ps_order_state_lang (id_order_state,id_lang,name,template) VALUES ({id},1,'{nombre} {marca}','')");
            return id;
        }

        /// <summary>A new internal invoice series with this prefix; its id.</summary>
        static string NuevaSerie(string prefijo) => Sql($"INSERT INTO ps_invoice_line (nombre,descripcion,prefijo,siguiente_numero,deleted,active,simplified) VALUES ('Serie {marca}','','{prefijo}',1,0,1,0); SELECT LAST_INSERT_ID()");
        /// <summary>The series list of Facturación → Facturas.</summary>
        static ComboBox ListaDeSeries(Form facturas) => ((ToolStripComboBox)((ToolStrip)facturas.Controls.Find("tspMenu2", true)[0]).Items["cmbLineasFacturacion"]).ComboBox;

        static string Sql(string sql)
        {
            using (var con = BaseDatos.Abrir())
            using (var cmd = con.CreateCommand()) { cmd.CommandText = sql; return Convert.ToString(cmd.ExecuteScalar()); }
        }

        static object Campo(object o, string campo) => o.GetType().GetField(campo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);

        static object Privado(object o, string metodo, params object[] args) => o.GetType().GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, args);

        /// <summary>Fills frmCrearPedido as a user does (customer, warehouse, one line, payment text) and saves through its Guardar button.</summary>
        static string NuevoPedido(bool presupuesto = false, string estado = null, Action<Form> antesDeGuardar = null)
        {
            Avisos.Tomar();
            var frm = new ValvaVan.View.Pedidos.frmCrearPedido(int.Parse(idCliente), presupuesto);
            frm.Show();
            var clientes = (DataGridView)frm.Controls.Find("dgvClientes", true)[0];
            clientes.ClearSelection();
            clientes.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == idCliente).Selected = true;
            ((ComboBox)frm.Controls.Find("cmbAlmacenDestino", true)[0]).SelectedValue = idAlmacen;
            frm.addProduct(idProducto, "0", "Producto " + marca, 2);
            if (!presupuesto) frm.setEstado(int.Parse(estado ?? estadoPendiente));
            Privado(frm, "calcularTotal");
            frm.Controls.Find("txtFormaDePago", true)[0].Text = "Transferencia";
            frm.btnGuardar_Click(null, EventArgs.Empty);
            frm.btnGuardar_Click(null, EventArgs.Empty);
            ((ComboBox)frm.Controls.Find("cmbTransportistas", true)[0]).SelectedValue = int.Parse(idTransportista);
            antesDeGuardar?.Invoke(frm);
            frm.btnGuardar_Click(null, EventArgs.Empty);
            frm.Dispose();
            return Sql(presupuesto ? $"SELECT MAX(id_budget_order) FROM ps_idx_budget_order WHERE id_customer={idCliente}" : $"SELECT MAX(id_order) FROM ps_orders WHERE id_customer={idCliente}");
        }

        [TestMethod]
        public void CrearPedido_ConUnaLinea_GuardaPedidoConTotales()
        {
            string idPedido = NuevoPedido();
            Assert.AreEqual("", Avisos.Tomar());
            Assert.AreEqual("20.000000|25.000000|5.000000", Sql($"SELECT CONCAT_WS('|',total_products,total_paid_tax_incl,total_shipping_tax_incl) FROM ps_orders WHERE id_order={idPedido} AND id_carrier>0 AND id_address_delivery={idDireccion}"));
            Assert.AreEqual("2", Sql($"SELECT product_quantity FROM ps_order_detail WHERE id_order={idPedido} AND product_id={idProducto}"));
        }

        [TestMethod]
        public void CrearPedido_ConTransporteGratuito_DescuentaElEnvio()
        {
            string idPedido = NuevoPedido(antesDeGuardar: f => ((CheckBox)f.Controls.Find("chkTransporteGratuito", true)[0]).Checked = true);
            Assert.AreEqual("20.000000|5.000000", Sql($"SELECT CONCAT_WS('|',total_paid_tax_incl,total_discounts_tax_incl) FROM ps_orders WHERE id_order={idPedido}"));
            Assert.AreEqual("5.00", Sql($"SELECT CAST(value AS DECIMAL(10,2)) FROM ps_order_cart_rule WHERE id_order={idPedido} AND free_shipping=1"));
        }

        [TestMethod]
        public void CrearPedido_PagoPorVencimientos_TresPlazosYEstadoDeVencimientos()
        {
            string idPedido = NuevoPedido(antesDeGuardar: f =>
            {
                ((CheckBox)f.Controls.Find("chkPagoPorVencimientos", true)[0]).Checked = true;
                ((RadioButton)f.Controls.Find("rbtPredefinidos", true)[0]).Checked = true;
            });
            Assert.AreEqual("3|24.990000|" + DateTime.Today.ToString("yyyy-MM-dd"), Sql($"SELECT CONCAT_WS('|',COUNT(*),SUM(amount),DATE(MIN(date_expiry))) FROM ps_in_order_payment_due WHERE id_order={idPedido}"));
            Assert.AreEqual(Sql("SELECT id_order_state FROM ps_order_state WHERE module_name='pendienteVencimientos'"), Sql($"SELECT current_state FROM ps_orders WHERE id_order={idPedido}"));
        }

        [TestMethod]
        public void CrearPedido_PagoPorVencimientos30_60_90_PrimerPlazoA30Dias()
        {
            string idPedido = NuevoPedido(antesDeGuardar: f =>
            {
                ((CheckBox)f.Controls.Find("chkPagoPorVencimientos", true)[0]).Checked = true;
                ((RadioButton)f.Controls.Find("rbtPredefinidos", true)[0]).Checked = true;
                ((ComboBox)f.Controls.Find("cmbPagosPersonalizados", true)[0]).SelectedItem = "30-60-90";
            });
            Assert.AreEqual("3|" + DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), Sql($"SELECT CONCAT_WS('|',COUNT(*),DATE(MIN(date_expiry))) FROM ps_in_order_payment_due WHERE id_order={idPedido}"));
        }

        [TestMethod]
        public void CambiarEstado_AEstadoConFactura_NumeraFacturaYGuardaHistorial()
        {
            string idPedido = NuevoPedido();
            var pedido = new CPedido();
            var estados = new ValvaVan.Model.DAO.ps_order_stateDAO();
            pedido.obOrdersDTO = pedido.obOrdersDAO.damePedidoDTO(idPedido);
            Assert.IsTrue(pedido.actualizarEstadoPedido(estados.select_by_id(pedido.obOrdersDTO.Current_state), estados.select_by_id(estadoFacturado)));
            string numero = Sql($"SELECT invoice_number FROM ps_orders WHERE id_order={idPedido} AND current_state={estadoFacturado}");
            Assert.AreNotEqual("0", numero, Avisos.Tomar());
            Assert.AreEqual(numero, Sql($"SELECT number FROM ps_order_invoice WHERE id_order={idPedido}"));
            Assert.AreEqual("1", Sql($"SELECT COUNT(*) FROM ps_order_history WHERE id_order={idPedido} AND id_order_state={estadoFacturado}"));
        }

        [TestMethod]
        public void Pago_DesdeModalPago_ReducePendiente()
        {
            string idPedido = NuevoPedido();
            string referencia = Sql($"SELECT reference FROM ps_orders WHERE id_order={idPedido}");
            using var frm = new ValvaVan.View.Pedidos.frmModalPago(referencia, new CPagos().cantidadPendientePedido(idPedido).ToString());
            frm.Controls.Find("nudImporte", true).OfType<NumericUpDown>().First().Value = 10;
            frm.Controls.Find("txtMetodoPago", true)[0].Text = "Efectivo";
            Privado(frm, "btnGuardar_Click", null, EventArgs.Empty);
            Assert.AreEqual(15m, new CPagos().cantidadPendientePedido(idPedido));
            Assert.AreEqual("Efectivo", Sql($"SELECT payment_method FROM ps_order_payment WHERE order_reference='{referencia}'"));
        }

        [TestMethod]
        public void Vencimiento_MarcadoPagado_RegistraPagoUnaSolaVez()
        {
            string idPedido = NuevoPedido();
            using var frm = new ValvaVan.View.Pedidos.frmModalVencimiento(idPedido, "25");
            frm.Controls.Find("nudImporte", true).OfType<NumericUpDown>().First().Value = 25;
            Privado(frm, "btnGuardar_Click", null, EventArgs.Empty);
            var v = new CVencimientos();
            v.cargarIdToDto(Sql($"SELECT id_order_payment_due FROM ps_in_order_payment_due WHERE id_order={idPedido}"));
            Assert.IsTrue(v.actualizarAPagado(), Avisos.Tomar());
            Assert.IsFalse(v.actualizarAPagado());
            Assert.AreEqual(0m, new CPagos().cantidadPendientePedido(idPedido));
            v.cargarIdToDto(v.obOrderPaymentDueDTO.Id_order_payment_due);
            Assert.IsFalse(v.actualizarAPagado());
        }

        [TestMethod]
        public void Presupuesto_PasadoAPedido_CreaPedidoYDescuentaStock()
        {
            // The payment typed with an apostrophe is kept with the budget.
            string idPresupuesto = NuevoPedido(presupuesto: true, antesDeGuardar: f => f.Controls.Find("txtFormaDePago", true)[0].Text = "Pago d'obra"), stock = $"SELECT SUM(quantity) FROM ps_stock_available WHERE id_product={idProducto}";
            int antes = int.Parse(Sql(stock));
            Assert.AreEqual("20.000000|Pago d'obra", Sql($"SELECT CONCAT_WS('|',total_products,payment) FROM ps_idx_budget_order WHERE id_budget_order={idPresupuesto}"), Avisos.Tomar());
            using var frm = new ValvaVan.View.Pedidos.frmCrearPedido(idPresupuesto, true);
            frm.orderLoad();
            frm.setEstado(int.Parse(estadoPendiente));
            frm.crearPedido(null, true);
            string idPedido = Sql($"SELECT id_prestashop_order FROM ps_idx_budget_order WHERE id_budget_order={idPresupuesto}");
            Assert.AreEqual("2", Sql($"SELECT product_quantity FROM ps_order_detail WHERE id_order={idPedido} AND product_id={idProducto}"));
            Assert.AreEqual(antes - 2, int.Parse(Sql(stock)));
            // budgetToOrder copies the budget into a new order (the customer's newest) with its line.
            Assert.IsTrue(new ValvaVan.Model.DAO.ps_idx_budgetDAO().budgetToOrder(idPresupuesto, estadoPendiente), Avisos.Tomar());
            Assert.AreEqual("2", Sql($"SELECT product_quantity FROM ps_order_detail WHERE id_order=(SELECT MAX(id_order) FROM ps_orders WHERE id_customer={idCliente}) AND product_id={idProducto}"));
        }

        [TestMethod]
        public void Presupuesto_PasadoAFacturacionExterna_CreaPedidoNuevo()
        {
            string idPresupuesto = NuevoPedido(presupuesto: true), pedidos = "SELECT COUNT(*) FROM ps_orders";
            int antes = int.Parse(Sql(pedidos));
            NuevaSerie("FE" + marca);
            using var frm = new ValvaVan.View.Pedidos.frmCrearPedido(idPresupuesto, true);
            frm.Show();
            frm.setEstado(int.Parse(Settings.Default.strIdEstadoFacturacionExterna));
            frm.crearPedido(null, true);
            string idPedido = Sql($"SELECT id_prestashop_order FROM ps_idx_budget_order WHERE id_budget_order={idPresupuesto}");
            Assert.AreEqual(antes + 1, int.Parse(Sql(pedidos)), Avisos.Tomar());
            Assert.AreEqual(idCliente + "|2", Sql($"SELECT CONCAT_WS('|',o.id_customer,d.product_quantity) FROM ps_orders o JOIN ps_order_detail d ON d.id_order=o.id_order WHERE o.id_order={idPedido} AND d.product_id={idProducto}"));
        }

        [TestMethod]
        public void PresupuestoConRecargo_IvaIncluido_TotalSumaElRecargoUnaVez()
        {
            string cliente = Sql($"INSERT INTO ps_customer (id_shop_group,id_shop,id_gender,id_default_group,id_lang,id_risk,firstname,lastname,email,passwd,birthday,last_passwd_gen,newsletter_date_add,secure_key,active,date_add,date_upd) VALUES (1,1,1,3,1,0,'Recargo','{marca}','re{marca}@example.com','x','1980-01-01',NOW(),NOW(),'k',1,NOW(),NOW()); SELECT LAST_INSERT_ID()");
            Sql($"INSERT INTO ps_surchage_eq (id_tax,id_tax_rule,rate,active) SELECT 1,MIN(id_tax_rule),5.2,1 FROM ps_tax_rule WHERE id_tax=1; INSERT INTO ps_surchage_eq_customers (id_customer,active) VALUES ({cliente},1)");
            using var frm = new ValvaVan.View.Presupuestos.frmCrearPresupuesto(0);
            frm.strIdCliente = cliente;
            var lineas = (DataGridView)frm.Controls.Find("dgvPresupuesto", true)[0];
            // A product at 100 net (21% tax + 5.2% surcharge included) and a 10 net discount on the total, which carries tax only.
            lineas.Rows.Add("1", "Producto " + marca, "100", "126.2", "0", "100", "126.2", idProducto, "0", "21");
            lineas.Rows.Add("1", "Descuento", "-10", "-12.1", "0", "-10", "-12.1", "-1", "0", "21");
            ((CheckBox)frm.Controls.Find("chkIvaIncl", true)[0]).Checked = true;
            Privado(frm, "calcularTotal");
            Assert.AreEqual(113.58m, (decimal)Campo(frm, "dblTotalIva"), Avisos.Tomar());
        }

        [TestMethod, Timeout(60000)]
        public void BuscadorDeProductos_CerradoDesdeNuevoPedido_DejaElPedidoActivo()
        {
            using var frm = new ValvaVan.View.Pedidos.frmCrearPedido(int.Parse(idCliente), false);
            frm.Show();
            using var reloj = Responder("frmBuscadorProductosNuevo", b => Privado(b, "ButtonX3_Click", null, EventArgs.Empty));
            Privado(frm, "btnAnadir_Click", null, EventArgs.Empty);
            Assert.IsTrue(frm.Enabled);
        }

        [TestMethod]
        public void PresupuestoSimple_Guardado_ConservaSusLineas()
        {
            var p = new ValvaVan.Controller.Presupuestos.CPresupuesto();
            p.obBudgetDTO.Asunto = "Presupuesto d'obra " + marca; p.obBudgetDTO.Id_customer = idCliente; p.obBudgetDTO.Fecha_creacion = p.obBudgetDTO.Fecha_fin_validez = "2026-12-01 00:00:00";
            var b = p.obBudgetDTO; b.Total_paid_tax_excl = b.Total_paid_tax_incl = b.Total_paid_real = b.Total_products_tax_excl = b.Total_products_tax_incl = "30"; b.Total_discounts_tax_excl = b.Total_discounts_tax_incl = b.Total_shipping_tax_excl = b.Total_shipping_tax_incl = "0";
            p.lstBudgetProductDTO.Add(new ps_budget_productDTO { Id_product = idProducto, Id_product_attribute = "0", Product_name_and_description = "Producto " + marca, Quantity = "3", Product_price = "10", Reduction_percent = "0", Reduction_amount = "0", Tax_rate = "0", Unit_price_tax_excl = "10", Unit_price_tax_incl = "10", Total_price_tax_excl = "30", Total_price_tax_incl = "30", Date_add = "2026-12-01 00:00:00" });
            Assert.IsTrue(p.guardar(), Avisos.Tomar());
            var leido = new ValvaVan.Controller.Presupuestos.CPresupuesto();
            leido.cargarIdToDTO(p.obBudgetDTO.Id_budget);
            Assert.AreEqual("Presupuesto d'obra " + marca + "|1|3", leido.obBudgetDTO.Asunto + "|" + leido.lstBudgetProductDTO.Count + "|" + leido.lstBudgetProductDTO[0].Quantity);
        }

        [TestMethod]
        public void Factura_Pdf_DePedidoFacturado()
        {
            string idPedido = NuevoPedido(estado: estadoFacturado);
            string numero = Sql($"SELECT invoice_number FROM ps_orders WHERE id_order={idPedido}");
            string carpeta = System.IO.Path.GetTempPath();
            using (var frm = new ValvaVan.View.Pedidos.frmGeneralPedidos()) Privado(frm, "factura", idPedido, carpeta);
            string pdf = System.IO.File.ReadAllText(System.IO.Path.Combine(carpeta, "factura-" + numero + ".pdf"));
            StringAssert.Contains(pdf, "Producto " + marca);
        }

        /// <summary>An order without per-line tax records whose first line is a discount (negative rate) prints its invoice like any other.</summary>
        [TestMethod]
        public void Factura_Pdf_ConDescuentoEnLaPrimeraLinea()
        {
            string idPedido = NuevoPedido(estado: estadoFacturado);
            string linea = Sql($"SELECT id_order_detail FROM ps_order_detail WHERE id_order={idPedido}");
            // The product line is copied after itself and the first one becomes a discount of 2.
            Sql($"DELETE FROM ps_order_detail_tax WHERE id_order_detail={linea}; CREATE TEMPORARY TABLE copia SELECT * FROM ps_order_detail WHERE id_order_detail={linea}; UPDATE copia SET id_order_detail=0; INSERT INTO ps_order_detail SELECT * FROM copia; DROP TEMPORARY TABLE copia");
            Sql($"UPDATE ps_order_detail SET product_name='Descuento {marca}', product_quantity=1, tax_rate=-1, unit_price_tax_excl=-2, unit_price_tax_incl=-2, total_price_tax_excl=-2, total_price_tax_incl=-2 WHERE id_order_detail={linea}");
            string numero = Sql($"SELECT invoice_number FROM ps_orders WHERE id_order={idPedido}");
            string carpeta = System.IO.Path.GetTempPath();
            using (var frm = new ValvaVan.View.Pedidos.frmGeneralPedidos()) Privado(frm, "factura", idPedido, carpeta);
            string pdf = System.IO.File.ReadAllText(System.IO.Path.Combine(carpeta, "factura-" + numero + ".pdf"));
            StringAssert.Contains(pdf, "Descuento " + marca);
            StringAssert.Contains(pdf, "Producto " + marca);
        }

        /// <summary>The invoice (CFactura, as Descargar factura loads it) carries the tax record of each line of a two-line order.</summary>
        [TestMethod]
        public void Factura_DesgloseDeImpuestos_ConCadaLineaDelPedido()
        {
            string otro = Producto("PG", "Otro " + marca);
            string idPedido = NuevoPedido(estado: estadoFacturado, antesDeGuardar: f => { ((ValvaVan.View.Pedidos.frmCrearPedido)f).addProduct(otro, "0", "Otro " + marca, 1); Privado(f, "calcularTotal"); });
            var factura = new ValvaVan.Controller.Facturacion.CFactura();
            factura.cargarFacturaOnlineFromOrderToDTO(idPedido);
            Assert.AreEqual(Sql($"SELECT GROUP_CONCAT(id_order_detail ORDER BY id_order_detail) FROM ps_order_detail WHERE id_order={idPedido}"), string.Join(",", factura.obPedido.lstOrderDetailTaxDTO.Select(t => t.Id_order_detail).OrderBy(i => int.Parse(i))));
        }

        /// <summary>An order with one line of 100 at 21 % (tax 21), shipping envio at 21 % and a discount of descuento (both without tax); its id.</summary>
        static string PedidoConIva(int envio, int descuento)
        {
            string id = Sql($"INSERT INTO ps_orders (reference,id_shop,id_shop_group,id_customer,id_cart,id_currency,id_lang,id_carrier,current_state,secure_key,payment,module,total_products,total_products_wt,total_discounts,total_discounts_tax_excl,total_discounts_tax_incl,total_shipping,total_shipping_tax_excl,total_shipping_tax_incl,carrier_tax_rate,total_paid,total_paid_tax_incl,total_paid_tax_excl,conversion_rate,valid,date_add,date_upd) VALUES ('IVA',1,1,{idCliente},0,1,1,{idTransportista},{estadoPendiente},'k','x','x',100,121,{descuento}*1.21,{descuento},{descuento}*1.21,{envio}*1.21,{envio},{envio}*1.21,{(envio > 0 ? 21 : 0)},(100-{descuento}+{envio})*1.21,(100-{descuento}+{envio})*1.21,100-{descuento}+{envio},1,1,NOW(),NOW()); SELECT LAST_INSERT_ID()");
            string linea = Sql($"INSERT INTO ps_order_detail (id_order,id_shop,id_warehouse,product_id,product_name,product_quantity,product_price,tax_rate,unit_price_tax_excl,unit_price_tax_incl,total_price_tax_excl,total_price_tax_incl) VALUES ({id},1,0,{idProducto},'Producto {marca}',1,100,21,100,121,100,121); SELECT LAST_INSERT_ID()");
            Sql($"INSERT INTO ps_order_detail_tax (id_order_detail,id_tax,unit_amount,total_amount) VALUES ({linea},1,21,21)");
            return id;
        }

        /// <summary>The tax breakdown of an order (Tools.GeneraDesgloses, as its invoice and ticket print it) adds shipping at the products' rate to that rate's line.</summary>
        [TestMethod]
        public void DesgloseDeImpuestos_EnvioAlTipoDeLosProductos_UnaLineaPorTipo()
        {
            var desglose = ValvaVan.View.Tools.GeneraDesgloses(PedidoConIva(5, 0));
            Assert.AreEqual("21|105|22.05", string.Join(" ", desglose.Select(d => string.Join("|", new[] { d.tax_rate, d.total_price_tax_excl, d.total_tax_amount }.Select(v => v.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture))))));
        }

        /// <summary>The breakdown with the order's discounts (as Facturas prints an invoice) takes the tax of the discounted base: 90 at 21 % is 18.90.</summary>
        [TestMethod]
        public void DesgloseDeImpuestos_ConDescuento_ImpuestoDeLaBaseDescontada()
        {
            var desglose = ValvaVan.View.Tools.GeneraDesgloses(PedidoConIva(0, 10), false, false, true);
            Assert.AreEqual("21|90|18.9|108.9", string.Join(" ", desglose.Select(d => string.Join("|", new[] { d.tax_rate, d.total_price_tax_excl, d.total_tax_amount, d.total_price_tax_incl }.Select(v => v.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture))))));
        }

        /// <summary>The product finder (Tools.buscarProducto, as Crear pedido runs it) with the supplier-reference search on finds a product by its reference.</summary>
        [TestMethod]
        public void BuscarProducto_ConReferenciaDeProveedor_EncuentraElProducto()
        {
            Settings.Default.blBuscarReferenciaProveedor = true;
            try
            {
                var filas = ValvaVan.View.Tools.ejecutaConsultaGenericoTabla<baseDTO>(ValvaVan.View.Tools.buscarProducto(false, "PF" + marca, "1", idAlmacen, true, false, false, false, "", "", "", false));
                Assert.AreEqual(idProducto, string.Join(",", (filas ?? new List<baseDTO>()).Select(f => f.id_product)), Avisos.Tomar());
            }
            finally { Settings.Default.blBuscarReferenciaProveedor = false; }
        }

        [TestMethod]
        public void Albaran_Pdf_LlevaLineasDelPedido()
        {
            string idPedido = NuevoPedido();
            string ruta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "albaran-" + marca + ".pdf");
            using (var frm = new ValvaVan.View.Pedidos.frmGeneralPedidos()) Privado(frm, "albaran", idPedido, ruta, false);
            string pdf = System.IO.File.ReadAllText(ruta);
            StringAssert.StartsWith(pdf, "%PDF");
            StringAssert.Contains(pdf, "Producto " + marca);
        }

        /// <summary>A supported invoice of 100 + 21 saved through CFacturaSoportada with this number and tax rule group; its DTO.</summary>
        static ps_supported_invoiceDTO FacturaSoportada(string numero, string grupo)
        {
            var f = new ValvaVan.Controller.Facturacion.CFacturaSoportada();
            var d = f.obSupportedInvoiceDTO;
            d.Numero_factura = numero; d.Descripcion = "Material"; d.Empresa = "Proveedor " + marca; d.Base_imponible = "100"; d.Total_con_impuestos = "121";
            d.Forma_de_pago = "Transferencia"; d.Fecha_valor = d.Fecha_creacion = d.Expiration_date = "2026-01-15 00:00:00"; d.DNI = "B12345678"; d.Postcode = "28001"; d.City = "Madrid";
            d.Id_tax_rules_group = grupo; d.Withholding_percentage = "0"; d.Withholding_fee = "0"; d.Esta_pagada = "0"; d.unidadesb = d.unidadesc = d.kg = "0";
            Assert.IsTrue(f.guardar(), Avisos.Tomar());
            return d;
        }

        [TestMethod]
        public void FacturaSoportada_Guardada_SeLeeIgual()
        {
            var d = FacturaSoportada("FS-" + marca, "0");
            var leida = new ValvaVan.Controller.Facturacion.CFacturaSoportada();
            leida.cargarIdToDTO(d.Id_supported_invoice);
            Assert.AreEqual("FS-" + marca + "|121.000000", leida.obSupportedInvoiceDTO.Numero_factura + "|" + leida.obSupportedInvoiceDTO.Total_con_impuestos);
        }

        /// <summary>Facturación → Facturas soportadas: an invoice whose tax rule has since been deleted is saved when edited (the window warns of the rule, the invoice keeps it).</summary>
        [TestMethod]
        public void FacturaSoportada_ConReglaBorrada_SeGuardaAlEditar()
        {
            var d = FacturaSoportada("FB-" + marca, "999999");
            using (var frm = new ValvaVan.View.Facturacion.frmModalCrearFacturaSoportada(d.Id_supported_invoice))
            {
                frm.Show();
                Application.DoEvents();
                frm.Controls.Find("txtConcepto", true)[0].Text = "Material corregido";
                Privado(frm, "btnGuardar_Click", null, EventArgs.Empty);
            }
            StringAssert.Contains(Avisos.Tomar(), "ya no existe");
            Assert.AreEqual("Material corregido|999999", Sql($"SELECT CONCAT_WS('|',descripcion,id_tax_rules_group) FROM ps_supported_invoice WHERE id_supported_invoice={d.Id_supported_invoice}"));
        }

        [TestMethod]
        public void FormaDePago_Guardada_ApareceEnLaLista()
        {
            var f = new ValvaVan.Controller.Facturacion.CFormasDePago();
            var d = f.obInPaymentMethodDTO;
            d.Name = "Pago " + marca; d.Description = "Recibo"; d.Account_id = "0"; d.Is_paid = "0"; d.Is_cash = "0"; d.Is_factured = "1"; d.Is_payment_due = "1";
            d.Due_number = "2"; d.Days_between_due = "30"; d.Tpv_disponibility = "1"; d.erp_disponibility = "1"; d.First_day_on_creation = "0";
            Assert.IsTrue(f.guardar(), Avisos.Tomar());
            Assert.AreEqual(1, new ValvaVan.Controller.Facturacion.CFormasDePago().cargarResumen().Select("name = 'Pago " + marca + "'").Length);
        }

        [TestMethod]
        public void CuentaContable_Guardada_SeLeeIgual()
        {
            var c = new ValvaVan.Controller.Facturacion.CCuentaAsientoContable();
            c.obAccountingAccountDTO.Reference = "43" + marca.Substring(0, 5); c.obAccountingAccountDTO.Name = "Cliente " + marca; c.obAccountingAccountDTO.Description = "Cuenta de cliente";
            Assert.IsTrue(c.guardar(), Avisos.Tomar());
            var leida = new ValvaVan.Controller.Facturacion.CCuentaAsientoContable();
            leida.cargarIdToDTO(c.obAccountingAccountDTO.Id_accounting_account);
            Assert.AreEqual("Cliente " + marca, leida.obAccountingAccountDTO.Name);
        }

        [TestMethod]
        public void CuentaContable_ConApostrofo_SeGuardaYSeEditaIgual()
        {
            var c = new ValvaVan.Controller.Facturacion.CCuentaAsientoContable();
            c.obAccountingAccountDTO.Reference = "43" + marca.Substring(0, 5); c.obAccountingAccountDTO.Name = "Cliente O'Brien " + marca; c.obAccountingAccountDTO.Description = "Cuenta de cliente";
            Assert.IsTrue(c.guardar(), Avisos.Tomar());
            c.obAccountingAccountDTO.Description = "Cuenta d'O'Brien";
            Assert.IsTrue(c.actualizar(), Avisos.Tomar());
            var leida = new ValvaVan.Controller.Facturacion.CCuentaAsientoContable();
            leida.cargarIdToDTO(c.obAccountingAccountDTO.Id_accounting_account);
            Assert.AreEqual("Cliente O'Brien " + marca, leida.obAccountingAccountDTO.Name);
            Assert.AreEqual("Cuenta d'O'Brien", leida.obAccountingAccountDTO.Description);
        }

        [TestMethod]
        public void AsientosDeVentaYCompra_EntranEnElModelo303()
        {
            var fecha = new DateTime(2090, 1, 1).AddMinutes(new Random().Next(5000000));
            var asiento = new ValvaVan.Controller.Facturacion.CAsientoContable();
            int numero = asiento.siguienteNumero("1");
            asiento.obAccountingEntryDTO.Id_accounting_tab = "1"; asiento.obAccountingEntryDTO.Is_automatic = "0"; asiento.obAccountingEntryDTO.Number = numero.ToString();
            asiento.obAccountingEntryDTO.Concepto = "Venta " + marca; asiento.obAccountingEntryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(fecha);
            // The accounts as the program books them (CPedido): sales and output VAT on haber, purchases and input VAT on debe.
            foreach (var (cuenta, debe, haber) in new[] { ("430000001", "121", "0"), ("700000001", "0", "100"), ("477000003", "0", "21"), ("600000001", "50", "0"), ("472000003", "10.5", "0"), ("400000001", "0", "60.5") })
                asiento.lstAccountingEntryLineDTO.Add(new ps_accounting_entry_lineDTO { Id_accounting_account = "0", Accounting_account_reference = cuenta, Concepto = "Venta " + marca, Debe = debe, Haber = haber, Date_add = asiento.obAccountingEntryDTO.Date_add, Id_order = "0", Id_customer = idCliente });
            Assert.IsTrue(asiento.guardar(), Avisos.Tomar());
            Assert.AreEqual(numero + 1, new ValvaVan.Controller.Facturacion.CAsientoContable().siguienteNumero("1"));
            var modelos = new ValvaVan.Controller.Generics.CModelosIva();
            Assert.AreEqual(21m, modelos.ivaRepercutido21(fecha.AddSeconds(-1), fecha.AddSeconds(1)));
            Assert.AreEqual(100m, modelos.totalCuentaVentas(fecha.AddSeconds(-1), fecha.AddSeconds(1)));
            Assert.AreEqual(10.5m, modelos.ivaSoportado21(fecha.AddSeconds(-1), fecha.AddSeconds(1)));
            Assert.AreEqual(50m, modelos.totalCuentaCompras(fecha.AddSeconds(-1), fecha.AddSeconds(1)));
            // Modelo 347 sums a customer's 430 account within the period only: 800 this year and 800 the year before stay under its 1000.
            foreach (var dia in new[] { fecha, fecha.AddYears(-1) })
                Sql($"INSERT INTO ps_in_accounting_entry_line (id_accounting_account,accounting_account_reference,concepto,debe,haber,date_add,id_order,id_customer) VALUES (0,'430{idCliente.PadLeft(4, '0')}','Venta {marca}',800,0,'{ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(dia)}',0,{idCliente})");
            var clientes347 = modelos.clientesModelo347(new DateTime(fecha.Year, 1, 1), new DateTime(fecha.Year, 12, 31, 23, 59, 59));
            Assert.IsFalse(clientes347.Rows.Cast<System.Data.DataRow>().Any(r => r["Cantidad"].ToString().StartsWith("1600")), Avisos.Tomar());
        }

        [TestMethod]
        public void Sepa_DesdeFormulario_GuardaMandatoDelPedido()
        {
            string idPedido = NuevoPedido();
            using var frm = new ValvaVan.View.Facturacion.frmGeneracionXML_Sepa();
            var pedidos = (ComboBox)frm.Controls.Find("cbox_Dbtr_Request", true)[0];
            pedidos.SelectedIndex = pedidos.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == idPedido);
            foreach (var (nombre, texto) in new[] { ("txt_Cdtr_Nm", "Tienda " + marca), ("txt_Cdtr_Ctry", "ES"), ("txt_CdtrAcct_Id_IBAN", "ES9121000418450200051332"), ("txt_CdtrAcct_Ccy", "EUR"), ("txt_CdtrAgt_FinInstnId_BIC", "CAIXESBBXXX"), ("txt_Cod_Com_Cdtr", "000"), ("txt_NIF_NIE_Cdtr", "B12345678"), ("txt_Dbtr_Nm", "Cliente " + marca), ("txt_Dbtr_Ctry", "ES"), ("txt_DbtrAcct_Id_IBAN", "ES7921000813610123456789"), ("txt_NIF_NIE_Dbtr", "12345678Z"), ("txt_Monto_Importe_Adeudo", "25") })
                frm.Controls.Find(nombre, true)[0].Text = texto;
            ((ComboBox)frm.Controls.Find("cbox_PmtTpInf_CtgyPurp_Cd", true)[0]).SelectedIndex = 0;
            Privado(frm, "Generate_XML_Click", null, EventArgs.Empty);
            Assert.AreEqual("", Avisos.Tomar());
            string idDeudor = Sql($"SELECT MAX(Id) FROM ps_idx_adeudo_directo_deudor WHERE Name='Cliente {marca}'");
            Assert.AreEqual("25.00", Sql($"SELECT ROUND(Monto_Importe_Adeudo,2) FROM ps_idx_adeudo_directo_sepa WHERE Order_ID={idPedido} AND Deudor_ID={idDeudor}"));
        }

        [TestMethod]
        public void Sepa_TipoDeSecuencia_OfreceElDePrimerAdeudo()
        {
            using var frm = new ValvaVan.View.Facturacion.frmTypeAndPurposeSEPA();
            var tipos = (ComboBox)frm.Controls.Find("cmbTipo", true)[0];
            CollectionAssert.Contains(tipos.Items.Cast<object>().ToList(), "FRST");
        }

        [TestMethod]
        public void GenerarFacturas_DePedidoSinFactura_LoNumeraConUnaSolaFactura()
        {
            string idPedido = NuevoPedido();
            using var frm = new ValvaVan.View.Herramientas.frmModalGenerarFacturas();
            frm.Show();
            Privado(frm, "btnBuscar_Click", null, EventArgs.Empty);
            var grid = (DataGridView)frm.Controls.Find("dgvPedidos", true)[0];
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id_order"].Value.ToString() == idPedido).Selected = true;
            Privado(frm, "btnGenerar_Click", null, EventArgs.Empty);
            string numero = Sql($"SELECT invoice_number FROM ps_orders WHERE id_order={idPedido}");
            Assert.AreNotEqual("0", numero);
            Assert.AreEqual(numero, Sql($"SELECT GROUP_CONCAT(number) FROM ps_order_invoice WHERE id_order={idPedido}"));
        }

        [TestMethod]
        public void FacturaManual_EnSerie_TomaSuNumeroYDescuentaCadaLineaUnaVez()
        {
            var serie = new ValvaVan.Controller.Facturacion.CLineaFactura();
            var l = serie.obInvoiceLineDTO;
            l.Nombre = "Serie " + marca; l.Descripcion = "Pruebas"; l.Prefijo = "S" + marca.Substring(0, 3); l.Siguiente_numero = "7"; l.Deleted = "0"; l.Active = "1"; l.simplified = "0";
            Assert.IsTrue(serie.guardar(), Avisos.Tomar());
            string stock = $"SELECT SUM(quantity) FROM ps_stock_available WHERE id_product={idProducto}";
            int antes = int.Parse(Sql(stock));
            using var frm = new ValvaVan.View.Facturacion.frmModalCrearFactura(l.Id_invoice_line, int.Parse(idCliente));
            var lineas = (DataGridView)frm.Controls.Find("dgvLineas", true)[0];
            lineas.Rows.Add(idProducto, "", "Producto " + marca, "1", "10", "0", "21", "");
            lineas.Rows.Add(idProducto, "", "Producto " + marca, "2", "10", "0", "21", "");
            Privado(frm, "btnGuardar_Click", null, EventArgs.Empty);
            Assert.AreEqual("7|30.00|36.30", Sql($"SELECT CONCAT_WS('|',numero_factura,ROUND(base_imponible,2),ROUND(tota_con_impuestos,2)) FROM ps_invoice WHERE id_invoice_line={l.Id_invoice_line}"), Avisos.Tomar());
            Assert.AreEqual("8", new ValvaVan.Controller.Facturacion.CLineaFactura().siguienteNumeroFactura(l.Id_invoice_line));
            Assert.AreEqual(antes - 3, int.Parse(Sql(stock)));
        }

        [TestMethod]
        public void FacturaRectificativa_DePedido_CreaAbonoEnNegativoEnlazado()
        {
            string idPedido = NuevoPedido(estado: estadoFacturado);
            using var facturas = new ValvaVan.View.Facturacion.frmGeneralFacturas("0");
            facturas.cargarEstadosPedidos();
            var lineas = new ValvaVan.Model.DAO.ps_order_detailDAO().Orders_detail_ByIdOrder(idPedido);
            Assert.IsTrue(facturas.crearFacturaRectificativa(lineas, DateTime.Now, idPedido, false), Avisos.Tomar());
            string idAbono = Sql($"SELECT MAX(id_order) FROM ps_tpv_connection_orders WHERE id_rectificado={idPedido}");
            Assert.AreEqual("-20.000000", Sql($"SELECT total_paid_tax_incl FROM ps_orders WHERE id_order={idAbono}"));
            Assert.AreEqual("1", Sql($"SELECT COUNT(*) FROM ps_idx_devoluciones WHERE id_order={idPedido} AND rect_order={idAbono}"));
            Assert.AreEqual("1", Sql($"SELECT MIN(product_quantity_refunded = product_quantity) FROM ps_order_detail WHERE id_order={idPedido}"));
        }

        /// <summary>Facturación → Facturas on an internal series: Nueva factura and Editar factura of the toolbar save the invoice in the series and the list shows it.</summary>
        [TestMethod]
        public void Facturas_NuevaYEditadaDesdeLaBarra_SeGuardanEnLaSerie()
        {
            string serie = NuevaSerie("S");
            using var facturas = new ValvaVan.View.Facturacion.frmGeneralFacturas();
            facturas.Show(); Application.DoEvents();
            ListaDeSeries(facturas).SelectedValue = "IN," + serie;
            var rejilla = ((DevComponents.DotNetBar.SuperGrid.SuperGridControl)facturas.Controls.Find("dgvPedidos", true)[0]).PrimaryGrid;
            foreach (string boton in new[] { "tsbNuevoCliente", "tsbEdiciónAvanzada" })
            {
                if (boton == "tsbEdiciónAvanzada") rejilla.SetSelectedRows(0, 1, true);
                using (Responder("frmModalCrearFactura", f =>
                {
                    var lineas = (DataGridView)f.Controls.Find("dgvLineas", true)[0];
                    if (boton == "tsbNuevoCliente")
                    {
                        Privado(f, "cargarCliente", idCliente, ""); // the customer chosen in its list
                        lineas.Rows.Add("", "", "Servicio", "2", "50", "0", "21", "");
                    }
                    else lineas.Rows[0].Cells["colUnidades"].Value = "3";
                    Privado(f, "btnGuardar_Click", null, EventArgs.Empty);
                }))
                    ((ToolStrip)facturas.Controls.Find("tspMenu", true)[0]).Items[boton].PerformClick();
            }
            Assert.AreEqual($"1|{idCliente}|150.000000|181.500000", Sql($"SELECT CONCAT_WS('|',numero_factura,id_customer,base_imponible,tota_con_impuestos) FROM ps_invoice WHERE id_invoice_line={serie}"), Avisos.Tomar());
            Assert.AreEqual(1, ((System.Data.DataTable)rejilla.DataSource).Rows.Count);
            // Descargar factura: the invoice has no order behind it (nota_privada 0) and is printed with its own lines.
            string carpeta = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pf" + marca)).FullName;
            Privado(facturas, "factura", "IN," + serie, 0, false, true, carpeta);
            StringAssert.Contains(System.IO.File.ReadAllText(System.IO.Path.Combine(carpeta, "S1.pdf")), "Servicio\t3");
        }

        /// <summary>Descargar factura of an invoice made with Nueva factura (no order behind it) prints its "Impuestos" table: a row per rate with its base and tax.</summary>
        [TestMethod]
        public void Facturas_NuevaFacturaDescargada_DesglosaCadaTipoDeImpuesto()
        {
            string serie = NuevaSerie("D");
            using var facturas = new ValvaVan.View.Facturacion.frmGeneralFacturas();
            facturas.Show(); Application.DoEvents();
            ListaDeSeries(facturas).SelectedValue = "IN," + serie;
            using (Responder("frmModalCrearFactura", f =>
            {
                Privado(f, "cargarCliente", idCliente, "");
                var lineas = (DataGridView)f.Controls.Find("dgvLineas", true)[0];
                lineas.Rows.Add("", "", "Servicio", "2", "50", "0", "21", "");
                lineas.Rows.Add("", "", "Comida", "1", "30", "0", "10", "");
                Privado(f, "btnGuardar_Click", null, EventArgs.Empty);
            }))
                ((ToolStrip)facturas.Controls.Find("tspMenu", true)[0]).Items["tsbNuevoCliente"].PerformClick();
            string carpeta = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pd" + marca)).FullName;
            Privado(facturas, "factura", "IN," + serie, 0, false, true, carpeta);
            // The stand-in's export: the registered "Impuestos" table, its header and then one line per row.
            string[] filas = System.IO.File.ReadAllText(System.IO.Path.Combine(carpeta, "D1.pdf"), System.Text.Encoding.UTF8).Split(new[] { "[Impuestos]" + Environment.NewLine }, StringSplitOptions.None)[1]
                .Split(new[] { Environment.NewLine + Environment.NewLine }, StringSplitOptions.None)[0].Trim().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            var columnas = filas[0].Split('\t').ToList();
            Assert.AreEqual("21|100|21 10|30|3", string.Join(" ", filas.Skip(1).Select(f => f.Split('\t')).Select(c => string.Join("|", new[] { "tax_rate", "total_price_tax_excl", "total_tax_amount" }.Select(n => decimal.Parse(c[columnas.IndexOf(n)]).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture))))), Avisos.Tomar());
        }

        /// <summary>Clientes → edit of a customer with no address, typing only DNI and phone: both are kept (on a new address of the customer), with no province (none of street, postcode or city typed).</summary>
        [TestMethod, Timeout(60000)]
        public void Cliente_SinDireccionEditadoConDniYTelefono_LosGuarda()
        {
            string id = Sql($"INSERT INTO ps_customer (id_shop_group,id_shop,id_gender,id_default_group,id_lang,id_risk,firstname,lastname,email,passwd,birthday,last_passwd_gen,newsletter_date_add,secure_key,active,date_add,date_upd) VALUES (1,1,1,3,1,0,'Sin','{marca}','sd{marca}@example.com','x','1980-01-01',NOW(),NOW(),'k',1,NOW(),NOW()); SELECT LAST_INSERT_ID()");
            using var frm = new ValvaVan.View.Clientes.frmModalCrearCliente(id);
            frm.Show();
            ((TextBox)Campo(frm, "txtDni")).Text = "12345678Z";
            ((TextBox)Campo(frm, "txtTelefono")).Text = "600111222";
            Privado(frm, "btnGuardar_Click", null, EventArgs.Empty);
            Assert.AreEqual(DialogResult.OK, frm.DialogResult, Avisos.Tomar());
            Assert.AreEqual("12345678Z|600111222|0", Sql($"SELECT GROUP_CONCAT(CONCAT_WS('|',dni,phone,id_state)) FROM ps_address WHERE id_customer={id} AND deleted=0"));
        }

        /// <summary>Pedidos → Cambiar estado to "Pago aceptado" of an order waiting for a cheque makes it valid, so it counts in its customer's total spent (Clientes' Ventas).</summary>
        [TestMethod, Timeout(60000)]
        public void CambiarEstado_APagoAceptado_ValidaElPedidoYSumaEnLasVentasDelCliente()
        {
            Func<decimal> ventas = () => new ValvaVan.Model.DAO.ps_customerDAO().selectShort(1, 1, "Todos", false).Select("id_customer = " + idCliente)[0]["total_spent"] as decimal? ?? 0m;
            decimal antes = ventas();
            string idPedido = NuevoPedido(estado: Sql("SELECT value FROM ps_configuration WHERE name='PS_OS_CHEQUE'"));
            using var frm = new ValvaVan.View.Pedidos.frmGeneralPedidos();
            frm.Show();
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow r in ((DevComponents.DotNetBar.SuperGrid.SuperGridControl)Campo(frm, "dgvPedidos")).PrimaryGrid.Rows) r.IsSelected = r.Cells[0].Value.ToString() == idPedido;
            var estados = ((ToolStripComboBox)Campo(frm, "cmbEstados")).ComboBox;
            estados.SelectedIndex = estados.FindStringExact("Pago aceptado");
            Avisos.Respuesta = DialogResult.Yes;
            ((ToolStrip)Campo(frm, "tspMenu")).Items["tsbValidarInline"].PerformClick();
            StringAssert.Contains(Avisos.Tomar(), "actualizar");
            Assert.AreEqual(Sql("SELECT value FROM ps_configuration WHERE name='PS_OS_PAYMENT'") + "|1", Sql($"SELECT CONCAT_WS('|',current_state,valid) FROM ps_orders WHERE id_order={idPedido}"));
            Assert.AreEqual(antes + 25, ventas());
        }

        /// <summary>Facturas offers Nueva factura and Editar factura (frmModalCrearFactura, on ps_invoice) only on an internal series, not on the online one.</summary>
        [TestMethod]
        public void Facturas_NuevaYEditar_SoloEnSeriesInternas()
        {
            string serie = NuevaSerie("S");
            using var facturas = new ValvaVan.View.Facturacion.frmGeneralFacturas();
            facturas.Show(); Application.DoEvents();
            var lineas = ListaDeSeries(facturas);
            var barra = ((ToolStrip)facturas.Controls.Find("tspMenu", true)[0]).Items;
            foreach (string linea in new[] { "A,0", "IN," + serie })
            {
                lineas.SelectedValue = linea;
                Assert.AreEqual(linea != "A,0", barra["tsbNuevoCliente"].Available, linea);
                Assert.AreEqual(linea != "A,0", barra["tsbEdiciónAvanzada"].Available, linea);
            }
        }

        /// <summary>An order still waiting for payment (cheque), edited from 2 to 3 units in its grid, holds 3 units of stock: its old lines are given back and the new ones taken as when it was made.
        /// The quantity's edit ends as Enter ends it (DataGridView.EndEdit), with no exception.</summary>
        [TestMethod]
        public void PedidoEnEspera_Editado_DescuentaSusNuevasUnidades()
        {
            string stock = $"SELECT SUM(quantity) FROM ps_stock_available WHERE id_product={idProducto}";
            int antes = int.Parse(Sql(stock));
            string idPedido = NuevoPedido(estado: Sql("SELECT value FROM ps_configuration WHERE name='PS_OS_CHEQUE'"));
            using var frm = new ValvaVan.View.Pedidos.frmCrearPedido(idPedido);
            frm.Show();
            var lineas = (DataGridView)frm.Controls.Find("dgvPedido", true)[0];
            lineas.CurrentCell = lineas.Rows[0].Cells[0];
            lineas.BeginEdit(true);
            lineas.EditingControl.Text = "3";
            lineas.EndEdit();
            Application.DoEvents();
            frm.crearPedido();
            Assert.AreEqual("3", Sql($"SELECT SUM(product_quantity) FROM ps_order_detail WHERE id_order={idPedido}"), Avisos.Tomar());
            Assert.AreEqual(antes - 3, int.Parse(Sql(stock)));
        }

        /// <summary>Extras → Importar clientes gives the customer its shop's group, so Nuevo cliente with the same e-mail finds it (single-shop mode: the settings' group is 0).</summary>
        [TestMethod, Timeout(60000)]
        public void ImportadorClientes_ClienteImportado_LoEncuentraNuevoCliente()
        {
            string correo = $"imp{marca}@example.com";
            Settings.Default.intIdShopGroup = 0;
            try
            {
                using (var f = new ValvaVan.View.Extras.frmModalImportadorClientes())
                {
                    f.Show();
                    using (ElegirFichero(f, $"Luis;Importado;{correo}\r\n"))
                        Privado(f, "btnSeleccionarFichero_Click", null, EventArgs.Empty);
                    for (int i = 0; i < 3; i++) ((ComboBox)Campo(f, new[] { "cmbNombre", "cmbApellidos", "cmbEmail" }[i])).SelectedValue = i.ToString();
                    Privado(f, "btnGuardar_Click", null, EventArgs.Empty);
                }
                Avisos.Tomar();
                using var nuevo = new ValvaVan.View.Clientes.frmModalCrearCliente();
                nuevo.Show();
                foreach (var (campo, texto) in new[] { ("txtNombre", "Ana"), ("txtApellidos", "Nueva"), ("txtEmail", correo) }) ((TextBox)Campo(nuevo, campo)).Text = texto;
                Privado(nuevo, "btnGuardar_Click", null, EventArgs.Empty);
            }
            finally { Settings.Default.intIdShopGroup = 1; }
            StringAssert.Contains(Avisos.Tomar(), "El cliente ya existe");
            Assert.AreEqual("1", Sql($"SELECT COUNT(*) FROM ps_customer WHERE email='{correo}'"));
        }

        [TestMethod]
        public void GenerarSimplificadas_DePedido_LeDaElSiguienteNumero()
        {
            string idPedido = NuevoPedido();
            int anterior = int.Parse("0" + Sql("SELECT MAX(id_invoice) FROM ps_idx_order_invoice_simplified"));
            using var frm = new ValvaVan.View.Herramientas.frmModalGenerarFacturasSimplificadas();
            frm.Show();
            Privado(frm, "btnBuscar_Click", null, EventArgs.Empty);
            var grid = (DataGridView)frm.Controls.Find("dgvPedidos", true)[0];
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id_order"].Value.ToString() == idPedido).Selected = true;
            Privado(frm, "btnGenerar_Click", null, EventArgs.Empty);
            Assert.IsTrue(int.Parse(Sql($"SELECT id_invoice FROM ps_idx_order_invoice_simplified WHERE id_order={idPedido}")) > anterior);
        }
    }
}
