using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;
using ValvaVan.View.Tpv;
using S = ValvaVan.Properties.Settings;

namespace ValvaVan.Integration.Tests
{
    /// <summary>TPV jobs (open, sell, invoice, debt, park, return, coupon, drawer, cash out, close) through the program's controllers and forms, as frmTerminales and frmCydeNix join them.</summary>
    [TestClass]
    public class TpvTest : Prueba
    {
        static string idTpv, idEquipo;
        const string Impresora = "tpv_test";

        [ClassInitialize]
        public static void Preparar(TestContext c)
        {
            var s = S.Default;
            s.strServer = "127.0.0.1"; s.strBDPort = "3306"; s.strUser = s.strPassword = "valvavan"; s.strBD = BaseDatos.Nombre; s.strBDPrefix = "ps_";
            s.strVersionPrestashop = "1.6.1.25"; s.intIdShop = 1; s.intIdShopGroup = 1; s.strIdLang = "1"; s.strDefaultCurrency = "1";
            s.strVendedor = "0"; s.intIdCurrencyTPV = 1; s.intIdCountryTPV = 6;
            // The cashier is an employee of a profile of its own with no rows in ps_in_permissions (unlimited, like the seeded admin), so rows other runs write for profile 1 don't matter.
            var acceso = new CAcceso();
            acceso.lstProfileLangDTO.Add(new ps_profile_langDTO { Id_lang = "1", Name = "Cajero test" });
            Assert.IsTrue(acceso.guardarPerfil());
            string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
            acceso.obEmployeeDTO = new ps_employeeDTO { Id_profile = acceso.obProfileDTO.Id_profile, Id_lang = "1", Firstname = "Cajero", Lastname = "Tpv", Email = "tpv" + marca + "@example.com", Passwd = "x", Active = "1", Bo_width = "0", Id_last_order = "0", Id_last_customer_message = "0", Id_last_customer = "0" };
            acceso.lstEmployeeShopDTO.Add(new ps_employee_shopDTO { Id_shop = "1" });
            Assert.IsTrue(acceso.guardarEmpleado());
            s.strIdEmpleado = acceso.obEmployeeDTO.Id_employee;
            // New terminal as frmTerminalNuevo saves it, with this machine's configuration row.
            var t = new CTerminales();
            t.obTpvDTO.Tpv_name = "TPV test " + Guid.NewGuid().ToString("N").Substring(0, 6);
            t.obTpvDTO.Next_ticket = "1";
            idTpv = t.GuardarTerminal().ToString();
            idEquipo = t.getEquipo();
            t.getConfiguracionEquipoTpv(idTpv, idEquipo);
            s.strIdEquipo = idEquipo; s.strNombreImpresora = Impresora;
            t.settingsToBd(idTpv, null);
            // The TPV customer, as frmConexiones makes it on Conectar when it is missing.
            if (!new CClientes().cargarUsuarioTPV()) new CClientes().crearUsuarioTpv();
            Tools.cargarClienteTPV();
        }


        [TestInitialize]
        public void Iniciar()
        {
            // A session left open by a test that timed out (its finally never ran) is closed here.
            string abierta = new CTerminales().getConexion(idEquipo, idTpv);
            if (abierta != "0") CerrarSinInforme(abierta);
        }

        static DataTable Sql(string q) { return new ps_productDAO().ejecutarMainSQL(q); }

        // frmTerminales.tsmConectar_Click with a new connection and the amount typed in frmModalEfectivoInicial.
        static string AbrirCaja(string efectivoInicial)
        {
            var t = new CTerminales();
            Assert.AreEqual("0", t.getConexion(idEquipo, idTpv), "the till was already open");
            string idConexion = t.crearConexion(idEquipo, idTpv, false);
            t.terminarApertura(idConexion);
            t.obTpvConnectionClosuresDTO = new ps_tpv_connection_closuresDTO
            {
                Id_tpv_connection = idConexion, Ingresos = "0", Retiradas = "0", Saldo_inicial = efectivoInicial, Tickets_generados = "0",
                Total_efectivo = "0", Total_otros_pagos = "0", Total_tarjetas = "0", Total_ventas = "0", cambio = "0"
            };
            Assert.IsTrue(t.CrearCierre(idConexion));
            S.Default.strIdConexion = idConexion; S.Default.strIdTPV = idTpv;
            t.getConfiguracionEquipoTpv(idTpv, idEquipo);
            S.Default.obTPV = new ps_tpv_specific_configDAO().GetConfigByTPVId(idTpv, idEquipo);
            S.Default.obTPV.Id_shop_group = "1";
            return idConexion;
        }

        [TestMethod, Timeout(45000)]
        public void AbrirCaja_RegistraConexionYEfectivoInicial()
        {
            string id = AbrirCaja("50");
            try
            {
                Assert.AreEqual(id, new CTerminales().getConexion(idEquipo, idTpv));
                DataTable c = new CTerminales().GetClosuresById(id);
                Assert.AreEqual(50m, Convert.ToDecimal(c.Rows[0]["saldo_inicial"]));
                Assert.AreEqual("0", Sql("select abriendo from ps_tpv_connections where id_tpv_connection=" + id).Rows[0][0].ToString());
            }
            finally { CerrarSinInforme(id); }
        }

        // Manual line as frmNuevaLineaManual.btnGuardar_Click builds it (21 % tax).
        static ps_order_detailDTONew LineaManual(string nombre, decimal unidades, decimal precio)
        {
            var l = new ps_order_detailDTONew { product_quantity = unidades, product_name = nombre, unit_price_tax_excl = precio, id_tax = "1", id_surchage = "0", tax_rate = 21, req_rate = 0 };
            l.unit_tax_amount = l.unit_price_tax_excl * (l.tax_rate / 100);
            l.unit_price_tax_incl = l.unit_price_tax_excl + l.unit_price_tax_excl * ((l.tax_rate + l.req_rate) / 100);
            Tools.redondea_por_linea(l);
            l.id_shop = S.Default.intIdShop.ToString();
            l.product_id = new ps_productDAO().incrementId(S.Default.intIdShop).ToString();
            l.product_attribute_id = ValvaVan.AppResources.Operations.CCrypto.generateNumericSeed(8);
            return l;
        }

        // frmCydeNix.crearPedido for the default customer, after frmModalCobro returned OK.
        static CPedido Vender(List<ps_order_detailDTONew> lineas, frmModalCobro cobro, bool blFactura = false)
        {
            var tpv = S.Default.obTPV; var cli = Campo<ps_sellerDTO>(cobro, "vendedor");
            var p = new CPedido();
            var vendido = p.obEstadoPedido.cargar(tpv.Id_default_order_state);
            vendido.Delivery = vendido.Invoice = vendido.Shipped = vendido.Logable = "1";
            var cancelado = p.obEstadoPedido.cargar(new CConfiguration().getValueNew("PS_OS_CANCELED"));
            var o = p.obOrdersDTO;
            o.Id_address_invoice = o.Id_address_delivery = cli.idAddressCustomer;
            o.Id_carrier = "0"; o.Id_customer = cli.idCustomer; o.Conversion_rate = "1";
            o.Total_shipping = o.Total_shipping_tax_excl = o.Total_shipping_tax_incl = o.Total_wrapping = o.Total_wrapping_tax_excl = o.Total_wrapping_tax_incl = "0";
            o.Payment = cobro.lstPagos.Count == 1 ? cobro.lstPagos[0].StrFormaDePago : "varios pagos";
            o.Module = "ValvaVanTPV";
            o.Total_paid = o.Total_paid_real = o.Total_paid_tax_incl = lineas.Sum(l => l.total_price_tax_incl).ToString();
            o.Total_paid_tax_excl = o.Total_products = lineas.Sum(l => l.total_price_tax_excl).ToString();
            o.Total_products_wt = o.Total_paid;
            o.Valid = "1"; o.Date_add = o.Date_upd = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            decimal dtoIva = 0, dtoSin = 0;
            foreach (var l in lineas.Where(l => Tools.ConvertToDecimal(l.product_id) < 0))
            {
                dtoSin += -l.total_price_tax_excl; dtoIva += -l.total_price_tax_incl;
                p.lstCartCartRuleDTOs.Add(new ps_cart_cart_ruleDTO { Id_cart_rule = l.product_attribute_id });
                p.lstOrderCartRuleDTOs.Add(new ps_order_cart_ruleDTO { Id_cart_rule = l.product_attribute_id, Id_order_invoice = "0", Name = l.product_name, Value = (-l.total_price_tax_incl).ToString(), Value_tax_excl = (-l.total_price_tax_excl).ToString(), Free_shipping = "0" });
            }
            o.Total_discounts_tax_excl = dtoSin.ToString(); o.Total_discounts = o.Total_discounts_tax_incl = dtoIva.ToString();
            o.Current_state = tpv.Id_default_order_state; o.Id_carrier = tpv.selected_transportista.ToString();
            p.lstPagos = cobro.lstPagos; p.obFrmModalCobro = cobro;
            Assert.IsTrue(p.guardarPedido(lineas, cancelado, vendido, 0, false, true, cobro.strIdLineaFacturacion ?? "0", false, blFactura && !cobro.simplificada, null, cobro));
            foreach (LineaPago pago in p.lstPagos.Where(x => !x.BlPagado))
            {
                var cuenta = new CCobrosACuenta();
                cuenta.obCustomerCreditHistoryDTO.D_amount = pago.DblCantidadPago.ToString();
                cuenta.obCustomerCreditHistoryDTO.H_amount = "0";
                cuenta.obCustomerCreditHistoryDTO.Date_add = ValvaVan.AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
                cuenta.obCustomerCreditHistoryDTO.Id_customer = cli.idCustomer;
                cuenta.obCustomerCreditHistoryDTO.Name = "Pedido nº" + p.obOrdersDTO.Id_order;
                Assert.IsTrue(cuenta.apunteCliente());
            }
            return p;
        }

