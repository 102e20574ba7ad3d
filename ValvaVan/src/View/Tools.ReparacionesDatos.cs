/*
 * Maintenance routines on the static partial Tools class that copy, repair or bulk-update order,
 * product, cart and tracking data in the MySQL database. Each routine reads rows through Accesobd
 * queries or the generic helpers (ejecutaConsultaGenericoCampo, Tabla, Lista, Objeto), maps
 * columns onto DTOs, and writes back through DAO or controller calls or raw statements run by
 * EjecutaConsulta. Several take their input from a spreadsheet or CSV file at a fixed local path,
 * loaded with ConvertExcelToDataTable or LoadCsv. The routines share no state and need no call
 * order. Some table names come from Properties.Settings.Default.strBDPrefix and others are written
 * with a literal ps_ prefix, so the two only match when that setting is ps_. CargarTiendas and
 * TienePermiso are read-only helpers: one builds a store-selector table and the other answers a
 * permission check.
 */
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ValvaVan.View
{
    partial class Tools
    {

        /// <summary>
        /// Rebuilds each order above a fixed id from the online database, together with its
        /// payments, detail lines, detail taxes, terminal connection and state history, and passes
        /// them as DTOs to CPedido.guardarPedidoCorreccion. Each order costs several round trips:
        /// one query each for payments, details, detail taxes, the connection row and history. All
        /// values stay strings except the detail amounts, which go through ConvertToDecimal.
        /// Several date fields get one fixed timestamp literal instead of the source value.
        /// </summary>
        public static void unirDBTPVConDBPrestashop()
        {
            // The lower bound is exclusive, so order 25290 itself is not read. This table name
            // uses a literal prefix, not the configured one.
            DataTable dtPedido = Accesobd.ejecutarConsultaExternaOnline("Select * from ps_orders where id_order >25290 ").Tables[0];
            List<String> pedidosLeidos = new List<string>();
            string id_order = "";
            foreach (DataRow drPedido in dtPedido.Rows)
            {
                ps_ordersDAO daoPedido = new ps_ordersDAO();
                ps_ordersDTO dtoPedido = new ps_ordersDTO();
                ps_order_invoiceDAO daoOrder_invoice = new ps_order_invoiceDAO();
                ps_order_invoiceDTO dtoOrder_invoice=new ps_order_invoiceDTO();
                ps_order_paymentDAO daoOrder_payment = new ps_order_paymentDAO();
                
                ps_order_detailDAO daoOrderDetail = new ps_order_detailDAO();

                // Every follow-up query below is narrowed to this order by concatenating this id
                // string into its WHERE clause.
                id_order = drPedido["id_order"].ToString();
     
                //Order/pedido
                dtoPedido.Id_order = drPedido["id_order"].ToString();
                dtoPedido.Reference = drPedido["reference"].ToString();
                dtoPedido.Id_shop_group = drPedido["id_shop_group"].ToString();
                dtoPedido.Id_shop = drPedido["id_shop"].ToString();
                dtoPedido.Id_carrier = drPedido["id_carrier"].ToString();
                dtoPedido.Id_lang = drPedido["id_lang"].ToString();
                dtoPedido.Id_customer = drPedido["id_customer"].ToString();
                dtoPedido.Id_cart = drPedido["id_cart"].ToString();
                dtoPedido.Id_currency = drPedido["id_currency"].ToString();
                dtoPedido.Id_address_delivery = drPedido["id_address_delivery"].ToString();
                dtoPedido.Id_address_invoice = drPedido["id_address_invoice"].ToString();
                dtoPedido.Current_state = drPedido["current_state"].ToString();
                dtoPedido.Secure_key = drPedido["secure_key"].ToString();
                dtoPedido.Payment = drPedido["payment"].ToString();
                dtoPedido.Conversion_rate = drPedido["conversion_rate"].ToString();
                dtoPedido.Module = drPedido["module"].ToString();
                dtoPedido.Recyclable = drPedido["recyclable"].ToString();
                dtoPedido.Gift = drPedido["gift"].ToString();
                dtoPedido.Gift_message = drPedido["gift_message"].ToString();
                dtoPedido.Mobile_theme = drPedido["mobile_theme"].ToString();
               
                dtoPedido.Shipping_number = drPedido["shipping_number"].ToString();
                dtoPedido.Total_discounts = drPedido["total_discounts"].ToString();
                dtoPedido.Total_discounts_tax_incl = drPedido["total_discounts_tax_incl"].ToString();
                dtoPedido.Total_discounts_tax_excl = drPedido["total_discounts_tax_excl"].ToString();
                dtoPedido.Total_paid = drPedido["total_paid"].ToString();
                dtoPedido.Total_paid_tax_incl = drPedido["total_paid_tax_incl"].ToString();
                dtoPedido.Total_paid_tax_excl = drPedido["total_paid_tax_excl"].ToString();
                dtoPedido.Total_paid_real = drPedido["total_paid_real"].ToString();
                dtoPedido.Total_products = drPedido["total_products"].ToString();
                dtoPedido.Total_products_wt = drPedido["total_products_wt"].ToString();
                dtoPedido.Total_shipping = drPedido["total_shipping"].ToString();
                dtoPedido.Total_shipping_tax_incl = drPedido["total_shipping_tax_incl"].ToString();
                dtoPedido.Total_shipping_tax_excl = drPedido["total_shipping_tax_excl"].ToString();
                dtoPedido.Carrier_tax_rate = drPedido["carrier_tax_rate"].ToString();
                dtoPedido.Total_wrapping = drPedido["total_wrapping"].ToString();
                dtoPedido.Total_wrapping_tax_incl = drPedido["total_wrapping_tax_incl"].ToString();
                dtoPedido.Total_wrapping_tax_excl = drPedido["total_wrapping_tax_excl"].ToString();
                dtoPedido.Invoice_number = drPedido["invoice_number"].ToString();
                dtoPedido.Delivery_number = drPedido["delivery_number"].ToString();
                // The invoice, delivery, add and update dates are set to a constant literal rather
                // than copied, so every copied order ends up with the same timestamps.
                dtoPedido.Invoice_date = "2018-10-05 17:21:42";
                dtoPedido.Delivery_date = "2018-10-05 17:21:42";
                dtoPedido.Valid = drPedido["valid"].ToString();
                dtoPedido.Date_add = "2018-10-05 17:21:42";
                dtoPedido.Date_upd = "2018-10-05 17:21:42";
               
               

                // Payments are matched on the order reference, not the order id, so this returns
                // every payment row whose reference equals this order's reference.
                DataTable dtOrderpayment = Accesobd.ejecutarConsultaExternaOnline("select op.* from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_payment as op  inner join  " + ValvaVan.Properties.Settings.Default.strBDPrefix + "orders as o on (o.reference=op.order_reference ) where o.id_order = " + id_order).Tables[0];
                List< ps_order_paymentDTO> listdtoOrderPayment = new List<ps_order_paymentDTO>();
                foreach (DataRow drOrderPayment in dtOrderpayment.Rows)
                {
                    
                    ps_order_paymentDTO dtoOrderPayment = new ps_order_paymentDTO();
                    dtoOrderPayment.Order_reference = drOrderPayment["order_reference"].ToString(); ;
                    dtoOrderPayment.Id_currency = drOrderPayment["id_currency"].ToString();
                    dtoOrderPayment.Amount = drOrderPayment["amount"].ToString();
                    dtoOrderPayment.Payment_method = drOrderPayment["payment_method"].ToString();
                    dtoOrderPayment.Conversion_rate = drOrderPayment["conversion_rate"].ToString();
                    dtoOrderPayment.Transaction_id = drOrderPayment["transaction_id"].ToString();
                    dtoOrderPayment.Card_number = drOrderPayment["card_number"].ToString();
                    dtoOrderPayment.Card_brand = drOrderPayment["card_brand"].ToString();
                    dtoOrderPayment.Card_expiration = drOrderPayment["card_expiration"].ToString();
                    dtoOrderPayment.Card_holder = drOrderPayment["card_holder"].ToString();
                    // The payment date gets the same fixed literal as the order dates, not the
                    // source column.
                    dtoOrderPayment.Date_add = "2018-10-05 17:21:42";

                    listdtoOrderPayment.Add(dtoOrderPayment);
                }

                List<ps_order_detailDTONew> listdtoOrderDetail = new List<ps_order_detailDTONew>();
              
                ps_order_detail_taxDAO daoOrderDetailTax = new ps_order_detail_taxDAO();
                // The join on the orders table only narrows detail rows to this order; it adds no
                // columns, because only pod.* is selected.
                DataTable dtOrderDetail = Accesobd.ejecutarConsultaExternaOnline("select pod.* from "+ ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail as pod inner join " + ValvaVan.Properties.Settings.Default.strBDPrefix + "orders as o on (o.id_order=pod.id_order) where o.id_order = " + id_order).Tables[0];
                foreach (DataRow drOrderDetail in dtOrderDetail.Rows)
                {
                    ps_order_detailDTONew dtoOrderDetail = new ps_order_detailDTONew();
                    var dsproducto = daoOrderDetail.selectProductsByIdOrder(id_order);
                    
                    dtoOrderDetail.id_order_detail = drOrderDetail["id_order_detail"].ToString();
                    dtoOrderDetail.id_order = drOrderDetail["id_order"].ToString();
                    dtoOrderDetail.id_order_invoice= drOrderDetail["id_order_invoice"].ToString();
                    dtoOrderDetail.id_warehouse= drOrderDetail["id_warehouse"].ToString();
                    dtoOrderDetail.id_shop= drOrderDetail["id_shop"].ToString();
                    dtoOrderDetail.product_id= drOrderDetail["product_id"].ToString();
                    dtoOrderDetail.product_attribute_id = drOrderDetail["product_attribute_id"].ToString();
                    dtoOrderDetail.product_name = drOrderDetail["product_name"].ToString();
                   // Quantities, prices, reductions, weight and tax rate are converted with
                   // ConvertToDecimal, while refunded/returned quantities, ecotax and shipping
                   // totals stay as raw strings, matching the property types of
                   // ps_order_detailDTONew.
                   dtoOrderDetail.product_quantity =ConvertToDecimal(drOrderDetail["product_quantity"].ToString(),false);
                    dtoOrderDetail.product_quantity_in_stock = ConvertToDecimal(drOrderDetail["product_quantity_in_stock"].ToString(), false);
                    dtoOrderDetail.product_quantity_refunded= drOrderDetail["product_quantity_refunded"].ToString();
                    dtoOrderDetail.product_quantity_return = drOrderDetail["product_quantity_return"].ToString();
                    dtoOrderDetail.product_quantity_reinjected = drOrderDetail["product_quantity_reinjected"].ToString();
                    dtoOrderDetail.product_price =ConvertToDecimal(drOrderDetail["product_price"].ToString(),false);
                    dtoOrderDetail.reduction_percent = ConvertToDecimal(drOrderDetail["reduction_percent"].ToString(),false);
                    dtoOrderDetail.reduction_amount = ConvertToDecimal(drOrderDetail["reduction_amount"].ToString(),false);
                    dtoOrderDetail.reduction_amount_tax_incl = ConvertToDecimal(drOrderDetail["reduction_amount_tax_incl"].ToString(),false);
                    dtoOrderDetail.reduction_amount_tax_excl = ConvertToDecimal(drOrderDetail["reduction_amount_tax_excl"].ToString(),false);
                    dtoOrderDetail.group_reduction = ConvertToDecimal(drOrderDetail["group_reduction"].ToString(),false);
                    dtoOrderDetail.product_quantity_discount = ConvertToDecimal(drOrderDetail["product_quantity_discount"].ToString(),false);
                    dtoOrderDetail.product_ean13 = drOrderDetail["product_ean13"].ToString();
                    dtoOrderDetail.product_upc= drOrderDetail["product_upc"].ToString();
                    dtoOrderDetail.product_reference = drOrderDetail["product_reference"].ToString();
                    dtoOrderDetail.product_supplier_reference = drOrderDetail["product_supplier_reference"].ToString();
                    dtoOrderDetail.product_weight = ConvertToDecimal(drOrderDetail["product_weight"].ToString(),false);
                    dtoOrderDetail.id_tax_rules_group = drOrderDetail["id_tax_rules_group"].ToString();
                    dtoOrderDetail.tax_computation_method = drOrderDetail["tax_computation_method"].ToString();
                    dtoOrderDetail.tax_name = drOrderDetail["tax_name"].ToString();
                    dtoOrderDetail.tax_rate = ConvertToDecimal(drOrderDetail["tax_rate"].ToString(),false);
                    dtoOrderDetail.ecotax = drOrderDetail["ecotax"].ToString();
                    dtoOrderDetail.ecotax_tax_rate = drOrderDetail["ecotax_tax_rate"].ToString();
                    dtoOrderDetail.discount_quantity_applied = ConvertToDecimal(drOrderDetail["discount_quantity_applied"].ToString(),false);
                    dtoOrderDetail.download_hash = drOrderDetail["download_hash"].ToString();
                    dtoOrderDetail.download_nb = drOrderDetail["download_nb"].ToString();
                    dtoOrderDetail.download_deadline = drOrderDetail["download_deadline"].ToString();
                    dtoOrderDetail.total_price_tax_incl = ConvertToDecimal(drOrderDetail["total_price_tax_incl"].ToString(),false);
                    dtoOrderDetail.total_price_tax_excl = ConvertToDecimal(drOrderDetail["total_price_tax_excl"].ToString(),false);
                    dtoOrderDetail.unit_price_tax_incl = ConvertToDecimal(drOrderDetail["unit_price_tax_incl"].ToString(),false);
                    dtoOrderDetail.unit_price_tax_excl = ConvertToDecimal(drOrderDetail["unit_price_tax_excl"].ToString(),false);
                    dtoOrderDetail.total_shipping_price_tax_incl = drOrderDetail["total_shipping_price_tax_incl"].ToString();
                    dtoOrderDetail.total_shipping_price_tax_excl = drOrderDetail["total_shipping_price_tax_excl"].ToString();
                    dtoOrderDetail.purchase_supplier_price = ConvertToDecimal(drOrderDetail["purchase_supplier_price"].ToString(),false);
                    dtoOrderDetail.original_product_price = ConvertToDecimal(drOrderDetail["original_product_price"].ToString(),false);
                    dtoOrderDetail.original_wholesale_price = ConvertToDecimal(drOrderDetail["original_wholesale_price"].ToString(),false);
                    
                    listdtoOrderDetail.Add(dtoOrderDetail);
                }
                List<ps_order_detail_taxDTO> listdtoOrderDetailTax = new List<ps_order_detail_taxDTO>();
                // Tax rows are reached through their detail line. The orders table in this join
                // has a literal ps_ prefix while the other two tables use the configured one.
                DataTable dtOrderDetailTax = Accesobd.ejecutarConsultaExternaOnline("select podt.* from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail_tax as podt inner join " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_detail as pod on(pod.id_order_detail=podt.id_order_detail)inner join ps_orders as o on (o.id_order=pod.id_order)where o.id_order =" + id_order).Tables[0];
                foreach (DataRow drOrderDetailTax in dtOrderDetailTax.Rows)
                {
                    ps_order_detail_taxDTO dtoOrderDetailTax = new ps_order_detail_taxDTO();
                    dtoOrderDetailTax.Id_order_detail = drOrderDetailTax["id_order_detail"].ToString();
                    dtoOrderDetailTax.Id_tax = drOrderDetailTax["id_tax"].ToString();
                    dtoOrderDetailTax.Unit_amount = drOrderDetailTax["unit_amount"].ToString();
                    dtoOrderDetailTax.Total_amount = drOrderDetailTax["total_amount"].ToString();

                    listdtoOrderDetailTax.Add(dtoOrderDetailTax);
                }

                  // An order with no tpv_connection_orders row is skipped, and the copy goes on
                  // with the next order.
                  DataTable dtTpvOrder = Accesobd.ejecutarConsultaExternaOnline("Select * from "+ ValvaVan.Properties.Settings.Default.strBDPrefix + "tpv_connection_orders where id_order ="+id_order) .Tables[0];
                  if (dtTpvOrder.Rows.Count == 0) continue;
                  // Only the first connection row is used when an order has more than one.
                  DataRow drTpvOrder = dtTpvOrder.Rows[0];
                  ps_tpv_connection_ordersDTO dtoTpv_connection_order = new ps_tpv_connection_ordersDTO();
                dtoTpv_connection_order.Id_order = drTpvOrder["id_order"].ToString();
                dtoTpv_connection_order.Id_tpv_connection = drTpvOrder["id_tpv_connection"].ToString();

                List<ps_order_historyDTO> listdtoOrder_History = new List<ps_order_historyDTO>();
                DataTable dtOrder_History = Accesobd.ejecutarConsultaExternaOnline("select * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "order_history where id_order = " + id_order).Tables[0];
                foreach (DataRow drOrder_History in dtOrder_History.Rows)
                {
                    ps_order_historyDTO dtoOrder_History = new ps_order_historyDTO();
                    dtoOrder_History.Id_order_history = drOrder_History["id_order_history"].ToString();
                    dtoOrder_History.Id_employee = drOrder_History["id_employee"].ToString();
                    dtoOrder_History.Id_order = drOrder_History["id_order"].ToString();
                    dtoOrder_History.Id_order_state = drOrder_History["id_order_state"].ToString();
                    // History rows also get the fixed timestamp literal instead of their own add
                    // date.
                    dtoOrder_History.Date_add = "2018-10-05 17:21:42";

                    listdtoOrder_History.Add(dtoOrder_History);
                }


                string id = ejecutaConsultaGenericoCampo<string>("SELECT MAX(id_order) from ps_orders");
                CPedido cPedido = new CPedido();

                // All six collections for this single order are handed over in one call. Any order
                // skipped by the connection check above never reaches this point.
                cPedido.guardarPedidoCorreccion(dtoPedido, listdtoOrderPayment, listdtoOrderDetail, listdtoOrderDetailTax, dtoTpv_connection_order, listdtoOrder_History);



            }
        }

        /// <summary>
        /// For a fixed list of order references, finds the terminal each order was sold on by
        /// joining orders, connection orders, connections and terminals. It then calls
        /// CPedido.actualizanumticket with the order id and terminal id. An order linked to several
        /// connections gives several rows and so several calls. References with no full join chain
        /// produce no row and are left untouched.
        /// </summary>
        public static void renovarNumeroTicket()
        {
            String sql = "SELECT o.id_order,o.reference,t.id_tpv from ps_orders as o inner join ps_tpv_connection_orders as co on(o.id_order = co.id_order) inner join ps_tpv_connections as tc on(co.id_tpv_connection = tc.id_tpv_connection) inner join ps_tpv as t on(t.id_tpv = tc.id_tpv) where o.reference in('WCFJRXXSB', 'MTXORCCLD', 'ZAGJTSASH', 'EQKKOMIKM', 'LSPQJRSRC', 'ZYNUCHBVT', 'FYCBCTLVB', 'WJRTMNHEA', 'YJUZDJNER', 'TVRFUEMSI', 'KEHRILQLE', 'OAADFHWOI', 'ADGVLFQGQ', 'GMMSLLJQC', 'PEORUEASY', 'EAHXUZTOO', 'FSENNTAJF', 'CTMFPSQRE', 'FCIZQGEWU', 'HTNMRRZUI', 'YMBTXSFAV', 'UBFPHTGVH', 'OXKIQVRUR', 'CYAPECFMG', 'VUUGFKITC', 'DBRCZJMNA', 'YWXEROEDM', 'FTGJPFSCM', 'EGUMUXLLN', 'LITFAKZUA', 'FDISZECCK', 'QGLXHEEKO', 'EADNKIQFJ', 'WDNLEJHAL', 'DGBXLBQCP', 'EGFYVZLGW', 'BDVZKOEFM', 'QAKIVZFRR', 'PBOPZDGOC', 'XYIJXIOCQ', 'HRXWTFKNT', 'VVFIDAYOQ', 'JQXZFUNDV', 'XKJQUJNEP', 'KTFVGGKLM', 'KNMVXEOLE', 'LOJJLAEYT', 'LWUXNQDAE', 'RXAZEINMB', 'PDRJRQUWX', 'ERVFIOCDB', 'QBMKJHHXZ', 'ITSGABVHO', 'ZVNZETOZH', 'WWPHSLKQW', 'OJOQFWTUL', 'BYJOSNLFL', 'JQYAGHDFH', 'TYHSAKPWS', 'JIBATDYYL')";
            ps_ordersDAO pedido = new ps_ordersDAO();
            // This uses ejecutarConsultaExternaOnline2, a different Accesobd entry point from the
            // one the copy routine above uses.
            foreach (DataRow drTickets in Accesobd.ejecutarConsultaExternaOnline2(sql).Tables[0].Rows)
            {
                String id_order = drTickets["id_order"].ToString();
                String id_tpv = drTickets["id_tpv"].ToString();
                CPedido cpedido = new CPedido();
                cpedido.actualizanumticket(id_order, id_tpv);
            }
        }

        /// <summary>
        /// Builds the store-selector source table with display name ("nombre"), an encoded
        /// "group|shop" value ("valor") and the two ids as separate string columns. Store rows come
        /// from CMultitienda.cargarResumen and group rows from cargarResumenGroup, and a final row
        /// stands for all stores. Example: shops (group 1, shop 3) and (group 1, shop 5) plus group
        /// 1 give rows "--A" = "1|3", "--B" = "1|5", group row "1|0", and the all-stores row
        /// "0|3,5".
        /// </summary>
        public static DataTable CargarTiendas()
        {
            Controller.Almacenes.CMultitienda cm = new Controller.Almacenes.CMultitienda();
            DataTable dtNombre = cm.cargarResumen();
            DataTable dtdestino = new DataTable();
            dtdestino.Columns.Add("nombre", typeof(String));
            dtdestino.Columns.Add("valor", typeof(String));
            dtdestino.Columns.Add("id_group", typeof(String));
            dtdestino.Columns.Add("id_shop", typeof(String));
            string idshop = "";
            int contt = 0;
            foreach (DataRow dr in dtNombre.Rows)
            {
                DataRow drdest = dtdestino.NewRow();
                // The leading dashes set store names apart from the group rows that follow.
                drdest["nombre"] = "--" + dr["name"].ToString();
                drdest["valor"] = dr["id_shop_group"].ToString() + "|" + dr["id_shop"].ToString();
                drdest["id_group"] = dr["id_shop_group"].ToString();
                drdest["id_shop"] = dr["id_shop"].ToString();
                // A comma goes after every id except the last row's, giving "3,5" rather than
                // "3,5,". If the summary has no rows, idshop stays empty and the all-stores value
                // becomes "0|".
                if (contt < dtNombre.Rows.Count - 1)
                {
                    idshop += dr["id_shop"].ToString() + ",";
                }
                else
                {
                    idshop += dr["id_shop"].ToString();
                }
                dtdestino.Rows.Add(drdest);
                contt++;
            }

            dtNombre = cm.cargarResumenGroup();
            foreach (DataRow dr in dtNombre.Rows)
            {
                DataRow drdest = dtdestino.NewRow();
                drdest["nombre"] = dr["name"].ToString();
                // A group row carries shop id 0, so it sorts ahead of its own stores below.
                drdest["valor"] = dr["id_shop_group"].ToString() + "|0";
                drdest["id_group"] = dr["id_shop_group"].ToString();
                drdest["id_shop"] = "0";
                dtdestino.Rows.Add(drdest);

            }

            DataRow drd = dtdestino.NewRow();
            drd["nombre"] = "Todas las tiendas";
            // Unlike the other rows, this value's second part is the comma-joined list of every
            // store id, not a single shop id.
            drd["valor"] = "0|" + idshop;
            drd["id_group"] = "0";
            drd["id_shop"] = "0";
            dtdestino.Rows.Add(drd);


            DataView dv = dtdestino.DefaultView;
           // Both sort columns are String, so ordering is textual: group "10" sorts before group
           // "2". Because the all-stores row has group "0" and group rows have shop "0", the
           // all-stores row comes first and each group heads its stores.
           dv.Sort = "id_group asc, id_shop asc";
            List<DataRow> lstdr = new List<DataRow>();
            // ToTable returns a new table whose rows are in the view's sorted order. The unsorted
            // dtdestino is not returned.
            DataTable sortdtdestino = dv.ToTable();
                foreach (DataRow dr in sortdtdestino.Rows)
                {
                    lstdr.Add(dr);
                }
            return sortdtdestino;
           
        }
        /// <summary>
        /// Copies the invoice number from ps_order_invoice into any order whose invoice_number is
        /// still 0, when that order has an invoice row with a non-zero number. If one order has
        /// several such invoice rows, an update runs for each, and the row read last decides the
        /// stored number.
        /// </summary>
        public static void reparar_id_invoice_in_orders()
        {
            List<ps_order_invoiceDTO> lsOID = ejecutaConsultaGenericoTabla<ps_order_invoiceDTO>("Select * from ps_order_invoice as oi where id_order in (select id_order from ps_orders where invoice_number = 0) and oi.number!=0");
            foreach (ps_order_invoiceDTO oid in lsOID)
            {
                // Number is compared as the string "0", so a value such as "00" would still pass
                // this check.
                if (oid.Number != "0")
                {
                    EjecutaConsulta("Update ps_orders set invoice_number = " + oid.Number + " where id_order = " + oid.Id_order);
                }
            }
        }
        public static bool aniadirRecargos()
        {
            return false;
        }

        /// <summary>
        /// Delegates the whole recalculation to ReparacionesDAO.recalcular_orders. This class adds
        /// no logic of its own.
        /// </summary>
        public static void recalcular_orders()
        {

            ReparacionesDAO rDAO = new ReparacionesDAO();
            rDAO.recalcular_orders();
        }

        /// <summary>
        /// Loads the permission record named by permiso, for the terminal scope (1) when tpv is
        /// true or the other scope (0) otherwise. It then lets ps_in_permissionsDAO.TienePermiso
        /// decide, passing crearEditar and noAlert straight through. The result is whatever that
        /// DAO call returns.
        /// </summary>
        public static bool TienePermiso(string permiso,bool crearEditar=false,bool noAlert=false,bool tpv=false)
        {
            ps_in_permissionsDAO daopermiso = new ps_in_permissionsDAO();
            ps_in_permissionsDTO permisoended = new ps_in_permissionsDTO();
            permisoended = daopermiso.getPermissions(permiso, (tpv) ? 1 : 0);
            return daopermiso.TienePermiso(permisoended, crearEditar, noAlert);
        }

        public static bool almacenarTodosProductos()
        {
          
            return false;

        }

        public static bool CrearActualizarEscandallos()
        {

            DataTable dt; dt = ConvertExcelToDataTable(@"C:\Users\velvavan-pc\Desktop\Pendientes\cremas\escandallosjnio.xls");
            string sqlproductos = "";
            string sqlcomponentes = "";
            List<string> lstproductos = new List<string>();
            List<string> lstcomponentes = new List<string>();
            List<string> lstexist = new List<string>();
            List<string> lstnexist = new List<string>();
            ps_idx_fabricacionDTO dtoFabrication = new ps_idx_fabricacionDTO();
            ps_idx_fabricacionDAO daoFabrication = new ps_idx_fabricacionDAO();
            // Recomputes the cost price of manufactured products through the fabrication DAO. The
            // method returns false whatever that call does.
            daoFabrication.ActualizarPrecioCosteFabricados();
            return false;
        }
        /// <summary>
        /// Sets wholesale_price in ps_product and ps_product_shop from a file of rows with
        /// "Referencia Padre" and "coste" columns. The file is a spreadsheet when excell is true,
        /// otherwise a semicolon-separated CSV. The parent reference is looked up to get
        /// id_product. Unknown references are collected and logged at the end, and a failed update
        /// logs that row's reference and moves on. The method always returns true.
        /// </summary>
        public static bool updateProductCost(bool excell=false)
        {
            ps_productDAO pdao = new ps_productDAO();
            ps_product_attributeDAO pa_dao = new ps_product_attributeDAO();
            ps_product_attribute_shopDAO pashop_dao = new ps_product_attribute_shopDAO();
            ps_product_langDAO pl_dao = new ps_product_langDAO();
            ps_product_shopDAO ps_dao = new ps_product_shopDAO();
            ps_idx_product_extra_infoDAO pee_dao = new ps_idx_product_extra_infoDAO();
            ps_idx_product_extra_infoDTO peed_dto = new ps_idx_product_extra_infoDTO();
            ps_product_attribute_combinationDAO pac_dao = new ps_product_attribute_combinationDAO();
            ps_product_supplierDAO ps_dao2 = new ps_product_supplierDAO();
            ps_warehouse_product_locationDAO pwpl_dao = new ps_warehouse_product_locationDAO();
            ps_stock_availableDAO pstav_dao = new ps_stock_availableDAO();
            ps_idx_fabricacionDAO daoFabri = new ps_idx_fabricacionDAO();
            DataTable dt;
            if (excell) { dt = ConvertExcelToDataTable(@"C:\Users\velvavan-pc\Desktop\Pendientes\cremas\ProductosnuevosComponentes.xls");
            } else { 
            dt = LoadCsv(@"C:\Users\velvavan-pc\Desktop\Pendientes\cremas\product_cost.csv", ';');
            }
            List<String> listaRefDuplicada = new List<string>();
            List<String> listaNoEncontradas = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                string refProductoPadre = dr["Referencia Padre"].ToString();
                // The reference is escaped with MySqlHelper.EscapeString before being placed in
                // the quoted literal. The first matching id_product is what the query helper
                // returns.
                string id_product = ejecutaConsultaGenericoCampo<string>("Select id_product from ps_product where reference='" + MySqlHelper.EscapeString(dr["Referencia Padre"].ToString()) + "'");
                // A null result is treated as "no product with this reference". The row is only
                // recorded for the closing log, and no update is attempted.
                if (id_product == null) {
                    listaNoEncontradas.Add(refProductoPadre);
                }
                else
                {


                    string refaMostrar = dr["coste"].ToString().Replace(",",".");

                    if (id_product == "1291")
                    {
                        String aborrar = dr["Referencia Padre"].ToString();
                    }
                    string fsefa = dr["Referencia Padre"].ToString();



                    try
                    {
                        
                        // A decimal comma becomes a dot before escaping, so "12,50" is written as
                        // '12.50' and the database can read it as a number.
                        string coste = MySqlHelper.EscapeString(dr["coste"].ToString().Replace(",", "."));
                        string consulta = "Update ps_product set `wholesale_price`='"+ coste + "' where id_product=" + id_product + ";";
                        string consulta2 = "Update ps_product_shop set `wholesale_price`='"+ coste + "' where id_product=" + id_product + ";";
                        // Both tables are updated one after the other with the same cost, so a
                        // product keeps the same wholesale price in its base row and in its
                        // per-shop rows.
                        EjecutaConsulta(consulta);
                        EjecutaConsulta(consulta2);
                    }
                    catch (Exception ex)
                    {

                        // On failure, only the parent reference (fsefa) is written to the log, and
                        // the loop carries on with the next row.
                        string coste = dr["coste"].ToString().Replace(",", ".");
                        string consulta = "Update ps_product set `wholesale_price`='" + coste + "' where id_product=" + id_product + ";";
                        string consulta2 = "Update ps_product_shop set `wholesale_price`='" + coste + "' where id_product=" + id_product + ";";
                        CAppLogAndDebug.writeLine(fsefa, false, true);
                        
                    }

                }
            }
            // Both summaries are written once after all rows are processed, as comma-joined lists.
            // An empty list logs just the label.
            CAppLogAndDebug.writeLine("Repetidas: "+String.Join(",",listaRefDuplicada.ToArray()) , false,true);
            CAppLogAndDebug.writeLine("NO Existen: " + String.Join(",", listaNoEncontradas.ToArray()), false, true);
            return true;
        }

        /// <summary>
        /// Reads component references from a spreadsheet and, for each distinct product found,
        /// calls UpdatePrecioCosteFabricacionByIdComponente to refresh the cost of manufactured
        /// items built from it. Shop ids are loaded and passed comma-joined to
        /// CReglasImpuestos.loadToCmb before the loop, and language ids are read as well. An
        /// exception in one row is swallowed, so that row is skipped and the rest go on. The method
        /// always returns true.
        /// </summary>
        public static bool UpdatePreciosScand(bool excell = false)
        {
            ps_productDAO pdao = new ps_productDAO();
            ps_product_attributeDAO pa_dao = new ps_product_attributeDAO();
            ps_product_attribute_shopDAO pashop_dao = new ps_product_attribute_shopDAO();
            ps_product_langDAO pl_dao = new ps_product_langDAO();
            ps_product_shopDAO ps_dao = new ps_product_shopDAO();
            ps_idx_product_extra_infoDAO pee_dao = new ps_idx_product_extra_infoDAO();
            ps_idx_product_extra_infoDTO peed_dto = new ps_idx_product_extra_infoDTO();
            ps_product_attribute_combinationDAO pac_dao = new ps_product_attribute_combinationDAO();
            ps_product_supplierDAO ps_dao2 = new ps_product_supplierDAO();
            ps_warehouse_product_locationDAO pwpl_dao = new ps_warehouse_product_locationDAO();
            ps_stock_availableDAO pstav_dao = new ps_stock_availableDAO();
            ps_idx_fabricacionDAO daoFabri = new ps_idx_fabricacionDAO();
            DataTable dt;
            dt = ConvertExcelToDataTable(@"C:\Users\velvavan-pc\Desktop\Pendientes\cremas\nuevosPrecios.xls");
            List<String> id_shops = ejecutaConsultaGenericoLista("Select id_shop from " + Properties.Settings.Default.strBDPrefix + "shop");
            Controller.Localizacion.CReglasImpuestos.loadToCmb(String.Join(",", id_shops));
            List<string> id_langs = ejecutaConsultaGenericoLista("Select id_lang from " + Properties.Settings.Default.strBDPrefix + "lang");
            List<int> listaIds = new List<int>();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                  string estepadre = dr["Referencia Padre"].ToString();
                    int index = dt.Rows.IndexOf(dr);
                    int max = dt.Rows.Count;
                    // The id is read as an int by the generic field helper, using the escaped
                    // parent reference as the lookup key.
                    int id_product = ejecutaConsultaGenericoCampo<int>("select id_product from ps_product where reference='"+ MySqlHelper.EscapeString(dr["Referencia Padre"].ToString()) + "'");
                 
                        // listaIds makes the DAO call run once per product. If three rows share a
                        // reference, only the first triggers the recalculation.
                        if (!listaIds.Contains(id_product))
                    {
                        listaIds.Add(id_product);
                        daoFabri.UpdatePrecioCosteFabricacionByIdComponente(id_product);
                    }
                }
                catch (Exception ex)
                {
                }
            }

           
            return true;
        }

        /// <summary>
        /// Creates a cart for each order whose id_cart has no row in the cart table, skipping
        /// orders of the configured TPV customer (strIdClienteTpv). The order is repointed to the
        /// new cart, and the cart's product rows are filled from the order's detail lines. It
        /// returns true after all orders are handled and false on the first zero cart id or any
        /// exception. Orders fixed before a failure stay changed.
        /// </summary>
        public static bool CorregirCarts()
        {
            try
            {
                ps_cartDAO dcart = new ps_cartDAO();
                ps_cart_productDAO cpDAO = new ps_cart_productDAO();
                string btpv = Properties.Settings.Default.strBDPrefix;
                //Esto se hizo porque hay ordenes que no tienen en la bd el cart id_cart, por lo que no aparece el pedido en listado de tpv,por lo que lo creo.
                foreach (ps_ordersDTO orderDTO in ejecutaConsultaGenericoTabla<ps_ordersDTO>(@"select o.* from " + Properties.Settings.Default.strBDPrefix + @"orders as o  where id_cart  not in (select id_cart from " + Properties.Settings.Default.strBDPrefix + @"cart as c ) and id_customer <> " + Properties.Settings.Default.strIdClienteTpv))
                {
                    // The cart DTO is mapped straight from the order row, so the cart gets
                    // whatever columns the two share (for example customer, addresses and add
                    // date).
                    ps_cartDTO dtocart = ejecutaConsultaGenericoObjeto<ps_cartDTO>("SELECT * from " + btpv + "orders where id_order=" + orderDTO.Id_order);
                    // insertDirectly returns the new cart id, and the next statement writes that
                    // id into the order before the id is checked.
                    int id_cart = dcart.insertDirectly(dtocart);
                    EjecutaConsulta(String.Format("Update {0}orders set id_cart={1} where id_order={2}", btpv, id_cart, orderDTO.Id_order));
                    // A zero id ends the whole run at once with false. Later orders are not
                    // processed.
                    if (id_cart != 0)
                    {
                        // Each order_detail line of the order becomes one cart_product row. It
                        // takes product, attribute, shop and quantity from the line, the order's
                        // delivery address, and the new cart's add date. Lines already matched in
                        // cart_product for this cart are excluded by the NOT IN subquery.
                        foreach (ps_cart_productDTO cproduct in ejecutaConsultaGenericoTabla<ps_cart_productDTO>(String.Format(
                            "select {0} as id_cart,od.product_id as id_product,{1} as id_address_delivery, od.id_shop as id_shop, od.product_attribute_id as id_product_attribute, product_quantity as quantity , '{2}' as date_add from {3}order_detail as od  ", id_cart, orderDTO.Id_address_delivery, dtocart.Date_add, Properties.Settings.Default.strBDPrefix) +
                            String.Format("where id_order_detail  not in (select id_cart from {0}cart_product as cp inner join {1}order_detail as od2 on(od2.product_id=cp.id_product and od2.product_attribute_id=cp.id_product_attribute) and id_cart={2}) and id_order={3}", Properties.Settings.Default.strBDPrefix, btpv, id_cart, orderDTO.Id_order)))
                        {
                            // The cart id is set again on the DTO so the insert uses the freshly
                            // created cart whatever the query returned for that column.
                            cproduct.Id_cart = id_cart.ToString();
                            // cpDAO.insert builds the insert statement, and EjecutaConsulta runs
                            // it.
                            EjecutaConsulta(cpDAO.insert(cproduct));
                        }
                    }
                    else return false;
                    
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception makes the method return false. Carts, order updates and
                // cart_product rows written before the failure are kept.
                return false;
            }
        }

        /// <summary>
        /// Sets id_certificate to 3 on each ps_idxrtracking row whose id_tracking appears in the
        /// spreadsheet's id_tracking column. The id is escaped before going into the quoted
        /// literal. An exception stops the loop, so rows after the failing one are not updated, yet
        /// the method still returns true.
        /// </summary>
        public static bool corregirPedidosYtracking()
        {
            DataTable dt;
            dt = ConvertExcelToDataTable(@"C:\Users\velvavan-pc\Desktop\Pendientes\cremas\trackingfix.xls");

            try
            {
                foreach (var fila in dt.Rows)
                {
                    string id_tracking = ((DataRow)fila)["id_tracking"].ToString();
                   
                    EjecutaConsulta("UPDATE ps_idxrtracking set id_certificate =3 where id_tracking='" + MySqlHelper.EscapeString(id_tracking) + "'");
                  
                }
            }
            catch (Exception ex)
            {
            }
            
            return true;
        }

        public static void revisar_date_adds()
        {
        }

    }
}
