// Field declarations of frmCydeNixTableta: controls built by InitializeComponent and the screen state.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View.Generics;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNixTableta : FormBase
    {
        #region Atributos
        private ValvaVan.Model.Object.ps_tpv_specific_configDTO obTPV;
        private ValvaVan.Model.Object.ps_sellerDTO vendedorSeleccionado;
        private decimal total_paid_tax_incl;
        private decimal total_paid_tax_excl;
        private ValvaVan.Model.Object.cliente_para_TPV obClienteDefecto;
        private string strIdCategoriaPulsada = "0";
        private decimal total_order_tax_amount;
        private decimal total_order_req_amount;
        private decimal total_products_tax_excl;
        private decimal total_products_tax_incl;
        private int intLineaSeleccionada;
        private List<ValvaVan.Model.Object.ps_productButtonsDTO> dtbProductos;
        private bool blBuscador;
        private int intIdTicket;
        private decimal dblCantidadAnterior;
        private ValvaVan.Model.Object.ps_tpv_loyalty_settingDTO obTpv_loyalty_settingDTO;
        private ToolStripLabel tsbCambiarEmpleado;
        private ToolStripLabel tsbTicket;
        private bool blFactura;
        private decimal dblTotalWeight;
        private ToolStripLabel tsbOpcionesConfiguracion;
        private ToolStripLabel tsbBloqueoInactividad;
        private ToolStripLabel tsbFecha;
        private DataTable dtbCategorias;
        private int paginaProductosActual = 1;
        private bool blCobroNet;
        private bool existe_descuento_sobre_total;
        private string strIdCategoryAnterior;
        private int paginaCategoriasActual = 1;
        private bool blPagoACuenta;
        private int intPaginaTicketActual = 1;
        private ToolStripLabel tsbInfoTiendaYAlmacen;
        private bool blCantidad;
        private decimal intCantidadSiguienteLinea = 1;
        private int intCantidadTicketsMostrables;
        private bool blTicketRecuperado;
        private int intCantidadDescuentosTotal;
        private bool blDescuentoAlTotal;
        private int intCantidadProductosMostrables;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private bool blPrecio;
        private List<Control> lstControls = new List<Control>();
        private bool blDevolucion;
        private int intCantidadCategoriasMostrables;
        private int paginaCategoriasMaximas;
        private int paginasProductosMaximas;
        private bool blbuscarcliente;
        private bool blImprimirTicketSoloUnaVez;
        private bool bPrecioTiendaFisica;
        private int intPaginaTicketMaxima = 1;
        private bool bl_reimprimir;
        private List<string> lstStringTags = new List<string>();
        private List<ValvaVan.Controller.TPV.LineaPago> lstPagos;
        private bool blEditarLinea;
        private ValvaVan.Controller.TPV.LineaTicket lntLineaEditada;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpListaProductos;
        private System.Windows.Forms.DataGridView dgvTicket;
        private System.Windows.Forms.TextBox txtBuscador;
        private System.Windows.Forms.FlowLayoutPanel flpCategorias;
        private System.Windows.Forms.ComboBox cbxDirecciones;
        private System.Windows.Forms.Button btnCobrarDeuda;
        private System.Windows.Forms.TableLayoutPanel tlpTecladoNumerico;
        private Velvavan.MetroBarComplex mbcSup;
        private DevComponents.DotNetBar.Controls.SwitchButton swcImp;
        private Velvavan.ComplexButton complexButton1;
        private System.Windows.Forms.TableLayoutPanel tlpBotoneraTickets;
        private System.Windows.Forms.Button btnSincronizar;
        private System.Windows.Forms.Button btnCambiarCliente;
        private System.Windows.Forms.TableLayoutPanel tlpSeleccionarCliente;
        private Velvavan.ComplexButton complexButton2;
        private Velvavan.ComplexButton complexButton3;
        private Velvavan.ComplexButton complexButton4;
        private Velvavan.ComplexButton complexButton5;
        private Velvavan.ComplexButton complexButton6;
        private Velvavan.ComplexButton complexButton7;
        private Velvavan.ComplexButton complexButton8;
        private Velvavan.ComplexButton complexButton9;
        private Velvavan.ComplexButton complexButton10;
        private Velvavan.ComplexButton complexButton11;
        private Velvavan.ComplexButton complexButton12;
        private Velvavan.ComplexButton complexButton13;
        private Velvavan.ComplexButton complexButton14;
        private Velvavan.ComplexButton complexButton15;
        private Velvavan.ComplexButton complexButton16;
        private Velvavan.ComplexButton complexButton17;
        private Velvavan.ComplexButton complexButton18;
        private Velvavan.ComplexButton complexButton19;
        private Velvavan.ComplexButton complexButton20;
        private Velvavan.ComplexButton complexButton21;
        private Velvavan.ComplexButton complexButton22;
        private Velvavan.ComplexButton complexButton23;
        private Velvavan.ComplexButton complexButton24;
        private Velvavan.ComplexButton complexButton25;
        private Velvavan.ComplexButton complexButton26;
        private Velvavan.ComplexButton complexButton27;
        private Velvavan.ComplexButton complexButton28;
        private Velvavan.ComplexButton complexButton29;
        private Velvavan.ComplexButton complexButton30;
        private Velvavan.ComplexButton complexButton31;
        private Velvavan.ComplexButton complexButton32;
        private Velvavan.ComplexButton complexButton33;
        private Velvavan.ComplexButton complexButton34;
        private Velvavan.ComplexButton complexButton35;
        private Velvavan.ComplexButton complexButton36;
        private Velvavan.ComplexButton complexButton37;
        private Velvavan.ComplexButton complexButton38;
        private Velvavan.ComplexButton complexButton39;
        private Velvavan.ComplexButton complexButton40;
        private Velvavan.ComplexButton complexButton41;
        private Velvavan.ComplexButton complexButton42;
        private Velvavan.ComplexButton complexButton43;
        private Velvavan.ComplexButton complexButton44;
        private Velvavan.ComplexButton complexButton45;
        private Velvavan.ComplexButton complexButton46;
        private Velvavan.ComplexButton complexButton47;
        private Velvavan.ComplexButton complexButton48;
        private Velvavan.ComplexButton complexButton49;
        private Velvavan.ComplexButton complexButton50;
        private Velvavan.ComplexButton complexButton51;
        private Velvavan.ComplexButton complexButton52;
        private Velvavan.ComplexButton complexButton53;
        private Velvavan.ComplexButton complexButton54;
        private Velvavan.ComplexButton complexButton55;
        private Velvavan.ComplexButton complexButton56;
        private Velvavan.ComplexButton complexButton57;
        private Velvavan.ComplexButton complexButton58;
        private Velvavan.ComplexButton complexButton59;
        private Velvavan.ComplexButton complexButton60;
        private Velvavan.ComplexButton complexButton61;
        private Velvavan.ComplexButton complexButton62;
        private Velvavan.ComplexButton complexButton63;
        private Velvavan.ComplexButton complexButton64;
        private Velvavan.ComplexButton complexButton65;
        private Velvavan.ComplexButton complexButton66;
        private Velvavan.ComplexButton complexButton67;
        private Velvavan.ComplexButton complexButton68;
        private Velvavan.ComplexButton complexButton69;
        private Velvavan.ComplexButton complexButton70;
        private Velvavan.ComplexButton complexButton71;
        private Velvavan.ComplexButton complexButton72;
        private Velvavan.ComplexButton complexButton73;
        private Velvavan.ComplexButton complexButton74;
        private Velvavan.ComplexButton complexButton75;
        private Velvavan.ComplexButton complexButton76;
        private Velvavan.ComplexButton complexButton77;
        private Velvavan.ComplexButton complexButton78;
        private Velvavan.ComplexButton complexButton79;
        private Velvavan.ComplexButton complexButton80;
        private Velvavan.ComplexButton complexButton81;
        private Velvavan.ComplexButton complexButton82;
        private Velvavan.ComplexButton complexButton83;
        private Velvavan.ComplexButton complexButton84;
        private Velvavan.ComplexButton complexButton85;
        private Velvavan.ComplexButton complexButton86;
        private Velvavan.ComplexButton complexButton87;
        private Velvavan.ComplexButton complexButton88;
        private Velvavan.ComplexButton complexButton89;
        private Velvavan.ComplexButton complexButton90;
        private Velvavan.ComplexButton complexButton91;
        private Velvavan.ComplexButton complexButton92;
        private Velvavan.ComplexButton complexButton93;
        private Velvavan.ComplexButton complexButton94;
        private Velvavan.ComplexButton complexButton95;
        private Velvavan.ComplexButton complexButton96;
        private Velvavan.ComplexButton complexButton97;
        private Velvavan.ComplexButton complexButton98;
        private Velvavan.ComplexButton complexButton99;
        private Velvavan.ComplexButton complexButton100;
        private Velvavan.ComplexButton complexButton101;
        private Velvavan.ComplexButton complexButton102;
        private Velvavan.ComplexButton complexButton103;
        private Velvavan.ComplexButton complexButton104;
        private Velvavan.ComplexButton complexButton105;
        private Velvavan.ComplexButton complexButton106;
        private Velvavan.ComplexButton complexButton107;
        private Velvavan.ComplexButton complexButton108;
        private Velvavan.ComplexButton complexButton109;
        private Velvavan.ComplexButton complexButton110;
        private Velvavan.ComplexButton complexButton111;
        private Velvavan.ComplexButton complexButton112;
        private Velvavan.ComplexButton complexButton113;
        private Velvavan.ComplexButton complexButton114;
        private Velvavan.ComplexButton complexButton115;
        private Velvavan.ComplexButton complexButton116;
        private System.Windows.Forms.TableLayoutPanel tlpTicketTecladoResumenYOpciones;
        private System.Windows.Forms.Button btnLupaCliente;
        private DevComponents.DotNetBar.Controls.SwitchButton swcCambiarModo;
        private System.Windows.Forms.TableLayoutPanel tlpFuncionesTicket;
        private Velvavan.ComplexButton complexButton117;
        private Velvavan.ComplexButton complexButton118;
        private Velvavan.ComplexButton complexButton119;
        private Velvavan.ComplexButton complexButton120;
        private Velvavan.ComplexButton complexButton121;
        private Velvavan.ComplexButton complexButton122;
        private Velvavan.ComplexButton complexButton123;
        private Velvavan.ComplexButton complexButton124;
        private Velvavan.ComplexButton complexButton125;
        private Velvavan.ComplexButton complexButton126;
        private Velvavan.ComplexButton complexButton127;
        private Velvavan.ComplexButton complexButton128;
        private Velvavan.ComplexButton complexButton129;
        private Velvavan.ComplexButton complexButton130;
        private Velvavan.ComplexButton complexButton131;
        private Velvavan.ComplexButton complexButton132;
        private Velvavan.ComplexButton complexButton133;
        private Velvavan.ComplexButton complexButton134;
        private Velvavan.ComplexButton complexButton135;
        private Velvavan.ComplexButton complexButton136;
        private Velvavan.ComplexButton complexButton137;
        private Velvavan.ComplexButton complexButton138;
        private Velvavan.ComplexButton complexButton139;
        private Velvavan.ComplexButton complexButton140;
        private Velvavan.ComplexButton complexButton141;
        private Velvavan.ComplexButton complexButton142;
        private Velvavan.ComplexButton complexButton143;
        private Velvavan.ComplexButton complexButton144;
        private Velvavan.ComplexButton complexButton145;
        private Velvavan.ComplexButton complexButton146;
        private Velvavan.ComplexButton complexButton147;
        private Velvavan.ComplexButton complexButton148;
        private Velvavan.ComplexButton complexButton149;
        private Velvavan.ComplexButton complexButton150;
        private Velvavan.ComplexButton complexButton151;
        private Velvavan.ComplexButton complexButton152;
        private Velvavan.ComplexButton complexButton153;
        private Velvavan.ComplexButton complexButton154;
        private Velvavan.ComplexButton complexButton155;
        private Velvavan.ComplexButton complexButton156;
        private Velvavan.ComplexButton complexButton157;
        private Velvavan.ComplexButton complexButton158;
        private Velvavan.ComplexButton complexButton159;
        private Velvavan.ComplexButton complexButton160;
        private Velvavan.ComplexButton complexButton161;
        private Velvavan.ComplexButton complexButton162;
        private Velvavan.ComplexButton complexButton163;
        private Velvavan.ComplexButton complexButton164;
        private Velvavan.ComplexButton complexButton165;
        private Velvavan.ComplexButton complexButton166;
        private Velvavan.ComplexButton complexButton167;
        private Velvavan.ComplexButton complexButton168;
        private Velvavan.ComplexButton complexButton169;
        private Velvavan.ComplexButton complexButton170;
        private Velvavan.ComplexButton complexButton171;
        private Velvavan.ComplexButton complexButton172;
        private Velvavan.ComplexButton complexButton173;
        private Velvavan.ComplexButton complexButton174;
        private Velvavan.ComplexButton complexButton175;
        private Velvavan.ComplexButton complexButton176;
        private Velvavan.ComplexButton complexButton177;
        private Velvavan.ComplexButton complexButton178;
        private Velvavan.ComplexButton complexButton179;
        private Velvavan.ComplexButton complexButton180;
        private Velvavan.ComplexButton complexButton181;
        private Velvavan.ComplexButton complexButton182;
        private Velvavan.ComplexButton complexButton183;
        private Velvavan.ComplexButton complexButton184;
        private Velvavan.ComplexButton complexButton185;
        private Velvavan.ComplexButton complexButton186;
        private Velvavan.ComplexButton complexButton187;
        private Velvavan.ComplexButton complexButton188;
        private Velvavan.ComplexButton complexButton189;
        private Velvavan.ComplexButton complexButton190;
        private Velvavan.ComplexButton complexButton191;
        private Velvavan.ComplexButton complexButton192;
        private Velvavan.ComplexButton complexButton193;
        private Velvavan.ComplexButton complexButton194;
        private Velvavan.ComplexButton complexButton195;
        private Velvavan.ComplexButton complexButton196;
        private Velvavan.ComplexButton complexButton197;
        private Velvavan.ComplexButton complexButton198;
        private Velvavan.ComplexButton complexButton199;
        private Velvavan.ComplexButton complexButton200;
        private Velvavan.ComplexButton complexButton201;
        private Velvavan.ComplexButton complexButton202;
        private Velvavan.ComplexButton complexButton203;
        private Velvavan.ComplexButton complexButton204;
        private Velvavan.ComplexButton complexButton205;
        private Velvavan.ComplexButton complexButton206;
        private Velvavan.ComplexButton complexButton207;
        private Velvavan.ComplexButton complexButton208;
        private Velvavan.ComplexButton complexButton209;
        private System.Windows.Forms.ComboBox cmbVendedor;
        private System.Windows.Forms.Label lblTotalTicketCantidad;
        private System.Windows.Forms.Button btnAtras;
        private System.Windows.Forms.Button btnClientePredeterminado;
        private Velvavan.ImageButton imageButton1;
        private System.Windows.Forms.TableLayoutPanel tlpProductosYCategorias;
        private System.Windows.Forms.Button btnFinalizarVenta;
        private Velvavan.ImageButton imageButton28;
        private System.Windows.Forms.TableLayoutPanel tlpBuscador;
        private System.Windows.Forms.Button btnTeclado;
        private Velvavan.ImageButton imageButton29;
        private Velvavan.ImageButton imageButton30;
        private Velvavan.ImageButton imageButton2;
        private Velvavan.ImageButton imageButton3;
        private Velvavan.ImageButton imageButton4;
        private Velvavan.ImageButton imageButton5;
        private Velvavan.ImageButton imageButton6;
        private Velvavan.ImageButton imageButton7;
        private Velvavan.ImageButton imageButton8;
        private Velvavan.ImageButton imageButton9;
        private Velvavan.ImageButton imageButton10;
        private Velvavan.ImageButton imageButton11;
        private Velvavan.ImageButton imageButton12;
        private Velvavan.ImageButton imageButton13;
        private Velvavan.ImageButton imageButton14;
        private Velvavan.ImageButton imageButton15;
        private Velvavan.ImageButton imageButton16;
        private Velvavan.ImageButton imageButton17;
        private Velvavan.ImageButton imageButton18;
        private Velvavan.ImageButton imageButton19;
        private Velvavan.ImageButton imageButton20;
        private Velvavan.ImageButton imageButton21;
        private Velvavan.ImageButton imageButton22;
        private Velvavan.ImageButton imageButton23;
        private Velvavan.ImageButton imageButton24;
        private Velvavan.ImageButton imageButton26;
        private Velvavan.ImageButton imageButton27;
        private Velvavan.ImageButton imageButton31;
        private Velvavan.ImageButton imageButton32;
        private Velvavan.ImageButton imageButton33;
        private Velvavan.ImageButton imageButton34;
        private Velvavan.ImageButton imageButton35;
        private Velvavan.ImageButton imageButton36;
        private Velvavan.ImageButton imageButton37;
        private Velvavan.ImageButton imageButton38;
        private Velvavan.ImageButton imageButton39;
        private Velvavan.ImageButton imageButton40;
        private Velvavan.ImageButton imageButton41;
        private Velvavan.ImageButton imageButton42;
        private Velvavan.ImageButton imageButton43;
        private Velvavan.ImageButton imageButton44;
        private Velvavan.ImageButton imageButton45;
        private Velvavan.ImageButton imageButton46;
        private Velvavan.ImageButton imageButton47;
        private Velvavan.ImageButton imageButton48;
        private Velvavan.ImageButton imageButton49;
        private Velvavan.ImageButton imageButton50;
        private Velvavan.ImageButton imageButton51;
        private Velvavan.ImageButton imageButton52;
        private Velvavan.ImageButton imageButton53;
        private Velvavan.ImageButton imageButton54;
        private Velvavan.ImageButton imageButton55;
        private Velvavan.ImageButton imageButton56;
        private Velvavan.ImageButton imageButton57;
        private Velvavan.ImageButton imageButton58;
        private Velvavan.ImageButton imageButton59;
        private Velvavan.ImageButton imageButton60;
        private Velvavan.ImageButton imageButton61;
        private Velvavan.ImageButton imageButton62;
        private Velvavan.ImageButton imageButton63;
        private Velvavan.ImageButton imageButton64;
        private System.Windows.Forms.Button btnCrearCliente;
        private System.Windows.Forms.Button btnVales;
        private System.Windows.Forms.Button btnLupa;
        private Velvavan.ImageButton imageButton25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Button btnTicketsAparcados;
        private System.Windows.Forms.Button btnComa;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnCobrarPedidoHechoEnWeb;
        private System.Windows.Forms.Button btnSubirCategorias;
        private System.Windows.Forms.Button btnBajarCategorias;
        private System.Windows.Forms.TableLayoutPanel tlpTotales;
        private System.Windows.Forms.Button btnBajarProductos;
        private System.Windows.Forms.TableLayoutPanel tlpTecladoAuxiliar;
        private System.Windows.Forms.Button btnCero;
        private System.Windows.Forms.Button btnQty;
        private System.Windows.Forms.Button btnPrc;
        private System.Windows.Forms.Button btnCancelarTicket;
        private System.Windows.Forms.Button btnUno;
        private System.Windows.Forms.Button btnDos;
        private System.Windows.Forms.Button btnTres;
        private System.Windows.Forms.Button btnCuatro;
        private System.Windows.Forms.Button btnCinco;
        private System.Windows.Forms.Button btnSeis;
        private System.Windows.Forms.Button btnSiete;
        private System.Windows.Forms.Button btnOcho;
        private System.Windows.Forms.Button btnNueve;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnMovimientosDeEfectivo;
        private System.Windows.Forms.Button btnDevoluciones;
        private System.Windows.Forms.Button btnAbrirCajonMonedero;
        private System.Windows.Forms.Button btnSubirProductos;
        private System.Windows.Forms.Button btnAsterisco;
        private System.Windows.Forms.Button btnMultiplicar;
        private System.Windows.Forms.Button btnReplegar;
        private System.Windows.Forms.Button btnBolsas;
        private System.Windows.Forms.Panel pnlProductos;
        private System.Windows.Forms.TableLayoutPanel tlpCategorias;
        private System.Windows.Forms.Button btnDesplegar;
        private System.Windows.Forms.Button btnOcultarStock;
        private System.Windows.Forms.Button btnMostrarAgotados;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlTicketsAparcados;
        private System.Windows.Forms.Button btnAbrirCajonMonedero2;
        private System.Windows.Forms.Button btnSubirLinea;
        private System.Windows.Forms.Button btnImprimeSinVenta;
        private System.Windows.Forms.Button btnCanjearPuntos;
        private System.Windows.Forms.Button btnDescuento;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnAparcarTicket;
        private System.Windows.Forms.Button btnNuevaLinea;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcTotalIva;
        private System.Windows.Forms.TableLayoutPanel tlpControlCategorias;
        private System.Windows.Forms.TableLayoutPanel tlpControlProdutos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button btnEsconderTeclado;
        private System.Windows.Forms.Button btnMostrarTeclado;
        private System.Windows.Forms.TableLayoutPanel tlpSeleccionaCajero;
        private System.Windows.Forms.Panel pnlCategorias;
        private System.Windows.Forms.Button lblPaginadoCategorias;
        private System.Windows.Forms.Button lblPaginadoProductos;
        private System.Windows.Forms.CheckBox chkActivarColumnas;
        private System.Windows.Forms.Label lblTpvEntregadoTicketAnteriorCantidad;
        private System.Windows.Forms.Label lblTotalTicketAnteriorCantidad;
        private System.Windows.Forms.Label lblTicketAnteriorCambioCantidad;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcTotal;
        private System.Windows.Forms.TableLayoutPanel tlpBuscadorYTeclado;
        private System.Windows.Forms.TableLayoutPanel tlpPaginadoProductos;
        private System.Windows.Forms.TableLayoutPanel tlpProductos;
        private System.Windows.Forms.Button btnBajarLinea;
        private System.Windows.Forms.Label lblCategorias;
        private System.Windows.Forms.Label lblProductos;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcPvpIva;
        private System.Windows.Forms.TableLayoutPanel tlpBuscadorYEtiqueta;
        private System.Windows.Forms.TableLayoutPanel tlpg1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tlpFondo;
        private System.Windows.Forms.TableLayoutPanel tlpClientesProductosYCats;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tlpPaginadoCategorias;
        private System.Windows.Forms.TableLayoutPanel tlpTecladoYTicket;
        private System.Windows.Forms.Label lblBuscador;
        private System.Windows.Forms.Panel pnlFondoBuscador;
        private System.Windows.Forms.Button btnCategoriaUno;
        private System.Windows.Forms.Button btnCategoriaDos;
        private System.Windows.Forms.Label lblTextoTicketAnterior;
        private System.Windows.Forms.Label lblTicketAnteriorCambio;
        private System.Windows.Forms.Label lblTotalTicketAnteriorTexto;
        private System.Windows.Forms.Label lblTpvEntregadoTicketAnterior;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcPVP;
        private System.Windows.Forms.Panel pnlNavegaciónCategorias;
        private System.Windows.Forms.Button btnBajarPaginaTicket;
        private System.Windows.Forms.Button btnSubirPaginaTicket;
        private System.Windows.Forms.Panel flpTicketsAparcados;
        private System.Windows.Forms.Label lblTotalTicket;
        private System.Windows.Forms.Label lblTicketActualTexto;
        private System.Windows.Forms.Panel pnlIzquierdoFondo;
        private System.Windows.Forms.Label lblNombreCliente;
        private System.Windows.Forms.Button btnSubir;
        private System.Windows.Forms.Button btnInicio;
        private System.Windows.Forms.Panel pnlTotales;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcOriginalPrice;
        private System.Windows.Forms.TableLayoutPanel tlpTecladoNumericoYAuxiliar;
        private System.Windows.Forms.Panel pnlDatos;
        private System.Windows.Forms.Label lblSelecionaVendedor;
        private System.Windows.Forms.Label lblReimprimir;
        private System.Windows.Forms.Panel pnlIzquierdo;
        private System.Windows.Forms.Panel pnlSeleccionarCliente;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dgcUnidades;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcReduction;
        private System.Windows.Forms.Panel pnlTecladoNumerico;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDto;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlLineaGris;
        private System.Windows.Forms.ToolTip tlpSincronizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_product;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_product_combination;
        private System.Windows.Forms.DataGridViewTextBoxColumn Iva;
        private System.Threading.Thread trhImagesLocal;
        private System.Threading.Thread trhImagesWeb;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn reduction_product;
        private System.Windows.Forms.Timer tmrSegundo;
        #endregion

        #region Eventos
        // Handlers of the tablet screen that frmCydeNix has in frmCydeNix.11.cs, with the same behaviour.
        private void swcCambiarModo_Click(object sender, EventArgs e)
        {
            // The connection mode cannot change while the ticket has lines; the switch goes back to the mode in use.
            if (dgvTicket.Rows.Count > 0)
            {
                MessageBox.Show("No es posible cambiar el modo de conexión con productos en el ticket", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                swcCambiarModo.Value = Settings.Default.blIsEmbedded;
            }
            else
            {
                try
                {
                    if (Tools.CheckForInternetConnection())
                    {
                        sincronizarDAO obsincronizarDAO = new sincronizarDAO();
                        if (!Settings.Default.blEjecutandoSincronizacion)
                        {
                            Settings.Default.blEjecutandoSincronizacion = true;
                            Settings.Default.Save();
                            if (Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir"))
                            {
                                // Embedded (offline) now: sync up first, then go online; the reverse when going offline.
                                bool blOffline = Settings.Default.blIsEmbedded;
                                new frmSincronizar(false, blOffline).ShowDialog();
                                if (blOffline) obsincronizarDAO.conectaOnline(); else obsincronizarDAO.conectaLocal();
                                swcCambiarModo.Value = !blOffline;
                                btnSincronizar.Visible = !blOffline;
                            }
                            else
                            {
                                MessageBox.Show("Debe crear primero la base de datos offline", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            Settings.Default.blEjecutandoSincronizacion = false;
                            Settings.Default.Save();
                        }
                        else
                        {
                            MessageBox.Show("Debe esperar que finalice el proceso de sincronizacióm para poder realizar el cambio", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Necesita acceso a internet para poder cambiar el modo de conexión", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Se ha producido un fallo, vuelva a intentarlo de nuevo", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Settings.Default.blEjecutandoSincronizacion = false;
                    Settings.Default.Save();
                }
            }
            lblNombreCliente.Focus();
        }

        private void frmCydeNixTableta_Activated(object sender, EventArgs e)
        {
            // The switch shows the saved mode; without sync enabled or the local database folder both controls stay hidden.
            bool blLocal = Settings.Default.blActivarSincronizacion
                && Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir");
            if (Settings.Default.blActivarSincronizacion) swcCambiarModo.Value = Settings.Default.blIsEmbedded;
            swcCambiarModo.Visible = blLocal;
            btnSincronizar.Visible = blLocal && Settings.Default.blIsEmbedded;
        }

        private void btnTeclado_Click(object sender, EventArgs e)
        {
            if (Settings.Default.blAlternativeKeyboard)
            {
                // Win+Ctrl+O as a chord: all keys down before any is released.
                Keyboard.KeyDown(Keys.LWin);
                Keyboard.KeyDown(Keys.ControlKey);
                Keyboard.KeyDown(Keys.O);
                Keyboard.KeyUp(Keys.LWin);
                Keyboard.KeyUp(Keys.ControlKey);
                Keyboard.KeyUp(Keys.O);
            }
            else
            {
                foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcessesByName("TabTip"))
                    p.Kill();
                System.Diagnostics.Process.Start(Path.Combine(@"C:\Program Files\Common Files\Microsoft Shared\ink", "TabTip.exe"));
            }
            txtBuscador.Focus();
        }

        // The numeric keypad is a panel laid over the products, hidden until asked for.
        private void btnMostrarTeclado_Click(object sender, EventArgs e)
        {
            pnlTecladoNumerico.Visible = true;
            pnlTecladoNumerico.BringToFront();
        }

        private void btnEsconderTeclado_Click(object sender, EventArgs e)
        {
            pnlTecladoNumerico.Visible = false;
        }

        public void existeBolsa(decimal quantity, ps_order_detailDTONew detalles)
        {
            try
            {
                BindingList<ps_order_detailDTONew> lineas = dgvTicket.DataSource as BindingList<ps_order_detailDTONew>;
                // A line matches on product and attribute; it grows by the quantity and its totals are recomputed from unit prices.
                ps_order_detailDTONew bolsaTrobada = lineas.Count > 0 ? lineas.Where(r => r.product_id == detalles.product_id && r.product_attribute_id == detalles.product_attribute_id).SingleOrDefault() : null;
                if (bolsaTrobada != null)
                {
                    bolsaTrobada.product_quantity = bolsaTrobada.product_quantity + quantity;
                    bolsaTrobada.total_price_tax_excl = bolsaTrobada.product_quantity * bolsaTrobada.unit_price_tax_excl;
                    bolsaTrobada.total_price_tax_incl = bolsaTrobada.product_quantity * bolsaTrobada.unit_price_tax_incl;
                }
                else
                {
                    detalles.product_quantity = quantity;
                    lineas.Add(detalles);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