        static frmModalCobro Cobro(decimal total, string formaPago, ps_sellerDTO vendedor = null, bool pagado = true)
        {
            var cli = S.Default.obClienteDefectoTPV;
            vendedor = vendedor ?? new ps_sellerDTO { id_seller = "0", idCustomer = cli.id_customer, idAddressCustomer = cli.id_address, nombreCliente = cli.nombre };
            var cobro = new frmModalCobro(total, false, new DataTable(), vendedor, cli, S.Default.obTPV) { simplificada = S.Default.obTPV.simplificada_siempre == 1 };
            cobro.lstPagos = new List<LineaPago> { new LineaPago { StrIdPago = "1", StrFormaDePago = formaPago, DblCantidadPago = total, BlPagado = pagado } };
            cobro.dblEntregado = total; cobro.strFormaPago = formaPago;
            return cobro;
        }

        [TestMethod, Timeout(45000)]
        public void Venta_GuardaPedidoConLineasTotalesYPago()
        {
            string idConexion = AbrirCaja("20");
            try
            {
                CPedido p = Vender(new List<ps_order_detailDTONew> { LineaManual("Cafe test", 2, 10m) }, Cobro(24.2m, "Efectivo"));
                string id = p.obOrdersDTO.Id_order;
                DataRow o = Sql("select * from ps_orders where id_order=" + id).Rows[0];
                Assert.AreEqual(24.2m, Convert.ToDecimal(o["total_paid_tax_incl"]));
                Assert.AreEqual(20m, Convert.ToDecimal(o["total_paid_tax_excl"]));
                DataRow d = Sql("select * from ps_order_detail where id_order=" + id).Rows[0];
                Assert.AreEqual("Cafe test", d["product_name"]);
                Assert.AreEqual(2m, Convert.ToDecimal(d["product_quantity"]));
                Assert.AreEqual(24.2m, Convert.ToDecimal(Sql("select amount from ps_order_payment where order_reference='" + o["reference"] + "'").Rows[0][0]));
                Assert.AreEqual(idConexion, Sql("select id_tpv_connection from ps_tpv_connection_orders where id_order=" + id).Rows[0][0].ToString());
            }
            finally { CerrarSinInforme(idConexion); }
        }

        // frmModalCobro: 20 in cash on a total of 10 gives 10 back; the cash field cleared gives nothing back again.
        [TestMethod, Timeout(45000)]
        public void Cobro_EfectivoBorrado_RecalculaElCambio()
        {
            string idConexion = AbrirCaja("0");
            try
            {
                using var cobro = Cobro(10m, "Efectivo");
                Pulsar(cobro, "frmModalCobro_Load");
                var efectivo = Campo<System.Windows.Forms.FlowLayoutPanel>(cobro, "flpFormasDePago").Controls.OfType<System.Windows.Forms.Panel>()
                    .SelectMany(p => p.Controls.OfType<System.Windows.Forms.TextBox>()).First(t => t.Tag.ToString().EndsWith("|1"));
                var cambio = Campo<System.Windows.Forms.TextBox>(cobro, "txtCambio");
                efectivo.Text = "20";
                Assert.AreEqual(10m, Tools.ConvertToDecimal(cambio.Text, false));
                efectivo.Text = "";
                Assert.AreEqual(0m, Tools.ConvertToDecimal(cambio.Text, false));
            }
            finally { CerrarSinInforme(idConexion); }
        }

        // frmModalEfectivoInicial.btnAbrirCajonMonedero_Click: the event is logged and the drawer pulse goes to the printer.
        [TestMethod, Timeout(45000)]
        public void AbrirCajon_RegistraEventoYEnviaPulso()
        {
            string idConexion = AbrirCaja("0");
            try
            {
                File.Delete(Impresora + ".prn");
                using (var f = new frmModalEfectivoInicial(idTpv, idEquipo, false))
                    Pulsar(f, "btnAbrirCajonMonedero_Click");
                Assert.AreEqual("1", Sql("select count(*) from ps_tpv_connection_events where event_type=3 and id_tpv_connection=" + idConexion).Rows[0][0].ToString());
                StringAssert.Contains(File.ReadAllText(Impresora + ".prn", System.Text.Encoding.GetEncoding(1252)), "\x1Bp\0");
            }
            finally { CerrarSinInforme(idConexion); }
        }

        // Cierre on frmTerminales opens frmModalCierre (Z): it loads the session totals by payment method and cash events, saves the closure, closes the session and gives frmTerminales back.
        [TestMethod, Timeout(60000)]
        public void CerrarCaja_GuardaCierreConTotalesYCierraSesion()
        {
            FormaPago("Efectivo", "1", "1"); FormaPago("Tarjeta", "1", "0");
            string idConexion = AbrirCaja("30");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                Vender(new List<ps_order_detailDTONew> { LineaManual("Te test", 1, 5m) }, Cobro(6.05m, "Efectivo"));
                Vender(new List<ps_order_detailDTONew> { LineaManual("Te test", 2, 5m) }, Cobro(12.1m, "Tarjeta"));
                using var terminales = new frmTerminales();
                terminales.Show();
                var lista = Campo<System.Windows.Forms.DataGridView>(terminales, "dgvTerminales");
                lista.CurrentCell = lista.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == idTpv).Cells[0];
                decimal[] totales = null;
                using (Responder(nameof(frmModalCierre), f =>
                {
                    var cierre = (frmModalCierre)f;
                    totales = new[] { "txtTotalVentasEfectivo", "txtTotalOtrasFormasPago", "txtEfectivoInicial" }.Select(t => Tools.ConvertToDecimal(Campo<System.Windows.Forms.TextBox>(cierre, t).Text, false)).ToArray();
                    cierre.txtTotalEnCaja.Text = (36.05m).ToString();
                    cierre.txtCambio2.Text = "30";
                    Campo<DevComponents.DotNetBar.Controls.SwitchButton>(cierre, "swcImpirmirTicket").Value = false;
                    Pulsar(cierre, "btnCerrarSesion_Click");
                }))
                    Pulsar(terminales, "tsmCierre_Click");
                Assert.AreEqual("", Avisos.Tomar());
                CollectionAssert.AreEqual(new[] { 6.05m, 12.1m, 30m }, totales);
                Assert.IsTrue(terminales.Enabled, "frmTerminales stays disabled after the Z close");

