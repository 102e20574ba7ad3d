/*
 * Sets up a point-of-sale ticket screen and restores any ticket left unfinished at the last start.
 * The constructor reads the terminal and default customer from application settings, then calls
 * the steps in a fixed order: order states first, then the seller, then the check for saved lines.
 * That order matters because the check reads vendedorSeleccionado and indexes the state lists. The
 * ticket grid is bound to a BindingList of order lines that later code casts and appends to, while
 * application settings carry the ticket number, printer and display flags between runs.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using ValvaVan.Model;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.TPV;
using ValvaVan.AppResources.Operations;
using BarcodeLib;
using ValvaVan.Controller.Almacenes;
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Desktop;
using Velvavan;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

#endregion
namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNixTableta : FormBase
    {
        #region Inicialización y declaración de variables
        ps_tpv_connectionsDAO obTpvConnectionsDAO = new ps_tpv_connectionsDAO();
        String textoAnteriorBuscador = "";
        CXml obXml = new CXml();
        CTicketsXml obTicketsAparcados = new CTicketsXml();
        CCategorias obCategorias = new CCategorias();
        CProducto obProductos = new CProducto();
        CStock obStock = new CStock();
        CPedido obPedido = new CPedido();
        CDirecciones obDirecciones = new CDirecciones();
        CStores obStores = new CStores();
        CCobrosACuenta obCobrosACuenta = new CCobrosACuenta();
        CLoyalty obLoyalty = new CLoyalty();
        CTerminales obTerminales = new CTerminales();
        List<LineaIva> lstDesgloseIva = new List<LineaIva>();
        CConfiguration obConfiguration = new CConfiguration();
        private List<ps_sellerDTO> vendedores = new List<ps_sellerDTO>();
        CMercancia obMercancia = new CMercancia();
        ps_order_stateDAO oborderStateDAO = new ps_order_stateDAO();
        /// <summary>
        /// Filled by cargarEstadosPedidos with two states: the one loaded from PS_OS_CANCELED at
        /// index 0 and the terminal's default state at index 1. estadosDevolver holds the same two
        /// objects in reverse order.
        /// </summary>
        List<ps_order_stateDTO> estadosVender = new List<ps_order_stateDTO>();
        List<ps_order_stateDTO> estadosDevolver = new List<ps_order_stateDTO>();
        ps_tpv_temp_ticketDAO Ob_tpv_temp_ticketDAO = new ps_tpv_temp_ticketDAO();
        ps_productDAO ObConsultar = new ps_productDAO();
        CDiscounts obDiscounts = new CDiscounts();

        ps_surchage_eqDAO consultar = new ps_surchage_eqDAO();

        ps_tpv_loyalty_customerDAO obTpv_loyalty_customerDAO = new ps_tpv_loyalty_customerDAO();
        ps_tpv_loyalty_settingDAO obTpv_loyalty_settingDAO = new ps_tpv_loyalty_settingDAO();

        List<String> grupos__DefectoTPV = new List<string>();

        ps_order_detailDAO obOrderDetailDAO = new ps_order_detailDAO();
        ps_customerDAO obCustomerDAO = new ps_customerDAO();
        /// <summary>
        /// Starts true but the constructor sets it to the opposite of blNoImprimirPorDefecto.
        /// </summary>
        bool blImprimirTicket = true;

        bool primeraEjecucion = true;

        string strTicketRecuperado = "";
        string strBufferActual = "";
        /// <summary>
        /// Table-name prefix taken from settings.
        /// </summary>
        string ps_ = Properties.Settings.Default.strBDPrefix;

	    private ps_tpv_specific_configDTO obTPV_Specific_ConfigDTO = new ps_tpv_specific_configDTO();
	    private ps_tpv_specific_configDAO obTPV_Specific_ConfigDAO = new ps_tpv_specific_configDAO();

        
        Dictionary<string, Tuple<int,int>> discount_cupons = new Dictionary<string,Tuple<int, int>>();

        int alturaMaximaTicketAparcado = 50;


        public frmCydeNixTableta()
        {
            // Must run before any control is touched, since every later step reads or binds
            // designer controls.
            this.InitializeComponent();
            
            // Double buffering cuts flicker while the grid and buttons repaint.
            DoubleBuffered = true;

             Cursor.Current = Cursors.WaitCursor;
             Tools.cargarClienteTPV();
             // These values are read from settings right after Tools.cargarClienteTPV runs.
             obTPV = Properties.Settings.Default.obTPV;
             obClienteDefecto = Properties.Settings.Default.obClienteDefectoTPV;

             // Only a value of exactly 1 turns on physical-store prices; any other value leaves
             // them off.
             bPrecioTiendaFisica = (obTPV.precios_tienda_fisica == 1) ? true : false;

            if (!Properties.Settings.Default.blTpvPantallaCompleta)
            {
                // Outside full-screen mode the form is capped to the primary screen's working
                // area, so maximising it leaves the taskbar visible.
                this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            }

            cIniArray operationsIni = new cIniArray();

            // The ini path is built from the root of the current directory's drive. For example,
            // C:\App\bin gives C:\ValvaVan\advancedConfiguration.ini. A missing key defaults to
            // "false".
            String comprobarTablas = operationsIni.IniGet(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\advancedConfiguration.ini", "global_options", "skip_table_comprobations", "false");
            // The comparison is exact, so only the text "false" runs crearTablas; "False" or any
            // other value skips it.
            if (comprobarTablas == "false")
            {
                crearTablas();
            }

            // With auto-generation off, only the columns defined in the designer appear in the
            // grid.
            dgvTicket.AutoGenerateColumns = false;

            obTpv_loyalty_settingDTO = obTpv_loyalty_settingDAO.loadLoyaltySettings(Properties.Settings.Default.intIdShopGroup.ToString(), Properties.Settings.Default.intIdShop.ToString());

            // Starting with an empty BindingList lets later code cast DataSource and add lines, as
            // cargar_ticket_vendedor does.
            dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());

            // Runs before comprobarTicketTemporal, which passes estadosVender and estadosDevolver
            // entries at indices 0 and 1 to the stock update.
            cargarEstadosPedidos();

            // Sets vendedorSeleccionado, which comprobarTicketTemporal needs for its
            // seller-specific deletes and loads.
            obtenerVendedor();

            comprobarTicketTemporal();            
            
            mbcSup.tspHerramientasSup.RenderMode = ToolStripRenderMode.Professional;
            mbcSup.tspHerramientasSup.Renderer = new ValvaVan.View.Tpv.img.stripRendered();

            botonesAuxiliares();

            cargarPlantilla();

            traducciones();
            
            resetearCantidadSiguienteLinea();
            btnComa.Text = Properties.Settings.Default.strDefaultDecimalSeparator;
            blImprimirTicket = Properties.Settings.Default.blNoImprimirPorDefecto ? false : true;
            this.blEditarLinea = Properties.Settings.Default.blModificarLineasPorDefecto;

            if (!Properties.Settings.Default.blSuperUser)
            {
                btnEditar.Visible = false;
            }
            else
            {
                btnEditar.Visible = true;
            }

            cargarEmpleado();
            // The next ticket number comes from the terminal and is saved to settings. Reading it
            // back leaves intIdTicket equal to the persisted value.
            intIdTicket = obTerminales.getNextTicket(obTPV.Id_tpv);
            Properties.Settings.Default.intTicketSiguiente = intIdTicket;
            Properties.Settings.Default.Save();

            intIdTicket = Properties.Settings.Default.intTicketSiguiente;

            // An empty printer name is replaced by the system default printer. This runs after the
            // Save above, so the change is not persisted here.
            if (Properties.Settings.Default.strNombreImpresora == "")
            {
                Properties.Settings.Default.strNombreImpresora = COperations.GetImpresoraDefecto();
            }

            nombreCliente(obClienteDefecto.nombre);

            // With SEPA on, the address combo lists the default customer's addresses, showing
            // alias and using id_address as the value.
            if (Properties.Settings.Default.blSEPA)
            {
                cbxDirecciones.Enabled = true;
                cbxDirecciones.DataSource = obDirecciones.cargarIdCliente(obClienteDefecto.id_customer);
                cbxDirecciones.DisplayMember = "alias";
                cbxDirecciones.ValueMember = "id_address";
            }
            else
            {
                cbxDirecciones.Enabled = false;

                // If no addresses are listed and a shop country is configured (not "-1"), the
                // default customer takes the shop's country and state.
                if (cbxDirecciones.Items.Count == 0 && obConfiguration.getValue("PS_SHOP_COUNTRY_ID") != "-1")
                {
                    obClienteDefecto.id_country = obConfiguration.getValue("PS_SHOP_COUNTRY_ID");
                    obClienteDefecto.id_state = obConfiguration.getValue("PS_SHOP_STATE_ID");
                }

            }

            mbcSup.ProductVersion = Properties.Settings.Default.strVersion;

            swcImp.Value = true;

            // The button shows how many parked tickets the ticket store currently holds.
            btnTicketsAparcados.Text = obTicketsAparcados.cargarTickets().Count.ToString();

            // blMostrarStockEnProducto true gives the hide-stock label and false gives the
            // show-stock label.
            if (Properties.Settings.Default.blMostrarStockEnProducto)
            {
                btnOcultarStock.Text = PerformTranslate("TPV_OCULTAR_STOCK_BOTON", TranslationType.File, 0);
            }
            else
            {
                btnOcultarStock.Text = PerformTranslate("TPV_MOSTRAR_STOCK_BOTON", TranslationType.File, 0);
            }


            // blMostrarProductosSinStock true gives the show-sold-out label and false gives the
            // hide-sold-out label.
            if (Properties.Settings.Default.blMostrarProductosSinStock)
            {
                btnMostrarAgotados.Text = PerformTranslate("TPV_MOSTRAR_AGOTADOS_BOTON", TranslationType.File, 0);
            }
            else
            {
                btnMostrarAgotados.Text = PerformTranslate("TPV_OCULTAR_AGOTADOS_BOTON", TranslationType.File, 0);
            }

            // A "." separator selects en-US and anything else selects es-ES. Only number
            // formatting and parsing on this thread after this point follow the choice; earlier
            // steps in the constructor used the previous culture.
            if (Properties.Settings.Default.strDefaultDecimalSeparator == ".")
            {
                Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            else
            {
                Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("es-ES");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
            }

            if (Properties.Settings.Default.blActivarColumnaPVP)
            {
                chkActivarColumnas.Checked = true;
            }


            // The static timer is created only when none exists yet, and only if both
            // sync-from-start and embedded mode are set. It fires every 2000 ms into
            // frmInicio.eventoTimmerSincronizar.
            if (frmInicio.timmerSincronizar == null && Properties.Settings.Default.blSincronizarDesdeInicio && Properties.Settings.Default.blIsEmbedded)
            {
                Properties.Settings.Default.blSincronizacionActiva = true;
                Properties.Settings.Default.Save();

                frmInicio.timmerSincronizar = new System.Timers.Timer(2000);
                frmInicio.timmerSincronizar.Elapsed += frmInicio.eventoTimmerSincronizar;
                frmInicio.timmerSincronizar.Enabled = true;
                frmInicio.timmerSincronizar.Start();
            }
        }

        /// <summary>
        /// Both lists end up sharing the same two state objects, and callers use only indices 0 and
        /// 1. A second call would append two more entries without changing those indices.
        /// </summary>
        public void cargarEstadosPedidos()
        {
            ps_order_stateDTO estadoPreparacion = obPedido.obEstadoPedido.cargar(obConfiguration.getValueNew("PS_OS_CANCELED"));
            // The delivery, invoice, shipped and logable flags are set to "1" on the loaded object
            // only; nothing here writes them back.
            ps_order_stateDTO estadoEntregado = obPedido.obEstadoPedido.cargar(obTPV.Id_default_order_state);
            estadoEntregado.Delivery = "1";
            estadoEntregado.Invoice = "1";
            estadoEntregado.Shipped = "1";
            estadoEntregado.Logable = "1";
            estadosVender.Add(estadoPreparacion);
            estadosVender.Add(estadoEntregado);

            estadosDevolver.Add(estadoEntregado);
            estadosDevolver.Add(estadoPreparacion);
        }

        /// <summary>
        /// Deletes this terminal, computer and seller's reprint rows first, then offers to resume
        /// if the terminal still has saved lines. Any exception is shown in a message box and the
        /// form keeps loading.
        /// </summary>
        private void comprobarTicketTemporal()
        {
            try
            {
                Ob_tpv_temp_ticketDAO.borrar_reimpresion_tabla_tvp_temp_ticket(obTPV.Id_tpv, obTPV.Id_equipo_tpv, vendedorSeleccionado.id_seller);

                if (Ob_tpv_temp_ticketDAO.comprobarLineas(obTPV) != 0)
                {
                    DialogResult result = DialogResult.Yes;

                    result = MessageBox.Show(PerformTranslate("TPV_TICKET_NO_FINALIZADO", TranslationType.File, 0), PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.File, 0), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // Resuming loads only the lines saved for this terminal, computer and
                        // seller, replaces the grid's list with them and recalculates totals.
                        dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(Ob_tpv_temp_ticketDAO.tomarLineasNew(obTPV.Id_tpv, obTPV.Id_equipo_tpv, vendedorSeleccionado.id_seller));

                        calcularTotalVendedor(false);
                    }
                    else if (result == DialogResult.No)
                    {
                        // Stock is put back for every saved line of this terminal, whichever
                        // seller or computer saved it. The whole table for the terminal is emptied
                        // first, so an error partway through never restores a line twice at the
                        // next start.
                        List<ps_order_detailDTONew> lstLineas = Ob_tpv_temp_ticketDAO.tomarLineasNew(obTPV.Id_tpv);
                        Ob_tpv_temp_ticketDAO.borrar_tabla_tvp_temp_ticket(obTPV.Id_tpv);
                        foreach (ps_order_detailDTONew detail in lstLineas)
                        {
                            // Only lines with a product id above zero touch stock.
                            if (Convert.ToInt32(detail.product_id) > 0)
                            {
                                // A positive quantity passes the states in estadosDevolver order.
                                // A zero or negative quantity passes estadosVender order, so the
                                // same two states are swapped for returned lines.
                                if (detail.product_quantity > 0)
                                {
                                    // The line's own shop and warehouse are overwritten with the
                                    // terminal's before stock is updated.
                                    detail.id_shop = obTPV.Id_shop;
                                    detail.id_warehouse = obTPV.Id_warehouse;
                                    obStock.actualiza_stock_producto(detail, estadosDevolver[0], estadosDevolver[1], 0, false, true); 
                                }
                                else
                                {
                                    detail.id_shop = obTPV.Id_shop;
                                    detail.id_warehouse = obTPV.Id_warehouse;
                                    obStock.actualiza_stock_producto(detail, estadosVender[0], estadosVender[1], 0, false, true);
                                }
                            }
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        this.Hide();
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Appends the selected seller's saved lines to the current grid list instead of replacing
        /// it. Lines are added only when comprobarLineasVendedor returns a value equal to the
        /// terminal id as an Int16. Totals are recalculated in every case.
        /// </summary>
        private void cargar_ticket_vendedor()
        {
            if (Ob_tpv_temp_ticketDAO.comprobarLineasVendedor(obTPV.Id_tpv, obTPV.Id_equipo_tpv, vendedorSeleccionado.id_seller) == Convert.ToInt16(obTPV.Id_tpv))
            {
                foreach (ps_order_detailDTONew detail in Ob_tpv_temp_ticketDAO.tomarLineasNew(obTPV.Id_tpv, obTPV.Id_equipo_tpv, vendedorSeleccionado.id_seller))
                {
                    (dgvTicket.DataSource as System.ComponentModel.BindingList<ValvaVan.Model.Object.ps_order_detailDTONew>).Add(detail);
                }    
            }
            calcularTotalVendedor(false);
        }

        /// <summary>
        /// Fills the seller combo and sets vendedorSeleccionado. If the seller table is missing, it
        /// is created and left empty, which leads to inserting a default seller with id "0" and a
        /// translated name.
        /// </summary>
        private void obtenerVendedor()
        {
            ps_sellerDAO ob_seller_dao = new ps_sellerDAO();
            List<ps_sellerDTO> sellers = new List<ps_sellerDTO>();

            //Miro si existe la tabla ps_seller. Si existe pillo los vendedores. Si no los genero.
            if (!ob_seller_dao.exist())
            {
                ob_seller_dao.create();
            }
            else
            {
                sellers = ob_seller_dao.select();
            }

            if (sellers == null || sellers.Count == 0)
            {
                ps_sellerDTO sellerNew = new ps_sellerDTO();
                sellerNew.id_seller = "0";
                sellerNew.nombre = PerformTranslate("TPV_VENDEDOR_POR_DEFECTO", TranslationType.File, 0);
                sellerNew.id_country = obClienteDefecto.id_country;
                sellerNew.id_state = obClienteDefecto.id_state;
                sellerNew.idAddressCustomer = obClienteDefecto.id_address;
                sellerNew.delete = "0";
                try
                {
                    // Insert errors are ignored, so the select below decides which sellers exist.
                    // It may still return an empty list.
                    ObConsultar.ejecutarMainSQL(ob_seller_dao.insert(sellerNew));
                }
                catch { }

                sellers = ob_seller_dao.select();
            }

            ps_seller_customersDAO ob_seller_dao_customers = new ps_seller_customersDAO();

            foreach (ps_sellerDTO seller in sellers)
            {
                // The display name joins first name and surname with a space, for example "Ana"
                // and "Ruiz" give "Ana Ruiz". Each seller also takes the default customer's id,
                // group, name, country, state and address.
                seller.nombre = seller.nombre + " " + seller.apellidos;
                seller.idCustomer = obClienteDefecto.id_customer;
                seller.idGroupCustomer = obClienteDefecto.id_default_group;
                seller.nombreCliente = obClienteDefecto.nombre;
                seller.id_country = obClienteDefecto.id_country;
                seller.id_state = obClienteDefecto.id_state;
                seller.idAddressCustomer = obClienteDefecto.id_address;

                DataTable resultado = ob_seller_dao_customers.selectWithCustomer(seller.id_seller, obClienteDefecto.id_customer);

                // A seller with no link to the default customer gets one with percentage "0" and
                // tax not included. Sellers already linked are left as they are.
                if (resultado.Rows.Count == 0)
                {
                    ps_seller_customersDTO ob_seller_customer_dto = new ps_seller_customersDTO();
                    ob_seller_customer_dto.Id_seller = seller.id_seller;
                    ob_seller_customer_dto.Id_customer = obClienteDefecto.id_customer;
                    ob_seller_customer_dto.Is_tax_include = "0";
                    ob_seller_customer_dto.Percentage = "0";
                    ob_seller_customer_dto.Delete = "0";

                    ob_seller_dao_customers.insertOrUpdate(ob_seller_customer_dto);
                }
            }

            // Sorting uses the joined full name, so the combo lists sellers alphabetically by that
            // text.
            sellers = sellers.OrderBy(o => o.nombre).ToList<ps_sellerDTO>();

            cmbVendedor.DataSource = new BindingList<ps_sellerDTO>(sellers);
            cmbVendedor.ValueMember = "id_seller";
            cmbVendedor.DisplayMember = "nombre";

            // After binding, the combo selects its first item, so this normally picks the first
            // seller in sorted order. SingleOrDefault returns null when no seller matches and
            // throws when two share the same id.
            vendedorSeleccionado = (cmbVendedor.DataSource as System.ComponentModel.BindingList<ps_sellerDTO>).Where(r => r.id_seller == cmbVendedor.SelectedValue.ToString()).SingleOrDefault<ps_sellerDTO>();
        }
        #endregion
    }
}
