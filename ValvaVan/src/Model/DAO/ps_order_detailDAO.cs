/*
 * Builds and runs SQL for the order_detail table and its related order, tax, surcharge, cart-rule,
 * ecotax and specific-price tables. It returns DataTables, typed ps_order_detailDTONew lists,
 * single objects, or ready INSERT/UPDATE/DELETE text that callers execute themselves. Most readers
 * follow one pattern: open the inherited connection, run a query built by string concatenation
 * with the table prefix in front of every table, show any exception in a MessageBox and return
 * null, and close the connection in finally. Settings flags (equivalence surcharge, ecotax,
 * fractional quantities) and the Tools layout checks change both the joined tables and the column
 * names. calcularPrecio and getPreciosProductos compute line and catalogue prices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Model.Objects;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Inherits abrirConexion, abrirConexionLocal, ejecutarConsulta, ejecutarConsultaLocal,
    /// ejecutarComando and cerrarConexion from Accesobd. The instance fields below hold a prefix
    /// and helper DAOs, so every call made on one instance shares them.
    /// </summary>
    class ps_order_detailDAO : Accesobd
    {
        /// <summary>
        /// The prefix is read once, when the instance is built. Many queries read
        /// Settings.Default.strBDPrefix directly instead, so a prefix change made after
        /// construction reaches only those queries and not the ones that use ps_.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Bare table name, joined with ps_ only in update_id_order_invoice; every other method
        /// spells the table name inline.
        /// </summary>
        private string table_name = "order_detail";
        /// <summary>
        /// Used only by selectByDateRangeNew, to resolve a global connection and to list its
        /// partial connections.
        /// </summary>
        private ps_tpv_connectionsDAO obTpvConnectionsDAO = new ps_tpv_connectionsDAO();
        /// <summary>
        /// Replaced on every call of the ps_order_detailDTONew insert overload, before it is read
        /// there, so its initial empty instance is not consulted in this class.
        /// </summary>
        ps_tpv_specific_configDTO obTPV_Specific_ConfigDTO = new ps_tpv_specific_configDTO();
        /// <summary>
        /// Source of the per-TPV configuration that decides whether the DTONew insert recomputes
        /// tax-inclusive prices.
        /// </summary>
        ps_tpv_specific_configDAO obTPV_Specific_ConfigDAO = new ps_tpv_specific_configDAO();

        /// <summary>
        /// Returns every order_detail row with no filter. On failure it shows the message and
        /// returns null, and the connection is closed in finally on both paths.
        /// </summary>
        public DataTable select()
        {
            try
            {
                // The connection must be open before ejecutarConsulta runs; finally closes it
                // after the result has been produced.
                this.abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_detail" + ";", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Fetches the row whose id_order_detail equals strId. The id is wrapped in quotes, so the
        /// caller passes it as text, and no match gives an empty table rather than null.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_detail " + " WHERE " + "id_order_detail" + " = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Reads id_order for one detail row through Tools.ejecutaConsultaGenericoCampo&lt;int&gt;.
        /// This method neither opens nor closes the inherited connection and has no try/catch, so
        /// any exception from the helper reaches the caller.
        /// </summary>
        public int getId_order(int id_order_detail)
        {
            return Tools.ejecutaConsultaGenericoCampo<int>("SELECT id_order from " + Settings.Default.strBDPrefix + "order_detail " + " WHERE " + "id_order_detail" + " = '" + id_order_detail + "' ;");
        }

        /// <summary>
        /// Lists orders joined with their detail lines and their TPV connection link for one
        /// id_connection, newest date_add first. The WHERE clause filters only on
        /// c.id_tpv_connection.
        /// </summary>
        public DataTable selectByDateRange(DateTime fechaInicio, DateTime fechaFin, string id_connection)
        {
            String wfechaInicio = CTime.toMysqlDateTime(fechaInicio);
            String wfechaFin = CTime.toMysqlDateTime(fechaFin);
            try
            {
                this.abrirConexion();
                // Three inner joins: an order appears once per detail line, and only when it has a
                // tpv_connection_orders row for this connection. Because o.*, od.* and c.* are all
                // selected, shared columns such as id_order appear more than once in the result
                // set.
                String Consulta = "SELECT o.*, od.*, c.* FROM " + Settings.Default.strBDPrefix + "orders o inner join " + Settings.Default.strBDPrefix + "order_detail od ON (o.id_order = od.id_order) inner join " + Settings.Default.strBDPrefix + "tpv_connection_orders c on (o.id_order = c.id_order) where c.id_tpv_connection = '" + @id_connection + "' ORDER BY o.date_add DESC";
                return ejecutarConsulta(Consulta, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Builds the sales-report rows for one TPV connection or a group of them, combining
        /// product lines and cart-rule lines into one list sorted by id_order and returned as a
        /// DataTable. total adds the partial connections of strId; parcialglobal first resolves
        /// strId to its global connection and then adds that global's partials. groupBy is raw SQL
        /// appended after the WHERE clause, and it also switches the quantity column to sum(...).
        /// Example: strId '5', total true, GetParciales returning '7,8' gives IN (5,7,8).
        /// </summary>
        public DataTable selectByDateRangeNew(DateTime fechaInicio, DateTime fechaFin, string strId, string groupBy, bool total = false, bool parcialglobal = false)
        {
            // Starts as the single id and may grow into the comma list used inside IN (...).
            var id_connection = strId;
            if (total || parcialglobal)
            {
                var id_global = strId;
                if (parcialglobal)
                {
                    // With parcialglobal the partials are looked up under the global connection,
                    // but id_connection still begins with strId itself, not with the global id.
                    id_global = obTpvConnectionsDAO.GetGlobalConnection(strId);
                    var condpg = " AND id_tpv_connection < " + strId;
                }
                // The global id (or strId when total alone is set) is the key for the partial
                // lookup.
                var parciales = obTpvConnectionsDAO.GetParciales(id_global);
                // Partial ids are appended only when GetParciales returns text; a null or empty
                // result leaves id_connection as strId alone, so the IN list never gets a trailing
                // comma.
                id_connection += String.IsNullOrEmpty(parciales) ? "" : ("," + parciales);
            }
            String wfechaInicio = CTime.toMysqlDateTime(fechaInicio);
            String wfechaFin = CTime.toMysqlDateTime(fechaFin);
            try
            {
                this.abrirConexion();
                // Collects the rows of both queries below before the in-memory sort.
                List<ValvaVan.Model.Object.ps_order_detailDTONew> lisDetalles = new List<ValvaVan.Model.Object.ps_order_detailDTONew>();
                // invoice_number uses oi.number when it is non-zero, otherwise builds
                // '<id_tpv>-<id_invoice>' from the connection and the simplified-invoice index;
                // when both left joins miss, CONCAT yields NULL. Unit prices divide line totals by
                // ABS(quantity), so a return of -2 units totalling -10 gives a unit price of -5,
                // and a zero quantity gives NULL, which IFNULL turns into 0. A substring check on
                // the shop URL setting switches to totals rounded to two decimals.
                var selectPart = "c.simplificada as tipo," +
                    "if(oi.number<>0,oi.number,CONVERT(CONCAT(cc.id_tpv,\'-\',si.id_invoice) USING utf8)) as invoice_number,o.date_add,o.payment," +
                    "o.reference,o.id_order,od.product_id,od.product_attribute_id,od.product_reference,od.product_ean13," +
                    ((!string.IsNullOrEmpty(groupBy)) ? "sum(od.product_quantity)" : "od.product_quantity") +
                    ",od.product_name,IFNULL((od.total_price_tax_excl/ABS(od.product_quantity)),0) as unit_price_tax_excl,IFNULL((od.total_price_tax_incl/ABS(od.product_quantity)),0) as unit_price_tax_incl," + (Settings.Default.strUrlShop.Contains("talvidor") ? "ROUND(od.total_price_tax_excl,2) as total_price_tax_excl, ROUND(od.total_price_tax_incl,2) as total_price_tax_incl" : "od.total_price_tax_excl,od.total_price_tax_incl") +
                    ",Concat(s.nombre,'-',s.apellidos) as vendedor ";
                // Inner joins require a connection link, a tpv_connections row and a seller, so
                // orders missing any of them are dropped; the invoice tables are left joins so
                // orders without an invoice stay. Whatever text groupBy holds is placed right
                // after the IN (...) condition and before ORDER BY.
                var FromtPart = " FROM " + Settings.Default.strBDPrefix + "orders o" +
                    " inner join " + Settings.Default.strBDPrefix + "order_detail od ON (o.id_order = od.id_order)" +
                    " inner join " + Settings.Default.strBDPrefix + "tpv_connection_orders c on (o.id_order = c.id_order) " +
                    " inner join " + Settings.Default.strBDPrefix + "tpv_connections as cc on(cc.id_tpv_connection = c.id_tpv_connection) " +
                    " left join " + Settings.Default.strBDPrefix + "idx_order_invoice_simplified AS si ON o.id_order = si.id_order " +
                    " left join " + Settings.Default.strBDPrefix + "order_invoice as oi on(oi.id_order = o.id_order) " +
                    " left join " + Settings.Default.strBDPrefix + "invoice as i on(i.nota_privada = o.id_order)" +
                    " inner join " + Settings.Default.strBDPrefix + "seller as s on(s.id_seller=c.id_seller)" +
                    " where c.id_tpv_connection in (" + @id_connection + ") " + @groupBy;
                // Product lines first; the ORDER BY here is later superseded by the in-memory sort
                // on id_order.
                var Consulta = @"SELECT " + selectPart + FromtPart + " ORDER BY o.date_add DESC";
                // Tools.ejecutaConsultaGenericoTabla returns the rows as typed objects, which are
                // appended to the list.
                lisDetalles.AddRange(Tools.ejecutaConsultaGenericoTabla<ValvaVan.Model.Object.ps_order_detailDTONew>(Consulta));
                // One pseudo-line per cart rule applied to an order: quantity '1', the rule values
                // negated so discounts subtract when lines are summed, product_id -2 as a marker,
                // and the cart rule id carried in product_attribute_id. Rules with free_shipping
                // set are excluded. Example: value 6.05 and value_tax_excl 5.00 become
                // total_price_tax_incl -6.05 and total_price_tax_excl -5.00. The same connection
                // list and groupBy text as the product query apply.
                Consulta = @"select c.simplificada as tipo,if(oi.number<>0,oi.number,CONVERT(CONCAT(cc.id_tpv,'-',si.id_invoice) USING utf8)) as invoice_number,o.date_add,o.reference,o.payment,'1'as product_quantity,-`value_tax_excl` as total_price_tax_excl,-`value_tax_excl` as unit_price_tax_excl,-`value` as total_price_tax_incl,-`value` as unit_price_tax_incl,`name` as product_name,o.`id_order`,-2 as product_id,A.`id_cart_rule` as product_attribute_id,B.code as discount_code, B.priority, B.reduction_product ,Concat(s.nombre,'-',s.apellidos) as vendedor " +
                    " from  " + Settings.Default.strBDPrefix + "order_cart_rule A inner join  " + Settings.Default.strBDPrefix + "orders o on (o.id_order = A.id_order) inner join  " + Settings.Default.strBDPrefix + "tpv_connection_orders c on (o.id_order = c.id_order) " +
                " inner join " + Settings.Default.strBDPrefix + "tpv_connections as cc on(cc.id_tpv_connection = c.id_tpv_connection) " +
                " inner join  " + Settings.Default.strBDPrefix + "cart_rule B on (A.id_cart_rule = B.id_cart_rule) " +
                " inner join  " + Settings.Default.strBDPrefix + "seller as s on(s.id_seller=c.id_seller) " +
                " left join " + Settings.Default.strBDPrefix + "idx_order_invoice_simplified AS si ON (o.id_order = si.id_order) " +
                " left join " + Settings.Default.strBDPrefix + "order_invoice as oi on(oi.id_order = o.id_order) " +
                " left join " + Settings.Default.strBDPrefix + "invoice as i on(i.nota_privada = o.id_order)" +
                " where c.id_tpv_connection in (" + @id_connection + ") " +
                " and A.free_shipping = 0 " + @groupBy +
                " ORDER BY o.date_add DESC";
                // Discount rows are appended after all product rows.
                lisDetalles.AddRange(Tools.ejecutaConsultaGenericoTabla<ValvaVan.Model.Object.ps_order_detailDTONew>(Consulta));
                // LINQ OrderBy is stable, so within one order the product rows stay ahead of its
                // discount rows while orders are brought together; the descending date order of
                // both SQL queries is replaced by this ascending id_order order, whose comparison
                // follows the type of id_order in ps_order_detailDTONew.
                lisDetalles = lisDetalles.OrderBy(_ => _.id_order).ToList();

                // Tools.ToDataTable turns the typed list back into a DataTable for callers that
                // bind tables.
                return Tools.ToDataTable(lisDetalles);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Sums line totals without tax per od.tax_rate for one TPV connection, giving one row per
        /// distinct rate. The sum column has no alias, so callers read it by position or by the
        /// name MySQL generates for the expression.
        /// </summary>
        public DataTable selectByDateRangeTax(DateTime fechaInicio, DateTime fechaFin, string id_shop, string id_connection)
        {
            String wfechaInicio = CTime.toMysqlDateTime(fechaInicio);
            String wfechaFin = CTime.toMysqlDateTime(fechaFin);
            try
            {
                this.abrirConexion();
                // Grouping only by tax_rate merges every order of the connection into the per-rate
                // totals; an order without detail rows adds nothing because of the inner join.
                String Consulta = "SELECT sum(od.total_price_tax_excl), od.tax_rate FROM " + Settings.Default.strBDPrefix + "orders o inner join " + Settings.Default.strBDPrefix + "order_detail od ON (o.id_order = od.id_order) inner join " + Settings.Default.strBDPrefix + "tpv_connection_orders c on (o.id_order = c.id_order) where c.id_tpv_connection = '" + @id_connection + "' GROUP BY od.tax_rate";
                return ejecutarConsulta(Consulta, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns all detail rows of one order as a DataTable; selectProductsByIdOrder runs the
        /// same SQL but maps the rows to ps_order_detailDTONew.
        /// </summary>
        public DataTable selectByIdOrder(string strId)
        {
            try
            {
                this.abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_detail " + " WHERE " + "id_order" + " = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Typed form of selectByIdOrder. On error it returns null rather than an empty list, so
        /// callers must check for null before iterating.
        /// </summary>
        public List<ps_order_detailDTONew> selectProductsByIdOrder(string strId)
        {
            try
            {
                this.abrirConexion();
                return Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>("SELECT * from " + Settings.Default.strBDPrefix + "order_detail " + " WHERE " + "id_order" + " = '" + strId + "' ;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Groups the detail lines of one or more orders (or budgets when ispresupuesto) by tax
        /// rate. Each row carries the rate, its tax total, its base without tax, a second base used
        /// for breakdowns, optional equivalence-surcharge figures, the share of the order's
        /// total_products, and the total with tax. strId is a comma list inserted into IN (...).
        /// </summary>
        public List<ps_order_detailDTONew> getProductTaxesBreakdown(string strId, bool ispresupuesto = false)
        {
            try
            {
                // Trims trailing commas left by callers that join ids, since 'IN (12,15,)' is
                // invalid SQL; '12,15,' becomes '12,15'.
                strId = strId.TrimEnd(',');
                this.abrirConexion();
                var detallesCompras = new List<ps_order_detailDTONew>();

                // Reads id_customer from the listed orders or budgets. With several ids the query
                // can return several rows, and which value is used depends on
                // Tools.ejecutaConsultaGenericoCampo; the value is consumed only by the
                // shop-specific branch below, where it is inserted unquoted, so empty text there
                // makes the statement invalid and ends in the catch with a null return.
                string id_customer = Tools.ejecutaConsultaGenericoCampo<string>("select id_customer from " + Settings.Default.strBDPrefix + (ispresupuesto ? "idx_budget_order" : "orders") + " where " + (ispresupuesto ? "id_budget_order" : "id_order") + " in (" + strId + ")");
                string queryDetalles = "";

                // Branch chosen by a substring of the shop URL setting: tax_rate is reported as 0
                // when the customer belongs to any group listed in the DELUXEINVOICEB2B_B2B_GROUPS
                // configuration value, and the breakdown base is the plain sum of line totals
                // without tax.
                if (Settings.Default.strUrlShop.Contains("melsaria"))
                {
                    queryDetalles = "SELECT if ((select Count(id_group) from " + Settings.Default.strBDPrefix + "customer_group where id_customer = " + id_customer + " and id_group in (select value from " + ps_ + "configuration where name = 'DELUXEINVOICEB2B_B2B_GROUPS'))> 0,0,ifnull(t.`rate`, 0)) as tax_rate, " +
                                                           "SUM(`total_amount`) AS `total_tax_amount`," +
                                                           "SUM(od.`total_price_tax_excl`) AS total_price_tax_excl " + ",SUM(od.`total_price_tax_excl`) AS total_price_tax_excl_desglose ";
                }
                else
                {
                    // Default branch: total_price_tax_excl_desglose is rebuilt from unit price
                    // times quantity, so it can differ from the stored line total by rounding;
                    // unit 3.333333 times 3 gives 9.999999 while the stored total may be 10.00.
                    queryDetalles = "SELECT ifnull(t.`rate`,0) as tax_rate, " +
                                                       "SUM(`total_amount`) AS `total_tax_amount`," +
                                                       "SUM(od.`total_price_tax_excl`) AS total_price_tax_excl " + ",SUM(od.`unit_price_tax_excl`*product_quantity) AS total_price_tax_excl_desglose ";
                }

                // Surcharge columns are added only when equivalence surcharge is enabled;
                // otherwise the DTO's req fields keep their default values.
                if (Settings.Default.blRecargoEquivalencia)
                {
                    // For budgets surcharge_rate and total_surcharge are referenced unqualified
                    // and no surcharge table is joined, so they must resolve in one of the budget
                    // tables joined below.
                    if (ispresupuesto)
                    {
                        queryDetalles = queryDetalles + ",ifnull(`surcharge_rate`,0) as req_rate," +
                                                       "ifnull(SUM(`total_surcharge`),0) AS total_req_amount";
                    }
                    else
                    {
                        // For orders the columns come from alias seqo (plus seq in the older
                        // layout); those joins are added later under the same condition, so the
                        // two blocks must change together.
                        if (Tools.Prestashop17oSuperior())
                        {
                            queryDetalles = queryDetalles + ",ifnull(seqo.`surcharge_rate`,0) as req_rate," +
                                                           "ifnull(SUM(seqo.`total_surcharge`),0) AS total_req_amount ";
                        }
                        else
                        {
                            // Older layout: the rate lives in surchage_eq.rate and the amount in
                            // surchage_eq_orders.amount_surchage, with those spellings.
                            queryDetalles = queryDetalles + ",ifnull(seq.`rate`,0) as req_rate," +
                                                           "ifnull(SUM(seqo.`amount_surchage`),0) AS total_req_amount ";
                        }
                    }
                }

                // ratio is this rate's share of the order's total_products: a base of 40 on an
                // order with total_products 100 gives ((40*100)/100)/100 = 0.4. IFNULL gives 1
                // when total_products is NULL or zero. o.total_products is not aggregated, so with
                // several orders in one rate group it takes the value from one row of that group.
                queryDetalles = queryDetalles + " ,ifnull(((sum(od.total_price_tax_excl)*100)/o.total_products)/100,1) as ratio," + "SUM(od.`total_price_tax_incl`) AS total_price_tax_incl ";

                // The query starts from the detail-tax table, so lines without a tax row are not
                // counted; the tax rate and the detail line are left-joined onto it.
                queryDetalles = queryDetalles +
                                    "FROM " +
                                    "`" + Settings.Default.strBDPrefix + (ispresupuesto ? "idx_budget_order_detail_tax" : "order_detail_tax") + "` odt " +
                                    "LEFT JOIN " +
                                    "`" + Settings.Default.strBDPrefix + "tax` t " +
                                    "ON(t.`id_tax` = odt.`id_tax`) " +
                            "LEFT JOIN " +
                                "`" + Settings.Default.strBDPrefix + (ispresupuesto ? "idx_budget_order_detail" : "order_detail") + "` od " +
                            "ON(od.`id_order_detail` = odt.`id_order_detail`) ";
                // Joins the surcharge tables whose columns were selected above; the older layout
                // needs a second join to surchage_eq for the rate.
                if (Settings.Default.blRecargoEquivalencia && !ispresupuesto)
                {
                    queryDetalles = queryDetalles +
                           "LEFT JOIN " +
                               "`" + Settings.Default.strBDPrefix + (Tools.Prestashop17oSuperior() ? "idxrrecargoe_order_detail" : "surchage_eq_orders") + "` seqo " +
                           "ON(seqo.`id_order_detail` = odt.`id_order_detail`) " +
                           (Tools.Prestashop17oSuperior() ? "" : ("LEFT JOIN " +
                               "`" + Settings.Default.strBDPrefix + "surchage_eq` seq " +
                           "ON(seq.`id_surchage` = seqo.`id_surchage`) "));
                }
                // The ecotax detail table is joined for orders only, as alias dt; budgets have no
                // such join.
                if (!ispresupuesto)
                {
                    queryDetalles +=
                                   " LEFT JOIN " + Settings.Default.strBDPrefix + "deluxeecotax_order_detail as dt on(od.`id_order_detail`= dt.`id_order_detail`)";
                }

                // Joins the parent order or budget, which supplies total_products for the ratio
                // column.
                queryDetalles = queryDetalles + " left join " + ps_ + (ispresupuesto ? "idx_budget_order" : "orders") + " as o on(o." + (ispresupuesto ? "id_budget_order" : "id_order") + "=od." + (ispresupuesto ? "id_budget_order" : "id_order") + ") ";

                // Grouping by rate means lines under different tax ids that share a rate fall into
                // one row.
                queryDetalles = queryDetalles + "WHERE " +
                        "od.`" + (ispresupuesto ? "id_budget_order" : "id_order") + "` in (" + strId + ") GROUP BY t.`rate`";

                // The assembled SQL is run through the typed helper; the connection opened above
                // is closed in finally.
                return Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(queryDetalles);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns, per tax rate, the sum across the listed orders of each order's tax-inclusive
        /// product total minus its share of discounts, as worked out by
        /// ps_order_detailed_discountsDTO. Only orders with an order_payment row whose grouped
        /// payment method does not match the LIKE pattern in the query are counted. On any
        /// exception null is returned.
        /// </summary>
        public Dictionary<decimal, decimal> get_detailed_discounts(string order_ids)
        {
            // The decimal count from Settings is handed to every DTO constructor below.
            var precision = Settings.Default.intCantidadDecimalesPrestashop;
            // One row per order and od.tax_rate. The payment subquery groups by order_reference,
            // so the payment_method tested is one of that reference's payments; count(1) is the
            // number of detail lines in the group. Order totals such as total_products,
            // total_paid_tax_incl and the discount totals repeat on every rate row of the same
            // order.
            var get_order_taxes = "Select o.id_order , ifnull(t.rate,0) as rate, o.total_products, SUM(od.total_price_tax_excl) as total_price_tax_excl, o.total_paid_tax_incl, SUM(od.total_price_tax_incl) as total_price_tax_incl, count(1) as count, o.total_discounts_tax_excl, o.total_discounts_tax_incl " +
                "FROM `" + ps_ + "order_detail_tax` odt " +
                "LEFT JOIN `" + ps_ + "tax` t ON(t.`id_tax` = odt.`id_tax`) " +
                "LEFT JOIN `" + ps_ + "order_detail` od ON(od.`id_order_detail` = odt.`id_order_detail`) " +
                "INNER JOIN " + ps_ + "orders as o on(od.id_order = o.id_order) " +
                "INNER JOIN(select order_reference, payment_method from " + ps_ + "order_payment group by order_reference) as op on(o.reference = op.order_reference AND op.payment_method not like '%Vale de descuento%') " +
                "LEFT JOIN " + ps_ + "deluxeecotax_order_detail as dt on(od.`id_order_detail`= dt.`id_order_detail`) " +
                "WHERE od.`id_order` in (" + order_ids + ") GROUP BY od.id_order, od.tax_rate;";
            try
            {
                // This method makes no abrirConexion or cerrarConexion call of its own.
                var tax_output = ejecutarConsulta(get_order_taxes, true);
                List<ps_order_detailed_discountsDTO> output = new List<ps_order_detailed_discountsDTO>();
                var taxes = new List<decimal>();
                Dictionary<decimal, decimal> totalPrices = new Dictionary<decimal, decimal>();
                foreach (DataRow row in tax_output.Rows)
                {
                    string id_order;
                    // Rows whose rate renders as empty text are skipped; ifnull in the query
                    // already turns a missing tax into 0.
                    if (row["rate"].ToString().Length > 0)
                    {
                        id_order = row["id_order"].ToString();
                        // Each value goes through ToString and Convert.ToDecimal, which format and
                        // parse with the current culture, so the round trip keeps the same decimal
                        // separator.
                        decimal tax_rate = Convert.ToDecimal(row["rate"].ToString());
                        var productos_totales_iva_excl = Convert.ToDecimal(row["total_price_tax_excl"].ToString());
                        var productos_totales_iva_incl = Convert.ToDecimal(row["total_price_tax_incl"].ToString());
                        decimal productos_totales_debug = Convert.ToDecimal(row["total_products"].ToString());
                        decimal total_order_paid_tax_incl = Convert.ToDecimal(row["total_paid_tax_incl"].ToString());
                        int product_count = Convert.ToInt32(row["count"].ToString());
                        decimal total_discounts_tax_excl = Convert.ToDecimal(row["total_discounts_tax_excl"].ToString());
                        decimal total_discounts_tax_incl = Convert.ToDecimal(row["total_discounts_tax_incl"].ToString());
                        if (!taxes.Contains(tax_rate)) taxes.Add(tax_rate);
                        // The DTO derives rate, total_price_tax_incl and partial_discount_tax_incl
                        // from these figures; those three results are all this method reads back.
                        var order_detailed_discount = new ps_order_detailed_discountsDTO(id_order, tax_rate, productos_totales_iva_excl, productos_totales_debug, productos_totales_iva_incl, total_order_paid_tax_incl, product_count, total_discounts_tax_excl, total_discounts_tax_incl, precision);
                        output.Add(order_detailed_discount);
                        // Accumulates per rate across orders: two orders at rate 21, one with
                        // 121.00 less a 12.10 discount share and one with 60.50 and none, give
                        // 108.90 + 60.50 = 169.40.
                        if (totalPrices.ContainsKey(order_detailed_discount.rate))
                        {
                            totalPrices[order_detailed_discount.rate] += order_detailed_discount.total_price_tax_incl - order_detailed_discount.partial_discount_tax_incl;
                        }
                        else
                        {
                            totalPrices[order_detailed_discount.rate] = order_detailed_discount.total_price_tax_incl - order_detailed_discount.partial_discount_tax_incl;
                        }

                    }
                }
                // Keys are the DTO rate values; a rate appears only when at least one counted
                // order had a row at that rate.
                return totalPrices;
            }
            catch (Exception e)
            {
                // The exception text is read and dropped, so a failure surfaces only as the null
                // return below.
                e.Message.ToString();
            }
            return null;
        }

        /// <summary>
        /// Tax breakdown used by getProductTaxesBreakdown_cierres callers: per tax id, it sums tax
        /// amounts including the tax on ecotax, and sums line bases rounded to two decimals. For
        /// orders only those with a payment whose grouped method does not match the LIKE pattern
        /// count; budgets skip that filter.
        /// </summary>
        public List<ps_order_detailDTONew> getProductTaxesBreakdown_cierres(string strId, bool isPresupuesto = false)
        {
            try
            {
                strId = strId.TrimEnd(',');
                this.abrirConexion();
                var detallesCompras = new List<ps_order_detailDTONew>();

                // total_tax_amount adds ecotax_total times rate/100 to each tax row: total_amount
                // 21.00 with ecotax 2.00 at 21 gives 21.00 + 0.42 = 21.42. Rounding each base
                // before SUM makes 3.334 + 3.334 come out as 3.33 + 3.33 = 6.66 instead of 6.67.
                string queryDetalles =
                    "SELECT " +
                    "ifnull(t.`rate`,0) as tax_rate, " +
                     "SUM(`total_amount`+ ifnull(dt.ecotax_total,0) * ifnull(t.`rate`,0)/100) AS `total_tax_amount`," +  // the ecotax also carries VAT
                    "SUM(round(od.`total_price_tax_excl`,2)) AS total_price_tax_excl ";
                // Same surcharge column choice as in getProductTaxesBreakdown; the order-side
                // aliases are joined further down under the same condition.
                if (Settings.Default.blRecargoEquivalencia)
                {
                    if (isPresupuesto)
                    {
                        queryDetalles = queryDetalles + ",ifnull(`surcharge_rate`,0) as req_rate," +
                                                       "ifnull(SUM(`total_surcharge`),0) AS total_req_amount";
                    }
                    else
                    {
                        if (Tools.Prestashop17oSuperior())
                        {
                            queryDetalles = queryDetalles + ",ifnull(seqo.`surcharge_rate`,0) as req_rate,ifnull(SUM(seqo.`total_surcharge`),0) AS total_req_amount ";
                        }
                        else
                        {
                            queryDetalles = queryDetalles + ",ifnull(seq.`rate`,0) as req_rate,ifnull(SUM(seqo.`amount_surchage`),0) AS total_req_amount ";
                        }
                    }
                }
                // Table names and join fragments per source; o and op are used only in the order
                // branch below, so their budget values never reach the query.
                string odt = (!isPresupuesto ? "order_detail_tax" : "idx_budget_order_detail_tax");
                string odd = (!isPresupuesto ? "order_detail" : "idx_budget_order_detail");
                string o = (!isPresupuesto ? "orders as o on(od.id_order = o.id_order)" : "idx_budget_order as o on(od.id_order = o.id_budget_order)");
                string op = (!isPresupuesto ? "order_payment" : "idx_order_payment");

                // For orders, inner joins to orders and to one grouped payment row per reference
                // drop orders with no payment or with a matching excluded method. For budgets no
                // parent table is joined.
                queryDetalles = queryDetalles +
                                    "FROM " +
                                    "`" + Settings.Default.strBDPrefix + odt + "` odt " +
                                    "LEFT JOIN " +
                                    "`" + Settings.Default.strBDPrefix + "tax` t " +
                                    "ON(t.`id_tax` = odt.`id_tax`) " +
                            "LEFT JOIN " +
                                "`" + Settings.Default.strBDPrefix + odd + "` od " +
                            "ON(od.`id_order_detail` = odt.`id_order_detail`) " +
                            ((!isPresupuesto) ? (
                            "INNER JOIN " + Settings.Default.strBDPrefix + o + " INNER JOIN " +
                            "(select order_reference,payment_method from " + Settings.Default.strBDPrefix + op + " group by order_reference ) as op on(o.reference = op.order_reference AND op.payment_method not like '%Vale de descuento%') ") : (""));

                // Surcharge joins for orders only, matching the columns chosen above.
                if (Settings.Default.blRecargoEquivalencia && !isPresupuesto)
                {
                    queryDetalles = queryDetalles +
                      "LEFT JOIN " +
                          "`" + Settings.Default.strBDPrefix + (Tools.Prestashop17oSuperior() ? "idxrrecargoe_order_detail" : "surchage_eq_orders") + "` seqo " +
                      "ON(seqo.`id_order_detail` = odt.`id_order_detail`) " +
                       (Tools.Prestashop17oSuperior() ? "" : ("LEFT JOIN " +
                          "`" + Settings.Default.strBDPrefix + "surchage_eq` seq " +
                      "ON(seq.`id_surchage` = seqo.`id_surchage`) "));
                }
                // The ecotax join is added for both sources because total_tax_amount above reads
                // dt.ecotax_total; without it the query would fail on an unknown alias.
                queryDetalles = queryDetalles +
                               " LEFT JOIN " + Settings.Default.strBDPrefix + "deluxeecotax_order_detail as dt on(od.`id_order_detail`= dt.`id_order_detail`)";
                // Grouping by odt.id_tax, unlike the rate grouping in getProductTaxesBreakdown,
                // keeps two tax ids with the same rate as separate rows.
                queryDetalles = queryDetalles + "WHERE " +
                        (isPresupuesto ? "od.`id_budget_order`" : "od.`id_order`") + " in (" + strId + ")  GROUP BY " + "odt.`id_tax`";

                return Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(queryDetalles);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Order-only tax breakdown grouped by rate. Like the _cierres variant it adds the tax on
        /// ecotax to total_tax_amount, but it sums unrounded bases and applies no payment filter.
        /// </summary>
        public List<ps_order_detailDTONew> getOrdersTaxesBreakdown(string strId)
        {
            try
            {
                // Trailing commas are trimmed so the IN list stays valid.
                strId = strId.TrimEnd(',');
                this.abrirConexion();
                var detallesCompras = new List<ps_order_detailDTONew>();

                string queryDetalles =
                    "SELECT " +
                    "ifnull(t.`rate`,0) as tax_rate, " +
                "SUM(`total_amount`+ ifnull(dt.ecotax_total,0) * ifnull(t.`rate`,0)/100) AS `total_tax_amount`," +  // the ecotax also carries VAT
                "SUM(od.`total_price_tax_excl`) AS total_price_tax_excl ";
                // Surcharge columns use the newer or older layout names, matching the joins added
                // below.
                if (Settings.Default.blRecargoEquivalencia)
                {
                    if (Tools.Prestashop17oSuperior())
                    {
                        queryDetalles = queryDetalles + ",ifnull(seqo.`surcharge_rate`,0) as req_rate,ifnull(SUM(seqo.`total_surcharge`),0) AS total_req_amount ";
                    }
                    else
                    {
                        queryDetalles = queryDetalles + ",ifnull(seq.`rate`,0) as req_rate,ifnull(SUM(seqo.`amount_surchage`),0) AS total_req_amount ";
                    }
                }
                queryDetalles = queryDetalles +
                                    "FROM " +
                                    "`" + Settings.Default.strBDPrefix + "order_detail_tax` odt " +
                                    "LEFT JOIN " +
                                    "`" + Settings.Default.strBDPrefix + "tax` t " +
                                    "ON(t.`id_tax` = odt.`id_tax`) " +
                            "LEFT JOIN " +
                                "`" + Settings.Default.strBDPrefix + "order_detail` od " +
                            "ON(od.`id_order_detail` = odt.`id_order_detail`) ";
                // The joins here must match the surcharge columns selected above.
                if (Settings.Default.blRecargoEquivalencia)
                {
                    queryDetalles = queryDetalles +
                      "LEFT JOIN " +
                          "`" + Settings.Default.strBDPrefix + (Tools.Prestashop17oSuperior() ? "idxrrecargoe_order_detail" : "surchage_eq_orders") + "` seqo " +
                      "ON(seqo.`id_order_detail` = odt.`id_order_detail`) " +
                       (Tools.Prestashop17oSuperior() ? "" : ("LEFT JOIN " +
                          "`" + Settings.Default.strBDPrefix + "surchage_eq` seq " +
                      "ON(seq.`id_surchage` = seqo.`id_surchage`) "));
                }
                // Needed because total_tax_amount references dt.ecotax_total.
                queryDetalles = queryDetalles +
                               " LEFT JOIN " + Settings.Default.strBDPrefix + "deluxeecotax_order_detail as dt on(od.`id_order_detail`= dt.`id_order_detail`)";
                // Groups by rate, merging different tax ids with equal rates.
                queryDetalles = queryDetalles + "WHERE " +
                        "od.`id_order` in (" + strId + ")  GROUP BY t.`rate`";

                return Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(queryDetalles);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Sums total paid with and without tax over the listed orders into one DTO, reusing its
        /// total_price_tax_excl and total_price_tax_incl fields; with surcharge enabled a second
        /// query fills total_req_amount.
        /// </summary>
        public ps_order_detailDTONew getTotalPaid(string strId)
        {
            try
            {
                this.abrirConexion();
                ps_order_detailDTONew ordenDto = new ps_order_detailDTONew();
                // strId is inserted unquoted inside IN (...), so it must be a comma list of
                // numbers.
                ordenDto = Tools.ejecutaConsultaGenericoObjeto<ps_order_detailDTONew>("SELECT " +
                                "SUM(total_paid_tax_excl) AS total_price_tax_excl," +
                                "SUM(total_paid_tax_incl) AS total_price_tax_incl " +
                        "FROM `" + Settings.Default.strBDPrefix + "orders` WHERE `id_order` in (" + strId + ")");

                if (Settings.Default.blRecargoEquivalencia)
                {
                    ps_order_detailDTONew row = new ps_order_detailDTONew();
                    // Newer layout sums total_surcharge over the detail rows of the orders through
                    // a subquery on order_detail; older layout sums amount_surchage by id_order
                    // directly. ifnull makes the sum 0 when no rows match.
                    row = Tools.ejecutaConsultaGenericoObjeto<ps_order_detailDTONew>("SELECT " +
                                    "ifnull(SUM(`" + (Tools.Prestashop17oSuperior() ? "total_surcharge" : "amount_surchage") + "`),0) AS total_req_amount " +
                            "FROM `" + Settings.Default.strBDPrefix + (Tools.Prestashop17oSuperior() ? ("idxrrecargoe_order_detail` WHERE `id_order_detail` in (SELECT `id_order_detail` FROM `" + Settings.Default.strBDPrefix + "order_detail` WHERE `id_order` in (" + strId + "))") : ("surchage_eq_orders` WHERE `id_order` in (" + strId + ")")));
                    // Only total_req_amount is copied, so the paid totals from the first query are
                    // kept.
                    ordenDto.total_req_amount = row.total_req_amount;
                }

                return ordenDto;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Shipping tax breakdown for orders or budgets, grouped by carrier_tax_rate, with tipo
        /// fixed to the literal in the query, trailing space included. The tax is the difference
        /// between shipping with and without tax: 12.10 - 10.00 = 2.10.
        /// </summary>
        public List<ps_order_detailDTONew> getShippingTaxesBreakdown(string strId, bool presupuesto = false)
        {
            try
            {
                this.abrirConexion();
                List<ps_order_detailDTONew> lisShipping = new List<ps_order_detailDTONew>();

                string queryShipping = "select 'Transporte 'as tipo ," +
                    "A.carrier_tax_rate as tax_rate," +
                    "sum(A.total_shipping_tax_incl - A.total_shipping_tax_excl) as total_tax_amount, " +
                    "sum(A.total_shipping_tax_excl) as total_price_tax_excl," +
                    "sum(A.total_shipping_tax_incl) as total_price_tax_incl ";

                // Surcharge on shipping is reported only when equivalence surcharge is enabled.
                if (Settings.Default.blRecargoEquivalencia)
                {
                    if (Tools.Prestashop17oSuperior())
                    {
                        // Newer layout: iro.shipping is taken per row and req_rate is reported
                        // only when that amount is non-zero, otherwise 0.
                        queryShipping = queryShipping + ", ifnull(iro.shipping,0) as total_req_amount," +
                        "IF(ifnull(iro.shipping,0)=0,0,ifnull(B.tax_rate, 0)) as req_rate  ";
                    }
                    else
                    {
                        // Older layout sums amount_surcharge_delivery per rate and reads the rate
                        // from the surcharge table.
                        queryShipping = queryShipping + ", sum(ifnull(B.amount_surcharge_delivery, 0)) as total_req_amount," +
                        "ifnull(rate,0) as req_rate ";
                    }
                }

                // The source table is orders or idx_budget_order, aliased A.
                queryShipping = queryShipping + "from " + Settings.Default.strBDPrefix + (presupuesto ? "idx_budget_order" : "orders") + " A ";

                if (Settings.Default.blRecargoEquivalencia)
                {
                    if (Tools.Prestashop17oSuperior())
                    {
                        // The iro row is matched on A's id, id_budget_order for budgets, against
                        // iro.id_order; the surcharge type is found through the carrier's tax
                        // rules group for the order's shop.
                        queryShipping = queryShipping +
                        " left join " + ps_ + "idxrrecargoe_order as iro on(A." + (presupuesto ? "id_budget_order" : "id_order") + "=iro.id_order)" +
                        " left join " + ps_ + "carrier_tax_rules_group_shop as ctrgs on(ctrgs.id_shop = A.id_shop and ctrgs.id_carrier = A.id_carrier)" +
                        " left join " + ps_ + "idxrrecargoe_tipo B on(ctrgs.id_tax_rules_group = B.id_tax_rules_group)";
                    }
                    else
                    {
                        // Older layout joins surcharge_delivery by id_order and brings in carrier
                        // tax rules, tax rules and active surchage_eq rows through a comma join.
                        queryShipping = queryShipping +
                        " left join " + Settings.Default.strBDPrefix + "surcharge_delivery B on(A.id_order = B.id_order)" +
                        ", " + Settings.Default.strBDPrefix + "carrier_tax_rules_group_shop as ctrgs " +
                        "inner join " + Settings.Default.strBDPrefix + "tax_rule as tr on(tr.id_tax_rules_group = ctrgs.id_tax_rules_group) " +
                        "inner join " + Settings.Default.strBDPrefix + "surchage_eq as se on(se.id_tax_rule = tr.id_tax_rule and se.active=1) ";
                    }
                }

                // Groups by carrier_tax_rate, so orders sharing a rate are summed into one row.
                queryShipping = queryShipping + " where A." + (presupuesto ? "id_budget_order" : "id_order") + " in (" + strId + ")  GROUP BY A.`carrier_tax_rate`";

                return Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(queryShipping);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Full detail lines of one or more orders followed by cart-rule pseudo-lines, as one list.
        /// Four near-identical SELECTs are chosen by the surcharge setting and
        /// Tools.esMenor16Prestashop(); all left-join the detail tax row and the tax rate, and
        /// optionally the ecotax columns.
        /// </summary>
        public List<ps_order_detailDTONew> Orders_detail_ByIdOrder(string strId)
        {
            try
            {
                this.abrirConexion();
                List<ps_order_detailDTONew> lisDetalles = new List<ps_order_detailDTONew>();

                string queryDetalles = "";
                string queryExtraSelect = "";
                string queryExtraFrom = "";

                // The ecotax fragments are spliced into every SELECT variant below; when the
                // setting is off they stay empty and change nothing.
                if (Settings.Default.blActivarEcotasa)
                {
                    // ecotax_text_invoice is unqualified and must resolve in the ecotax table
                    // joined by queryExtraFrom.
                    queryExtraSelect = ",IFNULL(eco.ecotax_unit, 0) as ecotax_unit, " +
                                       "IFNULL(eco.ecotax_unit_wt, 0) as ecotax_unit_wt, " +
                                       "ecotax_text_invoice ";

                    // Left join so lines without an ecotax row still appear, with IFNULL giving
                    // zero unit ecotax.
                    queryExtraFrom = " LEFT JOIN " + Settings.Default.strBDPrefix + "deluxeecotax_order_detail eco " +
                    "ON A." + "id_order_detail" + " = eco." + "id_order_detail" + " ";
                }

                if (Settings.Default.blRecargoEquivalencia)
                {
                    // Older-layout variant: id_surchage and the req amounts are fixed at 0, and
                    // id_tax_rules_group and original_wholesale_price are not selected.
                    if (Tools.esMenor16Prestashop())
                    {
                        queryDetalles = "SELECT " +
                                         "A.id_order_detail," +
                                         "A.id_order," +
                                         "A.id_order_invoice, " +
                                         "A.id_warehouse," +
                                         "A.id_shop," +
                                         "A.product_id," +
                                         "A.product_attribute_id," +
                                         "A.product_name," +
                                         "A.product_quantity," +
                                         "A.product_quantity_in_stock," +
                                         "A.product_quantity_refunded," +
                                         "A.product_quantity_return," +
                                         "A.product_quantity_reinjected," +
                                         "A.product_price," +
                                         "A.reduction_percent," +
                                         "A.reduction_amount," +
                                         "A.reduction_amount_tax_incl," +
                                         "A.reduction_amount_tax_excl," +
                                         "A.group_reduction," +
                                         "A.product_quantity_discount," +
                                         "A.product_ean13," +
                                         "A.product_upc," +
                                         "A.product_reference," +
                                         "A.product_supplier_reference," +
                                         "A.product_weight," +
                                         "A.tax_computation_method," +
                                         "A.tax_name," +
                                         "A.ecotax," +
                                         "A.ecotax_tax_rate," +
                                         "A.discount_quantity_applied," +
                                         "A.download_hash," +
                                         "A.download_nb," +
                                         "A.download_deadline," +
                                         "total_price_tax_incl +IFNULL(C.amount_surchage, 0) as total_price_tax_incl," +
                                         "A.total_price_tax_excl," +
                                         "unit_price_tax_incl+IFNULL(C.unit_amount_surchage, 0) as unit_price_tax_incl," +
                                         "A.unit_price_tax_excl," +
                                         "A.total_shipping_price_tax_incl," +
                                         "A.total_shipping_price_tax_excl," +
                                         "A.purchase_supplier_price," +
                                         "A.original_product_price," +
                                         "IFNULL(B.id_tax, 0) id_tax," +
                                         "IFNULL(B.unit_amount, 0) as unit_tax_amount," +
                                         "IFNULL(B.total_amount, 0) as total_tax_amount," +
                                         " 0 id_surchage," +
                                         "0 as unit_req_amount,0 as total_req_amount," +
                                         "IFNULL(D.rate, 0) as req_rate," +
                                         "IFNULL(T.rate, 0) as tax_rate " +
                                         queryExtraSelect +
                                         "from " + Settings.Default.strBDPrefix + "order_detail" + " as A " +
                                         "LEFT JOIN " + Settings.Default.strBDPrefix + "order_detail_tax B " +
                                         "ON A." + "id_order_detail" + " = B." + "id_order_detail" + " " +
                                         "LEFT JOIN " + Settings.Default.strBDPrefix + "tax T " +
                                         "ON T." + "id_tax" + " = B." + "id_tax" + " " +
                                         queryExtraFrom +
                                         "WHERE A." + "id_order" + " in (" + strId + ")" + ";";
                    }
                    else
                    {
                        // The surcharge is folded into the tax-inclusive prices: a line with
                        // total_price_tax_incl 121.00 and a 5.20 surcharge returns 126.20, and the
                        // surcharge itself is repeated in total_req_amount. Column names differ by
                        // layout, total_surcharge, unit_surcharge and C.surcharge_rate against
                        // amount_surchage, unit_amount_surchage and D.rate, and id_surchage is
                        // selected only in the older layout.
                        queryDetalles = "SELECT " +
                                         "A.id_order_detail," +
                                         "A.id_order," +
                                         "A.id_order_invoice, " +
                                         "A.id_warehouse," +
                                         "A.id_shop," +
                                         "A.product_id," +
                                         "A.product_attribute_id," +
                                         "A.product_name," +
                                         "A.product_quantity," +
                                         "A.product_quantity_in_stock," +
                                         "A.product_quantity_refunded," +
                                         "A.product_quantity_return," +
                                         "A.product_quantity_reinjected," +
                                         "A.product_price," +
                                         "A.reduction_percent," +
                                         "A.reduction_amount," +
                                         "A.reduction_amount_tax_incl," +
                                         "A.reduction_amount_tax_excl," +
                                         "A.group_reduction," +
                                         "A.product_quantity_discount," +
                                         "A.product_ean13," +
                                         "A.product_upc," +
                                         "A.product_reference," +
                                         "A.product_supplier_reference," +
                                         "A.product_weight," +
                                         "A.id_tax_rules_group," +
                                         "A.tax_computation_method," +
                                         "A.tax_name," +
                                         "A.ecotax," +
                                         "A.ecotax_tax_rate," +
                                         "A.discount_quantity_applied," +
                                         "A.download_hash," +
                                         "A.download_nb," +
                                         "A.download_deadline," +
                                         "total_price_tax_incl +IFNULL(C." + (Tools.Prestashop17oSuperior() ? "total_surcharge" : "amount_surchage") + ", 0) as total_price_tax_incl," +
                                         "A.total_price_tax_excl," +
                                         "unit_price_tax_incl+IFNULL(C." + (Tools.Prestashop17oSuperior() ? "unit_surcharge" : "unit_amount_surchage") + ", 0) as unit_price_tax_incl," +
                                         "A.unit_price_tax_excl," +
                                         "A.total_shipping_price_tax_incl," +
                                         "A.total_shipping_price_tax_excl," +
                                         "A.purchase_supplier_price," +
                                         "A.original_product_price," +
                                        "A.original_wholesale_price," +
                                         "IFNULL(B.id_tax, 0) id_tax," +
                                         "IFNULL(B.unit_amount, 0) as unit_tax_amount," +
                                         "IFNULL(B.total_amount, 0) as total_tax_amount" +
                                         (Tools.Prestashop17oSuperior() ? "" : ",IFNULL(C.id_surchage, 0) id_surchage") +
                                         ",IFNULL(C." + (Tools.Prestashop17oSuperior() ? "unit_surcharge" : "unit_amount_surchage") + ", 0) as unit_req_amount,IFNULL(C." + (Tools.Prestashop17oSuperior() ? "total_surcharge" : "amount_surchage") + ", 0) as total_req_amount," +
                                         "IFNULL(" + (Tools.Prestashop17oSuperior() ? "C.surcharge_rate" : "D.rate") + ", 0) as req_rate," +
                                         "IFNULL(T.rate, 0) as tax_rate " +
                                        queryExtraSelect +
                                         "from " + Settings.Default.strBDPrefix + "order_detail" + " as A " +
                                         "LEFT JOIN " + Settings.Default.strBDPrefix + "order_detail_tax B " +
                                         "ON A." + "id_order_detail" + " = B." + "id_order_detail" + " " +
                                         "LEFT JOIN " + Settings.Default.strBDPrefix + "tax T " +
                                         "ON T." + "id_tax" + " = B." + "id_tax" + " " +
                                         "LEFT JOIN " + Settings.Default.strBDPrefix + (Tools.Prestashop17oSuperior() ? "idxrrecargoe_order_detail" : "surchage_eq_orders") + " C " +
                                         "ON A." + "id_order_detail" + " = C." + "id_order_detail" + " " +
                                         (Tools.Prestashop17oSuperior() ? "" : ("LEFT JOIN " + Settings.Default.strBDPrefix + "surchage_eq D " +
                                         "ON C." + "id_surchage" + " = D." + "id_surchage" + " ")) +
                                         queryExtraFrom +
                                         "WHERE A." + "id_order" + " in (" + strId + ")" + ";";
                    }
                }
                else
                {
                    // Without surcharge the prices come straight from order_detail with no
                    // surcharge columns.
                    if (Tools.esMenor16Prestashop())
                    {
                        // Older layout omits id_tax_rules_group and original_wholesale_price.
                        queryDetalles = "SELECT " +
                                         "A.id_order_detail," +
                                         "A.id_order," +
                                         "A.id_order_invoice," +
                                         "A.id_warehouse," +
                                         "A.id_shop," +
                                         "A.product_id," +
                                         "A.product_attribute_id," +
                                         "A.product_name," +
                                         "A.product_quantity," +
                                         "A.product_quantity_in_stock," +
                                         "A.product_quantity_refunded," +
                                         "A.product_quantity_return," +
                                         "A.product_quantity_reinjected," +
                                         "A.product_price," +
                                         "A.reduction_percent," +
                                         "A.reduction_amount," +
                                         "A.reduction_amount_tax_incl," +
                                         "A.reduction_amount_tax_excl," +
                                         "A.group_reduction," +
                                         "A.product_quantity_discount," +
                                         "A.product_ean13," +
                                         "A.product_upc," +
                                         "A.product_reference," +
                                         "A.product_supplier_reference," +
                                         "A.product_weight," +
                                         "A.tax_computation_method," +
                                         "A.tax_name," +
                                         "A.ecotax," +
                                         "A.ecotax_tax_rate," +
                                         "A.discount_quantity_applied," +
                                         "A.download_hash," +
                                         "A.download_nb," +
                                         "A.download_deadline," +
                                         "A.total_price_tax_incl," +
                                         "A.total_price_tax_excl," +
                                         "A.unit_price_tax_incl," +
                                         "A.unit_price_tax_excl," +
                                         "A.total_shipping_price_tax_incl," +
                                         "A.total_shipping_price_tax_excl," +
                                         "A.purchase_supplier_price," +
                                         "A.original_product_price," +
                                         "IFNULL(B.id_tax, 0) id_tax," +
                                         "IFNULL(B.unit_amount, 0) as unit_tax_amount," +
                                         "IFNULL(B.total_amount, 0) as total_tax_amount," +
                                         "IFNULL(T.rate, 0) as tax_rate " +
                                         queryExtraSelect +
                                         "from " + Settings.Default.strBDPrefix + "order_detail" + " as A " +
                                         "LEFT JOIN " + Settings.Default.strBDPrefix + "order_detail_tax B " +
                                         "ON A." + "id_order_detail" + " = B." + "id_order_detail" + " " +
                                         "LEFT JOIN " + Settings.Default.strBDPrefix + "tax T " +
                                         "ON T." + "id_tax" + " = B." + "id_tax" + " " +
                                         queryExtraFrom +
                                         "WHERE A." + "id_order" + " in (" + strId + ") " +
                                         ";";

                    }
                    else
                    {
                        // Same as the previous select plus id_tax_rules_group and
                        // original_wholesale_price.
                        queryDetalles = "SELECT " +
                                         "A.id_order_detail," +
                                         "A.id_order," +
                                         "A.id_order_invoice, " +
                                         "A.id_warehouse," +
                                         "A.id_shop," +
                                         "A.product_id," +
                                         "A.product_attribute_id," +
                                         "A.product_name," +
                                         "A.product_quantity," +
                                         "A.product_quantity_in_stock," +
                                         "A.product_quantity_refunded," +
                                         "A.product_quantity_return," +
                                         "A.product_quantity_reinjected," +
                                         "A.product_price," +
                                         "A.reduction_percent," +
                                         "A.reduction_amount," +
                                         "A.reduction_amount_tax_incl," +
                                         "A.reduction_amount_tax_excl," +
                                         "A.group_reduction," +
                                         "A.product_quantity_discount," +
                                         "A.product_ean13," +
                                         "A.product_upc," +
                                         "A.product_reference," +
                                         "A.product_supplier_reference," +
                                         "A.product_weight," +
                                         "A.id_tax_rules_group," +
                                         "A.tax_computation_method," +
                                         "A.tax_name," +
                                         "A.ecotax," +
                                         "A.ecotax_tax_rate," +
                                         "A.discount_quantity_applied," +
                                         "A.download_hash," +
                                         "A.download_nb," +
                                         "A.download_deadline," +
                                         "A.total_price_tax_incl," +
                                         "A.total_price_tax_excl," +
                                         "A.unit_price_tax_incl," +
                                         "A.unit_price_tax_excl," +
                                         "A.total_shipping_price_tax_incl," +
                                         "A.total_shipping_price_tax_excl," +
                                         "A.purchase_supplier_price," +
                                         "A.original_product_price," +
                                        "A.original_wholesale_price," +
                                         "IFNULL(B.id_tax, 0) id_tax," +
                                         "IFNULL(B.unit_amount, 0) as unit_tax_amount," +
                                         "IFNULL(B.total_amount, 0) as total_tax_amount," +
                                         "IFNULL(T.rate, 0) as tax_rate " +
                                         queryExtraSelect +
                                         "from " + Settings.Default.strBDPrefix + "order_detail" + " as A " +
                                         "LEFT JOIN " + Settings.Default.strBDPrefix + "order_detail_tax B " +
                                         "ON A." + "id_order_detail" + " = B." + "id_order_detail" + " " +
                                         "LEFT JOIN " + Settings.Default.strBDPrefix + "tax T " +
                                         "ON T." + "id_tax" + " = B." + "id_tax" + " " +
                                         queryExtraFrom +
                                         "WHERE A." + "id_order" + " in (" + strId + ") " +
                                         ";";
                    }

                }
                // Product lines go into the list first; the discount lines appended next always
                // follow them.
                lisDetalles.AddRange(Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(queryDetalles));

                // Older layout keeps cart-rule values with their stored sign and includes
                // free-shipping rules; newer layout negates values and excludes rules with
                // free_shipping set. In both, product_quantity is '-1' when value_tax_excl is
                // negative and '1' otherwise.
                if (Tools.esMenor16Prestashop())
                {
                    queryDetalles = "Select " +
                        "IF(`value_tax_excl` < 0,'-1','1') as product_quantity," +
                        "`value_tax_excl` as total_price_tax_excl," +
                        "`value_tax_excl` as unit_price_tax_excl," +
                        "`value` as total_price_tax_incl," +
                        "`value` as unit_price_tax_incl," +
                        "`name` as product_name,`id_order`,-2 as product_id,A." + "`" + "id_cart_rule" + "` as `product_attribute_id`," +
                        "B.code as discount_code, B.priority, B.reduction_product, B.gift_product_attribute,B.reduction_percent,B.reduction_amount " +
                        "from  " + Settings.Default.strBDPrefix + "order_cart_rule as A " +
                        "left join  " + Settings.Default.strBDPrefix + "cart_rule as B " +
                        "ON(A." + "id_cart_rule" + " = B." + "id_cart_rule" + ") " +
                        "where id_order in (" + strId + ")";
                }
                else
                {
                    // Left join keeps order cart rules whose cart_rule row is missing; IFNULL then
                    // supplies priority 1 and zero reductions. Example: value 6.05, value_tax_excl
                    // 5.00 gives quantity '1', total_price_tax_incl -6.05 and unit_price_tax_excl
                    // -5.00.
                    queryDetalles = "Select " +
                      "IF(`value_tax_excl` < 0,'-1','1') as product_quantity," +
                      "-`value_tax_excl` as total_price_tax_excl," +
                      "-`value_tax_excl` as unit_price_tax_excl," +
                      "-`value` as total_price_tax_incl," +
                      "-`value` as unit_price_tax_incl," +
                      "`name` as product_name," +
                      "`id_order`,-2 as product_id," +
                      "A.`id_cart_rule` as product_attribute_id," +
                      "B.code as discount_code," +
                      " IFNULL(B.priority,1)," +
                      " IFNULL(B.reduction_product,0)," +
                      " IFNULL(B.gift_product_attribute,0)," +
                      " IFNULL(B.reduction_percent,0.0)," +
                      " IFNULL(B.reduction_amount,0.0) " +
                      "from  " + Settings.Default.strBDPrefix + "order_cart_rule as A " +
                      "left join  " + Settings.Default.strBDPrefix + "cart_rule as B " +
                      "ON(A." + "id_cart_rule" + " = B." + "id_cart_rule" + ") " +
                      "where id_order in (" + strId + ") " +
                      " AND A.free_shipping = 0";
                }

                // Discount rows are appended after the product rows.
                lisDetalles.AddRange(Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(queryDetalles));

                // On error the catch returns null instead of a partial list.
                return lisDetalles;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Same cart-rule query as the discount part of Orders_detail_ByIdOrder, but with no
        /// try/catch and no connection handling here, so exceptions reach the caller.
        /// </summary>
        public List<ps_order_detailDTONew> getDiscountsByIdOrder(string strId)
        {
            List<ps_order_detailDTONew> lisDetalles = new List<ps_order_detailDTONew>();

            string queryDetalles = "";

            // Older layout keeps stored signs and includes free-shipping rules.
            if (Tools.esMenor16Prestashop())
            {
                queryDetalles = "Select " +
                    "IF(`value_tax_excl` < 0,'-1','1') as product_quantity," +
                    "`value_tax_excl` as total_price_tax_excl," +
                    "`value_tax_excl` as unit_price_tax_excl," +
                    "`value` as total_price_tax_incl," +
                    "`value` as unit_price_tax_incl," +
                    "`name` as product_name,`id_order`,-2 as product_id,A." + "`" + "id_cart_rule" + "` as `product_attribute_id`," +
                    "B.code as discount_code, B.priority, B.reduction_product, B.gift_product_attribute,B.reduction_percent,B.reduction_amount " +
                    "from  " + Settings.Default.strBDPrefix + "order_cart_rule as A " +
                    "left join  " + Settings.Default.strBDPrefix + "cart_rule as B " +
                    "ON(A." + "id_cart_rule" + " = B." + "id_cart_rule" + ") " +
                    "where id_order in (" + strId + ")";
            }
            else
            {
                // Newer layout negates the values and excludes free-shipping rules.
                queryDetalles = "Select " +
                  "IF(`value_tax_excl` < 0,'-1','1') as product_quantity," +
                  "-`value_tax_excl` as total_price_tax_excl," +
                  "-`value_tax_excl` as unit_price_tax_excl," +
                  "-`value` as total_price_tax_incl," +
                  "-`value` as unit_price_tax_incl," +
                  "`name` as product_name," +
                  "`id_order`,-2 as product_id," +
                  "A.`id_cart_rule` as product_attribute_id," +
                  "B.code as discount_code," +
                  " IFNULL(B.priority,1)," +
                  " IFNULL(B.reduction_product,0)," +
                  " IFNULL(B.gift_product_attribute,0)," +
                  " IFNULL(B.reduction_percent,0.0)," +
                  " IFNULL(B.reduction_amount,0.0) " +
                  "from  " + Settings.Default.strBDPrefix + "order_cart_rule as A " +
                  "left join  " + Settings.Default.strBDPrefix + "cart_rule as B " +
                  "ON(A." + "id_cart_rule" + " = B." + "id_cart_rule" + ") " +
                  "where id_order in (" + strId + ") " +
                  " AND A.free_shipping = 0";
            }

            // The list holds only discount lines, each marked with product_id -2.
            lisDetalles.AddRange(Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(queryDetalles));

            return lisDetalles;
        }

        /// <summary>
        /// Same row selection as selectByIdOrder, but against the local database through
        /// abrirConexionLocal and ejecutarConsultaLocal; closing still goes through cerrarConexion.
        /// </summary>
        public DataTable selectByIdOrderLocal(string strId)
        {
            try
            {
                abrirConexionLocal();
                return this.ejecutarConsultaLocal("SELECT * from " + Settings.Default.strBDPrefix + "order_detail" + " WHERE " + "id_order" + " = '" + strId + "' ;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Rows of one invoice whose id_warehouse is in the list null, 0 and strWareHouse.
        /// strWareHouse defaults to '0' and is inserted unquoted, so it must be a number or comma
        /// list.
        /// </summary>
        public DataTable selectByIdOrderInvoice(string strId, string strWareHouse = "0")
        {
            try
            {
                this.abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_detail" + " WHERE " + "id_order_invoice" + " = '" + strId + "' and id_warehouse in (null,0, " + strWareHouse + ") ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Per-line listing (order, units, name, unit price and total with tax) for orders between
        /// two ids, with prices rounded to the decimal count in intCantidadDecimalesPrestashop. The
        /// aliases become the DataTable column names.
        /// </summary>
        public DataTable Desglose(string strIdDesde, string strIdHasta)
        {
            try
            {
                this.abrirConexion();
                return ejecutarConsulta("SELECT `id_order` as pedido,`product_quantity` as Uds,`product_name` Descripcion,ROUND(`unit_price_tax_incl`," + Settings.Default.intCantidadDecimalesPrestashop + ") as 'PVP-UD' ,ROUND(`total_price_tax_incl`," + Settings.Default.intCantidadDecimalesPrestashop + ") as Total from " + Settings.Default.strBDPrefix + "order_detail" + " WHERE " + "id_order" + " BETWEEN '" + strIdDesde + "' AND '" + strIdHasta + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Detail lines for report filters: states, selected shops from Settings, a date range and
        /// id ranges on order and customer. strEstados and strTiendasSeleccionadas go inside IN
        /// (...) unquoted, so they must be comma lists.
        /// </summary>
        public DataTable DesgloseCalculo(string strFechaInicio, string strFechaFin, string strIdPedidoDesde, string strIdPedidoHasta, string strEstados, string strIdClienteDesde, string strIdClienteHasta)
        {
            try
            {
                this.abrirConexion();
                return ejecutarConsulta("SELECT  B.`tax_rate`,B.`total_price_tax_excl`,B.`total_price_tax_incl`,B.`id_order`,B.`product_id`  FROM `" + Settings.Default.strBDPrefix + "order_detail` as B INNER JOIN `" + Settings.Default.strBDPrefix + "orders` as A ON B.id_order = A.id_order WHERE A.`current_state` IN (" + strEstados + ") AND A.`id_shop` IN (" + Settings.Default.strTiendasSeleccionadas + ") AND A.`date_add` BETWEEN '" + strFechaInicio + "' AND '" + strFechaFin + "' AND B.`id_order` BETWEEN '" + strIdPedidoDesde + "' AND '" + strIdPedidoHasta + "' AND A.`id_customer` BETWEEN '" + strIdClienteDesde + "' AND '" + strIdClienteHasta + "'  ", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Variant for one shop and one state that adds a reference range; the state filter is
        /// dropped when strEstados is empty.
        /// </summary>
        public DataTable DesgloseCalculoInformePedidos(string tiendaSeleccionada, string strFechaInicio, string strFechaFin, string strIdPedidoDesde, string strIdPedidoHasta, string strEstados, string strIdClienteDesde, string strIdClienteHasta, string strReferenciaDesde, string strReferenciaHasta)
        {
            try
            {
                // Empty or 'aaa' means no lower bound; the empty string compares below any
                // reference.
                if (strReferenciaDesde == "" || strReferenciaDesde == "aaa")
                {
                    strReferenciaDesde = "";
                }

                // Empty or 'zzz' means no upper bound; a long run of capital Z is used as the
                // upper end of the reference BETWEEN.
                if (strReferenciaHasta == "" || strReferenciaHasta == "zzz")
                {
                    strReferenciaHasta = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
                }

                // Only the reference bounds pass through SqlTexto.Escapar, and only after the
                // defaults above have been applied.
                strReferenciaDesde = SqlTexto.Escapar(strReferenciaDesde);
                strReferenciaHasta = SqlTexto.Escapar(strReferenciaHasta);

                // A single state compared with '=', unlike DesgloseCalculo which takes a list.
                string queryEstados = "A.`current_state` = '" + strEstados + "' AND ";
                if (strEstados == "")
                {
                    queryEstados = "";
                }

                // The connection is opened only after all inputs are prepared and is closed in
                // finally.
                this.abrirConexion();

                return ejecutarConsulta("SELECT  B.`tax_rate`,B.`total_price_tax_excl`,B.`total_price_tax_incl`,B.`id_order`,B.`product_id`  FROM `" + Settings.Default.strBDPrefix + "order_detail` as B INNER JOIN `" + Settings.Default.strBDPrefix + "orders` as A ON B.id_order = A.id_order WHERE " + queryEstados + "A.`id_shop` = '" + tiendaSeleccionada + "' AND A.`date_add` BETWEEN '" + strFechaInicio + "' AND '" + strFechaFin + "' AND B.`id_order` BETWEEN '" + strIdPedidoDesde + "' AND '" + strIdPedidoHasta + "' AND A.`id_customer` BETWEEN '" + strIdClienteDesde + "' AND '" + strIdClienteHasta + "' AND A.`reference` BETWEEN '" + strReferenciaDesde + "' AND '" + strReferenciaHasta + "'", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns, without running it, an INSERT for one order_detail row from the string-based
        /// DTO. Empty or null numeric fields default to '0' and the download deadline to a fixed
        /// timestamp, so the VALUES list has no empty strings in numeric columns. Decimal commas
        /// become points in quantity and prices.
        /// </summary>
        public string insert(ps_order_detailDTO obNuevo)
        {
            // The defaults are written back into the caller's DTO, so that object shows the '0'
            // values after the call.
            if (obNuevo.Id_order_invoice == "" || obNuevo.Id_order_invoice == null) obNuevo.Id_order_invoice = "0";
            if (obNuevo.Product_quantity_refunded == "" || obNuevo.Product_quantity_refunded == null) obNuevo.Product_quantity_refunded = "0";
            if (obNuevo.Product_quantity_reinjected == "" || obNuevo.Product_quantity_reinjected == null) obNuevo.Product_quantity_reinjected = "0";
            if (obNuevo.Product_quantity_return == "" || obNuevo.Product_quantity_return == null) obNuevo.Product_quantity_return = "0";
            if (obNuevo.Product_quantity_return == "" || obNuevo.Product_quantity_return == null) obNuevo.Product_quantity_return = "0";
            if (obNuevo.Reduction_amount == "" || obNuevo.Reduction_amount == null) obNuevo.Reduction_amount = "0";
            if (obNuevo.Reduction_amount_tax_excl == "" || obNuevo.Reduction_amount_tax_excl == null) obNuevo.Reduction_amount_tax_excl = "0";
            if (obNuevo.Reduction_amount_tax_incl == "" || obNuevo.Reduction_amount_tax_incl == null) obNuevo.Reduction_amount_tax_incl = "0";
            if (obNuevo.Reduction_percent == "" || obNuevo.Reduction_percent == null) obNuevo.Reduction_percent = "0";
            if (obNuevo.Product_quantity_discount == "" || obNuevo.Product_quantity_discount == null) obNuevo.Product_quantity_discount = "0";
            if (obNuevo.Product_quantity_in_stock == "" || obNuevo.Product_quantity_in_stock == null) obNuevo.Product_quantity_in_stock = "0";
            if (obNuevo.Product_weight == "" || obNuevo.Product_weight == null) obNuevo.Product_weight = "0";
            if (obNuevo.Tax_computation_method == "" || obNuevo.Tax_computation_method == null) obNuevo.Tax_computation_method = "0";
            if (obNuevo.Ecotax == "" || obNuevo.Ecotax == null) obNuevo.Ecotax = "0";
            if (obNuevo.Ecotax_tax_rate == "" || obNuevo.Ecotax_tax_rate == null) obNuevo.Ecotax_tax_rate = "0";
            if (obNuevo.Discount_quantity_applied == "" || obNuevo.Discount_quantity_applied == null) obNuevo.Discount_quantity_applied = "0";
            if (obNuevo.Product_quantity_discount == "" || obNuevo.Product_quantity_discount == null) obNuevo.Product_quantity_discount = "0";
            if (obNuevo.Download_nb == "" || obNuevo.Download_nb == null) obNuevo.Download_nb = "0";
            if (obNuevo.Download_deadline == "" || obNuevo.Download_deadline == null) obNuevo.Download_deadline = "1000-01-01 00:00:00";

            // The quantity column list and its values change together and must stay the same
            // length.
            string columnas = "`product_quantity`";

            // Normalizes the decimal separator and also changes the DTO: '1,5' becomes '1.5'.
            obNuevo.Product_quantity = obNuevo.Product_quantity.Replace(",", ".");
            string valores = "'" + obNuevo.Product_quantity + "'";
            // With fractional quantities, Tools.calculateFractional splits the quantity into
            // intValue and fractionalValue, stored in product_quantity and
            // product_quantity_fractional.
            if (Settings.Default.moduloPpropeties)
            {
                var fractionalParts = Tools.calculateFractional(obNuevo.Product_quantity);
                columnas = "`product_quantity`,`product_quantity_fractional`";
                valores = "'" + fractionalParts["intValue"] + "','" + fractionalParts["fractionalValue"] + "'";
            }

            // The column order here must match the VALUES order below one for one. product_name
            // and product_reference double their single quotes, so it's becomes it''s.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "order_detail`" +
                    "(`id_order`,`id_order_invoice`,`id_warehouse`,`id_shop`,`product_id`,`product_attribute_id`,`product_name`," + columnas + ",`product_quantity_in_stock`,`product_quantity_refunded`,`product_quantity_return`,`product_quantity_reinjected`,`product_price`,`reduction_percent`,`reduction_amount`,`reduction_amount_tax_incl`,`reduction_amount_tax_excl`,`group_reduction`,`product_quantity_discount`,`product_ean13`,`product_upc`,`product_reference`,`product_supplier_reference`,`product_weight`,`tax_computation_method`,`tax_name`,`tax_rate`,`ecotax`,`ecotax_tax_rate`,`discount_quantity_applied`,`download_hash`,`download_nb`,`download_deadline`,`total_price_tax_incl`,`total_price_tax_excl`,`unit_price_tax_incl`,`unit_price_tax_excl`,`total_shipping_price_tax_incl`,`total_shipping_price_tax_excl`,`purchase_supplier_price`,`original_product_price`)" +
               "VALUES(" +
               "'" + obNuevo.Id_order + "'," +
               "'" + obNuevo.Id_order_invoice + "'," +
               "'" + (string.IsNullOrEmpty(obNuevo.Id_warehouse) ? "0" : obNuevo.Id_warehouse) + "'," +
               "'" + obNuevo.Id_shop + "'," +
               "'" + obNuevo.Product_id + "'," +
               "'" + obNuevo.Product_attribute_id + "'," +
               "'" + obNuevo.Product_name.Replace("'", "''") + "'," +
               valores + "," +
               "'" + obNuevo.Product_quantity_in_stock + "'," +
               "'" + obNuevo.Product_quantity_refunded + "'," +
               "'" + obNuevo.Product_quantity_return + "'," +
               "'" + obNuevo.Product_quantity_reinjected + "'," +
               "'" + obNuevo.Product_price.Replace(',', '.') + "'," +
               "'" + obNuevo.Reduction_percent.Replace(',', '.') + "'," +
               "'" + obNuevo.Reduction_amount.Replace(',', '.') + "'," +
               "'" + obNuevo.Reduction_amount_tax_incl.Replace(',', '.') + "'," +
               "'" + obNuevo.Reduction_amount_tax_excl.Replace(',', '.') + "'," +
               "'" + obNuevo.Group_reduction.ToString().Replace(',', '.') + "'," +
               "'" + obNuevo.Product_quantity_discount.Replace(',', '.') + "'," +
               "'" + obNuevo.Product_ean13 + "'," +
               "'" + obNuevo.Product_upc + "'," +
               "'" + obNuevo.Product_reference.Replace("'", "''") + "'," +
               "'" + obNuevo.Product_supplier_reference + "'," +
               "'" + obNuevo.Product_weight + "'," +
               "'" + obNuevo.Tax_computation_method + "'," +
               "'" + obNuevo.Tax_name + "'," +
               "'" + obNuevo.Tax_rate + "'," +
               "'" + obNuevo.Ecotax + "'," +
               "'" + obNuevo.Ecotax_tax_rate + "'," +
               "'" + obNuevo.Discount_quantity_applied + "'," +
               "'" + obNuevo.Download_hash + "'," +
               "'" + obNuevo.Download_nb + "'," +
               "'" + obNuevo.Download_deadline + "'," +
               "'" + obNuevo.Total_price_tax_incl.Replace(',', '.') + "'," +
               "'" + obNuevo.Total_price_tax_excl.Replace(',', '.') + "'," +
               "'" + obNuevo.Unit_price_tax_incl.Replace(',', '.') + "'," +
               "'" + obNuevo.Unit_price_tax_excl.Replace(',', '.') + "'," +
               "'" + obNuevo.Total_shipping_price_tax_incl.Replace(',', '.') + "'," +
               "'" + obNuevo.Total_shipping_price_tax_excl.Replace(',', '.') + "'," +
               "'" + obNuevo.Purchase_supplier_price.Replace(',', '.') + "'," +
               "'" + obNuevo.Original_product_price.Replace(',', '.') + "'" +
               ")";
        }

        /// <summary>
        /// Copies a ps_order_detailDTONew into the string-based ps_order_detailDTO field by field.
        /// Numeric fields pass through ToString, which uses the current culture, which is why the
        /// insert methods then replace ',' with '.'.
        /// </summary>
        public ps_order_detailDTO DTONewToDTO(ps_order_detailDTONew obNuevo)
        {
            ps_order_detailDTO obDto = new ps_order_detailDTO();

            obDto.Id_order = obNuevo.id_order;
            obDto.Id_order_invoice = obNuevo.id_order_invoice;
            obDto.Id_warehouse = obNuevo.id_warehouse;
            obDto.Id_shop = obNuevo.id_shop;
            obDto.Product_id = obNuevo.product_id;
            obDto.Product_attribute_id = obNuevo.product_attribute_id;
            obDto.Product_name = obNuevo.product_name;
            obDto.Product_quantity = obNuevo.product_quantity.ToString();
            obDto.Product_quantity_in_stock = obNuevo.product_quantity_in_stock.ToString();
            obDto.Product_quantity_refunded = obNuevo.product_quantity_refunded;
            obDto.Product_quantity_return = obNuevo.product_quantity_return;
            obDto.Product_quantity_reinjected = obNuevo.product_quantity_reinjected;
            obDto.Product_price = obNuevo.product_price.ToString();
            obDto.Reduction_percent = obNuevo.reduction_percent.ToString();
            obDto.Reduction_amount = obNuevo.reduction_amount.ToString();
            obDto.Reduction_amount_tax_incl = obNuevo.reduction_amount_tax_incl.ToString();
            obDto.Reduction_amount_tax_excl = obNuevo.reduction_amount_tax_excl.ToString();
            obDto.Group_reduction = obNuevo.group_reduction.ToString();
            obDto.Product_quantity_discount = obNuevo.product_quantity_discount.ToString();
            obDto.Product_ean13 = obNuevo.product_ean13;
            obDto.Product_upc = obNuevo.product_upc;
            obDto.Product_reference = obNuevo.product_reference;
            obDto.Product_supplier_reference = obNuevo.product_supplier_reference;
            obDto.Product_weight = obNuevo.product_weight.ToString();
            obDto.Tax_computation_method = obNuevo.tax_computation_method;
            obDto.Tax_name = obNuevo.tax_name;
            obDto.Tax_rate = obNuevo.tax_rate.ToString();
            obDto.Ecotax = obNuevo.ecotax;
            obDto.Ecotax_tax_rate = obNuevo.ecotax_tax_rate;
            obDto.Discount_quantity_applied = obNuevo.discount_quantity_applied.ToString();
            obDto.Download_hash = obNuevo.download_hash;
            obDto.Download_nb = obNuevo.download_nb;
            obDto.Download_deadline = obNuevo.download_deadline;
            obDto.Total_price_tax_incl = obNuevo.total_price_tax_incl.ToString();
            obDto.Total_price_tax_excl = obNuevo.total_price_tax_excl.ToString();
            obDto.Unit_price_tax_incl = obNuevo.unit_price_tax_incl.ToString();
            obDto.Unit_price_tax_excl = obNuevo.unit_price_tax_excl.ToString();
            obDto.Total_shipping_price_tax_incl = obNuevo.total_shipping_price_tax_incl;
            obDto.Total_shipping_price_tax_excl = obNuevo.total_shipping_price_tax_excl;
            obDto.Purchase_supplier_price = obNuevo.purchase_supplier_price.ToString();
            obDto.Original_product_price = obNuevo.original_product_price.ToString();

            return obDto;
        }

        /// <summary>
        /// Returns an INSERT for one DTONew line. It reloads the TPV configuration, defaults empty
        /// fields, recomputes tax-inclusive prices from the tax-exclusive ones unless the TPV keeps
        /// rounded prices, and picks a column list by Tools.esMenor16Prestashop(). id_cart_product
        /// is stored only when fractional quantities are enabled.
        /// </summary>
        public string insert(ps_order_detailDTONew obNuevo, string id_cart_product, bool blTPV)
        {
            // Fetched on every call so guardar_precios_redondeados reflects the current TPV and
            // equipment settings.
            obTPV_Specific_ConfigDTO = obTPV_Specific_ConfigDAO.GetConfigByTPVId(Settings.Default.strIdTPV, Settings.Default.strIdEquipo);
            // Empty or null fields default to '0'; the defaults are written into the caller's
            // object.
            if (obNuevo.id_order_invoice == "" || obNuevo.id_order_invoice == null) obNuevo.id_order_invoice = "0";
            if (obNuevo.product_quantity_refunded == "" || obNuevo.product_quantity_refunded == null) obNuevo.product_quantity_refunded = "0";
            if (obNuevo.product_quantity_reinjected == "" || obNuevo.product_quantity_reinjected == null) obNuevo.product_quantity_reinjected = "0";
            if (obNuevo.product_quantity_return == "" || obNuevo.product_quantity_return == null) obNuevo.product_quantity_return = "0";
            if (obNuevo.product_quantity_return == "" || obNuevo.product_quantity_return == null) obNuevo.product_quantity_return = "0";
            if (obNuevo.tax_computation_method == "" || obNuevo.tax_computation_method == null) obNuevo.tax_computation_method = "0";
            if (obNuevo.ecotax == "" || obNuevo.ecotax == null) obNuevo.ecotax = "0";
            if (obNuevo.ecotax_tax_rate == "" || obNuevo.ecotax_tax_rate == null) obNuevo.ecotax_tax_rate = "0";
            if (obNuevo.download_nb == "" || obNuevo.download_nb == null) obNuevo.download_nb = "0";
            if (obNuevo.download_deadline == "" || obNuevo.download_deadline == null) obNuevo.download_deadline = "1000-01-01 00:00:00";
            if (obNuevo.total_shipping_price_tax_excl == "" || obNuevo.total_shipping_price_tax_excl == null) obNuevo.total_shipping_price_tax_excl = "0";
            if (obNuevo.total_shipping_price_tax_incl == "" || obNuevo.total_shipping_price_tax_incl == null) obNuevo.total_shipping_price_tax_incl = "0";

            // Null text becomes empty so the Replace calls in the VALUES list do not throw.
            if (obNuevo.product_supplier_reference == "" || obNuevo.product_supplier_reference == null) obNuevo.product_supplier_reference = "";
            if (obNuevo.product_reference == "" || obNuevo.product_reference == null) obNuevo.product_reference = "";
            if (obNuevo.product_upc == "" || obNuevo.product_upc == null) obNuevo.product_upc = "";
            if (obNuevo.product_ean13 == "" || obNuevo.product_ean13 == null) obNuevo.product_ean13 = "";
            // id_tax_rules_group is written only by the newer-layout INSERT.
            if (obNuevo.id_tax_rules_group == "" || obNuevo.id_tax_rules_group == null) obNuevo.id_tax_rules_group = "0";

            // A missing shop defaults to '1'.
            if (obNuevo.id_shop == "" || obNuevo.id_shop == null) obNuevo.id_shop = "1";
            // Outside TPV mode the tax-inclusive prices are always rebuilt: 10.00 without tax at
            // rate 21 gives 10.00 + 2.10 = 12.10, overwriting any incoming value.
            if (!blTPV)
            {
                obNuevo.total_price_tax_incl = obNuevo.total_price_tax_excl + (obNuevo.total_price_tax_excl * obNuevo.tax_rate / 100);
                obNuevo.unit_price_tax_incl = obNuevo.unit_price_tax_excl + (obNuevo.unit_price_tax_excl * obNuevo.tax_rate / 100);
            }
            else
            {
                // In TPV mode they are rebuilt only when a configuration exists and
                // guardar_precios_redondeados is not 1; with the flag set, or without
                // configuration, the caller's tax-inclusive prices are kept.
                if (obTPV_Specific_ConfigDTO != null)
                {
                    if (obTPV_Specific_ConfigDTO.guardar_precios_redondeados != 1)
                    {
                        obNuevo.total_price_tax_incl = obNuevo.total_price_tax_excl + (obNuevo.total_price_tax_excl * obNuevo.tax_rate / 100);
                        obNuevo.unit_price_tax_incl = obNuevo.unit_price_tax_excl + (obNuevo.unit_price_tax_excl * obNuevo.tax_rate / 100);
                    }
                }
            }

            // Without fractional quantities valores is the text from
            // Tools.decimalFormatToStringSix as returned, with no quotes added, while the
            // fractional branch quotes each value itself.
            string columnas = "`product_quantity`";
            var valores = Tools.decimalFormatToStringSix(obNuevo.product_quantity);

            // Adds product_quantity_fractional and id_cart_product; the three columns and three
            // quoted values must stay aligned.
            if (Settings.Default.moduloPpropeties)
            {
                var fractionalParts = Tools.calculateFractional(Tools.decimalFormatToStringSix(obNuevo.product_quantity));
                columnas = "`product_quantity`,`product_quantity_fractional`,`id_cart_product`";
                valores = "'" + fractionalParts["intValue"] + "','" + fractionalParts["fractionalValue"] + "'" + ",'" + id_cart_product + "'";
            }

            // The older-layout INSERT omits id_tax_rules_group and original_wholesale_price.
            if (Tools.esMenor16Prestashop())
            {
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "order_detail`" +
                        "(`id_order`,`id_order_invoice`,`id_warehouse`,`id_shop`,`product_id`,`product_attribute_id`,`product_name`," + columnas + ",`product_quantity_in_stock`,`product_quantity_refunded`,`product_quantity_return`,`product_quantity_reinjected`,`product_price`,`reduction_percent`,`reduction_amount`,`reduction_amount_tax_incl`,`reduction_amount_tax_excl`,`group_reduction`,`product_quantity_discount`,`product_ean13`,`product_upc`,`product_reference`,`product_supplier_reference`,`product_weight`,`tax_computation_method`,`tax_name`,`tax_rate`,`ecotax`,`ecotax_tax_rate`,`discount_quantity_applied`,`download_hash`,`download_nb`,`download_deadline`,`total_price_tax_incl`,`total_price_tax_excl`,`unit_price_tax_incl`,`unit_price_tax_excl`,`total_shipping_price_tax_incl`,`total_shipping_price_tax_excl`,`purchase_supplier_price`,`original_product_price`)" +
                   "VALUES(" +
                   "'" + obNuevo.id_order + "'," +
                   "'" + obNuevo.id_order_invoice + "'," +
                   "'" + (string.IsNullOrEmpty(obNuevo.id_warehouse) ? "0" : obNuevo.id_warehouse) + "'," +
                   "'" + obNuevo.id_shop + "'," +
                   "'" + obNuevo.product_id + "'," +
                   "'" + obNuevo.product_attribute_id + "'," +
                   "'" + obNuevo.product_name.Replace("'", "''") + "'," +
                   "" + valores + "," +
                   "'" + obNuevo.product_quantity_in_stock + "'," +
                   "'" + obNuevo.product_quantity_refunded + "'," +
                   "'" + obNuevo.product_quantity_return + "'," +
                   "'" + obNuevo.product_quantity_reinjected + "'," +
                   "'" + obNuevo.product_price.ToString().Replace(',', '.') + "'," +
                   "'" + Tools.decimalFormatToString(obNuevo.reduction_percent).Replace(',', '.') + "'," +
                   "'" + obNuevo.reduction_amount.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.reduction_amount_tax_incl.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.reduction_amount_tax_excl.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.group_reduction.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.product_quantity_discount.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.product_ean13.Replace("'", "''") + "'," +
                   "'" + obNuevo.product_upc.Replace("'", "''") + "'," +
                   "'" + obNuevo.product_reference.Replace("'", "''") + "'," +
                   "'" + obNuevo.product_supplier_reference.Replace("'", "''") + "'," +
                   "'" + obNuevo.product_weight.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.tax_computation_method + "'," +
                   "'" + obNuevo.tax_name + "'," +
                   "'" + obNuevo.tax_rate.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.ecotax + "'," +
                   "'" + obNuevo.ecotax_tax_rate + "'," +
                   "'" + Tools.decimalFormatToString(obNuevo.discount_quantity_applied).Replace(',', '.') + "'," +
                   "'" + obNuevo.download_hash + "'," +
                   "'" + obNuevo.download_nb + "'," +
                   "'" + obNuevo.download_deadline + "'," +
                   "'" + obNuevo.total_price_tax_incl.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.total_price_tax_excl.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.unit_price_tax_incl.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.unit_price_tax_excl.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.total_shipping_price_tax_incl.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.total_shipping_price_tax_excl.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.purchase_supplier_price.ToString().Replace(',', '.') + "'," +
                   "'" + obNuevo.original_product_price.ToString().Replace(',', '.') + "'" +
                   ")";
            }
            else
            {
                // The newer layout appends id_tax_rules_group and original_wholesale_price at the
                // end of both lists.
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "order_detail`" +
                     "(`id_order`,`id_order_invoice`,`id_warehouse`,`id_shop`,`product_id`,`product_attribute_id`,`product_name`," + columnas + ",`product_quantity_in_stock`,`product_quantity_refunded`,`product_quantity_return`,`product_quantity_reinjected`,`product_price`,`reduction_percent`,`reduction_amount`,`reduction_amount_tax_incl`,`reduction_amount_tax_excl`,`group_reduction`,`product_quantity_discount`,`product_ean13`,`product_upc`,`product_reference`,`product_supplier_reference`,`product_weight`,`tax_computation_method`,`tax_name`,`tax_rate`,`ecotax`,`ecotax_tax_rate`,`discount_quantity_applied`,`download_hash`,`download_nb`,`download_deadline`,`total_price_tax_incl`,`total_price_tax_excl`,`unit_price_tax_incl`,`unit_price_tax_excl`,`total_shipping_price_tax_incl`,`total_shipping_price_tax_excl`,`purchase_supplier_price`,`original_product_price`,`id_tax_rules_group`,`original_wholesale_price`)" +
                    "VALUES(" +
                    "'" + obNuevo.id_order + "'," +
                    "'" + obNuevo.id_order_invoice + "'," +
                    "'" + (string.IsNullOrEmpty(obNuevo.id_warehouse) ? "0" : obNuevo.id_warehouse) + "'," +
                    "'" + obNuevo.id_shop + "'," +
                    "'" + obNuevo.product_id + "'," +
                    "'" + obNuevo.product_attribute_id + "'," +
                    "'" + obNuevo.product_name.Replace("'", "''") + "'," +
                    "" + valores + "," +
                    "'" + obNuevo.product_quantity_in_stock + "'," +
                    "'" + obNuevo.product_quantity_refunded + "'," +
                    "'" + obNuevo.product_quantity_return + "'," +
                    "'" + obNuevo.product_quantity_reinjected + "'," +
                    "'" + obNuevo.product_price.ToString().Replace(',', '.') + "'," +
                    "'" + Tools.decimalFormatToString(obNuevo.reduction_percent).Replace(',', '.') + "'," +
                    "'" + obNuevo.reduction_amount.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.reduction_amount_tax_incl.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.reduction_amount_tax_excl.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.group_reduction.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.product_quantity_discount.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.product_ean13.Replace("'", "''") + "'," +
                    "'" + obNuevo.product_upc.Replace("'", "''") + "'," +
                    "'" + obNuevo.product_reference.Replace("'", "''") + "'," +
                    "'" + obNuevo.product_supplier_reference.Replace("'", "''") + "'," +
                    "'" + obNuevo.product_weight.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.tax_computation_method + "'," +
                    "'" + obNuevo.tax_name + "'," +
                    "'" + obNuevo.tax_rate.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.ecotax + "'," +
                    "'" + obNuevo.ecotax_tax_rate + "'," +
                    "'" + Tools.decimalFormatToString(obNuevo.discount_quantity_applied).Replace(',', '.') + "'," +
                    "'" + obNuevo.download_hash + "'," +
                    "'" + obNuevo.download_nb + "'," +
                    "'" + obNuevo.download_deadline + "'," +
                    "'" + obNuevo.total_price_tax_incl.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.total_price_tax_excl.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.unit_price_tax_incl.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.unit_price_tax_excl.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.total_shipping_price_tax_incl.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.total_shipping_price_tax_excl.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.purchase_supplier_price.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.original_product_price.ToString().Replace(',', '.') + "'," +
                    "'" + obNuevo.id_tax_rules_group + "'," +
                    "'" + obNuevo.original_wholesale_price.ToString().Replace(',', '.') + "'" +
                    ")";
            }
        }

        /// <summary>
        /// Runs its own INSERT through ejecutarComando, opening and closing the connection. On
        /// error it shows a MessageBox and returns normally, so the caller gets no signal that the
        /// row was not written.
        /// </summary>
        public void insertDirectly(ps_order_detailDTO obNuevo)
        {
            try
            {
                // Only these four text fields are defaulted; the numeric fields must be filled by
                // the caller because Replace is called on them.
                if (obNuevo.Product_supplier_reference == "" || obNuevo.Product_supplier_reference == null) obNuevo.Product_supplier_reference = "";
                if (obNuevo.Product_reference == "" || obNuevo.Product_reference == null) obNuevo.Product_reference = "";
                if (obNuevo.Product_upc == "" || obNuevo.Product_upc == null) obNuevo.Product_upc = "";
                if (obNuevo.Product_ean13 == "" || obNuevo.Product_ean13 == null) obNuevo.Product_ean13 = "";

                string columnas = "`product_quantity`";
                // Decimal commas in the quantity become points before quoting.
                string valores = "'" + obNuevo.Product_quantity.Replace(",", ".") + "'";
                if (Settings.Default.moduloPpropeties)
                {
                    var fractionalParts = Tools.calculateFractional(obNuevo.Product_quantity.Replace(",", "."));
                    columnas = "`product_quantity`,`product_quantity_fractional`";
                    valores = "'" + fractionalParts["intValue"] + "','" + fractionalParts["fractionalValue"] + "'";
                }

                // The connection opens after the SQL pieces are prepared and closes in finally.
                this.abrirConexion();

                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "order_detail`" +
                    "(`id_order`,`id_order_invoice`,`id_warehouse`,`id_shop`,`product_id`,`product_attribute_id`,`product_name`," + columnas + ",`product_quantity_in_stock`,`product_quantity_refunded`,`product_quantity_return`,`product_quantity_reinjected`,`product_price`,`reduction_percent`,`reduction_amount`,`reduction_amount_tax_incl`,`reduction_amount_tax_excl`,`group_reduction`,`product_quantity_discount`,`product_ean13`,`product_upc`,`product_reference`,`product_supplier_reference`,`product_weight`,`tax_computation_method`,`tax_name`,`tax_rate`,`ecotax`,`ecotax_tax_rate`,`discount_quantity_applied`,`download_hash`,`download_nb`,`download_deadline`,`total_price_tax_incl`,`total_price_tax_excl`,`unit_price_tax_incl`,`unit_price_tax_excl`,`total_shipping_price_tax_incl`,`total_shipping_price_tax_excl`,`purchase_supplier_price`,`original_product_price`)" +
               "VALUES(" +
               " '" + obNuevo.Id_order + "','" + obNuevo.Id_order_invoice + "','" + (string.IsNullOrEmpty(obNuevo.Id_warehouse) ? "0" : obNuevo.Id_warehouse) + "','" + obNuevo.Id_shop + "','" + obNuevo.Product_id + "','" + obNuevo.Product_attribute_id + @"','" + obNuevo.Product_name.Replace("'", "''") + "'," + valores +
               ",'" + obNuevo.Product_quantity_in_stock + "','" + obNuevo.Product_quantity_refunded + "','" + obNuevo.Product_quantity_return + "','" + obNuevo.Product_quantity_reinjected + "','" + obNuevo.Product_price.Replace(',', '.') +
               "','" + obNuevo.Reduction_percent.Replace(',', '.') + "','" + obNuevo.Reduction_amount.Replace(',', '.') + "','" + obNuevo.Reduction_amount_tax_incl.Replace(',', '.') + "','" + obNuevo.Reduction_amount_tax_excl.Replace(',', '.') + "','" + obNuevo.Group_reduction.ToString().Replace(',', '.') +
               "','" + obNuevo.Product_quantity_discount.Replace(',', '.') + "','" + obNuevo.Product_ean13 + "','" + obNuevo.Product_upc + "','" + obNuevo.Product_reference.Replace("'", "''") + "','" + obNuevo.Product_supplier_reference + "','" + obNuevo.Product_weight +
               "','" + obNuevo.Tax_computation_method + "','" + obNuevo.Tax_name + "','" + obNuevo.Tax_rate + "','" + obNuevo.Ecotax + "','" + obNuevo.Ecotax_tax_rate + "','" + obNuevo.Discount_quantity_applied + "','" + obNuevo.Download_hash +
               "','" + obNuevo.Download_nb + "','" + obNuevo.Download_deadline + "','" + obNuevo.Total_price_tax_incl.Replace(',', '.') + "','" + obNuevo.Total_price_tax_excl.Replace(',', '.') + "','" + obNuevo.Unit_price_tax_incl.Replace(',', '.') + "','" + obNuevo.Unit_price_tax_excl.Replace(',', '.') +
               "','" + obNuevo.Total_shipping_price_tax_incl.Replace(',', '.') + "','" + obNuevo.Total_shipping_price_tax_excl.Replace(',', '.') + "','" + obNuevo.Purchase_supplier_price.Replace(',', '.') + "','" + obNuevo.Original_product_price.Replace(',', '.') + "')"
              , true);
                return;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns one VALUES tuple prefixed with a comma, for appending after a first tuple of a
        /// multi-row INSERT. Its 41 values follow the column order used by the insert methods
        /// without fractional quantity, and the quantity is neither split nor comma-normalized
        /// here.
        /// </summary>
        public string insertOnlyValues(ps_order_detailDTO obNuevo)
        {
            if (obNuevo.Product_supplier_reference == "" || obNuevo.Product_supplier_reference == null) obNuevo.Product_supplier_reference = "";
            if (obNuevo.Product_reference == "" || obNuevo.Product_reference == null) obNuevo.Product_reference = "";
            if (obNuevo.Product_upc == "" || obNuevo.Product_upc == null) obNuevo.Product_upc = "";
            if (obNuevo.Product_ean13 == "" || obNuevo.Product_ean13 == null) obNuevo.Product_ean13 = "";

            return ",(" +
               "'" + obNuevo.Id_order + "'," +
               "'" + obNuevo.Id_order_invoice + "'," +
               "'" + obNuevo.Id_warehouse + "'," +
               "'" + obNuevo.Id_shop + "'," +
               "'" + obNuevo.Product_id + "'," +
               "'" + obNuevo.Product_attribute_id + "'," +
               "'" + obNuevo.Product_name.Replace("'", "''") + "'," +
               "'" + obNuevo.Product_quantity + "'," +
               "'" + obNuevo.Product_quantity_in_stock + "'," +
               "'" + obNuevo.Product_quantity_refunded + "'," +
               "'" + obNuevo.Product_quantity_return + "'," +
               "'" + obNuevo.Product_quantity_reinjected + "'," +
               "'" + obNuevo.Product_price.Replace(',', '.') + "'," +
               "'" + obNuevo.Reduction_percent.Replace(',', '.') + "'," +
               "'" + obNuevo.Reduction_amount.Replace(',', '.') + "'," +
               "'" + obNuevo.Reduction_amount_tax_incl.Replace(',', '.') + "'," +
               "'" + obNuevo.Reduction_amount_tax_excl.Replace(',', '.') + "'," +
               "'" + obNuevo.Group_reduction.ToString().Replace(',', '.') + "'," +
               "'" + obNuevo.Product_quantity_discount + "'," +
               "'" + obNuevo.Product_ean13 + "'," +
               "'" + obNuevo.Product_upc + "'," +
               "'" + obNuevo.Product_reference.Replace("'", "''") + "'," +
               "'" + obNuevo.Product_supplier_reference + "'," +
               "'" + obNuevo.Product_weight + "'," +
               "'" + obNuevo.Tax_computation_method + "'," +
               "'" + obNuevo.Tax_name + "'," +
               "'" + obNuevo.Tax_rate + "'," +
               "'" + obNuevo.Ecotax + "'," +
               "'" + obNuevo.Ecotax_tax_rate + "'," +
               "'" + obNuevo.Discount_quantity_applied + "'," +
               "'" + obNuevo.Download_hash + "'," +
               "'" + obNuevo.Download_nb + "'," +
               "'" + obNuevo.Download_deadline + "'," +
               "'" + obNuevo.Total_price_tax_incl.Replace(',', '.') + "'," +
               "'" + obNuevo.Total_price_tax_excl.Replace(',', '.') + "'," +
               "'" + obNuevo.Unit_price_tax_incl.Replace(',', '.') + "'," +
               "'" + obNuevo.Unit_price_tax_excl.Replace(',', '.') + "'," +
               "'" + obNuevo.Total_shipping_price_tax_incl.Replace(',', '.') + "'," +
               "'" + obNuevo.Total_shipping_price_tax_excl.Replace(',', '.') + "'," +
               "'" + obNuevo.Purchase_supplier_price.Replace(',', '.') + "'," +
               "'" + obNuevo.Original_product_price.Replace(',', '.') + "'" +
               ")";
        }

        /// <summary>
        /// Returns an UPDATE that rewrites every column of the row with the given id_order_detail;
        /// nothing is executed here.
        /// </summary>
        public string update(ps_order_detailDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "order_detail" + "` set `id_order`='" + obActualizar.Id_order +
                 "', `id_order_invoice`='" + obActualizar.Id_order_invoice +
                 "', `id_warehouse`='" + obActualizar.Id_warehouse +
                 "', `id_shop`='" + obActualizar.Id_shop +
                 "', `product_id`='" + obActualizar.Product_id +
                 "', `product_attribute_id`='" + obActualizar.Product_attribute_id +
                 "', `product_name`='" + obActualizar.Product_name.Replace("'", "''") +
                 "', `product_quantity`='" + obActualizar.Product_quantity +
                 "', `product_quantity_in_stock`='" + obActualizar.Product_quantity_in_stock +
                 "', `product_quantity_refunded`='" + obActualizar.Product_quantity_refunded.Replace(",", ".") +
                 "', `product_quantity_return`='" + obActualizar.Product_quantity_return.Replace(",", ".") +
                 "', `product_quantity_reinjected`='" + obActualizar.Product_quantity_reinjected +
                 "', `product_price`='" + obActualizar.Product_price.Replace(',', '.') +
                 "', `reduction_percent`='" + obActualizar.Reduction_percent.Replace(',', '.') +
                 "', `reduction_amount`='" + obActualizar.Reduction_amount.Replace(',', '.') +
                 "', `reduction_amount_tax_incl`='" + obActualizar.Reduction_amount_tax_incl.Replace(',', '.') +
                 "', `reduction_amount_tax_excl`='" + obActualizar.Reduction_amount_tax_excl.Replace(',', '.') +
                 "', `group_reduction`='" + obActualizar.Group_reduction.ToString().Replace(',', '.') +
                 "', `product_quantity_discount`='" + obActualizar.Product_quantity_discount +
                 "', `product_ean13`='" + obActualizar.Product_ean13 +
                 "', `product_upc`='" + obActualizar.Product_upc +
                 "', `product_reference`='" + obActualizar.Product_reference.Replace("'", "''") +
                 "', `product_supplier_reference`='" + obActualizar.Product_supplier_reference +
                 "', `product_weight`='" + obActualizar.Product_weight.Replace(',', '.') +
                 "', `tax_computation_method`='" + obActualizar.Tax_computation_method +
                 "', `tax_name`='" + obActualizar.Tax_name + "', `tax_rate`='" + obActualizar.Tax_rate.Replace(',', '.') +
                 "', `ecotax`='" + obActualizar.Ecotax.Replace(',', '.') +
                 "', `ecotax_tax_rate`='" + obActualizar.Ecotax_tax_rate.Replace(',', '.') +
                 "', `discount_quantity_applied`='" + obActualizar.Discount_quantity_applied.Replace(',', '.') +
                 "', `download_hash`='" + obActualizar.Download_hash +
                 "', `download_nb`='" + obActualizar.Download_nb +
                 "', `download_deadline`='" + obActualizar.Download_deadline +
                 "', `total_price_tax_incl`='" + obActualizar.Total_price_tax_incl.Replace(',', '.') +
                 "', `total_price_tax_excl`='" + obActualizar.Total_price_tax_excl.Replace(',', '.') +
                 "', `unit_price_tax_incl`='" + obActualizar.Unit_price_tax_incl.Replace(',', '.') +
                 "', `unit_price_tax_excl`='" + obActualizar.Unit_price_tax_excl.Replace(',', '.') +
                 "', `total_shipping_price_tax_incl`='" + obActualizar.Total_shipping_price_tax_incl.Replace(',', '.') +
                 "', `total_shipping_price_tax_excl`='" + obActualizar.Total_shipping_price_tax_excl.Replace(',', '.') +
                 "', `purchase_supplier_price`='" + obActualizar.Purchase_supplier_price.Replace(',', '.') +
                 "', `original_product_price`='" + obActualizar.Original_product_price.Replace(',', '.') +
                 "'  where `id_order_detail`= '" + obActualizar.Id_order_detail + "';";
        }

        /// <summary>
        /// Both ids are inserted unquoted, so they must be numeric text; every detail line of the
        /// order gets the same invoice id.
        /// </summary>
        public string update_id_order_invoice(string id_order, string id_order_invoice)
        {
            return "Update " + ps_ + table_name + " set `id_order_invoice` = " + id_order_invoice + " Where `id_order` = " + id_order + ";";
        }

        /// <summary>
        /// Returns SQL that deletes every detail line of an order, matched by id_order rather than
        /// by id_order_detail.
        /// </summary>
        public string delete(string strId)
        {
            return "Delete from `" + Settings.Default.strBDPrefix + "order_detail" + "`  where `id_order`= '" + strId + "';";
        }

        /// <summary>
        /// Sums total_tax_amount over the breakdown rows from Tools.GeneraDesgloses; any exception
        /// gives 0 instead of a partial sum.
        /// </summary>
        public decimal totalIVAProductos(string strIdOrder)
        {
            decimal dblTotal = 0;
            try
            {
                abrirConexion();
                foreach (ps_order_detailDTONew obDesglose in Tools.GeneraDesgloses(strIdOrder))
                {
                    dblTotal += obDesglose.total_tax_amount;
                }
            }
            catch (Exception)
            {
                dblTotal = 0;
            }
            return dblTotal;
        }

        /// <summary>
        /// Changes only ean13 and reference of one line; the UPDATE is sent through
        /// ejecutarConsulta. Quotes in the reference are doubled, while ean13 is passed as given.
        /// </summary>
        public void updateEan13Reference(string idOrderDetail, string ean13, string reference)
        {
            try
            {
                this.abrirConexion();
                ejecutarConsulta("Update `" + Settings.Default.strBDPrefix + "order_detail" + "` set `product_ean13`='" + ean13 +
                                 "', `product_reference`='" + @reference.Replace("'", "''") + "' where `id_order_detail`= '" + idOrderDetail +
                                 "'", true);
                return;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Total weight is the sum of quantity times weight: 2 × 0.5 + 1 × 3 = 4. An order with no
        /// lines gives a NULL sum; idOrder is inserted unquoted.
        /// </summary>
        public string totalWeightByIdOrder(string idOrder)
        {
            return Tools.ejecutaConsultaGenericoCampo<string>("select sum(product_quantity*product_weight) as totalw from " + Settings.Default.strBDPrefix + "order_detail where id_order=" + idOrder);
        }

        /// <summary>
        /// Sums shipping and weight over an order's lines and looks up the invoice id by invoice
        /// number. An empty prefix falls back to 'ps_' and an empty order id or invoice number to
        /// '0'. The scalar subquery must return at most one row, since MySQL raises an error
        /// otherwise, which ends here as null.
        /// </summary>
        public ps_order_detailDTONew getExtraDetailsByIdOrder(ps_ordersDTO order)
        {
            try
            {
                string query = String.Format(
                    " SELECT sum(total_shipping_price_tax_incl) AS " +
                    " total_shipping_price_tax_incl,  sum(total_shipping_price_tax_excl) AS " +
                    " total_shipping_price_tax_excl,  sum(product_quantity* product_weight) AS product_weight,  (SELECT id_order_invoice " +
                     " FROM {0}order_invoice WHERE id_order={1} AND number={2}) AS id_order_invoice " +
                     " FROM {0}order_detail where id_order={1}; ",
                    String.IsNullOrEmpty(Settings.Default.strBDPrefix) ? "ps_" : Settings.Default.strBDPrefix,
                    String.IsNullOrEmpty(order.Id_order) ? "0" : order.Id_order,
                    String.IsNullOrEmpty(order.Invoice_number) ? "0" : order.Invoice_number
                    );
                abrirConexion();
                var output = new ps_order_detailDTONew();
                output = Tools.ejecutaConsultaGenericoObjeto<ps_order_detailDTONew>(query);
                return output;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Finds the line that matches order, product, combination and shop, adding the order's
        /// current_state as state; returns null on any exception and closes the connection in
        /// finally.
        /// </summary>
        public ps_order_detailDTONew getByIdOrder(ps_order_detailDTONew product)
        {
            try
            {
                var query = string.Format("SELECT *, o.current_state as state " +
                         " FROM {0}order_detail as od " +
                         " INNER JOIN {0}orders AS o ON(o.id_order = od.id_order) " +
                         " WHERE o.id_order = {1} AND od.product_id={2} AND od.product_attribute_id={3} AND od.id_shop={4}; ", Settings.Default.strBDPrefix, product.id_order, product.product_id, product.product_attribute_id, product.id_shop);
                abrirConexion();
                var output = new ps_order_detailDTONew();
                output = Tools.ejecutaConsultaGenericoObjeto<ps_order_detailDTONew>(query);
                return output;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Reads one line by id_order_detail into the string-based DTO, with no connection handling
        /// or catch here.
        /// </summary>
        public ps_order_detailDTO getByidOrderDetail(int id)
        {
            string consultaGetProducts = string.Format("select * from {0}order_detail where id_order_detail={1}", ps_, id);
            return Tools.ejecutaConsultaGenericoObjeto<ps_order_detailDTO>(consultaGetProducts);
        }
        /// <summary>
        /// Builds a price list for products in one shop and customer context. One subquery per
        /// distinct specific_price_priority picks a specific price for products with their own
        /// priority, a generic subquery does the same for the rest using
        /// PS_SPECIFIC_PRICE_PRIORITIES, and the UNION of them is left-joined onto products with
        /// taxes and surcharge. Each subquery numbers its rows with its own session variable.
        /// </summary>
        public List<ps_order_detailDTONew> getPreciosProductos(int id_shop, string id_shop_group, int id_currency, ps_customerDTO customer, ps_addressDTO address, string fechaini, string fechafin, string order, bool activeProducts, bool IvaIncluded, int id_productos = 0)
        {
            var priorityDAO = new ps_specific_price_priorityDAO();
            string consulta = "";

            var priorities = priorityDAO.getPrioritiesGroupedByPriority();
            // Every subquery has its own counter, reset here; the SET statements and the SELECT go
            // out as one command text.
            string sqlCreateRowNums = "SET @rownum0 = 0; ";
            string sqlUnion = "";
            int z = 1;
            // z starts at 1, so the first priority subquery is written bare and later ones as
            // UNION(...); with two priorities plus the generic one the text reads A UNION(B)
            // UNION(C).
            foreach (var priority in priorities)
            {
                sqlCreateRowNums += "SET @rownum" + z + " = 0; ";
                if (z > 1)
                {
                    sqlUnion += "UNION";
                    sqlUnion += "(";
                }
                // int.Parse on address.Id_country throws on empty or non-numeric text, and nothing
                // in this method catches it.
                sqlUnion += getPreciosbyPriority(priority, id_shop, id_currency, customer, int.Parse(address.Id_country), "@rownum" + z + " ", fechaini, fechafin, false);
                if (z > 1) sqlUnion += ")";
                z++;
            }
            var configDAO = new ps_configurationDAO();
            // The shop-level priority order drives the generic subquery for products without their
            // own priority row.
            var priorityConfiguration = configDAO.getByName("PS_SPECIFIC_PRICE_PRIORITIES", id_shop, id_shop_group);

            ps_specific_price_priorityDTO generica = new ps_specific_price_priorityDTO();
            generica.Priority = priorityConfiguration.Value;
            // z greater than 1 means at least one priority subquery was written, so a UNION is
            // needed before the generic one; with none, the generic subquery stands alone in
            // parentheses.
            if (z > 1) sqlUnion += "UNION";
            sqlUnion += "(";
            sqlUnion += getPreciosbyPriority(generica, id_shop, id_currency, customer, int.Parse(address.Id_country), "@rownum0", fechaini, fechafin, true);
            sqlUnion += ")";
            // sp1 matches the specific price of the exact combination or a product-wide one with
            // id_product_attribute 0.
            var sql1 = (@" LEFT JOIN (
                            SELECT * from (
                                " + sqlUnion + @"
                            )as ord order by id_customer desc,id_product desc
                            )as sp1 on(p.id_product=sp1.id_product and (pac.id_product_attribute=sp1.id_product_attribute or sp1.id_product_attribute=0))");

            consulta += sqlCreateRowNums;

            // ratio is the rounded percentage drop from pvp to the discounted price: pvp 20 and 15
            // give round(5/20*100) = 25; a pvp of 0 yields NULL, which becomes 0.
            consulta += "select product_id,id_product_attribute,name,product_combination,product_name,tax,tax_rate,product_reference,reference,product_ean13,original_product_price,pvp as total_price_tax_incl,product_price, ";
            consulta += "round(ifnull(((pvp-total_price_tax_incl)/pvp)*100,0)) as ratio from(";
            // product_name joins the product name with the attribute list sorted by attribute
            // group.
            consulta += @" SELECT p.id_product as product_id,IFNULL(pac.id_product_attribute,0) as id_product_attribute,pl.name,GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, 
                                    CONCAT(pl.name,' ', IFNULL(GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', '),'')) as product_name, ";
            consulta += "IFNULL((1 + (t1.rate / 100)), 1) as tax, IFNULL(t1.rate,0) as tax_rate, ";
            // A specific price of -1 or lower falls back to ps1.price; the combination price
            // impact is then added and the result rounded to two decimals.
            consulta += "ROUND(IFNULL(((IF(sp1.price > -1, sp1.price, ps1.price) + IFNULL(pas1.price, 0))), 0), 2) as 'original_product_price',";
            // pvp applies the tax rate plus the surcharge rate when the customer's surcharge row
            // is active: base 10, tax 21 and surcharge 5.2 give 10 × 1.262 = 12.62.
            consulta += "ROUND(IFNULL(((IF(sp1.price>-1,sp1.price,ps1.price) + IFNULL(pas1.price, 0)) * IFNULL((1 + ((t1.rate +ifnull(if(sec.active=1,se." + getRecargoRateName() + ",0),0))/ 100)), 1)),0),2)as 'pvp', ";
            // Percentage reductions subtract reduction times the shop price with tax from the
            // chosen price with tax; amount reductions subtract sp1.reduction from the shop price
            // with tax. Example: reduction 0.1 on base 10 at 21 with no specific price gives 12.10
            // - 1.21 = 10.89.
            consulta += "IFNULL(IF(sp1.reduction_type = 'percentage', ROUND((IF(sp1.price>-1,sp1.price,ps1.price) + IFNULL(pas1.price, 0)) * IFNULL((1 + ((t1.rate +ifnull(if(sec.active=1,se." + getRecargoRateName() + ",0),0)) / 100)), 1) - (IFNULL((ps1.price + IFNULL(pas1.price, 0)) * IFNULL((1 + ((t1.rate +ifnull(if(sec.active=1,se." + getRecargoRateName() + ",0),0)) / 100)), 1) * sp1.reduction, 0)), 2), ROUND((ps1.price + IFNULL(pas1.price, 0)) * IFNULL((1 + ((t1.rate +ifnull(if(sec.active=1,se." + getRecargoRateName() + ",0),0)) / 100)), 1) - IFNULL(sp1.reduction, 0), 2)),0) as `total_price_tax_incl`,";
            // product_price repeats that formula but applies tax and surcharge only when
            // IvaIncluded; otherwise the factor is 1, so 10 less 10% gives 9.00.
            consulta += "IFNULL(IF(sp1.reduction_type = 'percentage', ROUND((IF(sp1.price>-1,sp1.price,ps1.price) + IFNULL(pas1.price, 0)) * IFNULL((1 + ((" + (IvaIncluded ? "IFNULL(t1.rate,0)" : "0") + " +ifnull(if(sec.active=1," + (IvaIncluded ? "IFNULL(se." + getRecargoRateName() + ",0)" : "0 ") + ",0),0)) / 100)), 1) - (IFNULL((ps1.price + IFNULL(pas1.price, 0)) * IFNULL((1 + ((" + (IvaIncluded ? "IFNULL(t1.rate,0)" : "0 ") + " +ifnull(if(sec.active=1," + (IvaIncluded ? "IFNULL(se." + getRecargoRateName() + ",0)" : "0 ") + ",0),0)) / 100)), 1) * sp1.reduction, 0)), 2), ROUND((ps1.price + IFNULL(pas1.price, 0)) * IFNULL((1 + ((" + (IvaIncluded ? "IFNULL(t1.rate,0)" : "0 ") + " +ifnull(if(sec.active=1," + (IvaIncluded ? "IFNULL(se." + getRecargoRateName() + ",0)" : "0 ") + ",0),0)) / 100)), 1) - IFNULL(sp1.reduction, 0), 2)),0) as `product_price`,";
            // Combination reference and EAN13 win over the product's when present.
            consulta += @" IFNULL(pa.reference, p.reference) as product_reference, p.reference,  IFNULL(pa.ean13, p.ean13) as product_ean13 ";
            consulta += "  FROM " + ps_ + "product p  ";
            consulta += @" LEFT JOIN " + ps_ + "product_lang pl ON(p.id_product = pl.id_product) LEFT JOIN " + ps_ + "supplier sup ON(p.id_supplier = sup.id_supplier) LEFT JOIN " + ps_ + "manufacturer m ON(p.id_manufacturer = m.id_manufacturer)  ";
            consulta += @" LEFT JOIN " + ps_ + "category_product cp ON(p.id_product = cp.id_product) LEFT JOIN " + ps_ + "category_lang cl ON(cp.id_category = cl.id_category) LEFT JOIN " + ps_ + "product_tag pt ON(p.id_product = pt.id_product)  ";
            // The ps1 inner join keeps only products in this shop; pas1 matches the combination's
            // shop row, or id_product_attribute 0 for products without combinations.
            consulta += string.Format(@" LEFT JOIN {0}product_attribute pa ON(p.id_product = pa.id_product) INNER JOIN {1}product_shop ps1 ON (ps1.id_product = p.id_product and ps1.id_shop = {2})  left JOIN {3}product_attribute_shop pas1 ON (pas1.id_product=p.id_product and IFNULL(pa.id_product_attribute, 0) = pas1.id_product_attribute and pas1.id_shop = {4} ) ", ps_, ps_, id_shop, ps_, id_shop);
            consulta += @" LEFT JOIN " + ps_ + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute) LEFT JOIN " + ps_ + "attribute_lang al ON(al.id_attribute = pac.id_attribute and al.id_lang = " + Settings.Default.strIdLang + " ) LEFT JOIN " + ps_ + "attribute att ON (al.id_attribute = att.id_attribute) ";
            // Tax rules match the address's country and state, or rules with 0 in either field.
            consulta += string.Format(@" LEFT JOIN {0}attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group and agl.id_lang = {1} ) LEFT JOIN {2}tax_rule tr1 ON (tr1.id_tax_rules_group = ps1.id_tax_rules_group and ps1.id_shop = {3} AND (tr1.id_country = {4} or tr1.id_country = 0) and (tr1.id_state = {5} or tr1.id_state = 0 ) )", ps_, Settings.Default.strIdLang, ps_, id_shop, address.Id_country, address.Id_state);
            // sec ties the customer to the surcharge, and se gives the surcharge type for the tax
            // rule or tax; table names and the join condition follow the layout.
            consulta += @" LEFT JOIN " + ps_ + "tax t1 ON (t1.id_tax = tr1.id_tax) LEFT JOIN " + ps_ + (Tools.Prestashop17oSuperior() ? "idxrrecargoe_customer" : "surchage_eq_customers") + " as sec on(sec.id_customer=" + customer.Id_customer + ") LEFT JOIN " + ps_ + (Tools.Prestashop17oSuperior() ? "idxrrecargoe_tipo" : "surchage_eq") + " as se on(" + (Tools.Prestashop17oSuperior() ? "se.id_tax_rules_group = tr1.id_tax_rules_group  and se.active=1 and se.deleted=0" : "se.id_tax=t1.id_tax") + ") ";
            consulta +=
            sql1;
            // Product names and category names come from language and shop 1; ps1.active follows
            // activeProducts.
            consulta += @" WHERE pl.id_lang = 1 and pl.id_shop = 1 AND cl.id_lang = 1 and ps1.active=" + (activeProducts ? "1" : "0") + " ";
            // Grouping per product and combination collapses rows multiplied by the category, tag
            // and attribute joins.
            consulta += @" GROUP BY p.id_product, pac.id_product_attribute ";
            // order is raw SQL placed after ORDER BY.
            consulta += "ORDER BY " + order;
            consulta += ")as t";
            return Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>(consulta);
        }

        /// <summary>
        /// Name of the surcharge rate column in table se for each layout; every pvp and price
        /// formula above reads it.
        /// </summary>
        private string getRecargoRateName()
        {
            if (Tools.Prestashop17oSuperior())
            {
                return "tax_rate";
            }
            else { return "rate"; }
        }

        /// <summary>
        /// Recomputes one summary line for the listed orders at one tax rate: subtracts
        /// descuentos_productos_sin_impuestos from the summed paid total with tax, removes the tax
        /// at tax_rate, and rounds the results with Tools.ps_round to two decimals.
        /// </summary>
        internal ps_order_detailDTONew get_fixed_order_detail(string id_orders, decimal descuentos_productos_sin_impuestos, decimal tax_rate)
        {
            var describe_order = "select sum(total_paid_tax_incl) as sum_paid_tax_incl, sum(total_paid_tax_excl) as sum_paid_tax_excl, " +
                                    "sum(total_discounts_tax_incl) as sum_discounts_tax_incl, sum(total_discounts_tax_excl) as sum_discounts_tax_excl, sum(total_products), sum(total_products_wt) " +
                                    "from " + Settings.Default.strBDPrefix + "orders " +
                  "where id_order in (" + id_orders + ")";
            // No connection is opened or closed in this method.
            var totals = ejecutarConsulta(describe_order, true);

            var fixed_order_detail = new ps_order_detailDTONew();
            // The aggregate query returns one row, so the loop runs once; if no order matches, the
            // sums are NULL, ToString gives empty text and Convert.ToDecimal throws.
            foreach (DataRow row in totals.Rows)
            {
                decimal sum_paid_tax_incl = Convert.ToDecimal(row["sum_paid_tax_incl"].ToString());
                decimal sum_paid_tax_excl = Convert.ToDecimal(row["sum_paid_tax_excl"].ToString());
                decimal sum_discounts_tax_incl = Convert.ToDecimal(row["sum_discounts_tax_incl"].ToString());
                decimal sum_discounts_tax_excl = Convert.ToDecimal(row["sum_discounts_tax_excl"].ToString());
                decimal corrected_paid_tax_incl = sum_paid_tax_incl - descuentos_productos_sin_impuestos;
                // Removes the tax from the corrected total: 108.90 / 1.21 = 90.00, leaving 18.90
                // of tax.
                decimal corrected_paid_tax_excl = corrected_paid_tax_incl / (1 + ((tax_rate) / 100));
                decimal corrected_paid_tax_amount = corrected_paid_tax_incl - corrected_paid_tax_excl;
                fixed_order_detail.total_descuentos_tax_excl = Tools.ps_round(sum_discounts_tax_excl, 2);
                fixed_order_detail.total_descuentos_tax_incl = Tools.ps_round(sum_discounts_tax_incl, 2);
                fixed_order_detail.total_price_tax_incl = Tools.ps_round(corrected_paid_tax_incl, 2);
                fixed_order_detail.total_price_tax_excl = Tools.ps_round(corrected_paid_tax_excl, 2);
                fixed_order_detail.total_tax_amount = Tools.ps_round(corrected_paid_tax_amount, 2);
            }
            return fixed_order_detail;
        }
        /// <summary>
        /// Builds one subquery that narrows specific prices for the customer context: rows whose
        /// shop, currency, country, group and customer equal the given value or 0, inside the date
        /// window, are numbered with rowNum, sorted by product, customer and the priority columns,
        /// and collapsed by GROUP BY to one row per product and combination.
        /// </summary>
        private string getPreciosbyPriority(ValvaVan.Model.Object.ps_specific_price_priorityDTO priority, int id_shop, int id_currency, ps_customerDTO customer, int id_country, string rowNum, string fechaDesde, string fechaHasta, bool priorityGenerica = false)
        {
            string sql = "";
            // The priority text is split on ';' into column names used as sort keys;
            // 'id_shop;id_currency' adds id_shop desc, id_currency desc before from_quantity desc.
            var projections = priority.Priority.Split(';').ToList();

            sql += "select* from( ";
            sql += "select " + rowNum + ":= " + rowNum + " + 1 as contador," +
            "t.* from ";
            sql += "(select " +
                    "sp.* ";
            sql += "from " + ps_ + "specific_price as sp ";

            // The priority subquery keeps products whose specific_price_priority row has this
            // exact priority text; the generic one keeps products with no such row.
            if (!priorityGenerica)
            {
                sql += "inner join " + ps_ + "specific_price_priority as spp on(spp.id_product = sp.id_product and spp.priority = '" + priority.Priority + "') ";
                sql += @"where (id_shop in (" + id_shop + ", 0) " +
                        "AND id_currency in (" + id_currency + ", 0) " +
                        "AND id_country in (" + id_country + ", 0) " +
                        "AND id_group in (" + customer.Id_default_group + ", 0) " +
                        "AND id_customer in (" + customer.Id_customer + ", 0) ";
            }
            else
            {
                sql += @"where id_product not in (select id_product from " + ps_ + "specific_price_priority as spp) and (id_shop in (" + id_shop + ", 0) " +
                        "AND id_currency in (" + id_currency + ", 0) " +
                        "AND id_country in (" + id_country + ", 0) " +
                        "AND id_group in (" + customer.Id_default_group + ", 0) " +
                        "AND id_customer in (" + customer.Id_customer + ", 0) ";
            }

            // A price row qualifies when from is after fechaDesde and to is before fechaHasta,
            // both strict comparisons, or when the column holds the literal given in the query.
            sql += @" and (`from` >'" + fechaDesde + "' OR `from`='0000-00-00 00:00:00') and (`to` <'" + fechaHasta + "' OR `to`='0000-00-00 00:00:00'))) as t " +
                    " order by id_product,id_customer desc, ";

            // Each priority column is appended in descending order, with a trailing comma that the
            // from_quantity key below completes.
            foreach (var projection in projections)
            {
                sql += " " + projection + " desc,";
            }
            sql += " from_quantity desc ";
            sql += ") as f ";
            // Collapses the sorted candidates to one row per product and combination.
            sql += "group by id_product,id_product_attribute ";

            return sql;
        }

        /// <summary>
        /// Prices one order line: gets a base line from obPedido.obProducto.precioBrutoProductoNew
        /// for the seller's selected customer and address with the TPV's shop, currency and
        /// warehouse, fixes the name and attribute, optionally overrides prices from a price hook,
        /// and then derives calculated_porcentual_discount against pvp. Any exception gives null.
        /// </summary>
        public ps_order_detailDTONew calcularPrecio(CPedido obPedido, ps_sellerDTO vendedorSeleccionado, ps_tpv_specific_configDTO obTPV, decimal dblCantidadAnterior, string strIdProducto, string strNombreProducto, decimal cantidadLinea, string strIdCombinacion = "0", bool blComprobarStock = false)
        {
            try
            {
                new ps_surchage_eqDAO();
                ValvaVan.Model.Object.ps_order_detailDTONew obProducto_Pedido;
                // precios_tienda_fisica equal to 1 selects store-mode pricing in the product call.
                bool modeTpv = obTPV.precios_tienda_fisica == 1;
                // int.Parse throws on an empty address id, which ends in the outer catch and a
                // null return.
                var customer_address = new ps_addressDAO().getById(int.Parse(vendedorSeleccionado.idAddressCustomer));
                obProducto_Pedido = obPedido.obProducto.precioBrutoProductoNew(strIdProducto, vendedorSeleccionado.idGroupCustomer, vendedorSeleccionado.id_country,
                    vendedorSeleccionado.id_state, obTPV.Id_currency,
                    vendedorSeleccionado.idCustomer, cantidadLinea, obTPV.Id_shop, customer_address, strIdCombinacion, obTPV.Id_warehouse, blComprobarStock, true, dblCantidadAnterior, modeTpv);
                obProducto_Pedido.product_id = strIdProducto;
                // The queried name is replaced by strNombreProducto when empty or different,
                // except when it equals '$$$', which is kept.
                if (string.IsNullOrEmpty(obProducto_Pedido.product_name) || obProducto_Pedido.product_name != strNombreProducto)
                {
                    if (obProducto_Pedido.product_name != "$$$")
                    {
                        obProducto_Pedido.product_name = strNombreProducto;
                    }
                }
                // An empty combination id becomes '0'.
                if (string.IsNullOrEmpty(obProducto_Pedido.product_attribute_id)) obProducto_Pedido.product_attribute_id = "0";

                if (Settings.Default.blHabilitarHooksAccionTPV || Settings.Default.blForceHook)
                {
                    // Any failure in the hook calls is swallowed, leaving the prices from
                    // precioBrutoProductoNew in place.
                    try
                    {
                        // Each hook result is a tuple: Item1 tells whether it ran and Item2 is the
                        // price; the two calls differ only in the last argument, '0' and '1'.
                        var HookActionResultWT = Tools.ejecutarHookAccion_getProductPriceByCustomer(vendedorSeleccionado.idCustomer, strIdProducto, strIdCombinacion, cantidadLinea.ToString(), vendedorSeleccionado.idAddressCustomer, obTPV.Id_shop.ToString(), "0");
                        var HookActionResultTE = Tools.ejecutarHookAccion_getProductPriceByCustomer(vendedorSeleccionado.idCustomer, strIdProducto, strIdCombinacion, cantidadLinea.ToString(), vendedorSeleccionado.idAddressCustomer, obTPV.Id_shop.ToString(), "1");
                        // Modificación para desactivar el hook en base al estado fiscal de la tienda que tiene asignada el cliente.
                        if (ModulesDAO.addressShopTaxRemove(int.Parse(obTPV.Id_shop), int.Parse(vendedorSeleccionado.idAddressCustomer)))
                        {
                            // When the shop and address remove tax, the WT price is used with and
                            // without tax, so the tax amount is 0: 8.00 for 3 units gives 24.00
                            // for both totals.
                            obProducto_Pedido.total_price_tax_incl = HookActionResultWT.Item2 * obProducto_Pedido.product_quantity;
                            obProducto_Pedido.unit_price_tax_incl = HookActionResultWT.Item2;
                            obProducto_Pedido.total_price_tax_excl = HookActionResultWT.Item2 * obProducto_Pedido.product_quantity;
                            obProducto_Pedido.unit_price_tax_excl = HookActionResultWT.Item2;
                            obProducto_Pedido.total_tax_amount = obProducto_Pedido.total_price_tax_incl - obProducto_Pedido.total_price_tax_excl;
                        }
                        else if (HookActionResultWT.Item1 && HookActionResultTE.Item1)
                        {
                            // Si se ha ejecutado el hook para calcular el precio del producto, se vuelve a calcular el producto con los precios del hook.
                            obProducto_Pedido.total_price_tax_incl = (HookActionResultTE.Item2 + (
                                 HookActionResultWT.Item2 *
                                 (obProducto_Pedido.req_rate / 100)) // Calculo del Recargo
                                ) * obProducto_Pedido.product_quantity;

                            // The unit price with tax is the TE price plus surcharge on the WT
                            // price: 12.10 + 10.00 × 0.052 = 12.62, and the total above multiplies
                            // this by the quantity.
                            obProducto_Pedido.unit_price_tax_incl = HookActionResultTE.Item2 +
                                (HookActionResultWT.Item2 * (obProducto_Pedido.req_rate / 100));

                            obProducto_Pedido.total_price_tax_excl = HookActionResultWT.Item2 * obProducto_Pedido.product_quantity;
                            obProducto_Pedido.unit_price_tax_excl = HookActionResultWT.Item2;
                            obProducto_Pedido.total_tax_amount = obProducto_Pedido.total_price_tax_incl - obProducto_Pedido.total_price_tax_excl;
                            // The unit surcharge comes from the tax-exclusive price: 10.00 × 0.052
                            // = 0.52.
                            obProducto_Pedido.unit_req_amount = obProducto_Pedido.unit_price_tax_excl * (obProducto_Pedido.req_rate / 100);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // A pvp of 0 would divide by zero, so the discount is set to 0.
                if (obProducto_Pedido.pvp == 0)
                {
                    obProducto_Pedido.calculated_porcentual_discount = 0;
                }
                else
                {
                    // Discount percent = 100 - round(100 × unit price with tax / pvp, 2): 10.89
                    // against 12.10 gives 100 - 90.00 = 10.00.
                    obProducto_Pedido.calculated_porcentual_discount = (
                        100 - decimal.Round(100 * obProducto_Pedido.unit_price_tax_incl / obProducto_Pedido.pvp, 2));
                }

                return obProducto_Pedido;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