                Assert.AreEqual("0", new CTerminales().getConexion(idEquipo, idTpv));
                Assert.IsTrue(new ps_tpv_connectionsDAO().CheckConexionAbierta(idConexion), "frmCydeNix.btnFinalizarVenta must refuse to sell on a closed session");
                DataRow c = new CTerminales().GetClosuresById(idConexion).Rows[0];
                Assert.AreEqual(36.05m, Convert.ToDecimal(c["total_ventas"]));
                Assert.AreEqual(6.05m, Convert.ToDecimal(c["total_efectivo"]));
                Assert.AreEqual(12.1m, Convert.ToDecimal(c["total_tarjetas"]));
                // The next opening offers the change left in the till.
                var siguiente = new CTerminales();
                siguiente.cargarUltimoCierreToDTO(idTpv, idEquipo);
                Assert.AreEqual(30m, Convert.ToDecimal(siguiente.obTpvConnectionClosuresDTO.cambio));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; CerrarSinInforme(idConexion); }
        }

        // frmModalCierre → Informe de desglose (btnInformeDesglose_Click, also sendVentasCierrre): the report loads the connection's template with the session's sold lines.
        [TestMethod, Timeout(60000)]
        public void CerrarCaja_InformeDeDesglose_LlevaLasVentasDeLaSesion()
        {
            string idConexion = AbrirCaja("0");
            try
            {
                // The report lists the sales by seller: this one is made by a seller of its own.
                S.Default.strVendedor = Sql("insert into ps_seller (nombre,apellidos) values ('Vendedor','Tpv'); select last_insert_id()").Rows[0][0].ToString();
                Vender(new List<ps_order_detailDTONew> { LineaManual("Pan test", 1, 5m) }, Cobro(6.05m, "Efectivo"));
                var cierre = new frmModalCierre();
                var informe = (Stimulsoft.Report.StiReport)cierre.GetType().GetMethod("generateInformeDesglose", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cierre, new object[] { "" });
                Assert.AreEqual("", Avisos.Tomar());
                string ruta = Path.GetTempFileName();
                informe.ExportDocument(Stimulsoft.Report.StiExportFormat.Excel, ruta);
                StringAssert.Contains(File.ReadAllText(ruta), "Pan test");
            }
            finally { S.Default.strVendedor = "0"; CerrarSinInforme(idConexion); }
        }

        static void Pulsar(object form, string boton)
        {
            form.GetType().GetMethod(boton, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static T Campo<T>(object form, string nombre)
        {
            return (T)form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [System.Runtime.InteropServices.DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr pantalla);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XSetInputFocus(IntPtr pantalla, IntPtr ventana, int revertir, IntPtr momento);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XSync(IntPtr pantalla, bool descartar);

        // frmModalCobro's on-screen keypad types the amount delivered into the selected payment field (the window has the focus, as a window manager gives it).
        [TestMethod, Timeout(45000)]
        public void CobroTecladoEnPantalla_EscribeElImporteEntregado()
        {
            string idConexion = AbrirCaja("0");
            try
            {
                using var cobro = Cobro(10, "Efectivo");
                cobro.Show(); System.Windows.Forms.Application.DoEvents();
                IntPtr x = XOpenDisplay(IntPtr.Zero); XSetInputFocus(x, cobro.Handle, 1, IntPtr.Zero); XSync(x, false);
                System.Windows.Forms.Application.DoEvents();
                foreach (string tecla in new[] { "btnUno_Click", "btnDos_Click", "btnComa_Click", "btnCinco_Click" }) Pulsar(cobro, tecla);
                System.Windows.Forms.Application.DoEvents();
                Assert.AreEqual(12.5m, Tools.ConvertToDecimal(Campo<System.Windows.Forms.TextBox>(cobro, "txtSelectedTextBox").Text, false));
            }
            finally { CerrarSinInforme(idConexion); }
        }

        // The sale screen, normal and tablet, as frmTerminales opens it once the till is open: the ticket grid fills its column.
        [TestMethod, Timeout(90000)]
        public void PantallaDeVenta_ElTicketOcupaSuColumna()
        {
            string idConexion = AbrirCaja("0");
            try
            {
                foreach (var venta in new System.Windows.Forms.Form[] { new frmCydeNix(), new frmCydeNixTableta() })
                    using (venta)
                    {
                        venta.Show(); System.Windows.Forms.Application.DoEvents();
                        Assert.IsTrue(Campo<System.Windows.Forms.DataGridView>(venta, "dgvTicket").Width > 200, venta.Name);
                    }
            }
            finally { CerrarSinInforme(idConexion); }
        }

        // A terminal on all warehouses (0) with products without stock hidden: a category lists its advanced-stock product that has units in a warehouse.
        [TestMethod, Timeout(45000)]
        public void AlmacenTodos_ProductoConGestionAvanzadaYStock_SeMuestraEnSuCategoria()
        {
            string idConexion = AbrirCaja("0");
            bool sinStock = S.Default.blMostrarProductosSinStock;
            try
            {
                string producto = ProductoConStock(0);
                Sql("update ps_product_shop set advanced_stock_management=1 where id_product=" + producto);
                Sql("update ps_stock_available set depends_on_stock=1 where id_product=" + producto);
                Sql("insert into ps_category_product (id_category,id_product,position) values (2," + producto + ",0)");
                Sql("insert into ps_stock (id_warehouse,id_product,id_product_attribute,physical_quantity,usable_quantity) values (1," + producto + ",0,4,4)");
                S.Default.obTPV.Id_warehouse = "0"; S.Default.blMostrarProductosSinStock = false;
                Assert.IsTrue(new ValvaVan.Controller.Productos.CProducto().cargarProductosCategoriaTPV_Buttons("2").Any(p => p.id_product == producto));
            }
            finally { S.Default.blMostrarProductosSinStock = sinStock; CerrarSinInforme(idConexion); }
        }

        static string ProductoConStock(int unidades)
        {
            Sql("insert into ps_product (id_category_default,id_shop_default,id_tax_rules_group,price,active,date_add,date_upd) values (2,1,1,10,1,now(),now())");
            string id = Sql("select max(id_product) from ps_product").Rows[0][0].ToString();
            Sql("insert into ps_product_shop (id_product,id_shop,id_category_default,id_tax_rules_group,price,active,date_add,date_upd) values (" + id + ",1,2,1,10,1,now(),now())");
            Sql("insert into ps_product_lang (id_product,id_shop,id_lang,name,link_rewrite) values (" + id + ",1,1,'Taza test','taza')");
            Sql("insert into ps_stock_available (id_product,id_product_attribute,id_shop,id_shop_group,quantity) values (" + id + ",0,1,0," + unidades + ")");
            return id;
        }

        // A product tapped on the sale screen's ticket, then Finalizar venta paid in cash in frmModalCobro (ticket printing off); returns the new order.
        static string VenderEnTpv(System.Windows.Forms.Form tpv, string producto, int unidades)
        {
            for (int i = 0; i < unidades; i++) tpv.GetType().GetMethod("addProduct").Invoke(tpv, new object[] { producto, "0", "Taza test" });
            Llamar(tpv, "calcularTotalVendedor_RecargaStock_buttons");
            string antes = Sql("select ifnull(max(id_order),0) from ps_orders").Rows[0][0].ToString();
            using (Pagar("50"))
                Pulsar(tpv, "btnFinalizarVenta_Click");
            return Sql("select max(id_order) from ps_orders where id_order>" + antes).Rows[0][0].ToString();
        }

        // frmModalCobro answered with this amount in its first payment method, ticket printing off.
        static System.Windows.Forms.Timer Pagar(string importe) => Responder(nameof(frmModalCobro), cobro =>
        {
            Campo<DevComponents.DotNetBar.Controls.SwitchButton>(cobro, "swcImprimirTicket").Value = false;
            Campo<System.Windows.Forms.FlowLayoutPanel>(cobro, "flpFormasDePago").Controls.OfType<System.Windows.Forms.Panel>().First().Controls[0].Text = importe;
            Pulsar(cobro, "btnGuardar_Click");
        });

        static void Llamar(object form, string metodo) => form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

        // Two tickets sold in a row on the sale screen, normal and tablet: each sale empties the ticket, its temporary lines and its total, so the second order holds only its own line, stock falls by what each sold, and Cancelar ticket afterwards gives nothing back.
        [TestMethod, Timeout(90000)]
        public void DosVentasSeguidas_CadaPedidoConSuTotalYStock()
        {
            string idConexion = AbrirCaja("0");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                FormaPago("Efectivo", "1", "1");
                foreach (var tpv in new System.Windows.Forms.Form[] { new frmCydeNix(), new frmCydeNixTableta() })
                    using (tpv)
                    {
                        string producto = ProductoConStock(10);
                        tpv.Show();
                        string primero = VenderEnTpv(tpv, producto, 2);
                        string segundo = VenderEnTpv(tpv, producto, 1);
                        Assert.AreEqual(24.2m, Convert.ToDecimal(Sql("select total_paid_tax_incl from ps_orders where id_order=" + primero).Rows[0][0]), tpv.Name);
                        Assert.AreEqual(12.1m, Convert.ToDecimal(Sql("select total_paid_tax_incl from ps_orders where id_order=" + segundo).Rows[0][0]), tpv.Name);
                        Assert.AreEqual("0", Sql("select count(*) from ps_tpv_temp_ticket where id_tpv=" + idTpv).Rows[0][0].ToString(), tpv.Name);
                        Assert.AreEqual("0,00 €", Campo<System.Windows.Forms.Label>(tpv, "lblTotalTicketCantidad").Text, tpv.Name);
                        Llamar(tpv, "cancelarTicket");
                        Assert.AreEqual(7m, Convert.ToDecimal(Sql("select quantity from ps_stock_available where id_product=" + producto).Rows[0][0]), tpv.Name);
                    }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; CerrarSinInforme(idConexion); }
        }

        // A terminal set to the shop's own prices (precios_tienda_fisica): a product sold on the sale screen is charged its price in ps_idx_product_shop.
        [TestMethod, Timeout(90000)]
        public void PreciosDeTienda_VentaEnPantalla_CobraElPrecioDeTienda()
        {
            string idConexion = AbrirCaja("0");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                FormaPago("Efectivo", "1", "1");
                string producto = ProductoConStock(5);
                Sql("insert into ps_idx_product_shop (id_product,price) values (" + producto + ",8)");
                S.Default.obTPV.precios_tienda_fisica = 1;
                using (var tpv = new frmCydeNix())
                {
                    tpv.Show();
                    string pedido = VenderEnTpv(tpv, producto, 1);
                    Assert.AreEqual(8m, Convert.ToDecimal(Sql("select unit_price_tax_excl from ps_order_detail where id_order=" + pedido).Rows[0][0]));
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; CerrarSinInforme(idConexion); }
        }

        // frmCydeNix.10.cs: the name comes from frmAparcarTicket, the lines go to CTicketsXml; recall loads them and deletes the parked ticket.
        [TestMethod, Timeout(45000)]
        public void AparcarYRecuperarTicket()
        {
            var aparcar = new frmAparcarTicket();
            Campo<System.Windows.Forms.TextBox>(aparcar, "txtNombreTicket").Text = " Mesa" + Guid.NewGuid().ToString("N").Substring(0, 6) + " ";
            Pulsar(aparcar, "btnGuardar_Click");
            string nombre = aparcar.strNombreTicket;
            var xml = new ValvaVan.AppResources.Operations.CTicketsXml();
            ps_order_detailDTONew linea = LineaManual("Agua test", 3, 1.5m);
            Assert.IsTrue(xml.nuevoTicket(nombre, new List<ps_order_detailDTONew> { linea }));
            Assert.IsTrue(xml.cargarTickets().Any(n => n.Name == nombre));
            List<ps_order_detailDTONew> recuperadas = new ValvaVan.AppResources.Operations.CTicketsXml().CargarLineasTicketNew(nombre);
            Assert.AreEqual("Agua test", recuperadas.Single().product_name);
            Assert.AreEqual(3m, recuperadas[0].product_quantity);
            Assert.AreEqual(linea.total_price_tax_incl, recuperadas[0].total_price_tax_incl);
            Assert.AreEqual(linea.product_id, recuperadas[0].product_id);
            xml.BorrarTicket(nombre);
            Assert.IsFalse(new ValvaVan.AppResources.Operations.CTicketsXml().cargarTickets().Any(n => n.Name == nombre));
        }

        // frmModalMovimientosEfectivo: a withdrawal is a session event that frmModalCierre shows, and the drawer opens.
        [TestMethod, Timeout(45000)]
        public void RetiradaDeEfectivo_RegistraEventoDeLaSesion()
        {
            string idConexion = AbrirCaja("100");
            try
            {
                File.Delete(Impresora + ".prn");
                var f = new frmModalMovimientosEfectivo { blImprimirTicketEstaVenta = false };
                Campo<Velvavan.NumericUpDownButtons>(f, "nudImporte").Value = 15;
                Campo<System.Windows.Forms.RadioButton>(f, "rbtRetirada").Checked = true;
                Campo<DevComponents.DotNetBar.Controls.SwitchButton>(f, "swcImprimir").Value = false;
                Pulsar(f, "btnGuardar_Click");
                var cierre = new frmModalCierre();
                Pulsar(cierre, "frmCierre_Load");
                Assert.AreEqual(15m, Tools.ConvertToDecimal(Campo<System.Windows.Forms.TextBox>(cierre, "txtTotalRetirada").Text, false));
                StringAssert.Contains(File.ReadAllText(Impresora + ".prn", System.Text.Encoding.GetEncoding(1252)), "\x1Bp\0");
            }
            finally { CerrarSinInforme(idConexion); }
        }

        static ps_sellerDTO ClienteRegistrado()
        {
            string email = "tpv" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            Sql("insert into ps_customer (id_shop_group,id_shop,id_gender,id_default_group,id_lang,id_risk,firstname,lastname,email,passwd,last_passwd_gen,newsletter_date_add,secure_key,active,date_add,date_upd) values (1,1,0,3,1,0,'Cliente','Tpv','" + email + "','x',now(),now(),'k',1,now(),now())");
            string id = Sql("select id_customer from ps_customer where email='" + email + "'").Rows[0][0].ToString();
            Sql("insert into ps_address (id_country,id_customer,alias,lastname,firstname,address1,postcode,city,dni,date_add,date_upd) values (6," + id + ",'Fiscal','Tpv','Cliente','C/ Mayor 1','28001','Madrid','12345678Z',now(),now())");
            string dir = Sql("select id_address from ps_address where id_customer=" + id).Rows[0][0].ToString();
            return new ps_sellerDTO { id_seller = "0", idCustomer = id, idAddressCustomer = dir, nombreCliente = "Cliente Tpv" };
        }

        static string FormaPago(string nombre, string pagado, string efectivo)
        {
            string id = Sql("select id_payment_method from ps_in_payment_method where name='" + nombre + "'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).FirstOrDefault();
            if (id != null) return id;
            var f = new ValvaVan.Controller.Facturacion.CFormasDePago();
            f.obInPaymentMethodDTO = new ps_in_payment_methodDTO { Name = nombre, Description = nombre, Is_paid = pagado, Is_cash = efectivo, Is_factured = "1", Is_payment_due = "0", Due_number = "0", Days_between_due = "0", Tpv_disponibility = "1", erp_disponibility = "1", First_day_on_creation = "0" };
            Assert.IsTrue(f.guardar());
            return f.obInPaymentMethodDTO.Id_payment_method;
        }

        // Invoiced sale to a registered customer paid on account (crearPedido with blFactura), then the debt collected in frmModalCobrarDeuda.
        [TestMethod, Timeout(60000)]
        public void VentaFacturadaACuenta_YCobroDeLaDeuda()
        {
            string idConexion = AbrirCaja("0");
            bool factura = S.Default.blGenerarFacturaTPV;
            try
            {
                S.Default.blGenerarFacturaTPV = true;
                FormaPago("Efectivo", "1", "1");
                string aCuenta = Sql("select name from ps_in_payment_method where is_paid=0 limit 1").Rows.Cast<DataRow>().Select(r => r[0].ToString()).FirstOrDefault() ?? "A cuenta";
                ps_sellerDTO cliente = ClienteRegistrado();
                var cobro = Cobro(12.1m, aCuenta, cliente, false);
                cobro.simplificada = false;
                CPedido p = Vender(new List<ps_order_detailDTONew> { LineaManual("Libro test", 1, 10m) }, cobro, true);
                DataRow o = Sql("select * from ps_orders where id_order=" + p.obOrdersDTO.Id_order).Rows[0];
                Assert.AreNotEqual("0", o["invoice_number"].ToString());
                Assert.AreEqual(12.1m, Convert.ToDecimal(Sql("select total_paid_tax_incl from ps_order_invoice where id_order=" + p.obOrdersDTO.Id_order).Rows[0][0]));
                var cuenta = new CCobrosACuenta();
                Assert.AreEqual(12.1m, cuenta.deudaCliente(cliente.idCustomer));

                var deuda = new frmModalCobrarDeuda(false, cliente);
                Pulsar(deuda, "frmCobrar_Load");
                Assert.AreEqual(12.1m, Convert.ToDecimal(Campo<DataTable>(deuda, "deudas").Rows.Cast<DataRow>().Single()["deuda"]));
                Campo<System.Windows.Forms.TextBox>(deuda, "txtEntregado").Text = "12,10";
                Pulsar(deuda, "btnCobrar_Click");
                Pulsar(deuda, "btnGuardar_Click");
                Assert.AreEqual(0m, cuenta.deudaCliente(cliente.idCustomer));
                Assert.AreEqual(0, new ps_ordersDAO().dameDeudasCliente(cliente.idCustomer).Rows.Count);
                DataRow ev = new CTerminales().CargarEventos(idConexion, true, false).Rows.Cast<DataRow>().Single();
                Assert.AreEqual("5", ev[0].ToString());
                Assert.AreEqual(12.1m, Convert.ToDecimal(ev[1]));
            }
            finally { S.Default.blGenerarFacturaTPV = factura; CerrarSinInforme(idConexion); }
        }

        // Two sales on account of 6,05 and exactly 6,05 collected in cash: only the order paid is linked to the till event, not the one left with 0,00 to collect.
        [TestMethod, Timeout(60000)]
        public void CobroDeDeudaExacto_SoloEnlazaElPedidoCobrado()
        {
            string idConexion = AbrirCaja("0");
            bool factura = S.Default.blGenerarFacturaTPV;
            try
            {
                S.Default.blGenerarFacturaTPV = true;
                FormaPago("Efectivo", "1", "1");
                ps_sellerDTO cliente = ClienteRegistrado();
                for (int i = 0; i < 2; i++)
                {
                    var cobro = Cobro(6.05m, Sql("select name from ps_in_payment_method where is_paid=0 limit 1").Rows[0][0].ToString(), cliente, false);
                    cobro.simplificada = false;
                    Vender(new List<ps_order_detailDTONew> { LineaManual("Libro test", 1, 5m) }, cobro, true);
                }
                var deuda = new frmModalCobrarDeuda(false, cliente);
                Pulsar(deuda, "frmCobrar_Load");
                Campo<System.Windows.Forms.TextBox>(deuda, "txtEntregado").Text = "6,05";
                Pulsar(deuda, "btnCobrar_Click");
                Pulsar(deuda, "btnGuardar_Click");
                Assert.AreEqual(1, new ps_ordersDAO().dameDeudasCliente(cliente.idCustomer).Rows.Count);
                Assert.AreEqual(1L, Convert.ToInt64(Sql("select count(*) from ps_tpv_connection_events_relation r join ps_tpv_connection_events e on e.id_tpv_connection_events=r.id_tpv_connection_events where e.id_tpv_connection=" + idConexion).Rows[0][0]));
            }
            finally { S.Default.blGenerarFacturaTPV = factura; CerrarSinInforme(idConexion); }
        }

        // Z close after a cash sale, a card sale, a registered customer's sale on account, 5,00 of that debt collected in cash (also a payment of the order, so in the cash sales) and 3,00 by card, then one cash collection for two orders on account of the session, one for another customer's orders of this and an earlier session and one on the invoices tab for a sale invoiced in a series: the expected cash counts each cash collection once and not the card, the registered customers' total shows, and the Histórico shows Descuadre 0 for both sessions.
        [TestMethod, Timeout(90000)]
        public void CerrarCaja_CobroDeDeudaUnaVezYTotalDeClientesRegistrados()
        {
            FormaPago("Efectivo", "1", "1"); FormaPago("Tarjeta", "1", "0");
            bool factura = S.Default.blGenerarFacturaTPV;
            ps_sellerDTO cliente = ClienteRegistrado(), otro = ClienteRegistrado();
            Action<ps_sellerDTO, string> aCuenta = (c, serie) =>
            {
                var cobro = Cobro(6.05m, Sql("select name from ps_in_payment_method where is_paid=0 limit 1").Rows[0][0].ToString(), c, false);
                cobro.simplificada = false; cobro.strIdLineaFacturacion = serie;
                Vender(new List<ps_order_detailDTONew> { LineaManual("Libro test", 1, 5m) }, cobro, true);
            };
            int pestana = 0;
            Func<ps_sellerDTO, string, frmModalCobrarDeuda> cobrar = (c, importe) =>
            {
                var d = new frmModalCobrarDeuda(false, c);
                Pulsar(d, "frmCobrar_Load");
                Campo<DevComponents.DotNetBar.SuperTabControl>(d, "SuperTabControl1").SelectedTabIndex = pestana;
                Campo<System.Windows.Forms.TextBox>(d, "txtEntregado").Text = importe;
                Pulsar(d, "btnCobrar_Click");
                return d;
            };
            Action<frmModalCierre, string> cerrar = (c, caja) =>
            {
                c.txtTotalEnCaja.Text = caja;
                Campo<DevComponents.DotNetBar.Controls.SwitchButton>(c, "swcImpirmirTicket").Value = false;
                Pulsar(c, "btnCerrarSesion_Click");
            };
            string idAnterior = AbrirCaja("20"), idConexion = idAnterior;
            try
            {
                S.Default.blGenerarFacturaTPV = true;
                aCuenta(otro, "0");
                var anterior = new frmModalCierre();
                Pulsar(anterior, "frmCierre_Load");
                cerrar(anterior, "20,00");
                idConexion = AbrirCaja("150");
                Vender(new List<ps_order_detailDTONew> { LineaManual("Te test", 1, 5m) }, Cobro(6.05m, "Efectivo"));
                Vender(new List<ps_order_detailDTONew> { LineaManual("Te test", 2, 5m) }, Cobro(12.1m, "Tarjeta"));
                var cobro = Cobro(12.1m, Sql("select name from ps_in_payment_method where is_paid=0 limit 1").Rows[0][0].ToString(), cliente, false);
                cobro.simplificada = false;
                Vender(new List<ps_order_detailDTONew> { LineaManual("Libro test", 1, 10m) }, cobro, true);
                Pulsar(cobrar(cliente, "5,00"), "btnGuardar_Click");
                var deuda = cobrar(cliente, "3,00");
                var formas = Campo<System.Windows.Forms.ComboBox>(deuda, "cmbFormasPago");
                formas.SelectedIndex = formas.FindStringExact("Tarjeta");
                Pulsar(deuda, "btnGuardar_Click");
                aCuenta(cliente, "0"); aCuenta(otro, "0");
                Pulsar(cobrar(cliente, "10,15"), "btnGuardar_Click");
                Pulsar(cobrar(otro, "12,10"), "btnGuardar_Click");
                // A sale on account invoiced in a series of its own, collected in cash on the invoices tab.
                aCuenta(cliente, Sql("INSERT INTO ps_invoice_line (nombre,descripcion,prefijo,siguiente_numero,deleted,active,simplified) VALUES ('Serie tpv','','T',1,0,1,0); SELECT LAST_INSERT_ID()").Rows[0][0].ToString());
                pestana = 1;
                Pulsar(cobrar(cliente, "6,05"), "btnGuardar_Click");
                var cierre = new frmModalCierre();
                Pulsar(cierre, "frmCierre_Load");
                Assert.AreEqual(3m, Tools.ConvertToDecimal(Campo<System.Windows.Forms.TextBox>(cierre, "txtCobroDeudaOtrasFormasPago").Text, false));
                // 150 + 6,05 in cash sales + 5,00 + 10,15 + 12,10 + 6,05 collected in cash.
                Assert.AreEqual(189.35m, Tools.ConvertToDecimal(cierre.txtEfectivoCaja.Text, false));
                Assert.AreEqual(60.5m, Tools.ConvertToDecimal(Campo<System.Windows.Forms.DataGridView>(cierre, "dgvDatos").Rows[3].Cells[1].Value.ToString(), false));
                cerrar(cierre, "189,35");
                Assert.AreEqual("", Avisos.Tomar());
                using var historico = new frmHistorico(idTpv);
                historico.Show();
                Pulsar(historico, "btnConsultar_Click");
                var cierres = Campo<System.Windows.Forms.DataGridView>(historico, "dgvCierres");
                foreach (string id in new[] { idAnterior, idConexion })
                {
                    cierres.CurrentCell = cierres.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == id).Cells[1];
                    Assert.AreEqual(0m, Tools.ConvertToDecimal(Campo<System.Windows.Forms.TextBox>(historico, "txtDescuadre").Text, false), id);
                }
            }
            finally { S.Default.blGenerarFacturaTPV = factura; CerrarSinInforme(idConexion); CerrarSinInforme(idAnterior); }
        }

        // Z close of a session with a partial close between two ticket sales: the first and last ticket cover both parts, not only the last one.
        [TestMethod, Timeout(60000)]
        public void CerrarCaja_TrasCierreParcial_PrimerYUltimoTicketDeLaSesion()
        {
            string idConexion = AbrirCaja("0"), idSegunda = idConexion;
            // A sale to the default customer is a simplified ticket (frmModalCobro.ModificarInterfaz); returns its ticket number.
            Func<string> venta = () => { var c = Cobro(6.05m, "Efectivo"); c.simplificada = true; return Sql("select id_invoice from ps_idx_order_invoice_simplified where id_order=" + Vender(new List<ps_order_detailDTONew> { LineaManual("Te test", 1, 5m) }, c).obOrdersDTO.Id_order).Rows[0][0].ToString(); };
            try
            {
                string primero = venta();
                var parcial = new frmModalCierre();
                Pulsar(parcial, "frmCierre_Load");
                Llamar(parcial, "CambioParcialGlobal");
                Campo<DevComponents.DotNetBar.Controls.SwitchButton>(parcial, "swcImpirmirTicket").Value = false;
                // An empty count is refused before anything is written: no new connection.
                string conexiones = Sql("select count(*) from ps_tpv_connections").Rows[0][0].ToString();
                parcial.txtTotalEnCaja.Text = "";
                Pulsar(parcial, "btnCerrarSesionParcial_Click");
                StringAssert.Contains(Avisos.Tomar(), "total en caja");
                Assert.AreEqual(conexiones, Sql("select count(*) from ps_tpv_connections").Rows[0][0].ToString());
                parcial.txtTotalEnCaja.Text = "6,05";
                Pulsar(parcial, "btnCerrarSesionParcial_Click");
                S.Default.strIdConexion = idSegunda = new CTerminales().getConexion(idEquipo, idTpv);
                string segundo = venta();
                var cierre = new frmModalCierre();
                Pulsar(cierre, "frmCierre_Load");
                var filas = Campo<System.Windows.Forms.DataGridView>(cierre, "dgvDatos").Rows;
                Assert.AreEqual(primero, filas[0].Cells[1].Value.ToString());
                Assert.AreEqual(segundo, filas[1].Cells[1].Value.ToString());
            }
            finally { CerrarSinInforme(idSegunda); CerrarSinInforme(idConexion); }
        }

        // The tablet sale screen: a line's units edited in the ticket grid (4 typed) are kept, and the total follows, as on frmCydeNix; also for a manual line (Nueva línea, not in the catalogue) taken to 3 units.
        [TestMethod, Timeout(60000)]
        public void TabletaEditarUnidades_SeMantienen()
        {
            string idConexion = AbrirCaja("0");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                using var tpv = new frmCydeNixTableta();
                tpv.Show();
                tpv.addProduct(ProductoConStock(10), "0", "Taza test");
                Llamar(tpv, "calcularTotalVendedor_RecargaStock_buttons");
                var g = Campo<System.Windows.Forms.DataGridView>(tpv, "dgvTicket");
                g.CurrentCell = g.Rows[0].Cells[0];
                g.BeginEdit(true);
                g.EditingControl.Text = "4";
                g.EndEdit();
                Assert.AreEqual("48,40 €", Campo<System.Windows.Forms.Label>(tpv, "lblTotalTicketCantidad").Text);
                using (Responder(nameof(frmNuevaLineaManual), f =>
                {
                    Campo<System.Windows.Forms.TextBox>(f, "txtProducto").Text = "Cuenco de barro";
                    Campo<Velvavan.NumericUpDownButtons>(f, "nudPrecio").Value = 6;
                    Pulsar(f, "btnGuardar_Click");
                }))
                    Pulsar(tpv, "btnNuevaLinea_Click");
                Assert.AreEqual("54,40 €", Campo<System.Windows.Forms.Label>(tpv, "lblTotalTicketCantidad").Text);
                g.CurrentCell = g.Rows[1].Cells[0];
                g.BeginEdit(true);
                g.EditingControl.Text = "3";
                g.EndEdit();
                Assert.AreEqual("66,40 €", Campo<System.Windows.Forms.Label>(tpv, "lblTotalTicketCantidad").Text);
                Llamar(tpv, "cancelarTicket");
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; CerrarSinInforme(idConexion); }
        }

        // Changing the seller on the sale screen, normal and tablet, shows that seller's own ticket: the lines of the one left neither show nor go into the other's temporary ticket, and come back with their seller.
        [TestMethod, Timeout(90000)]
        public void CambioDeVendedor_CadaUnoConSuTicket()
        {
            string idConexion = AbrirCaja("0");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                string marca = Guid.NewGuid().ToString("N").Substring(0, 6);
                Sql("insert into ps_seller (nombre,apellidos,id_country) values ('Zz test','" + marca + "a',6),('Zz test','" + marca + "b',6)");
                string a = Sql("select id_seller from ps_seller where apellidos='" + marca + "a'").Rows[0][0].ToString(), b = Sql("select id_seller from ps_seller where apellidos='" + marca + "b'").Rows[0][0].ToString();
                foreach (var tpv in new System.Windows.Forms.Form[] { new frmCydeNix(), new frmCydeNixTableta() })
                    using (tpv)
                    {
                        tpv.Show();
                        var vendedor = Campo<System.Windows.Forms.ComboBox>(tpv, "cmbVendedor");
                        vendedor.SelectedValue = a;
                        tpv.GetType().GetMethod("addProduct").Invoke(tpv, new object[] { ProductoConStock(10), "0", "Taza test" });
                        Llamar(tpv, "calcularTotalVendedor_RecargaStock_buttons");
                        vendedor.SelectedValue = b;
                        Assert.AreEqual("0", Sql("select count(*) from ps_tpv_temp_ticket where id_seller=" + b).Rows[0][0].ToString(), tpv.Name);
                        Assert.AreEqual("0,00 €", Campo<System.Windows.Forms.Label>(tpv, "lblTotalTicketCantidad").Text, tpv.Name);
                        vendedor.SelectedValue = a;
                        Assert.AreEqual("12,10 €", Campo<System.Windows.Forms.Label>(tpv, "lblTotalTicketCantidad").Text, tpv.Name);
                        Llamar(tpv, "cancelarTicket");
                    }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; CerrarSinInforme(idConexion); }
        }

        // Cobrar deuda on the sale screen, normal and tablet: the "Entrega a cuenta" line is recorded and leaves the ticket, its temporary lines and its total, though its slip can't be printed (no printer here).
        [TestMethod, Timeout(90000)]
        public void CobrarDeudaEnTpv_NoDejaLaEntregaEnElTicket()
        {
            string idConexion = AbrirCaja("0");
            bool factura = S.Default.blGenerarFacturaTPV;
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                S.Default.blGenerarFacturaTPV = true;
                FormaPago("Efectivo", "1", "1");
                foreach (var tpv in new System.Windows.Forms.Form[] { new frmCydeNix(), new frmCydeNixTableta() })
                    using (tpv)
                    {
                        ps_sellerDTO cliente = ClienteRegistrado();
                        var cobro = Cobro(12.1m, Sql("select name from ps_in_payment_method where is_paid=0 limit 1").Rows[0][0].ToString(), cliente, false);
                        cobro.simplificada = false;
                        Vender(new List<ps_order_detailDTONew> { LineaManual("Libro test", 1, 10m) }, cobro, true);
                        tpv.Show();
                        var v = Campo<ps_sellerDTO>(tpv, "vendedorSeleccionado");
                        v.idCustomer = cliente.idCustomer; v.idAddressCustomer = cliente.idAddressCustomer;
                        using (Responder(nameof(frmModalCobrarDeuda), d =>
                        {
                            Campo<System.Windows.Forms.TextBox>(d, "txtEntregado").Text = "12,10";
                            Pulsar(d, "btnCobrar_Click");
                            Pulsar(d, "btnGuardar_Click");
                        }))
                            Pulsar(tpv, "btnCobrarDeuda_Click");
                        Avisos.Tomar();
                        Assert.AreEqual(0m, new CCobrosACuenta().deudaCliente(cliente.idCustomer), tpv.Name);
                        Assert.AreEqual("0", Sql("select count(*) from ps_tpv_temp_ticket where id_tpv=" + idTpv).Rows[0][0].ToString(), tpv.Name);
                        Assert.AreEqual("0,00 €", Campo<System.Windows.Forms.Label>(tpv, "lblTotalTicketCantidad").Text, tpv.Name);
                    }
            }
            finally { S.Default.blGenerarFacturaTPV = factura; System.Threading.Thread.CurrentThread.CurrentCulture = cultura; CerrarSinInforme(idConexion); }
        }

        static frmModalDevolucionPedido Devolucion(string idPedido)
        {
            var f = new frmModalDevolucionPedido(true, idPedido);
            Pulsar(f, "btnBuscar_Click");
            return f;
        }

        // Return of one of two units on the sale screen, normal and tablet: frmModalDevolucionPedido picks it, the screen negates it and links it to the order's line, and the refund is paid in frmModalCobro; one unit stays pending.
        [TestMethod, Timeout(90000)]
        public void Devolucion_ParcialQuedaPendienteElResto()
        {
            string idConexion = AbrirCaja("0");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                FormaPago("Efectivo", "1", "1");
                foreach (var tpv in new System.Windows.Forms.Form[] { new frmCydeNix(), new frmCydeNixTableta() })
                    using (tpv)
                    {
                        string venta = Vender(new List<ps_order_detailDTONew> { LineaManual("Camisa test", 2, 10m) }, Cobro(24.2m, "Efectivo")).obOrdersDTO.Id_order;
                        tpv.Show();
                        using (Responder(nameof(frmModalDevolucionPedido), f =>
                        {
                            ((frmModalDevolucionPedido)f).txtBuscador.Text = venta;
                            Pulsar(f, "btnBuscar_Click");
                            Campo<System.Windows.Forms.DataGridView>(f, "dgvProductos").Rows[0].Cells[Campo<System.Windows.Forms.DataGridViewColumn>(f, "dgcDevolver").Index].Value = 1m;
                            Pulsar(f, "btnGuardar_Click");
                        }))
                        using (Pagar((-12.1m).ToString()))
                            Pulsar(tpv, "btnDevoluciones_Click");
                        DataRow abono = Sql("select o.total_paid_tax_incl, c.id_rectificado from ps_orders o join ps_tpv_connection_orders c on c.id_order=o.id_order order by o.id_order desc limit 1").Rows[0];
                        Assert.AreEqual(-12.1m, Convert.ToDecimal(abono[0]), tpv.Name);
                        Assert.AreEqual(venta, abono[1].ToString(), tpv.Name);
                        var otra = Devolucion(venta);
                        var fila = Campo<System.Windows.Forms.DataGridView>(otra, "dgvProductos").Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single();
                        Assert.AreEqual(1m, Convert.ToDecimal(fila.Cells[Campo<System.Windows.Forms.DataGridViewColumn>(otra, "dgcPendiente").Index].Value), tpv.Name);
                    }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; CerrarSinInforme(idConexion); }
        }

        static string Vale(string condiciones, string valores)
        {
            string codigo = "TPV" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Sql("insert into ps_cart_rule (id_customer,description,priority,partial_use,reduction_currency,active,date_add,date_upd,code," + condiciones + ") values (0,'','1',0,1,1,now(),now(),'" + codigo + "'," + valores + ")");
            Sql("insert into ps_cart_rule_lang (id_cart_rule,id_lang,name) select id_cart_rule,1,'Vale test' from ps_cart_rule where code='" + codigo + "'");
            return codigo;
        }

        // A 10 % code typed as "#CODE" (FrmCydeNix.7.cs cuponDescuento: availability, CDiscounts.AnadeCupon, one use taken), then sold with the ticket.
        [TestMethod, Timeout(60000)]
        public void CuponPorcentaje_DescuentaYQuedaEnElPedido()
        {
            string idConexion = AbrirCaja("0");
            try
            {
                string codigo = Vale("date_from,date_to,quantity,quantity_per_user,reduction_percent", "now() - interval 1 day,now() + interval 1 day,10,10,10");
                var lineas = new List<ps_order_detailDTONew> { LineaManual("Zapato test", 2, 10m) };
                Assert.IsTrue(new ps_cart_ruleDAO().getAvailavility(codigo));
                var descuentos = new CDiscounts();
                ps_order_detailDTONew cupon = descuentos.AnadeCupon(codigo, 24.2m, 20m, lineas, S.Default.obClienteDefectoTPV.id_customer, "", false, false, true, false, -1);
                descuentos.RestaCantidadCupon(codigo);
                Assert.AreEqual(-2.42m, Math.Round(cupon.total_price_tax_incl, 2));
                Assert.AreEqual(-2m, Math.Round(cupon.total_price_tax_excl, 2));
                Assert.AreEqual("9", Sql("select quantity from ps_cart_rule where code='" + codigo + "'").Rows[0][0].ToString());
                lineas.Add(cupon);
                CPedido p = Vender(lineas, Cobro(21.78m, "Efectivo"));
                DataRow o = Sql("select * from ps_orders where id_order=" + p.obOrdersDTO.Id_order).Rows[0];
                Assert.AreEqual(2.42m, Math.Round(Convert.ToDecimal(o["total_discounts_tax_incl"]), 2));
                Assert.AreEqual(2.42m, Math.Round(Convert.ToDecimal(Sql("select value from ps_order_cart_rule where id_order=" + p.obOrdersDTO.Id_order).Rows[0][0]), 2));
            }
            finally { CerrarSinInforme(idConexion); }
        }

        // A 10 % code typed as "#CODE" on the sale screen, normal and tablet, then one more product: the coupon is worked out again on the new total.
        [TestMethod, Timeout(90000)]
        public void CuponPorcentajeEnPantalla_SigueAlTotal()
        {
            string idConexion = AbrirCaja("0");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                foreach (var tpv in new System.Windows.Forms.Form[] { new frmCydeNix(), new frmCydeNixTableta() })
                    using (tpv)
                    {
                        tpv.Show();
                        tpv.GetType().GetMethod("addProduct").Invoke(tpv, new object[] { ProductoConStock(10), "0", "Taza test" });
                        Llamar(tpv, "calcularTotalVendedor_RecargaStock_buttons");
                        Campo<System.Windows.Forms.TextBox>(tpv, "txtBuscador").Text = "#" + Vale("date_from,date_to,quantity,quantity_per_user,reduction_percent", "now() - interval 1 day,now() + interval 1 day,10,10,10");
                        tpv.GetType().GetMethod("cuponDescuento", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tpv, new object[] { -1, -1m, null, false });
                        Assert.AreEqual("10,89 €", Campo<System.Windows.Forms.Label>(tpv, "lblTotalTicketCantidad").Text, tpv.Name);
                        tpv.GetType().GetMethod("addProduct").Invoke(tpv, new object[] { ProductoConStock(10), "0", "Taza test" });
                        Llamar(tpv, "calcularTotalVendedor_RecargaStock_buttons");
                        Assert.AreEqual("21,78 €", Campo<System.Windows.Forms.Label>(tpv, "lblTotalTicketCantidad").Text, tpv.Name);
                        Llamar(tpv, "cancelarTicket");
                    }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; CerrarSinInforme(idConexion); }
        }

        // Cancelar ticket on the sale screen with a line of 25,40 € paid with points (one point worth 10 €, whole points): the customer gets 3 points back.
        [TestMethod, Timeout(60000)]
        public void CancelarTicketConPuntosCanjeados_DevuelveLosPuntos()
        {
            string idConexion = AbrirCaja("0");
            string cliente = ClienteRegistrado().idCustomer;
            try
            {
                Sql("update ps_tpv_loyalty_setting set compatibility=0, share_settings=0, one_point=10, decimal_points=0");
                Sql("insert into ps_tpv_loyalty_customer (id_customer,points) values (" + cliente + ",5)");
                using var tpv = new frmCydeNix();
                tpv.Show();
                Campo<ps_sellerDTO>(tpv, "vendedorSeleccionado").idCustomer = cliente;
                var ticket = (System.ComponentModel.BindingList<ps_order_detailDTONew>)Campo<System.Windows.Forms.DataGridView>(tpv, "dgvTicket").DataSource;
                ticket.Add(new ps_order_detailDTONew { product_id = "-3", id_cart_rule = "0", product_name = "Puntos test", product_quantity = 1, unit_price_tax_incl = -25.4m, total_price_tax_incl = -25.4m });
                Llamar(tpv, "cancelarTicket");
                Assert.AreEqual(8m, Convert.ToDecimal(Sql("select points from ps_tpv_loyalty_customer where id_customer=" + cliente).Rows[0][0]));
            }
            finally { Sql("update ps_tpv_loyalty_setting set compatibility=1, share_settings=1, one_point=0"); CerrarSinInforme(idConexion); }
        }

        // Prc pressed on an empty search box, then the price typed and the product tapped, normal and tablet: the line takes the typed price.
        [TestMethod, Timeout(90000)]
        public void PrecioTecleadoTrasPrc_LoTomaLaLinea()
        {
            string idConexion = AbrirCaja("0");
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                foreach (var tpv in new System.Windows.Forms.Form[] { new frmCydeNix(), new frmCydeNixTableta() })
                    using (tpv)
                    {
                        tpv.Show();
                        Pulsar(tpv, "btnPrc_Click");
                        Campo<System.Windows.Forms.TextBox>(tpv, "txtBuscador").Text = "7";
                        tpv.GetType().GetMethod("addProduct").Invoke(tpv, new object[] { ProductoConStock(10), "0", "Taza test" });
                        var linea = ((System.ComponentModel.BindingList<ps_order_detailDTONew>)Campo<System.Windows.Forms.DataGridView>(tpv, "dgvTicket").DataSource).Single();
                        Assert.AreEqual(7m, Campo<DevComponents.DotNetBar.Controls.SwitchButton>(tpv, "swcImp").Value ? linea.unit_price_tax_incl : linea.unit_price_tax_excl, tpv.Name);
                        Llamar(tpv, "cancelarTicket");
                    }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; CerrarSinInforme(idConexion); }
        }

        // The till refuses a code whose uses are gone or whose end date has passed, before AnadeCupon.
        [TestMethod, Timeout(45000)]
        public void ValeAgotadoOCaducado_NoSeAdmite()
        {
            var dao = new ps_cart_ruleDAO();
            string agotado = Vale("date_from,date_to,quantity,quantity_per_user,reduction_amount", "now() - interval 1 day,now() + interval 1 day,1,1,5");
            Assert.IsTrue(dao.getAvailavility(agotado));
            new CDiscounts().RestaCantidadCupon(agotado);
            Assert.IsFalse(dao.getAvailavility(agotado));
            Assert.IsFalse(dao.getAvailavility(Vale("date_from,date_to,quantity,quantity_per_user,reduction_amount", "now() - interval 10 day,now() - interval 1 day,5,5,5")));
            Assert.IsFalse(dao.getAvailavility("NOEXISTE" + Guid.NewGuid().ToString("N")));
        }

        // frmTerminales.tsmConectar_Click when frmModalEfectivoInicial is cancelled: the half-open connection of this machine is removed.
        [TestMethod, Timeout(45000)]
        public void AbrirCaja_CanceladaBorraLaConexion()
        {
            var t = new CTerminales();
            string id = t.crearConexion(idEquipo, idTpv, false);
            Assert.AreEqual(id, t.getConexion(idEquipo, idTpv));
            ps_tpv_connectionsDTO datos = t.getConexionData(id);
            Assert.AreEqual(1, datos.abriendo);
            Assert.AreEqual(S.Default.strIdEquipo, datos.equipo_apertura.ToString());
            Assert.IsTrue(t.borrarConexion(id, idEquipo, idTpv));
            Assert.AreEqual("0", new CTerminales().getConexion(idEquipo, idTpv));
        }

        // TPV → Configurar → Otros → Configurar sistema de puntos: a new ratio saved with Guardar goes to the shop's loyalty key.
        [TestMethod, Timeout(45000)]
        public void SistemaDePuntos_Guardado_CambiaLaProporcion()
        {
            try
            {
                using (var f = new frmModalConfigurarPuntos())
                {
                    f.Show();
                    Campo<System.Windows.Forms.TextBox>(f, "txtProporcion").Text = "15";
                    Pulsar(f, "btnGuardar_Click");
                }
                Assert.AreEqual(15m, Convert.ToDecimal(Sql("select value from ps_configuration where name='PS_LOYALTY_POINT_RATE'").Rows[0][0]), Avisos.Tomar());
            }
            finally { Sql("update ps_configuration set value='10' where name='PS_LOYALTY_POINT_RATE'"); }
        }

        // Configurar sistema de puntos → Combinar: the till points of a customer join his shop loyalty row, which keeps its creation date; the history row is dated now.
        [TestMethod, Timeout(45000)]
        public void SistemaDePuntos_Combinar_SumaLosPuntosYConservaLaFecha()
        {
            string cliente = ClienteRegistrado().idCustomer;
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
                Sql("update ps_tpv_loyalty_setting set compatibility=0");
                Sql("insert into ps_tpv_loyalty_customer (id_customer,points) values (" + cliente + ",5)");
                Sql("insert into ps_loyalty (id_loyalty_state,id_customer,id_order,id_cart_rule,points,date_add,date_upd) values (2," + cliente + ",0,0,7,'2025-01-02 03:04:05','2025-01-02 03:04:05')");
                using (var f = new frmModalConfigurarPuntos())
                {
                    f.Show();
                    Avisos.Respuesta = System.Windows.Forms.DialogResult.Yes;
                    Campo<System.Windows.Forms.CheckBox>(f, "chkCombinarLoyaltys").Checked = true;
                }
                DataRow l = Sql("select points, cast(date_add as char), date(date_upd)=curdate() from ps_loyalty where id_customer=" + cliente).Rows[0];
                Assert.AreEqual("12|2025-01-02 03:04:05|1", l[0] + "|" + l[1] + "|" + l[2], Avisos.Tomar());
                Assert.AreEqual("12|1", Sql("select concat(h.points,'|',date(h.date_add)=curdate()) from ps_loyalty_history h join ps_loyalty l on l.id_loyalty=h.id_loyalty where l.id_customer=" + cliente).Rows[0][0].ToString());
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; Sql("update ps_tpv_loyalty_setting set compatibility=1"); }
        }

        // Configurar sistema de puntos: the order state chosen for awarded points is saved with Guardar.
        [TestMethod, Timeout(45000)]
        public void SistemaDePuntos_Guardado_CambiaElEstadoDeConcesion()
        {
            try
            {
                using (var f = new frmModalConfigurarPuntos())
                {
                    f.Show();
                    Campo<System.Windows.Forms.ComboBox>(f, "cmbAwardedState").SelectedValue = "4";
                    Pulsar(f, "btnGuardar_Click");
                }
                Assert.AreEqual("4", Sql("select id_order_state from ps_loyalty_state where id_loyalty_state=2").Rows[0][0].ToString(), Avisos.Tomar());
            }
            finally { Sql("update ps_loyalty_state set id_order_state=5 where id_loyalty_state=2"); }
        }

        static void CerrarSinInforme(string id)
        {
            var t = new CTerminales();
            t.obTpvConnectionsDTO.Id_tpv_connection = id; t.obTpvConnectionsDTO.Cerrado = "1";
            t.actualizarSesion();
        }
    }
}
