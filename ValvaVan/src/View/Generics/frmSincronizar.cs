/*
 * Shows a small borderless progress window while a BackgroundWorker synchronizes a set of database
 * tables through sincronizarDAO, then closes itself. The constructor builds, once per process, a
 * static map from table name to column-name list, adding some entries only when a query against
 * the online INFORMATION_SCHEMA finds the table, and then wires the worker's events. When the form
 * is shown it positions itself and starts the worker. DoWork applies pending deletions, syncs the
 * tables in a set order and reports an accumulated percentage, which ProgressChanged writes to the
 * label on the UI thread. RunWorkerCompleted closes the form whether the sync finished, failed or
 * was skipped for lack of a connection.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ValvaVan.Properties;
using System.Threading;
using System.ComponentModel;
using System.Drawing;

namespace ValvaVan.View.Generics
{
    public partial class frmSincronizar : FormBase
    {
        #region Atributos

        /// <summary>
        /// Parser for the layout XML read in cargarPlantilla; it is created in the constructor
        /// before cargarPlantilla runs, which needs it.
        /// </summary>
        private CXml obXml;
        private frmSincronizar _splashForm;
        /// <summary>
        /// Static, so every instance shares one map of table name to the column names passed with
        /// it to each sync call. Only the first constructor call fills it, and DoWork both iterates
        /// its keys and divides 100 by their count.
        /// </summary>
        private static Dictionary<string, List<string>> data;
        /// <summary>
        /// Supplies the table name used both to check for the tracking table and as its key in the
        /// map.
        /// </summary>
        private ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();

        /// <summary>
        /// One worker per form instance; its handlers are attached at the end of the constructor,
        /// and frmSincronizar_Shown starts it.
        /// </summary>
        private BackgroundWorker bw = new BackgroundWorker();
        private Thread workerThread;
        private bool blMostrar = true;
        /// <summary>
        /// Set by the constructor; when true, Shown moves the window to the bottom-right corner,
        /// and otherwise it only drops TopMost.
        /// </summary>
        private bool ejecutaSegundoPlano = true;
        private bool ejecutando = true;
        /// <summary>
        /// When false, DoWork skips every sincronizaTablaBDLocal call and runs only the Online
        /// ones.
        /// </summary>
        private bool ejecutaTodo = true;
        #endregion

        /// <summary>
        /// Both flags default to true, so new frmSincronizar() gives a corner window that runs both
        /// the Local and the Online calls. InitializeComponent must come first because
        /// cargarPlantilla then overwrites the designer's colors and image.
        /// </summary>
        public frmSincronizar(bool segundoPlano = true, bool Todo = true)
        {
            InitializeComponent();

            ejecutando = true;
            ejecutaTodo = Todo;
            //Here we make some settings related to the form behavior in runtime
            this.DoubleBuffered = true;

            obXml = new CXml();
            // Used here only for the INFORMATION_SCHEMA existence checks while the map is built.
            sincronizarDAO obSincronizar = new sincronizarDAO();
            cargarPlantilla();
            ejecutaSegundoPlano = segundoPlano;

            // The map is built on the first construction only, and later instances reuse it, so
            // its conditional entries reflect the checks made at that time. The field is assigned
            // before it is filled, so if a lookup throws midway, the partial map stays and is not
            // rebuilt. Dictionary.Add throws on a repeated key, so each table name may appear only
            // once.
            if (data == null)
            {
                data = new Dictionary<string, List<string>>();

                // Each key is a table name without prefix, and each list holds one or more column
                // names; cart_product, for example, passes four.
                data.Add("customer", new List<string> { "id_customer" });
                data.Add("orders", new List<string> { "id_order" });
                data.Add("address", new List<string> { "id_address" });
                data.Add("address_format", new List<string> { "id_country" });
                data.Add("attribute", new List<string> { "id_attribute" });
                data.Add("attribute_group", new List<string> { "id_attribute_group" });
                data.Add("attribute_group_lang", new List<string> { "id_attribute_group", "id_lang" });
                data.Add("attribute_group_shop", new List<string> { "id_attribute_group", "id_shop" });
                data.Add("attribute_impact", new List<string> { "id_attribute_impact" });
                data.Add("attribute_lang", new List<string> { "id_attribute", "id_lang" });
                data.Add("attribute_shop", new List<string> { "id_attribute", "id_shop" });
                data.Add("carrier", new List<string> { "id_carrier" });
                data.Add("carrier_group", new List<string> { "id_carrier", "id_group" });
                data.Add("carrier_lang", new List<string> { "id_lang", "id_shop", "id_carrier" });
                data.Add("carrier_shop", new List<string> { "id_carrier", "id_shop" });
                data.Add("carrier_tax_rules_group_shop", new List<string> { "id_carrier", "id_tax_rules_group", "id_shop" });
                data.Add("carrier_zone", new List<string> { "id_carrier", "id_zone" });
                data.Add("cart", new List<string> { "id_cart" });
                data.Add("cart_product", new List<string> { "id_cart", "id_product", "id_product_attribute", "id_address_delivery" });
                data.Add("cart_rule", new List<string> { "id_cart_rule" });
                data.Add("cart_cart_rule", new List<string> { "id_cart", "id_cart_rule" });
                data.Add("cart_rule_combination", new List<string> { "id_cart_rule_1", "id_cart_rule_2" });
                data.Add("cart_rule_carrier", new List<string> { "id_cart_rule", "id_carrier" });
                data.Add("cart_rule_country", new List<string> { "id_cart_rule", "id_country" });
                data.Add("cart_rule_group", new List<string> { "id_cart_rule", "id_group" });
                data.Add("cart_rule_lang", new List<string> { "id_cart_rule", "id_lang" });
                data.Add("cart_rule_product_rule", new List<string> { "id_product_rule" });
                data.Add("cart_rule_product_rule_group", new List<string> { "id_product_rule_group" });
                data.Add("cart_rule_product_rule_value", new List<string> { "id_product_rule", "id_item" });
                data.Add("cart_rule_shop", new List<string> { "id_cart_rule", "id_shop" });
                data.Add("category", new List<string> { "id_category" });
                data.Add("category_group", new List<string> { "id_category", "id_group" });
                data.Add("category_lang", new List<string> { "id_category", "id_shop", "id_lang" });
                data.Add("category_product", new List<string> { "id_category", "id_product" });
                data.Add("category_shop", new List<string> { "id_category", "id_shop" });
                data.Add("country", new List<string> { "id_country" });
                data.Add("country_lang", new List<string> { "id_country", "id_lang" });
                data.Add("country_shop", new List<string> { "id_country", "id_shop" });
                data.Add("state", new List<string> { "id_state" });
                data.Add("currency", new List<string> { "id_currency" });
                data.Add("currency_shop", new List<string> { "id_currency", "id_shop" });
                data.Add("customer_group", new List<string> { "id_customer", "id_group" });
                data.Add("gender", new List<string> { "id_gender" });
                data.Add("gender_lang", new List<string> { "id_gender", "id_lang" });
                data.Add("group", new List<string> { "id_group" });
                data.Add("group_lang", new List<string> { "id_group", "id_lang" });
                data.Add("group_reduction", new List<string> { "id_group_reduction" });
                data.Add("group_shop", new List<string> { "id_group", "id_shop" });

                data.Add("employee", new List<string> { "id_employee" });
                data.Add("employee_shop", new List<string> { "id_employee", "id_shop" });

                data.Add("delivery", new List<string> { "id_delivery" });
                data.Add("profile", new List<string> { "id_profile" });
                data.Add("profile_lang", new List<string> { "id_profile", "id_lang" });

                // The access table gets a different second column depending on
                // Tools.Prestashop17oSuperior(), and this is decided once, along with the rest of
                // the map.
                if (Tools.Prestashop17oSuperior())
                {
                    data.Add("access", new List<string> { "id_profile", "id_authorization_role" });
                }
                else
                {
                    data.Add("access", new List<string> { "id_profile", "id_tab" });
                }

                data.Add("feature", new List<string> { "id_feature" });
                data.Add("feature_lang", new List<string> { "id_feature", "id_lang" });
                data.Add("feature_product", new List<string> { "id_feature", "id_product" });
                data.Add("feature_shop", new List<string> { "id_feature", "id_shop" });
                data.Add("feature_value", new List<string> { "id_feature_value" });
                data.Add("feature_value_lang", new List<string> { "id_feature_value", "id_lang" });
                data.Add("lang", new List<string> { "id_lang" });
                data.Add("lang_shop", new List<string> { "id_lang", "id_shop" });
                data.Add("manufacturer", new List<string> { "id_manufacturer" });
                data.Add("manufacturer_lang", new List<string> { "id_manufacturer", "id_lang" });
                data.Add("manufacturer_shop", new List<string> { "id_manufacturer", "id_shop" });

                data.Add("order_carrier", new List<string> { "id_order_carrier" });
                data.Add("order_cart_rule", new List<string> { "id_order_cart_rule" });
                data.Add("order_detail", new List<string> { "id_order_detail" });
                data.Add("order_detail_tax", new List<string> { "id_order_detail" });
                data.Add("order_history", new List<string> { "id_order_history" });
                data.Add("order_invoice", new List<string> { "id_order_invoice" });
                data.Add("order_invoice_payment", new List<string> { "id_order_invoice", "id_order_payment" });

                data.Add("order_invoice_tax", new List<string> { "id_order_invoice" });
                data.Add("order_message", new List<string> { "id_order_message" });
                data.Add("order_message_lang", new List<string> { "id_order_message", "id_lang" });
                data.Add("order_payment", new List<string> { "id_order_payment" });
                data.Add("order_return", new List<string> { "id_order_return" });
                data.Add("order_return_detail", new List<string> { "id_order_return", "id_order_detail", "id_customization" });
                data.Add("order_return_state", new List<string> { "id_order_return_state" });
                data.Add("order_return_state_lang", new List<string> { "id_order_return_state", "id_lang" });
                data.Add("order_slip", new List<string> { "id_order_slip" });
                data.Add("order_slip_detail", new List<string> { "id_order_slip", "id_order_detail" });
                data.Add("order_slip_detail_tax", new List<string> { "id_order_slip_detail" });
                data.Add("order_state", new List<string> { "id_order_state" });
                data.Add("order_state_lang", new List<string> { "id_order_state", "id_lang" });
                data.Add("product", new List<string> { "id_product" });
                data.Add("product_attachment", new List<string> { "id_product", "id_attachment" });
                data.Add("product_attribute", new List<string> { "id_product_attribute" });
                data.Add("product_attribute_combination", new List<string> { "id_attribute", "id_product_attribute" });
                data.Add("product_attribute_image", new List<string> { "id_product_attribute", "id_image" });
                data.Add("product_attribute_shop", new List<string> { "id_product_attribute", "id_shop" });
                data.Add("product_carrier", new List<string> { "id_product", "id_carrier_reference", "id_shop" });
                data.Add("product_country_tax", new List<string> { "id_product", "id_country" });
                data.Add("product_download", new List<string> { "id_product_download" });
                data.Add("product_group_reduction_cache", new List<string> { "id_product", "id_group" });
                data.Add("product_lang", new List<string> { "id_product", "id_shop", "id_lang" });
                data.Add("product_sale", new List<string> { "id_product" });
                data.Add("product_shop", new List<string> { "id_product", "id_shop" });
                data.Add("product_supplier", new List<string> { "id_product_supplier" });
                data.Add("product_tag", new List<string> { "id_product", "id_tag" });
                data.Add("range_price", new List<string> { "id_range_price" });
                data.Add("range_weight", new List<string> { "id_range_weight" });
                data.Add("specific_price", new List<string> { "id_specific_price" });
                data.Add("specific_price_priority", new List<string> { "id_specific_price_priority", "id_product" });
                data.Add("specific_price_rule", new List<string> { "id_specific_price_rule" });
                data.Add("specific_price_rule_condition", new List<string> { "id_specific_price_rule_condition" });
                data.Add("specific_price_rule_condition_group", new List<string> { "id_specific_price_rule_condition_group", "id_specific_price_rule" });

                data.Add("stock_mvt", new List<string> { "id_stock_mvt" });
                data.Add("stock", new List<string> { "id_stock" });
                data.Add("stock_available", new List<string> { "id_stock_available" });

                data.Add("stock_mvt_reason", new List<string> { "id_stock_mvt_reason" });
                data.Add("stock_mvt_reason_lang", new List<string> { "id_stock_mvt_reason", "id_lang" });
                data.Add("supplier", new List<string> { "id_supplier" });
                data.Add("supplier_lang", new List<string> { "id_supplier", "id_lang" });
                data.Add("supplier_shop", new List<string> { "id_supplier", "id_shop" });
                data.Add("supply_order", new List<string> { "id_supply_order" });
                data.Add("supply_order_detail", new List<string> { "id_supply_order_detail" });
                data.Add("supply_order_history", new List<string> { "id_supply_order_history" });
                data.Add("supply_order_receipt_history", new List<string> { "id_supply_order_receipt_history" });

                data.Add("supply_order_state", new List<string> { "id_supply_order_state" });
                data.Add("supply_order_state_lang", new List<string> { "id_supply_order_state", "id_lang" });

                data.Add("tax", new List<string> { "id_tax" });
                data.Add("tax_lang", new List<string> { "id_tax", "id_lang" });
                data.Add("tax_rule", new List<string> { "id_tax_rule" });
                data.Add("tax_rules_group", new List<string> { "id_tax_rules_group" });
                data.Add("tax_rules_group_shop", new List<string> { "id_tax_rules_group", "id_shop" });
                data.Add("zone", new List<string> { "id_zone" });
                data.Add("zone_shop", new List<string> { "id_zone", "id_shop" });
                data.Add("batch_control", new List<string> { "id_batch_control" });
                data.Add("budget", new List<string> { "id_budget" });
                data.Add("budget_product", new List<string> { "id_budget_product" });
                data.Add("configuration", new List<string> { "id_configuration" });
                data.Add("configuration_lang", new List<string> { "id_configuration", "id_lang" });
                data.Add("customer_credit", new List<string> { "id_customer" });
                data.Add("customer_credit_history", new List<string> { "id_customer_credit", "date_add" });
                data.Add("customer_extra_info", new List<string> { "id" });
                data.Add("customer_message", new List<string> { "id_customer_message" });
                data.Add("customer_thread", new List<string> { "id_customer_thread" });

                //DELUXE TRACKING
                if (obSincronizar.datatableOnline("select table_name from INFORMATION_SCHEMA.tables where table_name = '" + Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName + "'").Rows.Count != 0)
                {
                    // Added only when the online query for the prefixed name,
                    // Settings.Default.strBDPrefix plus tableName, returns at least one row; the
                    // key itself stays unprefixed.
                    data.Add(obDeluxetrackingDAO.tableName, new List<string> { "id_tracking" });
                }

                data.Add("image", new List<string> { "id_image" });
                data.Add("image_lang", new List<string> { "id_image", "id_lang" });
                data.Add("image_shop", new List<string> { "id_image", "id_shop" });
                data.Add("image_type", new List<string> { "id_image_type" });

                data.Add("in_aisle", new List<string> { "id_aisle" });
                data.Add("in_appointments", new List<string> { "auto_id" });

                data.Add("in_bank_account", new List<string> { "id_bank_account" });
                data.Add("in_common_payment_data", new List<string> { "id_customer" });
                data.Add("in_order_products_packed", new List<string> { "id_order", "id_product", "id_product_attribute" });
                data.Add("in_payment_method", new List<string> { "id_payment_method" });
                data.Add("in_permissions", new List<string> { "id_permission" });
                data.Add("in_product_ubication", new List<string> { "id_product_ubication" });
                data.Add("in_supplier_alert", new List<string> { "id_supplier_alert" });
                data.Add("in_warehouse_movement_associations", new List<string> { "id_warehouse_master_movement", "id_stock_movement" });
                data.Add("in_warehouse_movement_detail", new List<string> { "id" });
                data.Add("in_warehouse_movement_master", new List<string> { "id" });
                data.Add("innova_labels", new List<string> { "id_label" });
                data.Add("innova_rates_description", new List<string> { "id_rate" });
                data.Add("innova_rates_group", new List<string> { "id_group", "id_shop" });
                data.Add("innova_rates_price", new List<string> { "id_rate", "id_product", "id_shop" });
                data.Add("innova_stock_control", new List<string> { "id" });
                data.Add("invoice", new List<string> { "id_invoice" });
                data.Add("invoice_detail", new List<string> { "id_invoice_detail" });
                data.Add("invoice_line", new List<string> { "id_invoice_line" });
                data.Add("message", new List<string> { "id_message" });
                data.Add("seller", new List<string> { "id_seller" });
                data.Add("seller_child_sellers", new List<string> { "id_seller", "id_child_seller" });
                data.Add("seller_customers", new List<string> { "id_seller", "id_customer" });
                data.Add("seller_history", new List<string> { "id_seller_history" });
                data.Add("seller_payments", new List<string> { "id_seller_payment" });
                data.Add("shop", new List<string> { "id_shop" });
                data.Add("shop_group", new List<string> { "id_shop_group" });
                data.Add("shop_url", new List<string> { "id_shop_url" });
                data.Add("store", new List<string> { "id_store" });
                data.Add("store_shop", new List<string> { "id_store", "id_shop" });
                data.Add("supported_invoice", new List<string> { "id_supported_invoice" });

                // The four surcharge tables are added together, but only the prefixed surchage_eq
                // name is checked; if that table is absent, none of the four enter the map.
                if (obSincronizar.datatableOnline("select table_name from INFORMATION_SCHEMA.tables where table_name = '" + Settings.Default.strBDPrefix + "surchage_eq'").Rows.Count != 0)
                {
                    data.Add("surchage_eq", new List<string> { "id_surchage" });
                    data.Add("surchage_eq_customers", new List<string> { "id_customer" });
                    data.Add("surcharge_categories", new List<string> { "id" });
                    data.Add("surcharge_delivery", new List<string> { "id_order" });
                }

                data.Add("timezone", new List<string> { "id_timezone" });
                data.Add("tpv", new List<string> { "id_tpv" });
                data.Add("tpv_connection_closures", new List<string> { "id_tpv_connection_closures" });
                data.Add("tpv_connection_events", new List<string> { "id_tpv_connection_events" });
                data.Add("tpv_connection_orders", new List<string> { "id_tpv_connection", "id_order" });
                data.Add("tpv_connections", new List<string> { "id_tpv_connection" });
                data.Add("tpv_equipo", new List<string> { "id_equipo_tpv" });
                data.Add("tpv_specific_config_shop", new List<string> { "id_tpv", "id_equipo_tpv" });
                data.Add("tpv_temp_ticket", new List<string> { "id_linea", "id_seller" });
                data.Add("transfer_control", new List<string> { "id_transfer_control" });
                data.Add("peldaza_supply_order", new List<string> { "id_peldaza_supply_order" });
                data.Add("peldaza_supply_order_products", new List<string> { "id_peldaza_supply_order_products" });
                data.Add("warehouse", new List<string> { "id_warehouse" });
                data.Add("warehouse_carrier", new List<string> { "id_carrier", "id_warehouse" });
                data.Add("warehouse_product_location", new List<string> { "id_warehouse_product_location" });
                data.Add("warehouse_shop", new List<string> { "id_shop", "id_warehouse" });

                data.Add("customization", new List<string> { "id_customization", "id_address_delivery", "id_cart", "id_product" });
                data.Add("customization_field", new List<string> { "id_customization_field" });
                data.Add("customization_field_lang", new List<string> { "id_customization_field", "id_lang", "id_shop" });
                data.Add("customized_data", new List<string> { "id_customization", "type", "index" });
                data.Add("page_viewed", new List<string> { "id_page", "id_shop", "id_date_range" });
                data.Add("date_range", new List<string> { "id_date_range" });
                data.Add("page", new List<string> { "id_page" });
                data.Add("page_type", new List<string> { "id_page_type" });
                data.Add("module", new List<string> { "id_module" });
                data.Add("contact", new List<string> { "id_contact" });
                data.Add("contact_lang", new List<string> { "id_contact", "id_lang" });
                data.Add("contact_shop", new List<string> { "id_contact", "id_shop" });
            }

            // ReportProgress throws InvalidOperationException unless progress reporting is
            // enabled, and DoWork calls it after every step.
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            // The handlers are attached here, before Shown can call RunWorkerAsync, so the first
            // run already has them.
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }

        #region Eventos bw
        /// <summary>
        /// Runs on a thread-pool thread, so it touches no controls and sends progress through
        /// ReportProgress. With no internet connection the whole body is skipped and the method
        /// returns at once, so RunWorkerCompleted closes the form without syncing anything.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            ejecutando = true;
            var worker = sender as BackgroundWorker;
            // Kept so FormClosed can release the reference if the form closes while a sync is running.
            workerThread = Thread.CurrentThread;
            // Set only inside the main loop. The error text therefore names a table only for
            // failures from the loop onward, and a failure after the loop still names the last
            // table the loop visited.
            string tabla = "";
            // A fresh DAO for each run; the constructor's local instance is not reused here.
            sincronizarDAO obSincronizar = new sincronizarDAO();
            try
            {
                if (Tools.CheckForInternetConnection())
                {
                    // Pending deletions come back as rows whose query column holds a statement.
                    // Each statement is run online, in row order, before any table is synced.
                    DataTable tabla_eliminar = obSincronizar.datosEliminar();
                    if (tabla_eliminar.Rows.Count > 0)
                    {
                        foreach (DataRow rw_eliminar in tabla_eliminar.Rows)
                        {
                            obSincronizar.ejecutaSentenciaOnline(rw_eliminar["query"].ToString());
                        }
                        // Called only when at least one deletion row existed, and only after all
                        // of them ran; if any statement throws, control goes to the catch and this
                        // call is skipped.
                        obSincronizar.limpia_Innova_delete();
                    }

                    // These are the tables handled by the fixed steps around the loop, and the
                    // loop skips exactly these five. tpv, tpv_connection_closures and
                    // tpv_connection_events are also handled before the loop but are not listed
                    // here, so the loop passes them to the sync calls again.
                    List<string> tablasComercios = new List<string> { "customer", "orders", "address", "stock_mvt", "tpv_connections" };
                    // Tables in this list get only the Online call inside the loop, whatever the
                    // value of ejecutaTodo.
                    List<string> tablasCentral = new List<string> { "stock", "stock_available", "stock_mvt_reason", "stock_mvt_reason_lang", "module", "contact", "contact_lang", "contact_shop" };

                    // Decimal keeps the fraction: with 160 keys each step is 0.625, where integer
                    // division would give 0. There are count minus 1 steps in all (three before
                    // the loop, count minus 5 inside it, one after it). With 160 keys the sum
                    // therefore reaches 99.375, which shows as 99, and the explicit 100 below
                    // completes the bar.
                    decimal porcentajePorTabla = 100 / (Convert.ToDecimal(data.Keys.Count));
                    decimal porcentajeSync = 0;

                    // Convert.ToInt32 rounds the decimal to the nearest integer, with ties going
                    // to the even number, so 0.625 shows as 1 and 1.25 also shows as 1.
                    worker.ReportProgress(Convert.ToInt32(porcentajeSync));

                    // The first step covers customer, address and the tpv tables. The Local calls
                    // run first, and only when ejecutaTodo is true; the Online calls for the same
                    // tables follow.
                    if (ejecutaTodo)
                    {
                        obSincronizar.sincronizaTablaBDLocal("customer", new List<string> { "id_customer" });
                        obSincronizar.sincronizaTablaBDLocal("address", new List<string> { "id_address" });
                        obSincronizar.sincronizaTablaBDLocal("tpv_connections", new List<string> { "id_tpv_connection" });

                        obSincronizar.sincronizaTablaBDLocal("tpv", new List<string> { "id_tpv" });
                        obSincronizar.sincronizaTablaBDLocal("tpv_connection_closures", new List<string> { "id_tpv_connection_closures" });
                        obSincronizar.sincronizaTablaBDLocal("tpv_connection_events", new List<string> { "id_tpv_connection_events" });
                    }

                    porcentajeSync += porcentajePorTabla;
                    worker.ReportProgress(Convert.ToInt32(porcentajeSync));

                    obSincronizar.sincronizaTablaBDOnline("customer", new List<string> { "id_customer" });
                    obSincronizar.sincronizaTablaBDOnline("address", new List<string> { "id_address" });
                    obSincronizar.sincronizaTablaBDOnline("tpv_connections", new List<string> { "id_tpv_connection" });

                    obSincronizar.sincronizaTablaBDOnline("tpv", new List<string> { "id_tpv" });
                    obSincronizar.sincronizaTablaBDOnline("tpv_connection_closures", new List<string> { "id_tpv_connection_closures" });
                    obSincronizar.sincronizaTablaBDOnline("tpv_connection_events", new List<string> { "id_tpv_connection_events" });

                    porcentajeSync += porcentajePorTabla;
                    worker.ReportProgress(Convert.ToInt32(porcentajeSync));

                    // Orders come after customers and addresses, with the same order of Local then
                    // Online calls.
                    if (ejecutaTodo)
                    {
                        obSincronizar.sincronizaTablaBDLocal("orders", new List<string> { "id_order" });
                    }

                    obSincronizar.sincronizaTablaBDOnline("orders", new List<string> { "id_order" });

                    porcentajeSync += porcentajePorTabla;
                    worker.ReportProgress(Convert.ToInt32(porcentajeSync));

                    // Walks the shared map in its enumeration order. Each table not skipped gets
                    // the Online call, then the Local call unless it is in tablasCentral or
                    // ejecutaTodo is false, and then adds one step to the percentage.
                    foreach (string rw in data.Keys)
                    {
                        if (!tablasComercios.Contains(rw))
                        {
                            tabla = rw;
                            obSincronizar.sincronizaTablaBDOnline(rw, data[rw]);

                            if (!tablasCentral.Contains(rw) && ejecutaTodo)
                            {
                                obSincronizar.sincronizaTablaBDLocal(rw, data[rw]);
                            }
                            porcentajeSync += porcentajePorTabla;
                            worker.ReportProgress(Convert.ToInt32(porcentajeSync));
                        }
                    }

                    // stock_mvt runs after the loop, Local then Online. Online calls follow for
                    // stock, stock_available and the reason tables, which the loop has already
                    // visited as members of tablasCentral.
                    if (ejecutaTodo)
                    {
                        obSincronizar.sincronizaTablaBDLocal("stock_mvt", new List<string> { "id_stock_mvt" });
                    }
                    obSincronizar.sincronizaTablaBDOnline("stock_mvt", new List<string> { "id_stock_mvt" });
                    obSincronizar.sincronizaTablaBDOnline("stock", new List<string> { "id_stock" });
                    obSincronizar.sincronizaTablaBDOnline("stock_available", new List<string> { "id_stock_available" });

                    obSincronizar.sincronizaTablaBDOnline("stock_mvt_reason", new List<string> { "id_stock_mvt_reason" });
                    obSincronizar.sincronizaTablaBDOnline("stock_mvt_reason_lang", new List<string> { "id_stock_mvt_reason", "id_lang" });

                    porcentajeSync += porcentajePorTabla;
                    worker.ReportProgress(Convert.ToInt32(porcentajeSync));
                    // Forces the bar to 100 % because the accumulated sum stops one step short of
                    // it.
                    worker.ReportProgress(Convert.ToInt32(100));
                    // Holds the worker for one second so the 100 % label stays visible before
                    // RunWorkerCompleted closes the form.
                    Thread.Sleep(1000);

                    ejecutando = false;
                    // Sets Cancelled on the completion arguments; bw_RunWorkerCompleted does not
                    // read it and closes the form the same way.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // The connection is checked again only to choose the message. A lost connection
                // gives a short notice, while any other failure shows the table name if one is
                // set, the exception message and the stack trace.
                if (!Tools.CheckForInternetConnection())
                {
                    MessageBox.Show("Imposible sincronizar: Se ha perdido la conexión a internet", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Se ha producido un fallo sincronizando los datos" + (tabla != "" ? " (Tabla " + tabla + ")" : "") + " Mensaje de error: " + ex.Message + " traza: " + ex.StackTrace, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // This runs on the worker thread, so the MessageBox is shown off the UI thread;
                // bw_RunWorkerCompleted closes the form.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Raised on the UI thread after DoWork returns, on every path. e.Error is non-null only
        /// for an exception that escapes DoWork, because those inside the try are caught there, and
        /// the form closes in either case.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                lblPorcentaje.Text = "Error: " + e.Error.Message;
            }
            this.Close();
        }
        /// <summary>
        /// Raised on the UI thread for each ReportProgress call, so the label can be set here; a
        /// progress value of 42, for example, shows as "42 %".
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblPorcentaje.Text = e.ProgressPercentage.ToString() + " %";
        }
        #endregion
        
        /// <summary>
        /// Runs in the constructor after InitializeComponent. Any failure, such as a missing file,
        /// element or image path, shows the exception message; steps that ran before the failure
        /// keep their effect, and the remaining designer values stay in place.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/defaultLicenciaYConfiguracion.xml", "ventana");
                obXml.getElemento("frmLicenciaYConfiguracion");
                // Background color and TransparencyKey are set to the same value, so the form's
                // own background is drawn transparent and only panel1 and its contents remain
                // visible. The designer pairs its own two colors the same way.
                BackColor = ColorTranslator.FromHtml("#ec6726");
                TransparencyKey = ColorTranslator.FromHtml("#ec6726");

                // Called with the element name before its BackColor and Image values are read.
                // Image.FromFile then loads the path taken from the XML, replacing the designer's
                // resource image.
                obXml.getElemento("pbxCargando");
                pbxCargando.BackColor = obXml.getColor("BackColor");
                pbxCargando.Image = Image.FromFile(obXml.getPropiedad("Image"));
            }
            catch (Exception o)
            {
                MessageBox.Show(o.Message);
            }
        }

        /// <summary>
        /// Runs when the form is first displayed, so the position below uses the form's final Width
        /// and Height.
        /// </summary>
        private void frmSincronizar_Shown(object sender, EventArgs e)
        {
            if (ejecutaSegundoPlano)
            {
                // Places the window 10 pixels from the right and bottom edges of the primary
                // screen's full bounds, which include the taskbar area. On a 1920 by 1080 screen
                // with the designer's 150 by 106 size, Location is (1760, 964).
                Location = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Width - Width - 10, Screen.PrimaryScreen.Bounds.Height - Height - 10);
            }
            else
            {
                // Only the foreground mode drops the designer's TopMost, and the window stays
                // centered as StartPosition sets it.
                TopMost = false;
            }
            this.BringToFront();
            // RunWorkerAsync throws InvalidOperationException when the worker is already busy, so
            // the worker is started only when idle.
            if (!bw.IsBusy)
            {
                bw.RunWorkerAsync();
            }
        }

        #region Cierra el formulario en caso de fallo o cierre
        /// <summary>
        /// Closing during a sync leaves the worker thread to finish its run; the check stops this
        /// from running once the worker has finished.
        /// </summary>
        private void frmSincronizar_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bw.IsBusy)
            {
                workerThread = null;
                bw.Dispose();
            }
        }
        #endregion

    }
}
