// Controls of the main window: top toolbar, area buttons, sub-level tab pages with their buttons and the strip of open forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace ValvaVan.View
{
    partial class frmPrincipalInterfaz
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrTiempo = new Timer(this.components);
            this.tmrAlertas = new Timer(this.components);
            this.tmrAlertas.Tick += new EventHandler(this.tmrAlertas_Tick);
            this.SuspendLayout();
            this.IsMdiContainer = true;

            // mshPrincipal: barra de título con las opciones generales
            this.mshPrincipal = new Velvavan.MetroBarComplex { Name = "mshPrincipal", Dock = DockStyle.Top, Height = 35, Draggable = false };
            this.cmbMultitienda = new ToolStripComboBox { Name = "cmbMultitienda", DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false, Width = 220 };
            this.cmbMultitienda.SelectedIndexChanged += new EventHandler(this.cmbMultitienda_SelectedIndexChange);
            this.mshPrincipal.tspHerramientasSup.Items.AddRange(new ToolStripItem[] {
                this.cmbMultitienda,
                etiqueta(out this.tsbPedidosPendientes, "tsbPedidosPendientes", "(0)", this.tsbPedidosPendientes_click),
                etiqueta(out this.tsbEstadoConexion, "tsbEstadoConexion", "", null),
                etiqueta(out this.tsbSincronizar, "tsbSincronizar", "Sincronizar", this.tsbSincronizar_click),
                etiqueta(out this.tsbCambiarEmpleado, "tsbCambiarEmpleado", "Cambiar empleado", this.tsbCambiarEmpleado_click),
                etiqueta(out this.tsbOpcionesConfiguracion, "tsbOpcionesConfiguracion", "Opciones", this.tsbOpcionesConfiguracion_click) });

            // pnlBotonesSuperiores: botones de área
            this.pnlBotonesSuperiores = new FlowLayoutPanel { Name = "pnlBotonesSuperiores", Dock = DockStyle.Top, Height = 58, WrapContents = false };
            this.pnlBotonesSuperiores.Controls.AddRange(new Control[] {
                superior(out this.btnClientes, "btnClientes", "Clientes", this.btnClientes_Click),
                superior(out this.btnCatalogo, "btnCatalogo", "Catálogo", this.btnCatalogo_Click),
                superior(out this.btnAlmacenes, "btnAlmacenes", "Almacenes", this.btnAlmacenes_Click),
                superior(out this.btnVentas, "btnVentas", "Ventas", this.btnVentas_Click),
                superior(out this.btnCompras, "btnCompras", "Compras", this.btnCompras_Click),
                superior(out this.btnFacturacion, "btnFacturacion", "Facturación", this.btnFacturacion_Click),
                superior(out this.btnTPV, "btnTPV", "TPV", this.btnTPV_Click),
                superior(out this.btnInformes, "btnInformes", "Informes", this.btnInformes_Click),
                superior(out this.btnHerramientas, "btnHerramientas", "Herramientas", this.btnHerramientas_Click),
                superior(out this.btnExtras, "btnExtras", "Extras", this.btnExtras_Click),
                superior(out this.btnAvanzado, "btnAvanzado", "Avanzado", this.btnAvanzado_Click),
                superior(out this.btnAlertas, "btnAlertas", "Alertas", this.btnAlertas_Click),
                // No handler exists for these two; they stay hidden.
                superior(out this.btnCerrarImagenesSuperior, "btnCerrarImagenesSuperior", "", null),
                superior(out this.btnCerrarTextoSuperior, "btnCerrarTextoSuperior", "", null) });
            this.btnCerrarImagenesSuperior.Visible = false;
            this.btnCerrarTextoSuperior.Visible = false;

            // ntbSubniveles: una página por área con sus botones de subnivel
            this.ntpClientes = pagina("ntpClientes", "Clientes",
                sub(out this.btnVerClientes, "btnVerClientes", "Ver clientes", this.btnVerClientes_Click),
                sub(out this.btnAnadirClientes, "btnAnadirClientes", "Nuevo cliente", this.btnAnadirClientes_Click),
                sub(out this.btnVerGrupos, "btnVerGrupos", "Grupos", this.btnVerGrupos_Click),
                sub(out this.btnOfertasMasivas, "btnOfertasMasivas", "Ofertas masivas", this.btnOfertasMasivas_Click),
                sub(out this.btnVerTarifas, "btnVerTarifas", "Tarifas", this.btnVerTarifas_Click),
                sub(out this.btnValeDescuento, "btnValeDescuento", "Vales descuento", this.btnValeDescuento_Click),
                sub(out this.btnAnadirGrupo, "btnAnadirGrupo", "Nuevo grupo", this.btnAnadirGrupo_Click),
                sub(out this.btnVerDirecciones, "btnVerDirecciones", "Direcciones", this.btnVerDirecciones_Click),
                sub(out this.btnAnadirDireccion, "btnAnadirDireccion", "Nueva dirección", this.btnAnadirDireccion_Click),
                sub(out this.btnVerVendedores, "btnVerVendedores", "Vendedores", this.btnVerVendedores_Click),
                sub(out this.btnAnadirVendedor, "btnAnadirVendedor", "Nuevo vendedor", this.brnAnadirVendedor_Click),
                sub(out this.btnCreditoClientes, "btnCreditoClientes", "Crédito a clientes", this.btnCreditoClientes_Click));
            this.pnlEnlacesTabClientes = new Panel { Name = "pnlEnlacesTabClientes", Dock = DockStyle.Fill };
            this.ntpClientes.Controls.Add(this.pnlEnlacesTabClientes);
            this.pnlEnlacesTabClientes.BringToFront();
            this.ntpCatalogo = pagina("ntpCatalogo", "Catálogo",
                sub(out this.btnVerProductos, "btnVerProductos", "Productos", this.btnVerProductos_Click),
                sub(out this.btnGestorStock, "btnGestorStock", "Gestor de stock", this.btnGestorStock_Click),
                sub(out this.btnNuevoProducto, "btnNuevoProducto", "Nuevo producto", this.btnNuevoProducto_Click),
                sub(out this.btnVerCategorias, "btnVerCategorias", "Categorías", this.btnVerCategorias_Click),
                sub(out this.btnNuevaCategoria, "btnNuevaCategoria", "Nueva categoría", this.btnNuevaCategoria_Click),
                sub(out this.btnAtributosYValores, "btnAtributosYValores", "Atributos y valores", this.btnAtributosYValores_Click),
                sub(out this.btnGenerarEtiquetasProductos, "btnGenerarEtiquetasProductos", "Generar etiquetas", this.btnGenerarEtiquetasProductos_Click),
                sub(out this.btnReglasCarrito, "btnReglasCarrito", "Reglas de carrito", this.btnReglasCarrito_Click),
                sub(out this.btnReglasCatalogo, "btnReglasCatalogo", "Reglas de catálogo", this.btnReglasCatalogo_Click),
                sub(out this.btnCaracteristicas, "btnCaracteristicas", "Características", this.btnCaracteristicas_Click),
                sub(out this.btnAdjuntos, "btnAdjuntos", "Adjuntos", this.btnAdjuntos_Click),
                sub(out this.btnFabricarProducto, "btnFabricarProducto", "Fabricación", this.btnFabricarProducto_Click));
            this.ntpAlmacenes = pagina("ntpAlmacenes", "Almacenes",
                sub(out this.btnConsolidarStock, "btnConsolidarStock", "Consolidar stock", this.btnConsolidarStock_Click),
                sub(out this.btnVerAlmacenes, "btnVerAlmacenes", "Almacenes", this.btnVerAlmacenes_Click),
                sub(out this.btnNuevoAlmacen, "btnNuevoAlmacen", "Nuevo almacén", this.btnNuevoAlmacen_Click),
                sub(out this.btnEstadoExistencias, "btnEstadoExistencias", "Existencias", this.btnEstadoExistencias_Click),
                sub(out this.btnMovimientosMasivos, "btnMovimientosMasivos", "Movimientos masivos", this.btnMovimientosMasivos_Click),
                sub(out this.btnTrasvasesDeProductos, "btnTrasvasesDeProductos", "Trasvases", this.btnTrasvasesDeProductos_Click),
                sub(out this.btnLoteYCaducidad, "btnLoteYCaducidad", "Lotes y caducidad", this.btnLoteYCaducidad_Click),
                sub(out this.btnPasillos, "btnPasillos", "Pasillos", this.btnPasillos_Click),
                sub(out this.btnEstanterias, "btnEstanterias", "Estanterías", this.btnEstanterias_Click),
                sub(out this.btnPosiciones, "btnPosiciones", "Posiciones", this.btnPosiciones_Click),
                sub(out this.btnUbicacionProducto, "btnUbicacionProducto", "Ubicación de productos", this.btnUbicacionProducto_Click),
                sub(out this.btnMovimientosAlmacen, "btnMovimientosAlmacen", "Movimientos de almacén", this.btnMovimientosAlmacen_Click),
                sub(out this.btnProductosPendientesTrasb, "btnProductosPendientesTrasb", "Órdenes de trasvase", this.btnProductosPendientesTrasb_Click));
            this.ntpVentas = pagina("ntpVentas", "Ventas",
                sub(out this.btnPedidos, "btnPedidos", "Pedidos", this.btnPedidos_Click),
                sub(out this.btnNuevoPedido, "btnNuevoPedido", "Nuevo pedido", this.btnNuevoPedido_Click),
                sub(out this.btnPedidosPendientesEnvio, "btnPedidosPendientesEnvio", "Pendientes de envío", this.btnPedidosPendientesEnvio_Click),
                sub(out this.btnPresupuestos, "btnPresupuestos", "Presupuestos", this.btnPresupuestos_Click),
                sub(out this.btnGestionPresupuestos, "btnGestionPresupuestos", "Gestión de presupuestos", this.btnGestionPresupuestos_Click),
                sub(out this.btnPedidosPendientesEmbalar, "btnPedidosPendientesEmbalar", "Pendientes de embalar", this.btnPedidosPendientesEmbalar_Click),
                sub(out this.btnPedidosParcialmenteEnviados, "btnPedidosParcialmenteEnviados", "Parcialmente enviados", this.btnPedidosParcialmenteEnviados_Click));
            this.ntpCompras = pagina("ntpCompras", "Compras",
                sub(out this.btnProveedores, "btnProveedores", "Proveedores", this.btnProveedores_Click),
                sub(out this.btnCrearProveedor, "btnCrearProveedor", "Nuevo proveedor", this.btnCrearProveedor_Click),
                sub(out this.btnFabricantes, "btnFabricantes", "Fabricantes", this.btnFabricantes_Click),
                sub(out this.btnCrearFabricante, "btnCrearFabricante", "Nuevo fabricante", this.btnCrearFabricante_Click),
                sub(out this.btnPedidosAProveedores, "btnPedidosAProveedores", "Pedidos a proveedores", this.btnPedidosAProveedores_Click),
                sub(out this.btnAlert, "btnAlert", "Alertas de stock", this.alert),
                sub(out this.btnPedirStockMinimo, "btnPedirStockMinimo", "Pedir por stock mínimo", this.btnPedirStockMinimo_Click),
                sub(out this.btnPedirDesdeVenta, "btnPedirDesdeVenta", "Pedir desde venta", this.btnPedirDesdeVenta_Click));
            this.ntpFacturacion = pagina("ntpFacturacion", "Facturación",
                sub(out this.btnGeneralSEPA, "btnGeneralSEPA", "Remesas SEPA", this.btnGeneralSEPA_Click),
                sub(out this.btnLineasDeFacturacion, "btnLineasDeFacturacion", "Series de facturación", this.btnLineasDeFacturacion_Click),
                sub(out this.btnMidavoInvoicePro, "btnMidavoInvoicePro", "InvoicePro", this.btnMidavoInvoicePro_Click),
                sub(out this.btnFacturarBloque, "btnFacturarBloque", "Facturación en bloque", this.btnFacturarBloque_Click),
                sub(out this.btnFacturas, "btnFacturas", "Facturas", this.btnFacturas_Click),
                sub(out this.btnFacturasSimplificadas, "btnFacturasSimplificadas", "Facturas simplificadas", this.btnFacturasSimplificadas_Click),
                sub(out this.btnFacturaSoportada, "btnFacturaSoportada", "Facturas soportadas", this.btnFacturaSoportada_Click),
                sub(out this.btnLineasContables, "btnLineasContables", "Líneas contables", this.btnLineasContables_Click),
                sub(out this.btnCuentasYSubcuentas, "btnCuentasYSubcuentas", "Cuentas y subcuentas", this.btnCuentasYSubcuentas_Click),
                sub(out this.btnAsientosContables, "btnAsientosContables", "Asientos contables", this.btnAsientosContables_Click),
                sub(out this.btnModelo130, "btnModelo130", "Modelo 130", this.btnModelo130_Click),
                sub(out this.btnModelo303, "btnModelo303", "Modelo 303", this.btnModelo303_Click),
                sub(out this.btnModelo347, "btnModelo347", "Modelo 347", this.btnModelo347_Click),
                sub(out this.btnModelo390, "btnModelo390", "Modelo 390", this.btnModelo390_Click),
                sub(out this.btnFormasDePago, "btnFormasDePago", "Formas de pago", this.btnFormasDePago_Click));
            this.btnGeneralSEPA.Visible = false;
            this.ntpInformes = pagina("ntpInformes", "Informes",
                sub(out this.btnInformeClientes, "btnInformeClientes", "Clientes", this.btnInformeClientes_Click),
                sub(out this.btnInformePresupuestos, "btnInformePresupuestos", "Presupuestos", this.btnInformePresupuestos_Click),
                sub(out this.btnInformePedidos, "btnInformePedidos", "Pedidos", this.btnInformePedidos_Click),
                sub(out this.btnInformeFacturas, "btnInformeFacturas", "Facturas", this.btnInformeFacturas_Click),
                sub(out this.btnInformeCompras, "btnInformeCompras", "Compras", this.genericSubLevelClick),
                sub(out this.btnInformeProductos, "btnInformeProductos", "Productos", this.btnInformeProductos_Click),
                sub(out this.btnInformesInventario, "btnInformesInventario", "Inventario", this.btnInformesInventario_Click),
                sub(out this.btnInformeVentasProductos, "btnInformeVentasProductos", "Productos vendidos", this.button1_Click),
                sub(out this.btnInformeVentasDiario, "btnInformeVentasDiario", "Ventas diarias", this.btnInformeDiario_Click),
                sub(out this.btn_Ventas_diario_nortebex, "btn_Ventas_diario_nortebex", "Ventas diarias", this.btn_Ventas_diario_nortebex_Click),
                sub(out this.btnInformePrecios, "btnInformePrecios", "Precios por cliente", this.btnInformePrecios_Click),
                sub(out this.btnInformePersonalizado, "btnInformePersonalizado", "Personalizado", this.btnInformePersonalizado_Click));
            this.ntpHerramientas = pagina("ntpHerramientas", "Herramientas",
                sub(out this.btnEdicionPlantillas, "btnEdicionPlantillas", "Plantillas", this.btnEdicionPlantillas_Click),
                sub(out this.btnEditarPlantillasEtiquetas, "btnEditarPlantillasEtiquetas", "Plantillas de etiquetas", this.btnEditarPlantillasEtiquetas_Click),
                sub(out this.btnImportadorExportador, "btnImportadorExportador", "Importar / exportar", this.btnImportadorExportador_Click),
                sub(out this.btnGestorDeSEO, "btnGestorDeSEO", "Gestor SEO", this.btnGestorDeSEO_Click),
                sub(out this.btnMailingMasivo, "btnMailingMasivo", "Mailing masivo", this.btnMailingMasivo_Click),
                sub(out this.btnGestorWordpress, "btnGestorWordpress", "Actualizador de precios", this.btnGestorWordpress_Click),
                sub(out this.btnGestionCMS, "btnGestionCMS", "Gestión CMS", this.btnGestionCMS_Click),
                sub(out this.btnConsultasSQL, "btnConsultasSQL", "Consultas SQL", this.btnConsultasSQL_Click),
                sub(out this.btnTableExplorer, "btnTableExplorer", "Explorador de tablas", this.btnTableExplorer_Click),
                sub(out this.btnQueryExplorer, "btnQueryExplorer", "Explorador de consultas", this.btnQueryExplorer_Click),
                sub(out this.btnCopiasSeguridad, "btnCopiasSeguridad", "Copias de seguridad", this.btnCopiasSeguridad_Click),
                sub(out this.btnUsarRedesSociales, "btnUsarRedesSociales", "Redes sociales", this.btnUsarRedesSociales_Click),
                sub(out this.btnSistemaTickets, "btnSistemaTickets", "Sistema de tickets", this.btnSistemaTickets_Click),
                sub(out this.btnAlmacenadorMasivo, "btnAlmacenadorMasivo", "Almacenador masivo", this.btnAlmacenadorMasivo_Click),
                sub(out this.btnGeneradorFacturas, "btnGeneradorFacturas", "Generar facturas", this.btnGeneradorFacturas_Click),
                sub(out this.btnGenerarFacturasSimplificadsa, "btnGenerarFacturasSimplificadsa", "Generar facturas simplificadas", this.btnGenerarFacturasSimplificadsa_Click));
            this.ntpExtras = pagina("ntpExtras", "Extras",
                sub(out this.btnTrackingEcologico, "btnTrackingEcologico", "Tracking ecológico", this.btnTrackingEcologico_Click),
                sub(out this.btnImportadorClientes, "btnImportadorClientes", "Importar clientes", this.btnImportadorClientes_Click),
                sub(out this.btnImportadorProductos, "btnImportadorProductos", "Importar productos", this.genericSubLevelClick),
                sub(out this.btnImportadorPuntos, "btnImportadorPuntos", "Importar puntos", this.btnImportadorPuntos_Click));
            this.ntpConfiguracion = pagina("ntpConfiguracion", "Avanzado",
                sub(out this.btnTransportistas, "btnTransportistas", "Transportistas", this.btnTransportistas_Click),
                sub(out this.btnZonas, "btnZonas", "Zonas", this.btnZonas_Click),
                sub(out this.btnPaises, "btnPaises", "Países", this.btnPaises_Click),
                sub(out this.btnEstados, "btnEstados", "Provincias", this.btnEstados_Click),
                sub(out this.btnConfiguracionDeLocalizacion, "btnConfiguracionDeLocalizacion", "Localización", this.btnConfiguracionDeLocalizacion_Click),
                sub(out this.btnMonedas, "btnMonedas", "Monedas", this.btnMonedas_Click),
                sub(out this.btnImpuestos, "btnImpuestos", "Impuestos", this.btnImpuestos_Click),
                sub(out this.btnReglasImpuestos, "btnReglasImpuestos", "Reglas de impuestos", this.btnReglasImpuestos_Click),
                sub(out this.btnConfiguracionDePlantillas, "btnConfiguracionDePlantillas", "Opciones de plantillas", this.btnConfiguracionDePlantillas_Click),
                sub(out this.btnEmpleados, "btnEmpleados", "Empleados", this.btnEmpleados_Click),
                sub(out this.btnPermisosAccesos, "btnPermisosAccesos", "Perfiles y permisos", this.btnPermisosAccesos_Click),
                sub(out this.btnGestorModulos, "btnGestorModulos", "Gestor de módulos", this.btnGestorModulos_Click),
                sub(out this.btnRedesSociales, "btnRedesSociales", "Redes sociales", this.btnRedesSociales_Click));
            // The area buttons switch pages, so the page headers are not shown.
            this.ntbSubniveles = new NTabControl { Name = "ntbSubniveles", Dock = DockStyle.Fill, Appearance = TabAppearance.FlatButtons, SizeMode = TabSizeMode.Fixed, ItemSize = new Size(0, 1) };
            this.ntbSubniveles.TabPages.AddRange(new TabPage[] { this.ntpClientes, this.ntpCatalogo, this.ntpAlmacenes, this.ntpVentas, this.ntpCompras,
                this.ntpFacturacion, this.ntpInformes, this.ntpHerramientas, this.ntpExtras, this.ntpConfiguracion });
            this.ntbSubniveles.SelectedTabChanged += new EventHandler(this.ntbSubniveles_SelectedTabChanged);

            // pnlOpcionesSubniveles: columna plegable con los subniveles
            this.btnPlegar = new Button { Name = "btnPlegar", Text = "Plegar menú", Dock = DockStyle.Top, Height = 30, FlatStyle = FlatStyle.Flat, ImageAlign = ContentAlignment.MiddleRight };
            this.btnPlegarSub2 = new Button { Name = "btnPlegarSub2", Text = "Plegar menú", Dock = DockStyle.Bottom, Height = 30, FlatStyle = FlatStyle.Flat, ImageAlign = ContentAlignment.MiddleRight };
            this.btnPlegar.Click += new EventHandler(this.btnPlegar_Click);
            this.btnPlegarSub2.Click += new EventHandler(this.btnPlegar_Click);
            this.pnlOpcionesSubniveles = new Panel { Name = "pnlOpcionesSubniveles", Dock = DockStyle.Left, Width = 180 };
            this.pnlOpcionesSubniveles.Controls.AddRange(new Control[] { this.ntbSubniveles, this.btnPlegar, this.btnPlegarSub2 });

            // formTabStrip: una pestaña por formulario abierto
            this.formTabStrip = new NTabStrip { Name = "formTabStrip", Dock = DockStyle.Top, Height = 26 };
            this.formTabStrip.SelectedTabChanged += new EventHandler(this.formTabStrip_SelectedTabChanged);

            this.pnlBorde1 = new Panel { Name = "pnlBorde1", Dock = DockStyle.Top, Height = 2 };
            this.pnlBorde2 = new Panel { Name = "pnlBorde2", Dock = DockStyle.Bottom, Height = 2 };
            this.pnlBorde3 = new Panel { Name = "pnlBorde3", Dock = DockStyle.Left, Width = 2 };
            this.pnlBorde4 = new Panel { Name = "pnlBorde4", Dock = DockStyle.Right, Width = 2 };

            // frmPrincipalInterfaz: later entries dock first; the MDI area fills what is left.
            this.Controls.AddRange(new Control[] { this.formTabStrip, this.pnlOpcionesSubniveles, this.pnlBotonesSuperiores, this.mshPrincipal,
                this.pnlBorde1, this.pnlBorde2, this.pnlBorde3, this.pnlBorde4 });
            foreach (Control c in this.Controls)
                if (c is MdiClient)
                {
                    c.BringToFront();
                    break;
                }
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1280, 800);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmPrincipalInterfaz";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PRI_INTERFAZ_PRINCIPAL";
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(this.frmPrincipalInterfaz_Activated);
            this.FormClosing += new FormClosingEventHandler(this.frmPrincipalInterfaz_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frmPrincipalInterfaz_FormClosed);
            this.Load += new EventHandler(this.frmPrincipalInterfaz_Load);
            this.Shown += new EventHandler(this.frmPrincipalInterfaz_Shown);
            this.ResumeLayout(false);
        }

        private ToolStripLabel etiqueta(out ToolStripLabel tsb, string nombre, string texto, EventHandler click)
        {
            tsb = new ToolStripLabel { Name = nombre, Text = texto, Margin = new Padding(8, 2, 8, 0) };
            if (click != null)
            {
                tsb.Click += click;
                tsb.MouseEnter += new EventHandler(this.buttons_MouseEnter);
                tsb.MouseLeave += new EventHandler(this.buttons_MouseLeave);
            }
            return tsb;
        }

        private Button superior(out Button btn, string nombre, string texto, EventHandler click)
        {
            btn = new Button { Name = nombre, Text = texto, Size = new Size(100, 52), FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText };
            btn.FlatAppearance.BorderSize = 0;
            if (click != null)
                btn.Click += click;
            btn.MouseEnter += new EventHandler(this.HoverIn);
            btn.MouseLeave += new EventHandler(this.HoverOut);
            return btn;
        }

        private Button sub(out Button btn, string nombre, string texto, EventHandler click)
        {
            btn = new Button { Name = nombre, Text = texto, Dock = DockStyle.Top, Size = new Size(180, 34), FlatStyle = FlatStyle.Flat,
                ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
            btn.FlatAppearance.BorderSize = 0;
            btn.Click += click;
            return btn;
        }

        // Top-docked buttons stack in reverse order of the collection, so they are added backwards.
        private NTabPage pagina(string nombre, string texto, params Button[] botones)
        {
            NTabPage ntp = new NTabPage { Name = nombre, Text = texto, AutoScroll = true };
            Array.Reverse(botones);
            ntp.Controls.AddRange(botones);
            return ntp;
        }

        private Velvavan.MetroBarComplex mshPrincipal;
        private ToolStripComboBox cmbMultitienda;
        private ToolStripLabel tsbPedidosPendientes, tsbEstadoConexion, tsbSincronizar, tsbCambiarEmpleado, tsbOpcionesConfiguracion;
        private FlowLayoutPanel pnlBotonesSuperiores;
        private Panel pnlOpcionesSubniveles, pnlEnlacesTabClientes, pnlBorde1, pnlBorde2, pnlBorde3, pnlBorde4;
        private NTabControl ntbSubniveles;
        private NTabPage ntpClientes, ntpCatalogo, ntpAlmacenes, ntpVentas, ntpCompras, ntpFacturacion, ntpInformes, ntpHerramientas, ntpExtras, ntpConfiguracion;
        private NTabStrip formTabStrip;
        private Timer tmrTiempo, tmrAlertas;
        private Button btnPlegar, btnPlegarSub2, btnCerrarImagenesSuperior, btnCerrarTextoSuperior;
        private Button btnClientes, btnCatalogo, btnAlmacenes, btnVentas, btnCompras, btnFacturacion, btnTPV, btnInformes, btnHerramientas, btnExtras, btnAvanzado, btnAlertas;
        private Button btnVerClientes, btnAnadirClientes, btnVerGrupos, btnOfertasMasivas, btnVerTarifas, btnValeDescuento, btnAnadirGrupo, btnVerDirecciones,
            btnAnadirDireccion, btnVerVendedores, btnAnadirVendedor, btnCreditoClientes;
        private Button btnVerProductos, btnGestorStock, btnNuevoProducto, btnVerCategorias, btnNuevaCategoria, btnAtributosYValores, btnGenerarEtiquetasProductos,
            btnReglasCarrito, btnReglasCatalogo, btnCaracteristicas, btnAdjuntos, btnFabricarProducto;
        private Button btnConsolidarStock, btnVerAlmacenes, btnNuevoAlmacen, btnEstadoExistencias, btnMovimientosMasivos, btnTrasvasesDeProductos, btnLoteYCaducidad,
            btnPasillos, btnEstanterias, btnPosiciones, btnUbicacionProducto, btnMovimientosAlmacen, btnProductosPendientesTrasb;
        public Button btnPedidos;
        private Button btnNuevoPedido, btnPedidosPendientesEnvio, btnPresupuestos, btnGestionPresupuestos, btnPedidosPendientesEmbalar, btnPedidosParcialmenteEnviados;
        private Button btnProveedores, btnCrearProveedor, btnFabricantes, btnCrearFabricante, btnPedidosAProveedores, btnAlert, btnPedirStockMinimo, btnPedirDesdeVenta;
        private Button btnGeneralSEPA, btnLineasDeFacturacion, btnMidavoInvoicePro, btnFacturarBloque, btnFacturas, btnFacturasSimplificadas, btnFacturaSoportada,
            btnLineasContables, btnCuentasYSubcuentas, btnAsientosContables, btnModelo130, btnModelo303, btnModelo347, btnModelo390, btnFormasDePago;
        private Button btnInformeClientes, btnInformePresupuestos, btnInformePedidos, btnInformeFacturas, btnInformeCompras, btnInformeProductos, btnInformesInventario,
            btnInformeVentasProductos, btnInformeVentasDiario, btn_Ventas_diario_nortebex, btnInformePrecios, btnInformePersonalizado;
        private Button btnEdicionPlantillas, btnEditarPlantillasEtiquetas, btnImportadorExportador, btnGestorDeSEO, btnMailingMasivo, btnGestorWordpress, btnGestionCMS,
            btnConsultasSQL, btnTableExplorer, btnQueryExplorer, btnCopiasSeguridad, btnUsarRedesSociales, btnSistemaTickets, btnAlmacenadorMasivo, btnGeneradorFacturas,
            btnGenerarFacturasSimplificadsa;
        private Button btnTrackingEcologico, btnImportadorClientes, btnImportadorProductos, btnImportadorPuntos;
        private Button btnTransportistas, btnZonas, btnPaises, btnEstados, btnConfiguracionDeLocalizacion, btnMonedas, btnImpuestos, btnReglasImpuestos,
            btnConfiguracionDePlantillas, btnEmpleados, btnPermisosAccesos, btnGestorModulos, btnRedesSociales;
    }
}
