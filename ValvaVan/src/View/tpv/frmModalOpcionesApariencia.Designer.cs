// InitializeComponent of the terminal options dialog (controls declared in frmModalOpcionesApariencia.cs).
namespace ValvaVan.View.Tpv
{
    partial class frmModalOpcionesApariencia
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.ntcPestanas = new Nevron.UI.WinForm.Controls.NTabControl();
            this.tbpTicket = new Nevron.UI.WinForm.Controls.NTabPage();
            this.tbpRendimiento = new Nevron.UI.WinForm.Controls.NTabPage();
            this.tbpLocalizacion = new Nevron.UI.WinForm.Controls.NTabPage();
            this.tbpOtros = new Nevron.UI.WinForm.Controls.NTabPage();
            this.mshFormulario = new Velvavan.MetroBar();
            this.ofdImagen = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblImpresoras = new System.Windows.Forms.Label();
            this.pnlImpresora = new System.Windows.Forms.Panel();
            this.txtImpresora = new System.Windows.Forms.TextBox();
            this.btnSeleccionarImpresora = new System.Windows.Forms.Button();
            this.lblTamanoTicket = new System.Windows.Forms.Label();
            this.pnlCopias = new System.Windows.Forms.Panel();
            this.nudAnchoTicket = new System.Windows.Forms.NumericUpDown();
            this.lblTamanioTextoTicket = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbTamanioTextoTicket = new System.Windows.Forms.ComboBox();
            this.lblCabecera = new System.Windows.Forms.Label();
            this.pnlCabecera = new System.Windows.Forms.Panel();
            this.txtCabecera = new System.Windows.Forms.TextBox();
            this.lblSubCabecera = new System.Windows.Forms.Label();
            this.pnlSubCabecera = new System.Windows.Forms.Panel();
            this.txtSubCabecera = new System.Windows.Forms.TextBox();
            this.lblPie = new System.Windows.Forms.Label();
            this.pnlPie = new System.Windows.Forms.Panel();
            this.txtPie = new System.Windows.Forms.TextBox();
            this.lblCambiarImagen = new System.Windows.Forms.Label();
            this.pbxImagen = new System.Windows.Forms.PictureBox();
            this.btnCambiarImagen = new System.Windows.Forms.Button();
            this.chkImagenTicket = new System.Windows.Forms.CheckBox();
            this.chkTicketLento = new System.Windows.Forms.CheckBox();
            this.chkInvertirOrdenTicket = new System.Windows.Forms.CheckBox();
            this.chkCodigoBarrasTicket = new System.Windows.Forms.CheckBox();
            this.chkMostrarNumeroFactura = new System.Windows.Forms.CheckBox();
            this.chkMostrarNumeroPedido = new System.Windows.Forms.CheckBox();
            this.chkMostrarEmpleado = new System.Windows.Forms.CheckBox();
            this.chkMostrarVendedor = new System.Windows.Forms.CheckBox();
            this.chkMostrarDatosClienteTicket = new System.Windows.Forms.CheckBox();
            this.chkPorDefectoNoImprimeTicket = new System.Windows.Forms.CheckBox();
            this.chkUsarTicketAvanzado = new System.Windows.Forms.CheckBox();
            this.chkTicketVariable = new System.Windows.Forms.CheckBox();
            this.chksimplified = new System.Windows.Forms.CheckBox();
            this.btnModificarDiseño = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lblOpcionesVisionado = new System.Windows.Forms.Label();
            this.pnlVisionadoProductos = new System.Windows.Forms.Panel();
            this.cmbOpcionesVisionado = new System.Windows.Forms.ComboBox();
            this.lblOpcionesVisionadoCategorias = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbOpcionesVisionadoCategorias = new System.Windows.Forms.ComboBox();
            this.chkDoslineasCategorias = new System.Windows.Forms.CheckBox();
            this.chkPantallaCompleta = new System.Windows.Forms.CheckBox();
            this.chkMostrarProductosInactivos = new System.Windows.Forms.CheckBox();
            this.chkMostrarCategoriasInactivas = new System.Windows.Forms.CheckBox();
            this.chkMostrarCategoriasMultitienda = new System.Windows.Forms.CheckBox();
            this.chkMostrarStockProducto = new System.Windows.Forms.CheckBox();
            this.chkMostrarProductosAgotados = new System.Windows.Forms.CheckBox();
            this.btnSeleccionaColorProductosAgotados = new System.Windows.Forms.Button();
            this.chkLineaDesc = new System.Windows.Forms.CheckBox();
            this.btnSeleccionarColorDescuentoLinea = new System.Windows.Forms.Button();
            this.chkLineaTot = new System.Windows.Forms.CheckBox();
            this.btnSeleccionarColorDescuentoTotal = new System.Windows.Forms.Button();
            this.cbOfflineLoading = new System.Windows.Forms.CheckBox();
            this.btnLimpiarImagenes = new System.Windows.Forms.Button();
            this.lblCategoríaPorDefecto = new System.Windows.Forms.Label();
            this.trvCategoriaPadre = new System.Windows.Forms.TreeView();
            this.button1 = new System.Windows.Forms.Button();
            this.lblAlmacenes = new System.Windows.Forms.Label();
            this.pnlAlmacenes = new System.Windows.Forms.Panel();
            this.cbxAlmacen = new System.Windows.Forms.ComboBox();
            this.lblMultitienda = new System.Windows.Forms.Label();
            this.pnlMultitienda = new System.Windows.Forms.Panel();
            this.cbxMultitienda = new System.Windows.Forms.ComboBox();
            this.lblEstadoPorDefectoPedidosTPV = new System.Windows.Forms.Label();
            this.pnlEstadoPedido = new System.Windows.Forms.Panel();
            this.cmbEstadoPedido = new System.Windows.Forms.ComboBox();
            this.lblTransportistas = new System.Windows.Forms.Label();
            this.pnlTransportistas = new System.Windows.Forms.Panel();
            this.cmbTransportistas = new System.Windows.Forms.ComboBox();
            this.lblMonedaDef = new System.Windows.Forms.Label();
            this.pnlDivisaDef = new System.Windows.Forms.Panel();
            this.cmbMonedaDef = new System.Windows.Forms.ComboBox();
            this.lblPaisDef = new System.Windows.Forms.Label();
            this.pnlPaisDef = new System.Windows.Forms.Panel();
            this.cmbPaisDef = new System.Windows.Forms.ComboBox();
            this.lblIdiomaDef = new System.Windows.Forms.Label();
            this.pnlIdiomaDef = new System.Windows.Forms.Panel();
            this.cmbIdiomaDef = new System.Windows.Forms.ComboBox();
            this.lblSeparadorDecimalDef = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbSeparadorDecimalDefecto = new System.Windows.Forms.ComboBox();
            this.lblTipoIvaDef = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbTipoIvaDefecto = new System.Windows.Forms.ComboBox();
            this.chkSoloUnIva = new System.Windows.Forms.CheckBox();
            this.lblCantidadDecimales = new System.Windows.Forms.Label();
            this.pnlCantidadDecimales = new System.Windows.Forms.Panel();
            this.nudCantidadDecimales = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.chkActivarFidelizacionPrestashop = new System.Windows.Forms.CheckBox();
            this.btnConfigurarSistemaPuntos = new System.Windows.Forms.Button();
            this.chkBloquearTerminal = new System.Windows.Forms.CheckBox();
            this.lblTiempoInactividad = new System.Windows.Forms.Label();
            this.pnlSegundosInactividad = new System.Windows.Forms.Panel();
            this.nudSegundosInactividad = new System.Windows.Forms.NumericUpDown();
            this.lblSegundos = new System.Windows.Forms.Label();
            this.chkIgnorarAvisoStockNegativo = new System.Windows.Forms.CheckBox();
            this.chkAlertaStock = new System.Windows.Forms.CheckBox();
            this.chkPermitirVentaSinStock = new System.Windows.Forms.CheckBox();
            this.chkRespetarDto = new System.Windows.Forms.CheckBox();
            this.chkRecalcularPreciosEspecificos = new System.Windows.Forms.CheckBox();
            this.chkPorDefectoLineasEditables = new System.Windows.Forms.CheckBox();
            this.chk_utilizarPreciosTienda = new System.Windows.Forms.CheckBox();
            this.chkCalcularPreciosIntermedios = new System.Windows.Forms.CheckBox();
            this.chkGuardarPreciosRedondeados = new System.Windows.Forms.CheckBox();
            this.chkPedidoDevolVale = new System.Windows.Forms.CheckBox();
            this.chkParcialResumen = new System.Windows.Forms.CheckBox();
            this.chkCodigoPostal = new System.Windows.Forms.CheckBox();
            this.chkCommonCashBox = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkMostrarTramosStock = new System.Windows.Forms.CheckBox();
            this.lblTramo1 = new System.Windows.Forms.Label();
            this.pnlTramo1 = new System.Windows.Forms.Panel();
            this.nudTramo1 = new System.Windows.Forms.NumericUpDown();
            this.lblUnidades = new System.Windows.Forms.Label();
            this.btnColorTramo1 = new System.Windows.Forms.Button();
            this.lblTramo2 = new System.Windows.Forms.Label();
            this.pnlTramo2 = new System.Windows.Forms.Panel();
            this.nudTramo2 = new System.Windows.Forms.NumericUpDown();
            this.lblUnidades2 = new System.Windows.Forms.Label();
            this.btnColorTramo2 = new System.Windows.Forms.Button();
            this.lblTramo3 = new System.Windows.Forms.Label();
            this.pnlTramo3 = new System.Windows.Forms.Panel();
            this.nudTramo3 = new System.Windows.Forms.NumericUpDown();
            this.lblUnidades3 = new System.Windows.Forms.Label();
            this.btnColorTramo3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btnGestionaTarifa = new System.Windows.Forms.Button();
            this.bag_config_menu = new System.Windows.Forms.Button();
            this.btnConfigMails = new System.Windows.Forms.Button();
            this.chkSendMail = new System.Windows.Forms.CheckBox();
            this.btnSendMailConfiguration = new System.Windows.Forms.Button();
            this.chkCSV = new System.Windows.Forms.CheckBox();
            this.btnSaveCSV = new System.Windows.Forms.Button();
            this.btnGuardar4 = new System.Windows.Forms.Button();
            this.pnlPrincipal.SuspendLayout();
            this.ntcPestanas.SuspendLayout();
            this.tbpTicket.SuspendLayout();
            this.tbpRendimiento.SuspendLayout();
            this.tbpLocalizacion.SuspendLayout();
            this.tbpOtros.SuspendLayout();
            this.pnlImpresora.SuspendLayout();
            this.pnlCopias.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlCabecera.SuspendLayout();
            this.pnlSubCabecera.SuspendLayout();
            this.pnlPie.SuspendLayout();
            this.pnlVisionadoProductos.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlAlmacenes.SuspendLayout();
            this.pnlMultitienda.SuspendLayout();
            this.pnlEstadoPedido.SuspendLayout();
            this.pnlTransportistas.SuspendLayout();
            this.pnlDivisaDef.SuspendLayout();
            this.pnlPaisDef.SuspendLayout();
            this.pnlIdiomaDef.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlCantidadDecimales.SuspendLayout();
            this.pnlSegundosInactividad.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlTramo1.SuspendLayout();
            this.pnlTramo2.SuspendLayout();
            this.pnlTramo3.SuspendLayout();
            this.SuspendLayout();
            this.pnlPrincipal.Controls.Add(this.ntcPestanas);
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.ntcPestanas.Controls.Add(this.tbpTicket);
            this.ntcPestanas.Controls.Add(this.tbpRendimiento);
            this.ntcPestanas.Controls.Add(this.tbpLocalizacion);
            this.ntcPestanas.Controls.Add(this.tbpOtros);
            this.tbpTicket.Controls.Add(this.lblImpresoras);
            this.tbpTicket.Controls.Add(this.pnlImpresora);
            this.tbpTicket.Controls.Add(this.btnSeleccionarImpresora);
            this.tbpTicket.Controls.Add(this.lblTamanoTicket);
            this.tbpTicket.Controls.Add(this.pnlCopias);
            this.tbpTicket.Controls.Add(this.lblTamanioTextoTicket);
            this.tbpTicket.Controls.Add(this.panel4);
            this.tbpTicket.Controls.Add(this.lblCabecera);
            this.tbpTicket.Controls.Add(this.pnlCabecera);
            this.tbpTicket.Controls.Add(this.lblSubCabecera);
            this.tbpTicket.Controls.Add(this.pnlSubCabecera);
            this.tbpTicket.Controls.Add(this.lblPie);
            this.tbpTicket.Controls.Add(this.pnlPie);
            this.tbpTicket.Controls.Add(this.lblCambiarImagen);
            this.tbpTicket.Controls.Add(this.pbxImagen);
            this.tbpTicket.Controls.Add(this.btnCambiarImagen);
            this.tbpTicket.Controls.Add(this.chkImagenTicket);
            this.tbpTicket.Controls.Add(this.chkTicketLento);
            this.tbpTicket.Controls.Add(this.chkInvertirOrdenTicket);
            this.tbpTicket.Controls.Add(this.chkCodigoBarrasTicket);
            this.tbpTicket.Controls.Add(this.chkMostrarNumeroFactura);
            this.tbpTicket.Controls.Add(this.chkMostrarNumeroPedido);
            this.tbpTicket.Controls.Add(this.chkMostrarEmpleado);
            this.tbpTicket.Controls.Add(this.chkMostrarVendedor);
            this.tbpTicket.Controls.Add(this.chkMostrarDatosClienteTicket);
            this.tbpTicket.Controls.Add(this.chkPorDefectoNoImprimeTicket);
            this.tbpTicket.Controls.Add(this.chkUsarTicketAvanzado);
            this.tbpTicket.Controls.Add(this.chkTicketVariable);
            this.tbpTicket.Controls.Add(this.chksimplified);
            this.tbpTicket.Controls.Add(this.btnModificarDiseño);
            this.tbpTicket.Controls.Add(this.btnGuardar);
            this.tbpRendimiento.Controls.Add(this.lblOpcionesVisionado);
            this.tbpRendimiento.Controls.Add(this.pnlVisionadoProductos);
            this.tbpRendimiento.Controls.Add(this.lblOpcionesVisionadoCategorias);
            this.tbpRendimiento.Controls.Add(this.panel1);
            this.tbpRendimiento.Controls.Add(this.chkDoslineasCategorias);
            this.tbpRendimiento.Controls.Add(this.chkPantallaCompleta);
            this.tbpRendimiento.Controls.Add(this.chkMostrarProductosInactivos);
            this.tbpRendimiento.Controls.Add(this.chkMostrarCategoriasInactivas);
            this.tbpRendimiento.Controls.Add(this.chkMostrarCategoriasMultitienda);
            this.tbpRendimiento.Controls.Add(this.chkMostrarStockProducto);
            this.tbpRendimiento.Controls.Add(this.chkMostrarProductosAgotados);
            this.tbpRendimiento.Controls.Add(this.btnSeleccionaColorProductosAgotados);
            this.tbpRendimiento.Controls.Add(this.chkLineaDesc);
            this.tbpRendimiento.Controls.Add(this.btnSeleccionarColorDescuentoLinea);
            this.tbpRendimiento.Controls.Add(this.chkLineaTot);
            this.tbpRendimiento.Controls.Add(this.btnSeleccionarColorDescuentoTotal);
            this.tbpRendimiento.Controls.Add(this.cbOfflineLoading);
            this.tbpRendimiento.Controls.Add(this.btnLimpiarImagenes);
            this.tbpRendimiento.Controls.Add(this.lblCategoríaPorDefecto);
            this.tbpRendimiento.Controls.Add(this.trvCategoriaPadre);
            this.tbpRendimiento.Controls.Add(this.button1);
            this.tbpLocalizacion.Controls.Add(this.lblAlmacenes);
            this.tbpLocalizacion.Controls.Add(this.pnlAlmacenes);
            this.tbpLocalizacion.Controls.Add(this.lblMultitienda);
            this.tbpLocalizacion.Controls.Add(this.pnlMultitienda);
            this.tbpLocalizacion.Controls.Add(this.lblEstadoPorDefectoPedidosTPV);
            this.tbpLocalizacion.Controls.Add(this.pnlEstadoPedido);
            this.tbpLocalizacion.Controls.Add(this.lblTransportistas);
            this.tbpLocalizacion.Controls.Add(this.pnlTransportistas);
            this.tbpLocalizacion.Controls.Add(this.lblMonedaDef);
            this.tbpLocalizacion.Controls.Add(this.pnlDivisaDef);
            this.tbpLocalizacion.Controls.Add(this.lblPaisDef);
            this.tbpLocalizacion.Controls.Add(this.pnlPaisDef);
            this.tbpLocalizacion.Controls.Add(this.lblIdiomaDef);
            this.tbpLocalizacion.Controls.Add(this.pnlIdiomaDef);
            this.tbpLocalizacion.Controls.Add(this.lblSeparadorDecimalDef);
            this.tbpLocalizacion.Controls.Add(this.panel2);
            this.tbpLocalizacion.Controls.Add(this.lblTipoIvaDef);
            this.tbpLocalizacion.Controls.Add(this.panel3);
            this.tbpLocalizacion.Controls.Add(this.chkSoloUnIva);
            this.tbpLocalizacion.Controls.Add(this.lblCantidadDecimales);
            this.tbpLocalizacion.Controls.Add(this.pnlCantidadDecimales);
            this.tbpLocalizacion.Controls.Add(this.button2);
            this.tbpOtros.Controls.Add(this.chkActivarFidelizacionPrestashop);
            this.tbpOtros.Controls.Add(this.btnConfigurarSistemaPuntos);
            this.tbpOtros.Controls.Add(this.chkBloquearTerminal);
            this.tbpOtros.Controls.Add(this.lblTiempoInactividad);
            this.tbpOtros.Controls.Add(this.pnlSegundosInactividad);
            this.tbpOtros.Controls.Add(this.lblSegundos);
            this.tbpOtros.Controls.Add(this.chkIgnorarAvisoStockNegativo);
            this.tbpOtros.Controls.Add(this.chkAlertaStock);
            this.tbpOtros.Controls.Add(this.chkPermitirVentaSinStock);
            this.tbpOtros.Controls.Add(this.chkRespetarDto);
            this.tbpOtros.Controls.Add(this.chkRecalcularPreciosEspecificos);
            this.tbpOtros.Controls.Add(this.chkPorDefectoLineasEditables);
            this.tbpOtros.Controls.Add(this.chk_utilizarPreciosTienda);
            this.tbpOtros.Controls.Add(this.chkCalcularPreciosIntermedios);
            this.tbpOtros.Controls.Add(this.chkGuardarPreciosRedondeados);
            this.tbpOtros.Controls.Add(this.chkPedidoDevolVale);
            this.tbpOtros.Controls.Add(this.chkParcialResumen);
            this.tbpOtros.Controls.Add(this.chkCodigoPostal);
            this.tbpOtros.Controls.Add(this.chkCommonCashBox);
            this.tbpOtros.Controls.Add(this.panel5);
            this.tbpOtros.Controls.Add(this.btnGestionaTarifa);
            this.tbpOtros.Controls.Add(this.bag_config_menu);
            this.tbpOtros.Controls.Add(this.btnConfigMails);
            this.tbpOtros.Controls.Add(this.chkSendMail);
            this.tbpOtros.Controls.Add(this.btnSendMailConfiguration);
            this.tbpOtros.Controls.Add(this.chkCSV);
            this.tbpOtros.Controls.Add(this.btnSaveCSV);
            this.tbpOtros.Controls.Add(this.btnGuardar4);
            this.pnlImpresora.Controls.Add(this.txtImpresora);
            this.pnlCopias.Controls.Add(this.nudAnchoTicket);
            this.panel4.Controls.Add(this.cmbTamanioTextoTicket);
            this.pnlCabecera.Controls.Add(this.txtCabecera);
            this.pnlSubCabecera.Controls.Add(this.txtSubCabecera);
            this.pnlPie.Controls.Add(this.txtPie);
            this.pnlVisionadoProductos.Controls.Add(this.cmbOpcionesVisionado);
            this.panel1.Controls.Add(this.cmbOpcionesVisionadoCategorias);
            this.pnlAlmacenes.Controls.Add(this.cbxAlmacen);
            this.pnlMultitienda.Controls.Add(this.cbxMultitienda);
            this.pnlEstadoPedido.Controls.Add(this.cmbEstadoPedido);
            this.pnlTransportistas.Controls.Add(this.cmbTransportistas);
            this.pnlDivisaDef.Controls.Add(this.cmbMonedaDef);
            this.pnlPaisDef.Controls.Add(this.cmbPaisDef);
            this.pnlIdiomaDef.Controls.Add(this.cmbIdiomaDef);
            this.panel2.Controls.Add(this.cmbSeparadorDecimalDefecto);
            this.panel3.Controls.Add(this.cmbTipoIvaDefecto);
            this.pnlCantidadDecimales.Controls.Add(this.nudCantidadDecimales);
            this.pnlSegundosInactividad.Controls.Add(this.nudSegundosInactividad);
            this.panel5.Controls.Add(this.chkMostrarTramosStock);
            this.panel5.Controls.Add(this.lblTramo1);
            this.panel5.Controls.Add(this.pnlTramo1);
            this.panel5.Controls.Add(this.lblUnidades);
            this.panel5.Controls.Add(this.btnColorTramo1);
            this.panel5.Controls.Add(this.lblTramo2);
            this.panel5.Controls.Add(this.pnlTramo2);
            this.panel5.Controls.Add(this.lblUnidades2);
            this.panel5.Controls.Add(this.btnColorTramo2);
            this.panel5.Controls.Add(this.lblTramo3);
            this.panel5.Controls.Add(this.pnlTramo3);
            this.panel5.Controls.Add(this.lblUnidades3);
            this.panel5.Controls.Add(this.btnColorTramo3);
            this.panel5.Controls.Add(this.button4);
            this.pnlTramo1.Controls.Add(this.nudTramo1);
            this.pnlTramo2.Controls.Add(this.nudTramo2);
            this.pnlTramo3.Controls.Add(this.nudTramo3);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(6, 6);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(868, 656);
            this.pnlPrincipal.TabIndex = 0;
            this.pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrincipal_Paint);
            // 
            // ntcPestanas
            // 
            this.ntcPestanas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ntcPestanas.HasArrows = false;
            this.ntcPestanas.Location = new System.Drawing.Point(0, 24);
            this.ntcPestanas.Name = "ntcPestanas";
            this.ntcPestanas.SelectedIndex = 0;
            this.ntcPestanas.ShowFocusRect = false;
            this.ntcPestanas.Size = new System.Drawing.Size(868, 632);
            this.ntcPestanas.TabHeightPadding = 10;
            this.ntcPestanas.TabIndex = 1;
            this.ntcPestanas.SelectedTabChanged += new System.EventHandler(this.ntcPestanas_SelectedTabChanged);
            // 
            // tbpTicket
            // 
            this.tbpTicket.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.tbpTicket.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.tbpTicket.Location = new System.Drawing.Point(4, 30);
            this.tbpTicket.Name = "tbpTicket";
            this.tbpTicket.Size = new System.Drawing.Size(852, 588);
            this.tbpTicket.TabIndex = 1;
            this.tbpTicket.Text = "Ticket";
            // 
            // tbpRendimiento
            // 
            this.tbpRendimiento.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.tbpRendimiento.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.tbpRendimiento.Location = new System.Drawing.Point(4, 30);
            this.tbpRendimiento.Name = "tbpRendimiento";
            this.tbpRendimiento.Size = new System.Drawing.Size(852, 588);
            this.tbpRendimiento.TabIndex = 2;
            this.tbpRendimiento.Text = "Rendimiento";
            // 
            // tbpLocalizacion
            // 
            this.tbpLocalizacion.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.tbpLocalizacion.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.tbpLocalizacion.Location = new System.Drawing.Point(4, 30);
            this.tbpLocalizacion.Name = "tbpLocalizacion";
            this.tbpLocalizacion.Size = new System.Drawing.Size(852, 588);
            this.tbpLocalizacion.TabIndex = 3;
            this.tbpLocalizacion.Text = "Localización";
            // 
            // tbpOtros
            // 
            this.tbpOtros.BackColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.tbpOtros.ForeColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.tbpOtros.Location = new System.Drawing.Point(4, 30);
            this.tbpOtros.Name = "tbpOtros";
            this.tbpOtros.Size = new System.Drawing.Size(852, 588);
            this.tbpOtros.TabIndex = 4;
            this.tbpOtros.Text = "Otros";
            // 
            // lblImpresoras
            // 
            this.lblImpresoras.AutoSize = true;
            this.lblImpresoras.Location = new System.Drawing.Point(20, 18);
            this.lblImpresoras.Name = "lblImpresoras";
            this.lblImpresoras.TabIndex = 5;
            this.lblImpresoras.Text = "TPV_OPC_IMPRESORA_TICKETS";
            // 
            // pnlImpresora
            // 
            this.pnlImpresora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlImpresora.Location = new System.Drawing.Point(20, 40);
            this.pnlImpresora.Name = "pnlImpresora";
            this.pnlImpresora.Size = new System.Drawing.Size(334, 28);
            this.pnlImpresora.TabIndex = 6;
            // 
            // txtImpresora
            // 
            this.txtImpresora.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtImpresora.Location = new System.Drawing.Point(6, 5);
            this.txtImpresora.Name = "txtImpresora";
            this.txtImpresora.Size = new System.Drawing.Size(322, 18);
            this.txtImpresora.TabIndex = 0;
            // 
            // btnSeleccionarImpresora
            // 
            this.btnSeleccionarImpresora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarImpresora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarImpresora.Location = new System.Drawing.Point(364, 36);
            this.btnSeleccionarImpresora.Name = "btnSeleccionarImpresora";
            this.btnSeleccionarImpresora.Size = new System.Drawing.Size(36, 36);
            this.btnSeleccionarImpresora.TabIndex = 7;
            this.btnSeleccionarImpresora.UseVisualStyleBackColor = false;
            this.btnSeleccionarImpresora.Click += new System.EventHandler(this.btnSeleccionarImpresora_Click);
            // 
            // lblTamanoTicket
            // 
            this.lblTamanoTicket.AutoSize = true;
            this.lblTamanoTicket.Location = new System.Drawing.Point(20, 78);
            this.lblTamanoTicket.Name = "lblTamanoTicket";
            this.lblTamanoTicket.TabIndex = 8;
            this.lblTamanoTicket.Text = "TPV_OPC_TAMANO_TICKET";
            // 
            // pnlCopias
            // 
            this.pnlCopias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCopias.Location = new System.Drawing.Point(20, 100);
            this.pnlCopias.Name = "pnlCopias";
            this.pnlCopias.Size = new System.Drawing.Size(120, 28);
            this.pnlCopias.TabIndex = 9;
            // 
            // nudAnchoTicket
            // 
            this.nudAnchoTicket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudAnchoTicket.Location = new System.Drawing.Point(6, 5);
            this.nudAnchoTicket.Name = "nudAnchoTicket";
            this.nudAnchoTicket.Size = new System.Drawing.Size(108, 18);
            this.nudAnchoTicket.TabIndex = 0;
            this.nudAnchoTicket.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // lblTamanioTextoTicket
            // 
            this.lblTamanioTextoTicket.AutoSize = true;
            this.lblTamanioTextoTicket.Location = new System.Drawing.Point(20, 138);
            this.lblTamanioTextoTicket.Name = "lblTamanioTextoTicket";
            this.lblTamanioTextoTicket.TabIndex = 10;
            this.lblTamanioTextoTicket.Text = "Tamaño del texto del ticket";
            // 
            // panel4
            // 
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(20, 160);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(120, 28);
            this.panel4.TabIndex = 11;
            // 
            // cmbTamanioTextoTicket
            // 
            this.cmbTamanioTextoTicket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTamanioTextoTicket.FormattingEnabled = true;
            this.cmbTamanioTextoTicket.Location = new System.Drawing.Point(6, 5);
            this.cmbTamanioTextoTicket.Name = "cmbTamanioTextoTicket";
            this.cmbTamanioTextoTicket.Size = new System.Drawing.Size(108, 18);
            this.cmbTamanioTextoTicket.TabIndex = 0;
            // 
            // lblCabecera
            // 
            this.lblCabecera.AutoSize = true;
            this.lblCabecera.Location = new System.Drawing.Point(20, 198);
            this.lblCabecera.Name = "lblCabecera";
            this.lblCabecera.TabIndex = 12;
            this.lblCabecera.Text = "Cabecera";
            // 
            // pnlCabecera
            // 
            this.pnlCabecera.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCabecera.Location = new System.Drawing.Point(20, 220);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(380, 80);
            this.pnlCabecera.TabIndex = 13;
            // 
            // txtCabecera
            // 
            this.txtCabecera.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCabecera.Location = new System.Drawing.Point(6, 5);
            this.txtCabecera.Name = "txtCabecera";
            this.txtCabecera.Size = new System.Drawing.Size(368, 70);
            this.txtCabecera.TabIndex = 0;
            this.txtCabecera.Multiline = true;
            this.txtCabecera.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCabecera.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCabecera_KeyDown);
            // 
            // lblSubCabecera
            // 
            this.lblSubCabecera.AutoSize = true;
            this.lblSubCabecera.Location = new System.Drawing.Point(20, 310);
            this.lblSubCabecera.Name = "lblSubCabecera";
            this.lblSubCabecera.TabIndex = 14;
            this.lblSubCabecera.Text = "Subcabecera";
            // 
            // pnlSubCabecera
            // 
            this.pnlSubCabecera.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSubCabecera.Location = new System.Drawing.Point(20, 332);
            this.pnlSubCabecera.Name = "pnlSubCabecera";
            this.pnlSubCabecera.Size = new System.Drawing.Size(380, 80);
            this.pnlSubCabecera.TabIndex = 15;
            // 
            // txtSubCabecera
            // 
            this.txtSubCabecera.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubCabecera.Location = new System.Drawing.Point(6, 5);
            this.txtSubCabecera.Name = "txtSubCabecera";
            this.txtSubCabecera.Size = new System.Drawing.Size(368, 70);
            this.txtSubCabecera.TabIndex = 0;
            this.txtSubCabecera.Multiline = true;
            this.txtSubCabecera.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSubCabecera.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCabecera_KeyDown);
            // 
            // lblPie
            // 
            this.lblPie.AutoSize = true;
            this.lblPie.Location = new System.Drawing.Point(20, 422);
            this.lblPie.Name = "lblPie";
            this.lblPie.TabIndex = 16;
            this.lblPie.Text = "Pie";
            // 
            // pnlPie
            // 
            this.pnlPie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPie.Location = new System.Drawing.Point(20, 444);
            this.pnlPie.Name = "pnlPie";
            this.pnlPie.Size = new System.Drawing.Size(380, 80);
            this.pnlPie.TabIndex = 17;
            // 
            // txtPie
            // 
            this.txtPie.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPie.Location = new System.Drawing.Point(6, 5);
            this.txtPie.Name = "txtPie";
            this.txtPie.Size = new System.Drawing.Size(368, 70);
            this.txtPie.TabIndex = 0;
            this.txtPie.Multiline = true;
            this.txtPie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCabecera_KeyDown);
            // 
            // lblCambiarImagen
            // 
            this.lblCambiarImagen.AutoSize = true;
            this.lblCambiarImagen.Location = new System.Drawing.Point(440, 18);
            this.lblCambiarImagen.Name = "lblCambiarImagen";
            this.lblCambiarImagen.TabIndex = 18;
            this.lblCambiarImagen.Text = "Imagen del ticket";
            // 
            // pbxImagen
            // 
            this.pbxImagen.Location = new System.Drawing.Point(440, 40);
            this.pbxImagen.Name = "pbxImagen";
            this.pbxImagen.Size = new System.Drawing.Size(200, 100);
            this.pbxImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagen.TabIndex = 19;
            this.pbxImagen.TabStop = false;
            // 
            // btnCambiarImagen
            // 
            this.btnCambiarImagen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCambiarImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCambiarImagen.Location = new System.Drawing.Point(655, 108);
            this.btnCambiarImagen.Name = "btnCambiarImagen";
            this.btnCambiarImagen.Size = new System.Drawing.Size(160, 32);
            this.btnCambiarImagen.TabIndex = 20;
            this.btnCambiarImagen.Text = "Cambiar imagen";
            this.btnCambiarImagen.UseVisualStyleBackColor = false;
            this.btnCambiarImagen.Click += new System.EventHandler(this.btnCambiarImagen_Click);
            // 
            // chkImagenTicket
            // 
            this.chkImagenTicket.AutoSize = true;
            this.chkImagenTicket.Location = new System.Drawing.Point(440, 152);
            this.chkImagenTicket.Name = "chkImagenTicket";
            this.chkImagenTicket.TabIndex = 21;
            this.chkImagenTicket.Text = "Desactivar la imagen del ticket";
            this.chkImagenTicket.UseVisualStyleBackColor = true;
            // 
            // chkTicketLento
            // 
            this.chkTicketLento.AutoSize = true;
            this.chkTicketLento.Location = new System.Drawing.Point(440, 177);
            this.chkTicketLento.Name = "chkTicketLento";
            this.chkTicketLento.TabIndex = 22;
            this.chkTicketLento.Text = "Ticket lento";
            this.chkTicketLento.UseVisualStyleBackColor = true;
            // 
            // chkInvertirOrdenTicket
            // 
            this.chkInvertirOrdenTicket.AutoSize = true;
            this.chkInvertirOrdenTicket.Location = new System.Drawing.Point(440, 202);
            this.chkInvertirOrdenTicket.Name = "chkInvertirOrdenTicket";
            this.chkInvertirOrdenTicket.TabIndex = 23;
            this.chkInvertirOrdenTicket.Text = "Invertir el orden del ticket";
            this.chkInvertirOrdenTicket.UseVisualStyleBackColor = true;
            // 
            // chkCodigoBarrasTicket
            // 
            this.chkCodigoBarrasTicket.AutoSize = true;
            this.chkCodigoBarrasTicket.Location = new System.Drawing.Point(440, 227);
            this.chkCodigoBarrasTicket.Name = "chkCodigoBarrasTicket";
            this.chkCodigoBarrasTicket.TabIndex = 24;
            this.chkCodigoBarrasTicket.Text = "Imprimir código de barras en el ticket";
            this.chkCodigoBarrasTicket.UseVisualStyleBackColor = true;
            this.chkCodigoBarrasTicket.CheckedChanged += new System.EventHandler(this.chkCodigoBarrasTicket_CheckedChanged);
            // 
            // chkMostrarNumeroFactura
            // 
            this.chkMostrarNumeroFactura.AutoSize = true;
            this.chkMostrarNumeroFactura.Location = new System.Drawing.Point(440, 252);
            this.chkMostrarNumeroFactura.Name = "chkMostrarNumeroFactura";
            this.chkMostrarNumeroFactura.TabIndex = 25;
            this.chkMostrarNumeroFactura.Text = "Mostrar número de factura";
            this.chkMostrarNumeroFactura.UseVisualStyleBackColor = true;
            this.chkMostrarNumeroFactura.CheckedChanged += new System.EventHandler(this.chkMostrarNumeroFactura_CheckedChanged);
            // 
            // chkMostrarNumeroPedido
            // 
            this.chkMostrarNumeroPedido.AutoSize = true;
            this.chkMostrarNumeroPedido.Location = new System.Drawing.Point(440, 277);
            this.chkMostrarNumeroPedido.Name = "chkMostrarNumeroPedido";
            this.chkMostrarNumeroPedido.TabIndex = 26;
            this.chkMostrarNumeroPedido.Text = "Mostrar número de pedido";
            this.chkMostrarNumeroPedido.UseVisualStyleBackColor = true;
            // 
            // chkMostrarEmpleado
            // 
            this.chkMostrarEmpleado.AutoSize = true;
            this.chkMostrarEmpleado.Location = new System.Drawing.Point(440, 302);
            this.chkMostrarEmpleado.Name = "chkMostrarEmpleado";
            this.chkMostrarEmpleado.TabIndex = 27;
            this.chkMostrarEmpleado.Text = "Mostrar empleado";
            this.chkMostrarEmpleado.UseVisualStyleBackColor = true;
            this.chkMostrarEmpleado.CheckedChanged += new System.EventHandler(this.chkMostrarEmpleado_CheckedChanged);
            // 
            // chkMostrarVendedor
            // 
            this.chkMostrarVendedor.AutoSize = true;
            this.chkMostrarVendedor.Location = new System.Drawing.Point(440, 327);
            this.chkMostrarVendedor.Name = "chkMostrarVendedor";
            this.chkMostrarVendedor.TabIndex = 28;
            this.chkMostrarVendedor.Text = "Mostrar vendedor";
            this.chkMostrarVendedor.UseVisualStyleBackColor = true;
            // 
            // chkMostrarDatosClienteTicket
            // 
            this.chkMostrarDatosClienteTicket.AutoSize = true;
            this.chkMostrarDatosClienteTicket.Location = new System.Drawing.Point(440, 352);
            this.chkMostrarDatosClienteTicket.Name = "chkMostrarDatosClienteTicket";
            this.chkMostrarDatosClienteTicket.TabIndex = 29;
            this.chkMostrarDatosClienteTicket.Text = "Mostrar datos del cliente";
            this.chkMostrarDatosClienteTicket.UseVisualStyleBackColor = true;
            // 
            // chkPorDefectoNoImprimeTicket
            // 
            this.chkPorDefectoNoImprimeTicket.AutoSize = true;
            this.chkPorDefectoNoImprimeTicket.Location = new System.Drawing.Point(440, 377);
            this.chkPorDefectoNoImprimeTicket.Name = "chkPorDefectoNoImprimeTicket";
            this.chkPorDefectoNoImprimeTicket.TabIndex = 30;
            this.chkPorDefectoNoImprimeTicket.Text = "No imprimir el ticket por defecto";
            this.chkPorDefectoNoImprimeTicket.UseVisualStyleBackColor = true;
            this.chkPorDefectoNoImprimeTicket.CheckedChanged += new System.EventHandler(this.chkPorDefectoNoImprimeTicket_CheckedChanged);
            // 
            // chkUsarTicketAvanzado
            // 
            this.chkUsarTicketAvanzado.AutoSize = true;
            this.chkUsarTicketAvanzado.Location = new System.Drawing.Point(440, 402);
            this.chkUsarTicketAvanzado.Name = "chkUsarTicketAvanzado";
            this.chkUsarTicketAvanzado.TabIndex = 31;
            this.chkUsarTicketAvanzado.Text = "Usar ticket avanzado";
            this.chkUsarTicketAvanzado.UseVisualStyleBackColor = true;
            // 
            // chkTicketVariable
            // 
            this.chkTicketVariable.AutoSize = true;
            this.chkTicketVariable.Location = new System.Drawing.Point(440, 427);
            this.chkTicketVariable.Name = "chkTicketVariable";
            this.chkTicketVariable.TabIndex = 32;
            this.chkTicketVariable.Text = "Ticket variable";
            this.chkTicketVariable.UseVisualStyleBackColor = true;
            this.chkTicketVariable.CheckedChanged += new System.EventHandler(this.chkTicketVariable_CheckedChanged);
            // 
            // chksimplified
            // 
            this.chksimplified.AutoSize = true;
            this.chksimplified.Location = new System.Drawing.Point(440, 452);
            this.chksimplified.Name = "chksimplified";
            this.chksimplified.TabIndex = 33;
            this.chksimplified.Text = "Factura simplificada siempre";
            this.chksimplified.UseVisualStyleBackColor = true;
            this.chksimplified.CheckedChanged += new System.EventHandler(this.chksimplified_CheckedChanged);
            // 
            // btnModificarDiseño
            // 
            this.btnModificarDiseño.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarDiseño.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificarDiseño.Location = new System.Drawing.Point(440, 483);
            this.btnModificarDiseño.Name = "btnModificarDiseño";
            this.btnModificarDiseño.Size = new System.Drawing.Size(220, 32);
            this.btnModificarDiseño.TabIndex = 34;
            this.btnModificarDiseño.Text = "Modificar diseño del ticket";
            this.btnModificarDiseño.UseVisualStyleBackColor = false;
            this.btnModificarDiseño.Click += new System.EventHandler(this.btnModificarDiseño_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Location = new System.Drawing.Point(682, 540);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(150, 32);
            this.btnGuardar.TabIndex = 35;
            this.btnGuardar.Text = "TPV_OPC_GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblOpcionesVisionado
            // 
            this.lblOpcionesVisionado.AutoSize = true;
            this.lblOpcionesVisionado.Location = new System.Drawing.Point(20, 18);
            this.lblOpcionesVisionado.Name = "lblOpcionesVisionado";
            this.lblOpcionesVisionado.TabIndex = 36;
            this.lblOpcionesVisionado.Text = "Visionado de productos";
            // 
            // pnlVisionadoProductos
            // 
            this.pnlVisionadoProductos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlVisionadoProductos.Location = new System.Drawing.Point(20, 40);
            this.pnlVisionadoProductos.Name = "pnlVisionadoProductos";
            this.pnlVisionadoProductos.Size = new System.Drawing.Size(380, 28);
            this.pnlVisionadoProductos.TabIndex = 37;
            // 
            // cmbOpcionesVisionado
            // 
            this.cmbOpcionesVisionado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcionesVisionado.FormattingEnabled = true;
            this.cmbOpcionesVisionado.Location = new System.Drawing.Point(6, 5);
            this.cmbOpcionesVisionado.Name = "cmbOpcionesVisionado";
            this.cmbOpcionesVisionado.Size = new System.Drawing.Size(368, 18);
            this.cmbOpcionesVisionado.TabIndex = 0;
            // 
            // lblOpcionesVisionadoCategorias
            // 
            this.lblOpcionesVisionadoCategorias.AutoSize = true;
            this.lblOpcionesVisionadoCategorias.Location = new System.Drawing.Point(20, 78);
            this.lblOpcionesVisionadoCategorias.Name = "lblOpcionesVisionadoCategorias";
            this.lblOpcionesVisionadoCategorias.TabIndex = 38;
            this.lblOpcionesVisionadoCategorias.Text = "Visionado de categorías";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(20, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 28);
            this.panel1.TabIndex = 39;
            // 
            // cmbOpcionesVisionadoCategorias
            // 
            this.cmbOpcionesVisionadoCategorias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcionesVisionadoCategorias.FormattingEnabled = true;
            this.cmbOpcionesVisionadoCategorias.Location = new System.Drawing.Point(6, 5);
            this.cmbOpcionesVisionadoCategorias.Name = "cmbOpcionesVisionadoCategorias";
            this.cmbOpcionesVisionadoCategorias.Size = new System.Drawing.Size(368, 18);
            this.cmbOpcionesVisionadoCategorias.TabIndex = 0;
            // 
            // chkDoslineasCategorias
            // 
            this.chkDoslineasCategorias.AutoSize = true;
            this.chkDoslineasCategorias.Location = new System.Drawing.Point(20, 138);
            this.chkDoslineasCategorias.Name = "chkDoslineasCategorias";
            this.chkDoslineasCategorias.TabIndex = 40;
            this.chkDoslineasCategorias.Text = "Dos líneas en las categorías";
            this.chkDoslineasCategorias.UseVisualStyleBackColor = true;
            // 
            // chkPantallaCompleta
            // 
            this.chkPantallaCompleta.AutoSize = true;
            this.chkPantallaCompleta.Location = new System.Drawing.Point(20, 163);
            this.chkPantallaCompleta.Name = "chkPantallaCompleta";
            this.chkPantallaCompleta.TabIndex = 41;
            this.chkPantallaCompleta.Text = "TPV a pantalla completa";
            this.chkPantallaCompleta.UseVisualStyleBackColor = true;
            // 
            // chkMostrarProductosInactivos
            // 
            this.chkMostrarProductosInactivos.AutoSize = true;
            this.chkMostrarProductosInactivos.Location = new System.Drawing.Point(20, 188);
            this.chkMostrarProductosInactivos.Name = "chkMostrarProductosInactivos";
            this.chkMostrarProductosInactivos.TabIndex = 42;
            this.chkMostrarProductosInactivos.Text = "Mostrar productos inactivos";
            this.chkMostrarProductosInactivos.UseVisualStyleBackColor = true;
            // 
            // chkMostrarCategoriasInactivas
            // 
            this.chkMostrarCategoriasInactivas.AutoSize = true;
            this.chkMostrarCategoriasInactivas.Location = new System.Drawing.Point(20, 213);
            this.chkMostrarCategoriasInactivas.Name = "chkMostrarCategoriasInactivas";
            this.chkMostrarCategoriasInactivas.TabIndex = 43;
            this.chkMostrarCategoriasInactivas.Text = "Mostrar categorías inactivas";
            this.chkMostrarCategoriasInactivas.UseVisualStyleBackColor = true;
            // 
            // chkMostrarCategoriasMultitienda
            // 
            this.chkMostrarCategoriasMultitienda.AutoSize = true;
            this.chkMostrarCategoriasMultitienda.Location = new System.Drawing.Point(20, 238);
            this.chkMostrarCategoriasMultitienda.Name = "chkMostrarCategoriasMultitienda";
            this.chkMostrarCategoriasMultitienda.TabIndex = 44;
            this.chkMostrarCategoriasMultitienda.Text = "Mostrar categorías de todas las tiendas";
            this.chkMostrarCategoriasMultitienda.UseVisualStyleBackColor = true;
            // 
            // chkMostrarStockProducto
            // 
            this.chkMostrarStockProducto.AutoSize = true;
            this.chkMostrarStockProducto.Location = new System.Drawing.Point(20, 263);
            this.chkMostrarStockProducto.Name = "chkMostrarStockProducto";
            this.chkMostrarStockProducto.TabIndex = 45;
            this.chkMostrarStockProducto.Text = "Mostrar el stock en el producto";
            this.chkMostrarStockProducto.UseVisualStyleBackColor = true;
            // 
            // chkMostrarProductosAgotados
            // 
            this.chkMostrarProductosAgotados.AutoSize = true;
            this.chkMostrarProductosAgotados.Location = new System.Drawing.Point(20, 296);
            this.chkMostrarProductosAgotados.Name = "chkMostrarProductosAgotados";
            this.chkMostrarProductosAgotados.TabIndex = 46;
            this.chkMostrarProductosAgotados.Text = "Mostrar productos agotados";
            this.chkMostrarProductosAgotados.UseVisualStyleBackColor = true;
            // 
            // btnSeleccionaColorProductosAgotados
            // 
            this.btnSeleccionaColorProductosAgotados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionaColorProductosAgotados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionaColorProductosAgotados.Location = new System.Drawing.Point(364, 288);
            this.btnSeleccionaColorProductosAgotados.Name = "btnSeleccionaColorProductosAgotados";
            this.btnSeleccionaColorProductosAgotados.Size = new System.Drawing.Size(36, 36);
            this.btnSeleccionaColorProductosAgotados.TabIndex = 47;
            this.btnSeleccionaColorProductosAgotados.UseVisualStyleBackColor = false;
            this.btnSeleccionaColorProductosAgotados.Click += new System.EventHandler(this.btnSeleccionaColorProductosAgotados_Click);
            // 
            // chkLineaDesc
            // 
            this.chkLineaDesc.AutoSize = true;
            this.chkLineaDesc.Location = new System.Drawing.Point(20, 338);
            this.chkLineaDesc.Name = "chkLineaDesc";
            this.chkLineaDesc.TabIndex = 48;
            this.chkLineaDesc.Text = "Color de las líneas con descuento";
            this.chkLineaDesc.UseVisualStyleBackColor = true;
            // 
            // btnSeleccionarColorDescuentoLinea
            // 
            this.btnSeleccionarColorDescuentoLinea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarColorDescuentoLinea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarColorDescuentoLinea.Location = new System.Drawing.Point(364, 330);
            this.btnSeleccionarColorDescuentoLinea.Name = "btnSeleccionarColorDescuentoLinea";
            this.btnSeleccionarColorDescuentoLinea.Size = new System.Drawing.Size(36, 36);
            this.btnSeleccionarColorDescuentoLinea.TabIndex = 49;
            this.btnSeleccionarColorDescuentoLinea.UseVisualStyleBackColor = false;
            this.btnSeleccionarColorDescuentoLinea.Click += new System.EventHandler(this.btnSeleccionarColorDescuentoLinea_Click);
            // 
            // chkLineaTot
            // 
            this.chkLineaTot.AutoSize = true;
            this.chkLineaTot.Location = new System.Drawing.Point(20, 380);
            this.chkLineaTot.Name = "chkLineaTot";
            this.chkLineaTot.TabIndex = 50;
            this.chkLineaTot.Text = "Color del descuento al total";
            this.chkLineaTot.UseVisualStyleBackColor = true;
            // 
            // btnSeleccionarColorDescuentoTotal
            // 
            this.btnSeleccionarColorDescuentoTotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarColorDescuentoTotal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarColorDescuentoTotal.Location = new System.Drawing.Point(364, 372);
            this.btnSeleccionarColorDescuentoTotal.Name = "btnSeleccionarColorDescuentoTotal";
            this.btnSeleccionarColorDescuentoTotal.Size = new System.Drawing.Size(36, 36);
            this.btnSeleccionarColorDescuentoTotal.TabIndex = 51;
            this.btnSeleccionarColorDescuentoTotal.UseVisualStyleBackColor = false;
            this.btnSeleccionarColorDescuentoTotal.Click += new System.EventHandler(this.btnSeleccionarColorDescuentoProducto_Click);
            // 
            // cbOfflineLoading
            // 
            this.cbOfflineLoading.AutoSize = true;
            this.cbOfflineLoading.Location = new System.Drawing.Point(20, 414);
            this.cbOfflineLoading.Name = "cbOfflineLoading";
            this.cbOfflineLoading.TabIndex = 52;
            this.cbOfflineLoading.Text = "Imágenes sin conexión";
            this.cbOfflineLoading.UseVisualStyleBackColor = true;
            // 
            // btnLimpiarImagenes
            // 
            this.btnLimpiarImagenes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarImagenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimpiarImagenes.Location = new System.Drawing.Point(20, 439);
            this.btnLimpiarImagenes.Name = "btnLimpiarImagenes";
            this.btnLimpiarImagenes.Size = new System.Drawing.Size(260, 32);
            this.btnLimpiarImagenes.TabIndex = 53;
            this.btnLimpiarImagenes.Text = "Descargar de nuevo las imágenes";
            this.btnLimpiarImagenes.UseVisualStyleBackColor = false;
            this.btnLimpiarImagenes.Click += new System.EventHandler(this.btnLimpiarImagenes_Click);
            // 
            // lblCategoríaPorDefecto
            // 
            this.lblCategoríaPorDefecto.AutoSize = true;
            this.lblCategoríaPorDefecto.Location = new System.Drawing.Point(440, 18);
            this.lblCategoríaPorDefecto.Name = "lblCategoríaPorDefecto";
            this.lblCategoríaPorDefecto.TabIndex = 54;
            this.lblCategoríaPorDefecto.Text = "CAT_CATEGORIA_DEFECTO";
            // 
            // trvCategoriaPadre
            // 
            this.trvCategoriaPadre.CheckBoxes = true;
            this.trvCategoriaPadre.Location = new System.Drawing.Point(440, 40);
            this.trvCategoriaPadre.Name = "trvCategoriaPadre";
            this.trvCategoriaPadre.Size = new System.Drawing.Size(380, 460);
            this.trvCategoriaPadre.TabIndex = 55;
            this.trvCategoriaPadre.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvCategoriaPadre_BeforeCheck);
            this.trvCategoriaPadre.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvCategoriaPadre_NodeMouseClick);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Location = new System.Drawing.Point(682, 540);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 32);
            this.button1.TabIndex = 56;
            this.button1.Text = "TPV_OPC_GUARDAR";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblAlmacenes
            // 
            this.lblAlmacenes.AutoSize = true;
            this.lblAlmacenes.Location = new System.Drawing.Point(20, 18);
            this.lblAlmacenes.Name = "lblAlmacenes";
            this.lblAlmacenes.TabIndex = 57;
            this.lblAlmacenes.Text = "TPV_OPC_ALMACENES";
            // 
            // pnlAlmacenes
            // 
            this.pnlAlmacenes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAlmacenes.Location = new System.Drawing.Point(20, 40);
            this.pnlAlmacenes.Name = "pnlAlmacenes";
            this.pnlAlmacenes.Size = new System.Drawing.Size(380, 28);
            this.pnlAlmacenes.TabIndex = 58;
            // 
            // cbxAlmacen
            // 
            this.cbxAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAlmacen.FormattingEnabled = true;
            this.cbxAlmacen.Location = new System.Drawing.Point(6, 5);
            this.cbxAlmacen.Name = "cbxAlmacen";
            this.cbxAlmacen.Size = new System.Drawing.Size(368, 18);
            this.cbxAlmacen.TabIndex = 0;
            // 
            // lblMultitienda
            // 
            this.lblMultitienda.AutoSize = true;
            this.lblMultitienda.Location = new System.Drawing.Point(20, 78);
            this.lblMultitienda.Name = "lblMultitienda";
            this.lblMultitienda.TabIndex = 59;
            this.lblMultitienda.Text = "TPV_OPC_MULTITIENDA";
            // 
            // pnlMultitienda
            // 
            this.pnlMultitienda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMultitienda.Location = new System.Drawing.Point(20, 100);
            this.pnlMultitienda.Name = "pnlMultitienda";
            this.pnlMultitienda.Size = new System.Drawing.Size(380, 28);
            this.pnlMultitienda.TabIndex = 60;
            // 
            // cbxMultitienda
            // 
            this.cbxMultitienda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMultitienda.FormattingEnabled = true;
            this.cbxMultitienda.Location = new System.Drawing.Point(6, 5);
            this.cbxMultitienda.Name = "cbxMultitienda";
            this.cbxMultitienda.Size = new System.Drawing.Size(368, 18);
            this.cbxMultitienda.TabIndex = 0;
            // 
            // lblEstadoPorDefectoPedidosTPV
            // 
            this.lblEstadoPorDefectoPedidosTPV.AutoSize = true;
            this.lblEstadoPorDefectoPedidosTPV.Location = new System.Drawing.Point(20, 138);
            this.lblEstadoPorDefectoPedidosTPV.Name = "lblEstadoPorDefectoPedidosTPV";
            this.lblEstadoPorDefectoPedidosTPV.TabIndex = 61;
            this.lblEstadoPorDefectoPedidosTPV.Text = "Estado por defecto de los pedidos del TPV";
            // 
            // pnlEstadoPedido
            // 
            this.pnlEstadoPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlEstadoPedido.Location = new System.Drawing.Point(20, 160);
            this.pnlEstadoPedido.Name = "pnlEstadoPedido";
            this.pnlEstadoPedido.Size = new System.Drawing.Size(380, 28);
            this.pnlEstadoPedido.TabIndex = 62;
            // 
            // cmbEstadoPedido
            // 
            this.cmbEstadoPedido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstadoPedido.FormattingEnabled = true;
            this.cmbEstadoPedido.Location = new System.Drawing.Point(6, 5);
            this.cmbEstadoPedido.Name = "cmbEstadoPedido";
            this.cmbEstadoPedido.Size = new System.Drawing.Size(368, 18);
            this.cmbEstadoPedido.TabIndex = 0;
            // 
            // lblTransportistas
            // 
            this.lblTransportistas.AutoSize = true;
            this.lblTransportistas.Location = new System.Drawing.Point(20, 198);
            this.lblTransportistas.Name = "lblTransportistas";
            this.lblTransportistas.TabIndex = 63;
            this.lblTransportistas.Text = "Transportista";
            // 
            // pnlTransportistas
            // 
            this.pnlTransportistas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTransportistas.Location = new System.Drawing.Point(20, 220);
            this.pnlTransportistas.Name = "pnlTransportistas";
            this.pnlTransportistas.Size = new System.Drawing.Size(380, 28);
            this.pnlTransportistas.TabIndex = 64;
            // 
            // cmbTransportistas
            // 
            this.cmbTransportistas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransportistas.FormattingEnabled = true;
            this.cmbTransportistas.Location = new System.Drawing.Point(6, 5);
            this.cmbTransportistas.Name = "cmbTransportistas";
            this.cmbTransportistas.Size = new System.Drawing.Size(368, 18);
            this.cmbTransportistas.TabIndex = 0;
            this.cmbTransportistas.SelectedIndexChanged += new System.EventHandler(this.cmbTransportistas_SelectedIndexChanged);
            // 
            // lblMonedaDef
            // 
            this.lblMonedaDef.AutoSize = true;
            this.lblMonedaDef.Location = new System.Drawing.Point(440, 18);
            this.lblMonedaDef.Name = "lblMonedaDef";
            this.lblMonedaDef.TabIndex = 65;
            this.lblMonedaDef.Text = "Moneda por defecto";
            // 
            // pnlDivisaDef
            // 
            this.pnlDivisaDef.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDivisaDef.Location = new System.Drawing.Point(440, 40);
            this.pnlDivisaDef.Name = "pnlDivisaDef";
            this.pnlDivisaDef.Size = new System.Drawing.Size(380, 28);
            this.pnlDivisaDef.TabIndex = 66;
            // 
            // cmbMonedaDef
            // 
            this.cmbMonedaDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonedaDef.FormattingEnabled = true;
            this.cmbMonedaDef.Location = new System.Drawing.Point(6, 5);
            this.cmbMonedaDef.Name = "cmbMonedaDef";
            this.cmbMonedaDef.Size = new System.Drawing.Size(368, 18);
            this.cmbMonedaDef.TabIndex = 0;
            // 
            // lblPaisDef
            // 
            this.lblPaisDef.AutoSize = true;
            this.lblPaisDef.Location = new System.Drawing.Point(440, 78);
            this.lblPaisDef.Name = "lblPaisDef";
            this.lblPaisDef.TabIndex = 67;
            this.lblPaisDef.Text = "País por defecto";
            // 
            // pnlPaisDef
            // 
            this.pnlPaisDef.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPaisDef.Location = new System.Drawing.Point(440, 100);
            this.pnlPaisDef.Name = "pnlPaisDef";
            this.pnlPaisDef.Size = new System.Drawing.Size(380, 28);
            this.pnlPaisDef.TabIndex = 68;
            // 
            // cmbPaisDef
            // 
            this.cmbPaisDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaisDef.FormattingEnabled = true;
            this.cmbPaisDef.Location = new System.Drawing.Point(6, 5);
            this.cmbPaisDef.Name = "cmbPaisDef";
            this.cmbPaisDef.Size = new System.Drawing.Size(368, 18);
            this.cmbPaisDef.TabIndex = 0;
            // 
            // lblIdiomaDef
            // 
            this.lblIdiomaDef.AutoSize = true;
            this.lblIdiomaDef.Location = new System.Drawing.Point(440, 138);
            this.lblIdiomaDef.Name = "lblIdiomaDef";
            this.lblIdiomaDef.TabIndex = 69;
            this.lblIdiomaDef.Text = "Idioma";
            // 
            // pnlIdiomaDef
            // 
            this.pnlIdiomaDef.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlIdiomaDef.Location = new System.Drawing.Point(440, 160);
            this.pnlIdiomaDef.Name = "pnlIdiomaDef";
            this.pnlIdiomaDef.Size = new System.Drawing.Size(380, 28);
            this.pnlIdiomaDef.TabIndex = 70;
            // 
            // cmbIdiomaDef
            // 
            this.cmbIdiomaDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdiomaDef.FormattingEnabled = true;
            this.cmbIdiomaDef.Location = new System.Drawing.Point(6, 5);
            this.cmbIdiomaDef.Name = "cmbIdiomaDef";
            this.cmbIdiomaDef.Size = new System.Drawing.Size(368, 18);
            this.cmbIdiomaDef.TabIndex = 0;
            this.cmbIdiomaDef.Items.AddRange(new object[] { "Español", "English", "Français", "Português", "Dansk" });
            // 
            // lblSeparadorDecimalDef
            // 
            this.lblSeparadorDecimalDef.AutoSize = true;
            this.lblSeparadorDecimalDef.Location = new System.Drawing.Point(440, 198);
            this.lblSeparadorDecimalDef.Name = "lblSeparadorDecimalDef";
            this.lblSeparadorDecimalDef.TabIndex = 71;
            this.lblSeparadorDecimalDef.Text = "Separador decimal";
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(440, 220);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(380, 28);
            this.panel2.TabIndex = 72;
            // 
            // cmbSeparadorDecimalDefecto
            // 
            this.cmbSeparadorDecimalDefecto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeparadorDecimalDefecto.FormattingEnabled = true;
            this.cmbSeparadorDecimalDefecto.Location = new System.Drawing.Point(6, 5);
            this.cmbSeparadorDecimalDefecto.Name = "cmbSeparadorDecimalDefecto";
            this.cmbSeparadorDecimalDefecto.Size = new System.Drawing.Size(368, 18);
            this.cmbSeparadorDecimalDefecto.TabIndex = 0;
            // 
            // lblTipoIvaDef
            // 
            this.lblTipoIvaDef.AutoSize = true;
            this.lblTipoIvaDef.Location = new System.Drawing.Point(440, 258);
            this.lblTipoIvaDef.Name = "lblTipoIvaDef";
            this.lblTipoIvaDef.TabIndex = 73;
            this.lblTipoIvaDef.Text = "Tipo de IVA por defecto";
            // 
            // panel3
            // 
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(440, 280);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(380, 28);
            this.panel3.TabIndex = 74;
            // 
            // cmbTipoIvaDefecto
            // 
            this.cmbTipoIvaDefecto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoIvaDefecto.FormattingEnabled = true;
            this.cmbTipoIvaDefecto.Location = new System.Drawing.Point(6, 5);
            this.cmbTipoIvaDefecto.Name = "cmbTipoIvaDefecto";
            this.cmbTipoIvaDefecto.Size = new System.Drawing.Size(368, 18);
            this.cmbTipoIvaDefecto.TabIndex = 0;
            // 
            // chkSoloUnIva
            // 
            this.chkSoloUnIva.AutoSize = true;
            this.chkSoloUnIva.Location = new System.Drawing.Point(440, 318);
            this.chkSoloUnIva.Name = "chkSoloUnIva";
            this.chkSoloUnIva.TabIndex = 75;
            this.chkSoloUnIva.Text = "Un solo porcentaje de IVA";
            this.chkSoloUnIva.UseVisualStyleBackColor = true;
            // 
            // lblCantidadDecimales
            // 
            this.lblCantidadDecimales.AutoSize = true;
            this.lblCantidadDecimales.Location = new System.Drawing.Point(440, 351);
            this.lblCantidadDecimales.Name = "lblCantidadDecimales";
            this.lblCantidadDecimales.TabIndex = 76;
            this.lblCantidadDecimales.Text = "Cantidad de decimales";
            // 
            // pnlCantidadDecimales
            // 
            this.pnlCantidadDecimales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCantidadDecimales.Location = new System.Drawing.Point(440, 373);
            this.pnlCantidadDecimales.Name = "pnlCantidadDecimales";
            this.pnlCantidadDecimales.Size = new System.Drawing.Size(120, 28);
            this.pnlCantidadDecimales.TabIndex = 77;
            // 
            // nudCantidadDecimales
            // 
            this.nudCantidadDecimales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCantidadDecimales.Location = new System.Drawing.Point(6, 5);
            this.nudCantidadDecimales.Name = "nudCantidadDecimales";
            this.nudCantidadDecimales.Size = new System.Drawing.Size(108, 18);
            this.nudCantidadDecimales.TabIndex = 0;
            this.nudCantidadDecimales.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Location = new System.Drawing.Point(682, 540);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(150, 32);
            this.button2.TabIndex = 78;
            this.button2.Text = "TPV_OPC_GUARDAR";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // chkActivarFidelizacionPrestashop
            // 
            this.chkActivarFidelizacionPrestashop.AutoSize = true;
            this.chkActivarFidelizacionPrestashop.Location = new System.Drawing.Point(20, 18);
            this.chkActivarFidelizacionPrestashop.Name = "chkActivarFidelizacionPrestashop";
            this.chkActivarFidelizacionPrestashop.TabIndex = 79;
            this.chkActivarFidelizacionPrestashop.Text = "Activar la fidelización";
            this.chkActivarFidelizacionPrestashop.UseVisualStyleBackColor = true;
            // 
            // btnConfigurarSistemaPuntos
            // 
            this.btnConfigurarSistemaPuntos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurarSistemaPuntos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfigurarSistemaPuntos.Location = new System.Drawing.Point(20, 43);
            this.btnConfigurarSistemaPuntos.Name = "btnConfigurarSistemaPuntos";
            this.btnConfigurarSistemaPuntos.Size = new System.Drawing.Size(260, 32);
            this.btnConfigurarSistemaPuntos.TabIndex = 80;
            this.btnConfigurarSistemaPuntos.Text = "Configurar el sistema de puntos";
            this.btnConfigurarSistemaPuntos.UseVisualStyleBackColor = false;
            this.btnConfigurarSistemaPuntos.Click += new System.EventHandler(this.btnConfigurarSistemaPuntos_Click);
            // 
            // chkBloquearTerminal
            // 
            this.chkBloquearTerminal.AutoSize = true;
            this.chkBloquearTerminal.Location = new System.Drawing.Point(20, 85);
            this.chkBloquearTerminal.Name = "chkBloquearTerminal";
            this.chkBloquearTerminal.TabIndex = 81;
            this.chkBloquearTerminal.Text = "Bloquear el terminal por inactividad";
            this.chkBloquearTerminal.UseVisualStyleBackColor = true;
            // 
            // lblTiempoInactividad
            // 
            this.lblTiempoInactividad.AutoSize = true;
            this.lblTiempoInactividad.Location = new System.Drawing.Point(20, 110);
            this.lblTiempoInactividad.Name = "lblTiempoInactividad";
            this.lblTiempoInactividad.TabIndex = 82;
            this.lblTiempoInactividad.Text = "Tiempo de inactividad";
            // 
            // pnlSegundosInactividad
            // 
            this.pnlSegundosInactividad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSegundosInactividad.Location = new System.Drawing.Point(20, 132);
            this.pnlSegundosInactividad.Name = "pnlSegundosInactividad";
            this.pnlSegundosInactividad.Size = new System.Drawing.Size(120, 28);
            this.pnlSegundosInactividad.TabIndex = 83;
            // 
            // nudSegundosInactividad
            // 
            this.nudSegundosInactividad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudSegundosInactividad.Location = new System.Drawing.Point(6, 5);
            this.nudSegundosInactividad.Name = "nudSegundosInactividad";
            this.nudSegundosInactividad.Size = new System.Drawing.Size(108, 18);
            this.nudSegundosInactividad.TabIndex = 0;
            this.nudSegundosInactividad.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            // 
            // lblSegundos
            // 
            this.lblSegundos.AutoSize = true;
            this.lblSegundos.Location = new System.Drawing.Point(150, 138);
            this.lblSegundos.Name = "lblSegundos";
            this.lblSegundos.TabIndex = 84;
            this.lblSegundos.Text = "segundos";
            // 
            // chkIgnorarAvisoStockNegativo
            // 
            this.chkIgnorarAvisoStockNegativo.AutoSize = true;
            this.chkIgnorarAvisoStockNegativo.Location = new System.Drawing.Point(20, 170);
            this.chkIgnorarAvisoStockNegativo.Name = "chkIgnorarAvisoStockNegativo";
            this.chkIgnorarAvisoStockNegativo.TabIndex = 85;
            this.chkIgnorarAvisoStockNegativo.Text = "Ignorar el aviso de stock negativo";
            this.chkIgnorarAvisoStockNegativo.UseVisualStyleBackColor = true;
            // 
            // chkAlertaStock
            // 
            this.chkAlertaStock.AutoSize = true;
            this.chkAlertaStock.Location = new System.Drawing.Point(20, 195);
            this.chkAlertaStock.Name = "chkAlertaStock";
            this.chkAlertaStock.TabIndex = 86;
            this.chkAlertaStock.Text = "Alerta de stock";
            this.chkAlertaStock.UseVisualStyleBackColor = true;
            // 
            // chkPermitirVentaSinStock
            // 
            this.chkPermitirVentaSinStock.AutoSize = true;
            this.chkPermitirVentaSinStock.Location = new System.Drawing.Point(20, 220);
            this.chkPermitirVentaSinStock.Name = "chkPermitirVentaSinStock";
            this.chkPermitirVentaSinStock.TabIndex = 87;
            this.chkPermitirVentaSinStock.Text = "Permitir la venta sin stock";
            this.chkPermitirVentaSinStock.UseVisualStyleBackColor = true;
            // 
            // chkRespetarDto
            // 
            this.chkRespetarDto.AutoSize = true;
            this.chkRespetarDto.Location = new System.Drawing.Point(20, 245);
            this.chkRespetarDto.Name = "chkRespetarDto";
            this.chkRespetarDto.TabIndex = 88;
            this.chkRespetarDto.Text = "Respetar descuentos y precios específicos";
            this.chkRespetarDto.UseVisualStyleBackColor = true;
            this.chkRespetarDto.CheckedChanged += new System.EventHandler(this.chkRespetarDto_CheckedChanged);
            // 
            // chkRecalcularPreciosEspecificos
            // 
            this.chkRecalcularPreciosEspecificos.AutoSize = true;
            this.chkRecalcularPreciosEspecificos.Location = new System.Drawing.Point(20, 270);
            this.chkRecalcularPreciosEspecificos.Name = "chkRecalcularPreciosEspecificos";
            this.chkRecalcularPreciosEspecificos.TabIndex = 89;
            this.chkRecalcularPreciosEspecificos.Text = "Recalcular precios específicos";
            this.chkRecalcularPreciosEspecificos.UseVisualStyleBackColor = true;
            // 
            // chkPorDefectoLineasEditables
            // 
            this.chkPorDefectoLineasEditables.AutoSize = true;
            this.chkPorDefectoLineasEditables.Location = new System.Drawing.Point(20, 295);
            this.chkPorDefectoLineasEditables.Name = "chkPorDefectoLineasEditables";
            this.chkPorDefectoLineasEditables.TabIndex = 90;
            this.chkPorDefectoLineasEditables.Text = "Líneas editables por defecto";
            this.chkPorDefectoLineasEditables.UseVisualStyleBackColor = true;
            this.chkPorDefectoLineasEditables.CheckedChanged += new System.EventHandler(this.chkPorDefectoLineasEditables_CheckedChanged);
            // 
            // chk_utilizarPreciosTienda
            // 
            this.chk_utilizarPreciosTienda.AutoSize = true;
            this.chk_utilizarPreciosTienda.Location = new System.Drawing.Point(20, 320);
            this.chk_utilizarPreciosTienda.Name = "chk_utilizarPreciosTienda";
            this.chk_utilizarPreciosTienda.TabIndex = 91;
            this.chk_utilizarPreciosTienda.Text = "Utilizar los precios de la tienda física";
            this.chk_utilizarPreciosTienda.UseVisualStyleBackColor = true;
            this.chk_utilizarPreciosTienda.CheckedChanged += new System.EventHandler(this.chk_utilizarPreciosTienda_CheckedChanged);
            // 
            // chkCalcularPreciosIntermedios
            // 
            this.chkCalcularPreciosIntermedios.AutoSize = true;
            this.chkCalcularPreciosIntermedios.Location = new System.Drawing.Point(20, 345);
            this.chkCalcularPreciosIntermedios.Name = "chkCalcularPreciosIntermedios";
            this.chkCalcularPreciosIntermedios.TabIndex = 92;
            this.chkCalcularPreciosIntermedios.Text = "Calcular precios intermedios";
            this.chkCalcularPreciosIntermedios.UseVisualStyleBackColor = true;
            this.chkCalcularPreciosIntermedios.CheckedChanged += new System.EventHandler(this.chkCalcularPreciosIntermedios_CheckedChanged);
            // 
            // chkGuardarPreciosRedondeados
            // 
            this.chkGuardarPreciosRedondeados.AutoSize = true;
            this.chkGuardarPreciosRedondeados.Location = new System.Drawing.Point(20, 370);
            this.chkGuardarPreciosRedondeados.Name = "chkGuardarPreciosRedondeados";
            this.chkGuardarPreciosRedondeados.TabIndex = 93;
            this.chkGuardarPreciosRedondeados.Text = "Guardar precios redondeados";
            this.chkGuardarPreciosRedondeados.UseVisualStyleBackColor = true;
            this.chkGuardarPreciosRedondeados.CheckedChanged += new System.EventHandler(this.ChkGuardarPreciosRedondeados_CheckedChanged);
            // 
            // chkPedidoDevolVale
            // 
            this.chkPedidoDevolVale.AutoSize = true;
            this.chkPedidoDevolVale.Location = new System.Drawing.Point(20, 395);
            this.chkPedidoDevolVale.Name = "chkPedidoDevolVale";
            this.chkPedidoDevolVale.TabIndex = 94;
            this.chkPedidoDevolVale.Text = "Crear pedido de devolución con el vale";
            this.chkPedidoDevolVale.UseVisualStyleBackColor = true;
            this.chkPedidoDevolVale.CheckedChanged += new System.EventHandler(this.chkPedidoDevolVale_CheckedChanged);
            // 
            // chkParcialResumen
            // 
            this.chkParcialResumen.AutoSize = true;
            this.chkParcialResumen.Location = new System.Drawing.Point(20, 420);
            this.chkParcialResumen.Name = "chkParcialResumen";
            this.chkParcialResumen.TabIndex = 95;
            this.chkParcialResumen.Text = "Resumen parcial";
            this.chkParcialResumen.UseVisualStyleBackColor = true;
            // 
            // chkCodigoPostal
            // 
            this.chkCodigoPostal.AutoSize = true;
            this.chkCodigoPostal.Location = new System.Drawing.Point(20, 445);
            this.chkCodigoPostal.Name = "chkCodigoPostal";
            this.chkCodigoPostal.TabIndex = 96;
            this.chkCodigoPostal.Text = "Pedir el código postal";
            this.chkCodigoPostal.UseVisualStyleBackColor = true;
            // 
            // chkCommonCashBox
            // 
            this.chkCommonCashBox.AutoSize = true;
            this.chkCommonCashBox.Location = new System.Drawing.Point(20, 470);
            this.chkCommonCashBox.Name = "chkCommonCashBox";
            this.chkCommonCashBox.TabIndex = 97;
            this.chkCommonCashBox.Text = "Caja común";
            this.chkCommonCashBox.UseVisualStyleBackColor = true;
            this.chkCommonCashBox.CheckedChanged += new System.EventHandler(this.chkCommonCashBox_CheckedChanged);
            // 
            // chkMostrarTramosStock
            // 
            this.chkMostrarTramosStock.AutoSize = true;
            this.chkMostrarTramosStock.Location = new System.Drawing.Point(10, 10);
            this.chkMostrarTramosStock.Name = "chkMostrarTramosStock";
            this.chkMostrarTramosStock.TabIndex = 98;
            this.chkMostrarTramosStock.Text = "Mostrar tramos de stock";
            this.chkMostrarTramosStock.UseVisualStyleBackColor = true;
            // 
            // lblTramo1
            // 
            this.lblTramo1.AutoSize = true;
            this.lblTramo1.Location = new System.Drawing.Point(10, 47);
            this.lblTramo1.Name = "lblTramo1";
            this.lblTramo1.TabIndex = 99;
            this.lblTramo1.Text = "Tramo 1";
            // 
            // pnlTramo1
            // 
            this.pnlTramo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTramo1.Location = new System.Drawing.Point(90, 41);
            this.pnlTramo1.Name = "pnlTramo1";
            this.pnlTramo1.Size = new System.Drawing.Size(100, 28);
            this.pnlTramo1.TabIndex = 100;
            // 
            // nudTramo1
            // 
            this.nudTramo1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudTramo1.Location = new System.Drawing.Point(6, 5);
            this.nudTramo1.Name = "nudTramo1";
            this.nudTramo1.Size = new System.Drawing.Size(88, 18);
            this.nudTramo1.TabIndex = 0;
            this.nudTramo1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // lblUnidades
            // 
            this.lblUnidades.AutoSize = true;
            this.lblUnidades.Location = new System.Drawing.Point(200, 47);
            this.lblUnidades.Name = "lblUnidades";
            this.lblUnidades.TabIndex = 101;
            this.lblUnidades.Text = "unidades";
            // 
            // btnColorTramo1
            // 
            this.btnColorTramo1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorTramo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColorTramo1.Location = new System.Drawing.Point(300, 37);
            this.btnColorTramo1.Name = "btnColorTramo1";
            this.btnColorTramo1.Size = new System.Drawing.Size(36, 36);
            this.btnColorTramo1.TabIndex = 102;
            this.btnColorTramo1.UseVisualStyleBackColor = false;
            this.btnColorTramo1.Click += new System.EventHandler(this.btnColorTramo1_Click);
            // 
            // lblTramo2
            // 
            this.lblTramo2.AutoSize = true;
            this.lblTramo2.Location = new System.Drawing.Point(10, 89);
            this.lblTramo2.Name = "lblTramo2";
            this.lblTramo2.TabIndex = 103;
            this.lblTramo2.Text = "Tramo 2";
            // 
            // pnlTramo2
            // 
            this.pnlTramo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTramo2.Location = new System.Drawing.Point(90, 83);
            this.pnlTramo2.Name = "pnlTramo2";
            this.pnlTramo2.Size = new System.Drawing.Size(100, 28);
            this.pnlTramo2.TabIndex = 104;
            // 
            // nudTramo2
            // 
            this.nudTramo2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudTramo2.Location = new System.Drawing.Point(6, 5);
            this.nudTramo2.Name = "nudTramo2";
            this.nudTramo2.Size = new System.Drawing.Size(88, 18);
            this.nudTramo2.TabIndex = 0;
            this.nudTramo2.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // lblUnidades2
            // 
            this.lblUnidades2.AutoSize = true;
            this.lblUnidades2.Location = new System.Drawing.Point(200, 89);
            this.lblUnidades2.Name = "lblUnidades2";
            this.lblUnidades2.TabIndex = 105;
            this.lblUnidades2.Text = "unidades";
            // 
            // btnColorTramo2
            // 
            this.btnColorTramo2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorTramo2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColorTramo2.Location = new System.Drawing.Point(300, 79);
            this.btnColorTramo2.Name = "btnColorTramo2";
            this.btnColorTramo2.Size = new System.Drawing.Size(36, 36);
            this.btnColorTramo2.TabIndex = 106;
            this.btnColorTramo2.UseVisualStyleBackColor = false;
            this.btnColorTramo2.Click += new System.EventHandler(this.btnColorTramo2_Click);
            // 
            // lblTramo3
            // 
            this.lblTramo3.AutoSize = true;
            this.lblTramo3.Location = new System.Drawing.Point(10, 131);
            this.lblTramo3.Name = "lblTramo3";
            this.lblTramo3.TabIndex = 107;
            this.lblTramo3.Text = "Tramo 3";
            // 
            // pnlTramo3
            // 
            this.pnlTramo3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTramo3.Location = new System.Drawing.Point(90, 125);
            this.pnlTramo3.Name = "pnlTramo3";
            this.pnlTramo3.Size = new System.Drawing.Size(100, 28);
            this.pnlTramo3.TabIndex = 108;
            // 
            // nudTramo3
            // 
            this.nudTramo3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudTramo3.Location = new System.Drawing.Point(6, 5);
            this.nudTramo3.Name = "nudTramo3";
            this.nudTramo3.Size = new System.Drawing.Size(88, 18);
            this.nudTramo3.TabIndex = 0;
            this.nudTramo3.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // lblUnidades3
            // 
            this.lblUnidades3.AutoSize = true;
            this.lblUnidades3.Location = new System.Drawing.Point(200, 131);
            this.lblUnidades3.Name = "lblUnidades3";
            this.lblUnidades3.TabIndex = 109;
            this.lblUnidades3.Text = "unidades";
            // 
            // btnColorTramo3
            // 
            this.btnColorTramo3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorTramo3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColorTramo3.Location = new System.Drawing.Point(300, 121);
            this.btnColorTramo3.Name = "btnColorTramo3";
            this.btnColorTramo3.Size = new System.Drawing.Size(36, 36);
            this.btnColorTramo3.TabIndex = 110;
            this.btnColorTramo3.UseVisualStyleBackColor = false;
            this.btnColorTramo3.Click += new System.EventHandler(this.btnColorTramo3_Click);
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.Location = new System.Drawing.Point(220, 167);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(150, 32);
            this.button4.TabIndex = 111;
            this.button4.Text = "TPV_OPC_GUARDAR";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(440, 18);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(380, 209);
            this.panel5.TabIndex = 112;
            // 
            // btnGestionaTarifa
            // 
            this.btnGestionaTarifa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGestionaTarifa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGestionaTarifa.Location = new System.Drawing.Point(440, 237);
            this.btnGestionaTarifa.Name = "btnGestionaTarifa";
            this.btnGestionaTarifa.Size = new System.Drawing.Size(260, 32);
            this.btnGestionaTarifa.TabIndex = 113;
            this.btnGestionaTarifa.Text = "Gestionar tarifas";
            this.btnGestionaTarifa.UseVisualStyleBackColor = false;
            this.btnGestionaTarifa.Click += new System.EventHandler(this.btnGestionaTarifa_Click);
            // 
            // bag_config_menu
            // 
            this.bag_config_menu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bag_config_menu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bag_config_menu.Location = new System.Drawing.Point(440, 279);
            this.bag_config_menu.Name = "bag_config_menu";
            this.bag_config_menu.Size = new System.Drawing.Size(260, 32);
            this.bag_config_menu.TabIndex = 114;
            this.bag_config_menu.Text = "Configurar bolsas";
            this.bag_config_menu.UseVisualStyleBackColor = false;
            this.bag_config_menu.Click += new System.EventHandler(this.bag_config_menu_Click);
            // 
            // btnConfigMails
            // 
            this.btnConfigMails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigMails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfigMails.Location = new System.Drawing.Point(440, 321);
            this.btnConfigMails.Name = "btnConfigMails";
            this.btnConfigMails.Size = new System.Drawing.Size(260, 32);
            this.btnConfigMails.TabIndex = 115;
            this.btnConfigMails.Text = "Correos de cierre";
            this.btnConfigMails.UseVisualStyleBackColor = false;
            this.btnConfigMails.Click += new System.EventHandler(this.btnConfigMails_Click);
            // 
            // chkSendMail
            // 
            this.chkSendMail.AutoSize = true;
            this.chkSendMail.Location = new System.Drawing.Point(440, 363);
            this.chkSendMail.Name = "chkSendMail";
            this.chkSendMail.TabIndex = 116;
            this.chkSendMail.Text = "Enviar la factura por correo";
            this.chkSendMail.UseVisualStyleBackColor = true;
            this.chkSendMail.CheckedChanged += new System.EventHandler(this.chkSendMail_CheckedChanged);
            // 
            // btnSendMailConfiguration
            // 
            this.btnSendMailConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendMailConfiguration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendMailConfiguration.Location = new System.Drawing.Point(440, 388);
            this.btnSendMailConfiguration.Name = "btnSendMailConfiguration";
            this.btnSendMailConfiguration.Size = new System.Drawing.Size(260, 32);
            this.btnSendMailConfiguration.TabIndex = 117;
            this.btnSendMailConfiguration.Text = "Configurar el envío";
            this.btnSendMailConfiguration.UseVisualStyleBackColor = false;
            this.btnSendMailConfiguration.Click += new System.EventHandler(this.btnSendMailConfiguration_Click);
            // 
            // chkCSV
            // 
            this.chkCSV.AutoSize = true;
            this.chkCSV.Location = new System.Drawing.Point(440, 430);
            this.chkCSV.Name = "chkCSV";
            this.chkCSV.TabIndex = 118;
            this.chkCSV.Text = "Guardar CSV";
            this.chkCSV.UseVisualStyleBackColor = true;
            // 
            // btnSaveCSV
            // 
            this.btnSaveCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveCSV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveCSV.Location = new System.Drawing.Point(440, 455);
            this.btnSaveCSV.Name = "btnSaveCSV";
            this.btnSaveCSV.Size = new System.Drawing.Size(260, 32);
            this.btnSaveCSV.TabIndex = 119;
            this.btnSaveCSV.Text = "Configurar CSV";
            this.btnSaveCSV.UseVisualStyleBackColor = false;
            this.btnSaveCSV.Click += new System.EventHandler(this.btnSaveCSV_Click);
            // 
            // btnGuardar4
            // 
            this.btnGuardar4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar4.Location = new System.Drawing.Point(682, 540);
            this.btnGuardar4.Name = "btnGuardar4";
            this.btnGuardar4.Size = new System.Drawing.Size(150, 32);
            this.btnGuardar4.TabIndex = 120;
            this.btnGuardar4.Text = "TPV_OPC_GUARDAR";
            this.btnGuardar4.UseVisualStyleBackColor = false;
            this.btnGuardar4.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // mshFormulario
            // 
            this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(868, 24);
            this.mshFormulario.TabIndex = 0;
            // 
            // ofdImagen
            // 
            this.ofdImagen.Filter = "Imágenes|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
            // 
            // frmModalOpcionesApariencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(880, 668);
            this.Controls.Add(this.pnlPrincipal);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModalOpcionesApariencia";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TPV_OPCIONES";
            this.Load += new System.EventHandler(this.frmModalOpciones_Load);
            this.pnlTramo3.ResumeLayout(false);
            this.pnlTramo3.PerformLayout();
            this.pnlTramo2.ResumeLayout(false);
            this.pnlTramo2.PerformLayout();
            this.pnlTramo1.ResumeLayout(false);
            this.pnlTramo1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlSegundosInactividad.ResumeLayout(false);
            this.pnlSegundosInactividad.PerformLayout();
            this.pnlCantidadDecimales.ResumeLayout(false);
            this.pnlCantidadDecimales.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlIdiomaDef.ResumeLayout(false);
            this.pnlIdiomaDef.PerformLayout();
            this.pnlPaisDef.ResumeLayout(false);
            this.pnlPaisDef.PerformLayout();
            this.pnlDivisaDef.ResumeLayout(false);
            this.pnlDivisaDef.PerformLayout();
            this.pnlTransportistas.ResumeLayout(false);
            this.pnlTransportistas.PerformLayout();
            this.pnlEstadoPedido.ResumeLayout(false);
            this.pnlEstadoPedido.PerformLayout();
            this.pnlMultitienda.ResumeLayout(false);
            this.pnlMultitienda.PerformLayout();
            this.pnlAlmacenes.ResumeLayout(false);
            this.pnlAlmacenes.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlVisionadoProductos.ResumeLayout(false);
            this.pnlVisionadoProductos.PerformLayout();
            this.pnlPie.ResumeLayout(false);
            this.pnlPie.PerformLayout();
            this.pnlSubCabecera.ResumeLayout(false);
            this.pnlSubCabecera.PerformLayout();
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlCopias.ResumeLayout(false);
            this.pnlCopias.PerformLayout();
            this.pnlImpresora.ResumeLayout(false);
            this.pnlImpresora.PerformLayout();
            this.tbpOtros.ResumeLayout(false);
            this.tbpOtros.PerformLayout();
            this.tbpLocalizacion.ResumeLayout(false);
            this.tbpLocalizacion.PerformLayout();
            this.tbpRendimiento.ResumeLayout(false);
            this.tbpRendimiento.PerformLayout();
            this.tbpTicket.ResumeLayout(false);
            this.tbpTicket.PerformLayout();
            this.ntcPestanas.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
