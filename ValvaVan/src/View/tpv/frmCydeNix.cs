/*
 * Sets up a point-of-sale ticket screen. The constructor reads the terminal, the default customer
 * and the per-terminal config from the saved settings. It then loads products and loyalty settings
 * and binds an empty ticket grid. After that it prepares the two order-state pairs and the seller
 * list, and only then offers to recover or roll back any pending temporary ticket. That order is
 * needed because the recovery step reads the selected seller and the state pairs. Settings.Default
 * is shared state throughout: several steps read values from it and write values back with Save().
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.IO;

using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Clientes;

using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using ValvaVan.Controller.Generics;
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Almacenes;
using MSDN.Html.Editor;
using ValvaVan.Properties;
using System.Globalization;
using System.Collections.Concurrent;
using System.Windows.Forms.VisualStyles;
using HtmlAgilityPack;
using DevComponents.DotNetBar.Controls;
using DevComponents.SuperGrid;
using Microsoft.VisualBasic.Devices;
using DevComponents.DotNetBar;

namespace ValvaVan.View.Tpv
{
    public partial class frmCydeNix : FormBase
    {
        #region Atributos

        #region constructores
        public frmCydeNix()
        {
            // KeyPreview lets the form see key presses before the focused control handles them.
            this.KeyPreview = true; InitializeComponent();                    

            DoubleBuffered = true;
            Cursor.Current = Cursors.WaitCursor;

            Tools.cargarClienteTPV();

            // The terminal and default customer read here are used by almost every later step, for
            // example obTPV.Id_tpv and obClienteDefecto.id_customer.
            obTPV = Properties.Settings.Default.obTPV;
            obClienteDefecto = Properties.Settings.Default.obClienteDefectoTPV;

            obTPV_Specific_ConfigDAO = new ps_tpv_specific_configDAO();

            // The config row is looked up by both terminal id and equipment id, and its flags
            // become the two booleans below.
            obTPV_Specific_ConfigDTO = obTPV_Specific_ConfigDAO.GetConfigByTPVId(Properties.Settings.Default.strIdTPV, Properties.Settings.Default.strIdEquipo);

            // Only the value 1 turns the flag on; any other value leaves it false.
            bPrecioTiendaFisica = (obTPV_Specific_ConfigDTO.precios_tienda_fisica == 1);
            bSoloUnTipodeIva = Tools.ConvertToInt32(obTPV_Specific_ConfigDTO.Solo_un_tipo_iva) == 1;


            listProducts = obProductos.cargarProductos("Todos");


            // When not in full-screen mode, the form is capped to the primary screen's working
            // area, so it stays clear of the taskbar.
            if (Properties.Settings.Default.blTpvPantallaCompleta == false)
            {
                this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            }
            //Comprobamos si el programa esta en modo avanzado, y si si, verificamos si evitamos la verificacion de tablas

            cIniArray obIniArray = new cIniArray();
            //Leemos la configuración del INI
            string strConfigIni = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\advancedConfiguration.ini";
            // The ini path is the root of the current drive plus a fixed folder, so a current
            // directory on C: gives "C:\ValvaVan\advancedConfiguration.ini". The table check runs
            // when the key is missing or reads exactly "false"; any other value, such as "true",
            // skips it.
            if (obIniArray.IniGet(strConfigIni, "global_options", "skip_table_comprobations", "false") == "false")
            {
                this.crearTablas();                
            }

            // Only the columns defined in the designer are shown, not one per DTO property.
            dgvTicket.AutoGenerateColumns = false;

            obTpv_loyalty_settingDTO = obTpv_loyalty_settingDAO.loadLoyaltySettings(Properties.Settings.Default.intIdShopGroup.ToString(), Properties.Settings.Default.intIdShop.ToString());
           
            // Later code casts DataSource back to BindingList<ps_order_detailDTONew> and adds to
            // it, so the grid must stay bound to that exact type.
            dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(new List<ps_order_detailDTONew>());
            // The state pairs and the selected seller must exist before comprobarTicketTemporal,
            // which uses both.
            cargarEstadosPedidos();
            obtenerVendedor();
            this.comprobarTicketTemporal();
            this.mbcSup.tspHerramientasSup.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mbcSup.tspHerramientasSup.Renderer = new View.Tpv.img.stripRendered();
            System.Windows.Forms.ToolBarButton eviar = new System.Windows.Forms.ToolBarButton();

            botonesAuxiliares();
            cargarPlantilla();
            traducciones();
            resetearCantidadSiguienteLinea();
            // The decimal key on the keypad shows the configured separator.
            btnComa.Text = Properties.Settings.Default.strDefaultDecimalSeparator;
            // Tickets print unless the setting says not to print by default.
            blImprimirTicket = !Properties.Settings.Default.blNoImprimirPorDefecto;
            blEditarLinea = Properties.Settings.Default.blModificarLineasPorDefecto;
            this.cargarEmpleado();
            // The next ticket number comes from the terminal controller and is saved to settings,
            // then read back, so intIdTicket ends up equal to the fetched number.
            this.intIdTicket = obTerminales.getNextTicket(obTPV.Id_tpv);
            Properties.Settings.Default.intTicketSiguiente = intIdTicket;
            Properties.Settings.Default.Save();
            this.intIdTicket = Properties.Settings.Default.intTicketSiguiente;

            // An empty printer name is replaced by the value from COperations.GetImpresoraDefecto,
            // so printing always has a name to use.
            if (Properties.Settings.Default.strNombreImpresora == "")
            {
                Properties.Settings.Default.strNombreImpresora = COperations.GetImpresoraDefecto();
            }
            nombreCliente(obClienteDefecto.nombre);

            // With SEPA on, the address combo lists the default customer's addresses, showing the
            // alias and using id_address as the value.
            if (Properties.Settings.Default.blSEPA == true)
            {
                cbxDirecciones.Enabled = true;
                cbxDirecciones.DataSource = obDirecciones.cargarIdCliente(obClienteDefecto.id_customer);
                cbxDirecciones.DisplayMember = "alias";
                cbxDirecciones.ValueMember = "id_address";
            }
            else
            {
                cbxDirecciones.Enabled = false;

                //if the drop-down doesn't contain any country and the conf id default country is not -1
                if (cbxDirecciones.Items.Count == 0 && obConfiguration.getValue("PS_SHOP_COUNTRY_ID") != "-1")
                {
                    //The ID of the default customer is set with the PS_SHOP_COUNTRY_ID property
                    obClienteDefecto.id_country = obConfiguration.getValue("PS_SHOP_COUNTRY_ID");
                    //The state of the default customer
                    obClienteDefecto.id_state = obConfiguration.getValue("PS_SHOP_STATE_ID");
                }
            }

            mbcSup.ProductVersion = Properties.Settings.Default.strVersion;
            swcImp.Value = true;
            // The parked-tickets button shows how many tickets CTicketsXml currently holds.
            btnTicketsAparcados.Text = obTicketsAparcados.cargarTickets().Count.ToString();

            // The button text names the opposite action: when stock is shown, the button offers to
            // hide it.
            if (Properties.Settings.Default.blMostrarStockEnProducto == true)
            {
                btnOcultarStock.Text = PerformTranslate("TPV_OCULTAR_STOCK_BOTON", TranslationType.Tpv, 0);
            }
            else
            {
                btnOcultarStock.Text = PerformTranslate("TPV_MOSTRAR_STOCK_BOTON", TranslationType.Tpv, 0);
            }

            // Same rule for out-of-stock products: when they are shown, the button offers to hide
            // them.
            if (Properties.Settings.Default.blMostrarProductosSinStock == true)
            {
                btnMostrarAgotados.Text = PerformTranslate("TPV_OCULTAR_AGOTADOS_BOTON", TranslationType.Tpv, 0);
            }
            else
            {
                btnMostrarAgotados.Text = PerformTranslate("TPV_MOSTRAR_AGOTADOS_BOTON", TranslationType.Tpv, 0);
            }

            // The thread culture follows the separator setting: "." gives en-US, anything else
            // gives es-ES. Later parsing depends on this, so under es-ES "1,5" reads as 1.5.
            if (Properties.Settings.Default.strDefaultDecimalSeparator == ".")
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            else
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("es-ES");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
            }


            // The PVP column box is only switched on here; when the setting is false, the
            // designer's state is kept.
            if (Properties.Settings.Default.blActivarColumnaPVP == true)
            {
                chkActivarColumnas.Checked = true;
            }

            //Si hace falta realizamos la sincronización directamente, en vez de crear su propio timer

            if (frmInicio.timmerSincronizar == null &&
                Properties.Settings.Default.blSincronizarDesdeInicio == true &&
                Properties.Settings.Default.blIsEmbedded == true)
            {


                // The sync timer is static on frmInicio, so the null check above keeps a reopened
                // form from starting a second one. The active flag is saved before the 2000 ms
                // timer starts.
                Properties.Settings.Default.blSincronizacionActiva = true;
                Properties.Settings.Default.Save();
                frmInicio.timmerSincronizar = new System.Timers.Timer(2000);
                frmInicio.timmerSincronizar.Elapsed += frmInicio.eventoTimmerSincronizar;
                frmInicio.timmerSincronizar.Enabled = true;
                frmInicio.timmerSincronizar.Start();

                
            }

            // Runs last, after every setting-driven value above is in place.
            this.ModificarInterfaz();

        }
        #endregion
        #region variables para sistema de aparcado

        CXml obXml = new CXml();                    //Objeto para guardar y recuperar los tickets aparcados. La información se almacena en un XML dentro de la carpeta del programa
        CTicketsXml obTicketsAparcados = new CTicketsXml();
        string textoAnteriorBuscador = "";          //Se guarda el ultimo texto escrito en el buscador

        #endregion

        #region instancias de las clases de la capa de controlador

        CCategorias obCategorias = new CCategorias();
        CProducto obProductos = new CProducto();
        CStock obStock = new CStock();
        CPedido obPedido = new CPedido();
        CDirecciones obDirecciones = new CDirecciones();
        CStores obStores = new CStores();
        ValvaVan.Controller.Generics.CCobrosACuenta obCobrosACuenta = new ValvaVan.Controller.Generics.CCobrosACuenta();
        ValvaVan.Controller.Generics.CLoyalty obLoyalty = new ValvaVan.Controller.Generics.CLoyalty();
        ValvaVan.Controller.Generics.CTerminales obTerminales = new ValvaVan.Controller.Generics.CTerminales();


        /// <summary>
        /// Holds the VAT breakdown lines of the current ticket.
        /// </summary>
        List<ValvaVan.Controller.TPV.LineaIva> lstDesgloseIva = new List<ValvaVan.Controller.TPV.LineaIva>();
        ValvaVan.Controller.Generics.CConfiguration obConfiguration = new Controller.Generics.CConfiguration();

        List<ps_sellerDTO> vendedores = new List<ps_sellerDTO>();
        CMercancia obMercancia = new CMercancia();
   
        ps_order_stateDAO oborderStateDAO = new ps_order_stateDAO();
        /// <summary>
        /// Both lists are filled by cargarEstadosPedidos with the same two states in opposite
        /// order, and callers pass index 0 and index 1 to actualiza_stock_producto.
        /// </summary>
        List<ps_order_stateDTO> estadosVender = new List<ps_order_stateDTO>();
        List<ps_order_stateDTO> estadosDevolver = new List<ps_order_stateDTO>();
        ps_tpv_temp_ticketDAO Ob_tpv_temp_ticketDAO = new ps_tpv_temp_ticketDAO();
        ps_productDAO ObConsultar = new ps_productDAO();
        ps_tpv_specific_configDAO obTPV_Specific_ConfigDAO = new ps_tpv_specific_configDAO();
        /// <summary>
        /// Replaced in the constructor by the row loaded for this terminal.
        /// </summary>
        ps_tpv_specific_configDTO obTPV_Specific_ConfigDTO = new ps_tpv_specific_configDTO();
        CDiscounts obDiscounts = new CDiscounts();

        ps_surchage_eqDAO consultar = new ps_surchage_eqDAO();

        ps_tpv_loyalty_customerDAO obTpv_loyalty_customerDAO = new ps_tpv_loyalty_customerDAO();
        ps_tpv_loyalty_settingDAO obTpv_loyalty_settingDAO = new ps_tpv_loyalty_settingDAO();

        ps_tpv_connectionsDAO obTpvConnectionsDAO = new ps_tpv_connectionsDAO();
        ps_invoice_lineDAO obInvoice_LineDAO = new ps_invoice_lineDAO();
        ps_tpv_connection_ordersDAO obTPV_connection_orders_DAO = new ps_tpv_connection_ordersDAO();
        ps_order_detailDAO obOrderDetailDAO = new ps_order_detailDAO();
        ps_order_invoice_simplifiedDAO obOrderInvoiceSimplifiedDAO = new ps_order_invoice_simplifiedDAO();

        ps_customerDAO obCustomerDAO = new ps_customerDAO();

        #endregion

        #region Variables auxiliares

        List<String> grupos__DefectoTPV = new List<string>();

        /// <summary>
        /// Overwritten in the constructor from blNoImprimirPorDefecto.
        /// </summary>
        bool blImprimirTicket = true;

        ps_ordersDAO ordersDAO = new ps_ordersDAO();

        bool primeraEjecucion = true;

        String strTicketRecuperado = "";

        string strBufferActual = "";

        Dictionary<String, Tuple<int, int>> discount_cupons = new Dictionary<String, Tuple<int, int>>();

        /// <summary>
        /// Table prefix taken from settings when the form is created.
        /// </summary>
        string ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;
        int alturaMaximaTicketAparcado = 50;
        ps_addressDAO obAddressDAO = new ps_addressDAO();
        #endregion
        /// <summary>
        /// Loads the cancelled state (from PS_OS_CANCELED) and the terminal's default state, then
        /// marks the sale state as delivered, invoiced, shipped and logable on the loaded object.
        /// The lists are appended to, not cleared.
        /// </summary>
        public void cargarEstadosPedidos()
        {
            ps_order_stateDTO obStateDev = obPedido.obEstadoPedido.cargar(obConfiguration.getValueNew("PS_OS_CANCELED"));
            ps_order_stateDTO obStateVen = obPedido.obEstadoPedido.cargar(obTPV.Id_default_order_state);
            obStateVen.Delivery = "1";
            obStateVen.Invoice = "1";
            obStateVen.Shipped = "1";
            obStateVen.Logable = "1";       //Este campo indica que sume o reste del stock el producto en el pedido donde tiene este estado
            // estadosVender ends as [cancelled, sale] and estadosDevolver as [sale, cancelled];
            // the meaning comes from that order.
            estadosVender.Add(obStateDev);  //necesitamos estos estados para llamar a la funcion actualiza_stock_producto
            estadosVender.Add(obStateVen);
            estadosDevolver.Add(obStateVen);//Necesitamos 2 estados por si hubiera un ticket a medio terminar se pudiera restaurar la BD
            estadosDevolver.Add(obStateDev);
        }
        /// <summary>
        /// Leftover lines from an unfinished ticket are either reloaded into the grid or rolled
        /// back, which puts their stock back. Any exception is only shown in a message box, so the
        /// constructor carries on.
        /// </summary>
        private void comprobarTicketTemporal()
        {
            /* SI = 0, no hay lineas
             * SI = 1 pero si lo queremos recuperar, r = 0
             * SI = -1, tenemos lineas de otro TPV
             */

            try
            {
                // Reprint rows for this terminal, equipment and seller are deleted before the
                // pending lines are counted.
                Ob_tpv_temp_ticketDAO.borrar_reimpresion_tabla_tvp_temp_ticket(obTPV.Id_tpv, obTPV.Id_equipo_tpv, vendedorSeleccionado.id_seller);

                int SI = Ob_tpv_temp_ticketDAO.comprobarLineas(obTPV);

                /* 28/02/2013 - Opcion de no recuperar ticket
                 * cuando hay un ticket pendiente de mas de un TPV
                 */
                DialogResult r = DialogResult.No;
                // A negative count skips the question, so r stays No and those lines are rolled
                // back. For example, SI = -1 leads to the table being cleared and the stock
                // restored.
                if (SI != 0)
                {
                    if (SI > 0)
                    {
                        r = MessageBox.Show(PerformTranslate("TPV_TICKET_NO_FINALIZADO", TranslationType.Tpv, 0), 
                            PerformTranslate("TPV_PELDAZA_MESSAGE_BOX", TranslationType.Tpv, 0), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    if (r == DialogResult.Yes)
                    {
                        // Yes replaces the grid list with this seller's pending lines and
                        // recalculates the totals.
                        dgvTicket.DataSource = new BindingList<ps_order_detailDTONew>(Ob_tpv_temp_ticketDAO.tomarLineasNew(obTPV.Id_tpv, obTPV.Id_equipo_tpv, vendedorSeleccionado.id_seller));
                        calcularTotalVendedor(false, false);
                    }

                    //El flujo continua para restaurar el stock normalmente
                    if (r == DialogResult.No)
                    {
                        // The rollback takes every line of the terminal, without filtering by
                        // equipment or seller.
                        List<ps_order_detailDTONew> lstLineas = Ob_tpv_temp_ticketDAO.tomarLineasNew(obTPV.Id_tpv);
                        // The temporary lines are cleared before their stock is restored, so an
                        // error partway through never restores a line twice at the next start.
                        Ob_tpv_temp_ticketDAO.borrar_tabla_tvp_temp_ticket(obTPV.Id_tpv);
                        foreach (ps_order_detailDTONew detalle in lstLineas)
                        {
                            // Lines whose product_id is 0 or less carry no stock and are skipped.
                            if (Convert.ToInt32(detalle.product_id) > 0)
                            {
                                // A sale line, for example quantity 3, is reversed with the pair
                                // (sale, cancelled). Lines with zero or negative quantity use the
                                // reverse pair instead.
                                if (detalle.product_quantity > 0) //Ventas
                                {
                                    // Shop and warehouse come from the terminal so the stock
                                    // change hits the right place.
                                    detalle.id_shop = obTPV.Id_shop;
                                    detalle.id_warehouse = obTPV.Id_warehouse;
                                    obStock.actualiza_stock_producto(detalle, estadosDevolver[0], estadosDevolver[1], 0, false, true);
                                }
                                else
                                {
                                    detalle.id_shop = obTPV.Id_shop;
                                    detalle.id_warehouse = obTPV.Id_warehouse;
                                    obStock.actualiza_stock_producto(detalle, estadosVender[0], estadosVender[1], 0, false, true);
                                }
                            }
                        }
                    }
                    else if (r == DialogResult.Cancel) //no existe, pero mantenemos por si se quiere utilizar como en el caso del TPV original
                    {
                        this.Hide();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Appends the selected seller's pending lines to the current grid list without replacing
        /// it. It does so only when comprobarLineasVendedor returns the terminal id converted to
        /// Int16.
        /// </summary>
        private void cargar_ticket_vendedor()
        {
            if (Ob_tpv_temp_ticketDAO.comprobarLineasVendedor(obTPV.Id_tpv, obTPV.Id_equipo_tpv, vendedorSeleccionado.id_seller) == Convert.ToInt16(obTPV.Id_tpv))
            {
                foreach (ps_order_detailDTONew detalle in Ob_tpv_temp_ticketDAO.tomarLineasNew(obTPV.Id_tpv, obTPV.Id_equipo_tpv, vendedorSeleccionado.id_seller))
                {
                    (dgvTicket.DataSource as BindingList<ps_order_detailDTONew>).Add(detalle);
                }
            }
            // Totals are recalculated even when no lines were added.
            calcularTotalVendedor(false, false);
        }
        /// <summary>
        /// Builds the seller combo. It creates the seller table if absent and adds a default seller
        /// "0" when there are none. Each seller gets the default customer's data and a link to that
        /// customer, and the combo is bound sorted by name.
        /// </summary>
        private void obtenerVendedor()
        {
            ps_sellerDAO ob_SellerDAO = new ps_sellerDAO();

            List<ps_sellerDTO> sellerList = new List<ps_sellerDTO>();

            // When the table has just been created, sellerList stays empty, so the default seller
            // is inserted below.
            if (!ob_SellerDAO.exist())
            {
                ob_SellerDAO.create();
            }
            else
            {
                sellerList = ob_SellerDAO.select();
            }
            if (sellerList == null || sellerList.Count == 0)
            {
                ps_sellerDTO snew = new ps_sellerDTO();
                snew.id_seller = "0";
                snew.nombre = PerformTranslate("TPV_VENDEDOR_POR_DEFECTO", TranslationType.Tpv, 0);
                snew.id_country = obClienteDefecto.id_country;
                snew.id_state = obClienteDefecto.id_state;
                snew.idAddressCustomer = obClienteDefecto.id_address;
                snew.delete = "0";

                try
                {
                    // Insert errors are ignored; the select that follows decides what list is
                    // used.
                    ObConsultar.ejecutarMainSQL(ob_SellerDAO.insert(snew));
                }
                catch (Exception ex) { }

                sellerList = ob_SellerDAO.select();
            }

            //Ahora añadimos a cada vendedor su relación con el cliente por defecto
            ps_seller_customersDAO obSellerXCustomer = new ps_seller_customersDAO();
            foreach (ps_sellerDTO seller in sellerList)
            {
                //Nombre completo para los combos y rellenamos el resto de campos
                seller.nombre = seller.nombre + " " + seller.apellidos;

                seller.idCustomer = obClienteDefecto.id_customer;
                seller.idGroupCustomer = obClienteDefecto.id_default_group;
                seller.nombreCliente = obClienteDefecto.nombre;
                seller.id_country = obClienteDefecto.id_country;
                seller.id_state = obClienteDefecto.id_state;
                seller.idAddressCustomer = obClienteDefecto.id_address;


                //Añadimos su relación para el cliente por defecto, si no existe ya
                if (obSellerXCustomer.selectWithCustomer(seller.id_seller, obClienteDefecto.id_customer).Rows.Count == 0)
                {
                    ps_seller_customersDTO dtoRealcionClienteVendedor = new ps_seller_customersDTO();
                    dtoRealcionClienteVendedor.Id_seller = seller.id_seller;
                    dtoRealcionClienteVendedor.Id_customer = obClienteDefecto.id_customer;
                    dtoRealcionClienteVendedor.Is_tax_include = "0";
                    dtoRealcionClienteVendedor.Percentage = "0";
                    dtoRealcionClienteVendedor.Delete = "0";
                    obSellerXCustomer.insertOrUpdate(dtoRealcionClienteVendedor);
                }
            }

            // Sorted by full name before binding, so the first entry is alphabetical.
            sellerList = sellerList.OrderBy(o => o.nombre).ToList();
            cmbVendedor.DataSource = new BindingList<ps_sellerDTO>(sellerList);
            cmbVendedor.ValueMember = "id_seller";
            cmbVendedor.DisplayMember = "nombre";
            // The seller object is found by matching id_seller with the combo's SelectedValue and
            // is saved to settings as strVendedor. SingleOrDefault throws if two sellers share an
            // id.
            vendedorSeleccionado = (cmbVendedor.DataSource as BindingList<ps_sellerDTO>).Where(r => r.id_seller == cmbVendedor.SelectedValue.ToString()).SingleOrDefault();
            Properties.Settings.Default.strVendedor = vendedorSeleccionado.id_seller;
            Properties.Settings.Default.Save();
        }


        #endregion







    }
}
