/*
 * Keeps budgets (quotes) in a parallel set of idx_budget_* tables that mirror the shop's cart and
 * order tables, and can turn a stored budget into a real cart and order. create builds any missing
 * tables and then adds the surcharge columns to the detail table. The *Save methods each build one
 * INSERT when the incoming id is empty or "0", otherwise an UPDATE, and return what
 * ejecutarComando gives back, which callers use as the new row id. The get* methods read a budget
 * back by its id_budget_order, and budgetToOrder chains them to write a cart, its products, an
 * order and its detail lines. delete removes a budget's rows across the tables. All SQL is built
 * by string concatenation with the table prefix from Settings.Default.strBDPrefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using MySql.Data.MySqlClient;
using ValvaVan.View;
using ValvaVan.Controller.TPV;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Data access for budgets; the base class Accesobd supplies ejecutarComando, ejecutarConsulta,
    /// abrirConexion, cerrarConexion and rechazarTransaccion, which the methods below use alongside
    /// the static helpers in View.Tools.
    /// </summary>
    class ps_idx_budgetDAO : Accesobd
    {
        /// <summary>
        /// Writes each generated order and carrier statement to the log table before it is
        /// executed.
        /// </summary>
        private ps_idx_logDAO idxLogDAO = new ps_idx_logDAO();
        /// <summary>
        /// Only its insert method is used, to build the SQL for the cart that budgetToOrder creates
        /// in the live cart table.
        /// </summary>
        private ps_cartDAO cartDAO = new ps_cartDAO();
        /// <summary>
        /// Used by budgetToOrder to build the live order INSERT and by getSiguienteNumeroAlbaran to
        /// read the current delivery number.
        /// </summary>
        private ps_ordersDAO ordersDAO = new ps_ordersDAO();
        /// <summary>
        /// Builds the INSERT for each live cart product row written from a budget line.
        /// </summary>
        private ps_cart_productDAO cartProductDAO = new ps_cart_productDAO();
        /// <summary>
        /// Converts budget detail lines to the live detail DTO and builds their INSERT during
        /// budgetToOrder.
        /// </summary>
        private ps_order_detailDAO obOrderDetailDAO = new ps_order_detailDAO();

        string tableName = "idx_budget";
        /// <summary>
        /// Table prefix read once when the object is built; every table name in this class is this
        /// prefix followed by its own name.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// These fields hold the CREATE TABLE text that create fills in just before running each
        /// statement; they carry no state between calls.
        /// </summary>
        string strCrearTablaBudgetCart = "";
        string strCrearTablaBudgetCartCartRule = "";
        string strCrearTablaBudgetCartRule = "";
        string strCrearTablaBudgetCartProduct = "";
        string strCrearTablaBudgetOrder = "";
        string strCrearTablaBudgetOrderCarrier = "";
        string strCrearTablaBudgetOrderCartRule = "";
        string strCrearTablaBudgetOrderInvoice = "";
        string strCrearTablaBudgetOrderInvoicePayment = "";
        string strCrearTablaBudgetOrderDetail = "";
        string strCrearTablaBudgetOrderDetailTax = "";
        string strCrearTablaBudgetPaymentMethod = "";

        /// <summary>
        /// Only returns the SQL text; the caller runs it. Each budget comes back with its id
        /// aliased as id_order, the customer's full name, total with tax, state name and colour,
        /// creation date, the linked shop order id as original_order and a constant 1 in
        /// presupuesto, so the rows can be told apart from real orders in the same list.
        /// strTiendasSeleccionadas is pasted into IN(...) as is, so it must be a comma-separated
        /// list of shop ids. order_state_lang is joined with no language filter, so the GROUP BY
        /// keeps one row per budget, newest first.
        /// </summary>
        public string consultaPresupuestos() {
            return "SELECT IBO.`id_budget_order` as id_order,IBO.`reference`,CONCAT(C.`firstname`, ' ', C.`lastname`) As `cliente`, IBO.`total_paid_tax_incl`,OSL.`name`,OS.`color`,IBO.`date_add`,IBO.id_prestashop_order as original_order,1 as presupuesto FROM `" + ps_ + "idx_budget_order` as IBO INNER JOIN `" + ps_ + "customer` as C ON IBO.`id_customer` = C.`id_customer` INNER JOIN `" + ps_ + "order_state_lang` as OSL ON OSL.`id_order_state` = IBO.`current_state` INNER JOIN `" + ps_ + "order_state` as OS ON OS.`id_order_state` = OSL.`id_order_state` WHERE IBO.`id_shop` IN(" + Settings.Default.strTiendasSeleccionadas + ") GROUP BY IBO.id_budget_order ORDER BY IBO.id_budget_order DESC ";
        }

        /// <summary>
        /// Creates each idx_budget_* table only if exist reports it missing, so running this again
        /// leaves existing tables and their data untouched. The last step,
        /// AlterTableIdxOrderDetail, adds surcharge columns that an existing detail table may lack,
        /// so it has to run after the detail table is created.
        /// </summary>
        public void create() {
            // Cart copy: id_cart auto-increments, and secure_key defaults to '-1', recyclable to 1
            // and gift to 0, which are the values idxBudgetCartSave relies on when it leaves those
            // columns out.
            strCrearTablaBudgetCart = "CREATE TABLE `"+ps_+"idx_budget_cart` (   `id_cart` int(10) unsigned NOT NULL AUTO_INCREMENT,   `id_shop_group` int(11) unsigned NOT NULL DEFAULT 1,   `id_shop` int(11) unsigned NOT NULL DEFAULT 1,   `id_carrier` int(10) unsigned NOT NULL,   `delivery_option` text NOT NULL,   `id_lang` int(10) unsigned NOT NULL,   `id_address_delivery` int(10) unsigned NOT NULL,   `id_address_invoice` int(10) unsigned NOT NULL,   `id_currency` int(10) unsigned NOT NULL,   `id_customer` int(10) unsigned NOT NULL,   `id_guest` int(10) unsigned NOT NULL,   `secure_key` varchar(32) NOT NULL DEFAULT '-1',   `recyclable` tinyint(1) unsigned NOT NULL DEFAULT 1,   `gift` tinyint(1) unsigned NOT NULL DEFAULT 0,   `gift_message` text DEFAULT NULL,   `mobile_theme` tinyint(1) NOT NULL DEFAULT 0,   `allow_seperated_package` tinyint(1) unsigned NOT NULL DEFAULT 0,   `date_add` datetime NOT NULL,   `date_upd` datetime NOT NULL,   `checkout_session_data` mediumtext DEFAULT NULL,   PRIMARY KEY(`id_cart`),   KEY `cart_customer` (`id_customer`),   KEY `id_address_delivery` (`id_address_delivery`),   KEY `id_address_invoice` (`id_address_invoice`),   KEY `id_carrier` (`id_carrier`),   KEY `id_lang` (`id_lang`),   KEY `id_currency` (`id_currency`),   KEY `id_guest` (`id_guest`),   KEY `id_shop_group` (`id_shop_group`),   KEY `id_shop_2` (`id_shop`,`date_upd`),   KEY `id_shop` (`id_shop`,`date_add`) ) ENGINE = InnoDB AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8mb4; ";
            if (!exist("idx_budget_cart"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetCart); }
            // The primary key spans cart, product, attribute, customization and delivery address,
            // so the same product can appear once per attribute and address combination within one
            // cart.
            strCrearTablaBudgetCartProduct = "CREATE TABLE `" + ps_ + "idx_budget_cart_product` ( `id_cart` int(10) unsigned NOT NULL, `id_product` int(10) unsigned NOT NULL, `id_address_delivery` int(10) unsigned NOT NULL DEFAULT 0, `id_shop` int(10) unsigned NOT NULL DEFAULT 1, `id_product_attribute` int(10) unsigned NOT NULL DEFAULT 0, `id_customization` int(10) unsigned NOT NULL DEFAULT 0, `quantity` int(10) unsigned NOT NULL DEFAULT 0, `date_add` datetime NOT NULL, PRIMARY KEY(`id_cart`,`id_product`,`id_product_attribute`,`id_customization`,`id_address_delivery`), KEY `id_product_attribute` (`id_product_attribute`), KEY `id_cart_order` (`id_cart`,`date_add`,`id_product`,`id_product_attribute`) ) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4; ";
            if (!exist("idx_budget_cart_product"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetCartProduct); }
            // Link table between a budget cart and its discount rules; the composite key allows
            // each rule only once per cart.
            strCrearTablaBudgetCartCartRule = "CREATE TABLE `" + ps_ + "idx_budget_cart_cart_rule` ( `id_cart` int(10) unsigned NOT NULL, `id_cart_rule` int(10) unsigned NOT NULL, PRIMARY KEY(`id_cart`,`id_cart_rule`), KEY `id_cart_rule` (`id_cart_rule`) ) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4; ";
            if (!exist("idx_budget_cart_cart_rule"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetCartCartRule); }
            // Discount rule definitions for budgets, with the same columns that
            // idxBudgetCartRuleSave and idxBudgetOrderCartRuleSave insert.
            strCrearTablaBudgetCartRule = "CREATE TABLE `" + ps_ + "idx_budget_cart_rule` ( `id_cart_rule` int(10) unsigned NOT NULL AUTO_INCREMENT, `id_customer` int(10) unsigned NOT NULL DEFAULT 0, `date_from` datetime NOT NULL, `date_to` datetime NOT NULL, `description` text DEFAULT NULL, `quantity` int(10) unsigned NOT NULL DEFAULT 0, `quantity_per_user` int(10) unsigned NOT NULL DEFAULT 0, `priority` int(10) unsigned NOT NULL DEFAULT 1, `partial_use` tinyint(1) unsigned NOT NULL DEFAULT 0, `code` varchar(254) NOT NULL, `minimum_amount` decimal(20, 6) NOT NULL DEFAULT 0.000000, `minimum_amount_tax` tinyint(1) NOT NULL DEFAULT 0, `minimum_amount_currency` int(10) unsigned NOT NULL DEFAULT 0, `minimum_amount_shipping` tinyint(1) NOT NULL DEFAULT 0, `country_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0, `carrier_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0, `group_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0, `cart_rule_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0, `product_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0, `shop_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0, `free_shipping` tinyint(1) NOT NULL DEFAULT 0, `reduction_percent` decimal(5, 2) NOT NULL DEFAULT 0.00, `reduction_amount` decimal(20, 6) NOT NULL DEFAULT 0.000000, `reduction_tax` tinyint(1) unsigned NOT NULL DEFAULT 0, `reduction_currency` int(10) unsigned NOT NULL DEFAULT 0, `reduction_product` int(10) NOT NULL DEFAULT 0, `reduction_exclude_special` tinyint(1) unsigned NOT NULL DEFAULT 0, `gift_product` int(10) unsigned NOT NULL DEFAULT 0, `gift_product_attribute` int(10) unsigned NOT NULL DEFAULT 0, `highlight` tinyint(1) unsigned NOT NULL DEFAULT 0, `active` tinyint(1) unsigned NOT NULL DEFAULT 0, `date_add` datetime NOT NULL, `date_upd` datetime NOT NULL, PRIMARY KEY(`id_cart_rule`), KEY `id_customer` (`id_customer`,`active`,`date_to`), KEY `group_restriction` (`group_restriction`,`active`,`date_to`), KEY `id_customer_2` (`id_customer`,`active`,`highlight`,`date_to`), KEY `group_restriction_2` (`group_restriction`,`active`,`highlight`,`date_to`), KEY `date_from` (`date_from`), KEY `date_to` (`date_to`) ) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4; ";
            if (!exist("idx_budget_cart_rule"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetCartRule); }
            // Budget header. Its key is id_budget_order, and the other tables refer to it in their
            // id_order or id_budget_order columns. id_prestashop_order holds the order id later
            // written by updatePrestashopOrder; it is NOT NULL with no default, and
            // idxBudgetOrderSave's INSERT never names it.
            strCrearTablaBudgetOrder = "CREATE TABLE `" + ps_ + "idx_budget_order` ( `id_budget_order` int (10) unsigned NOT NULL AUTO_INCREMENT,  `reference` varchar(9) DEFAULT NULL,  `id_shop_group` int (11) unsigned NOT NULL DEFAULT 1,   `id_shop` int (11) unsigned NOT NULL DEFAULT 1,   `id_carrier` int (10) unsigned NOT NULL, `id_lang` int (10) unsigned NOT NULL, `id_customer` int (10) unsigned NOT NULL, `id_cart` int (10) unsigned NOT NULL, `id_currency` int (10) unsigned NOT NULL, `id_address_delivery` int (10) unsigned NOT NULL, `id_address_invoice` int (10) unsigned NOT NULL, `current_state` int (10) unsigned NOT NULL, `secure_key` varchar(32) NOT NULL DEFAULT '-1', `payment` varchar(255) NOT NULL, `conversion_rate` decimal (13,6) NOT NULL DEFAULT 1.000000, `module` varchar(255) DEFAULT NULL, `recyclable` tinyint(1) unsigned NOT NULL DEFAULT 0, `gift` tinyint(1) unsigned NOT NULL DEFAULT 0, `gift_message` text DEFAULT NULL, `mobile_theme` tinyint(1) NOT NULL DEFAULT 0, `shipping_number` varchar(64) DEFAULT NULL, `total_discounts` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_discounts_tax_incl` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_discounts_tax_excl` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_paid` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_paid_tax_incl` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_paid_tax_excl` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_paid_real` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_products` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_products_wt` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_shipping` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_shipping_tax_incl` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_shipping_tax_excl` decimal (20,6) NOT NULL DEFAULT 0.000000, `carrier_tax_rate` decimal (10,3) NOT NULL DEFAULT 0.000, `total_wrapping` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_wrapping_tax_incl` decimal (20,6) NOT NULL DEFAULT 0.000000, `total_wrapping_tax_excl` decimal (20,6) NOT NULL DEFAULT 0.000000, `round_mode` tinyint(1) NOT NULL DEFAULT 2, `round_type` tinyint(1) NOT NULL DEFAULT 1, `invoice_number` int (10) unsigned NOT NULL DEFAULT 0,  `delivery_number` int (10) unsigned NOT NULL DEFAULT 0,   `invoice_date` datetime NOT NULL, `delivery_date` datetime NOT NULL, `valid` int (1) unsigned NOT NULL DEFAULT 0,  `date_add` datetime NOT NULL, `date_upd` datetime NOT NULL, `note` text DEFAULT NULL, `id_prestashop_order` int (10) unsigned NOT NULL, PRIMARY KEY(`id_budget_order`), KEY `reference` (`reference`), KEY `id_customer` (`id_customer`), KEY `id_cart` (`id_cart`), KEY `invoice_number` (`invoice_number`), KEY `id_carrier` (`id_carrier`), KEY `id_lang` (`id_lang`), KEY `id_currency` (`id_currency`), KEY `id_address_delivery` (`id_address_delivery`), KEY `id_address_invoice` (`id_address_invoice`), KEY `id_shop_group` (`id_shop_group`), KEY `current_state` (`current_state`), KEY `id_shop` (`id_shop`), KEY `date_add` (`date_add`) ) ENGINE=InnoDB AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8mb4;";
            if (!exist("idx_budget_order"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetOrder); }
            // Carrier lines for a budget, keyed by id_order_carrier and linked by id_order;
            // idxBudgetOrderCarrierSave writes here.
            strCrearTablaBudgetOrderCarrier = "CREATE TABLE `" + ps_ + "idx_budget_order_carrier` ( `id_order_carrier` int(11) NOT NULL AUTO_INCREMENT, `id_order` int(11) unsigned NOT NULL, `id_carrier` int(11) unsigned NOT NULL, `id_order_invoice` int(11) unsigned DEFAULT NULL, `weight` decimal(20, 6) DEFAULT NULL, `shipping_cost_tax_excl` decimal(20, 6) DEFAULT NULL, `shipping_cost_tax_incl` decimal(20, 6) DEFAULT NULL, `tracking_number` varchar(64) DEFAULT NULL, `date_add` datetime NOT NULL, PRIMARY KEY(`id_order_carrier`), KEY `id_order` (`id_order`), KEY `id_carrier` (`id_carrier`), KEY `id_order_invoice` (`id_order_invoice`) ) ENGINE = InnoDB AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8mb4 COLLATE = utf8mb4_general_ci; ";
            if (!exist("idx_budget_order_carrier"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetOrderCarrier); }
            // The deleted column is declared here, but idxBudgetOrderCartRuleSave still checks for
            // it at run time before writing it.
            strCrearTablaBudgetOrderCartRule = "CREATE TABLE `" + ps_ + "idx_budget_order_cart_rule` ( `id_order_cart_rule` int(10) unsigned NOT NULL AUTO_INCREMENT, `id_order` int(10) unsigned NOT NULL, `id_cart_rule` int(10) unsigned NOT NULL, `id_order_invoice` int(10) unsigned DEFAULT 0, `name` varchar(254) NOT NULL, `value` decimal(20, 6) NOT NULL DEFAULT 0.000000, `value_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `free_shipping` tinyint(1) NOT NULL DEFAULT 0, `deleted` tinyint(1) unsigned NOT NULL DEFAULT 0, PRIMARY KEY(`id_order_cart_rule`), KEY `id_order` (`id_order`), KEY `id_cart_rule` (`id_cart_rule`) ) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4; ";
            if (!exist("idx_budget_order_cart_rule"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetOrderCartRule); }
            // Invoice header per budget, linked by id_order. shipping_tax_computation_method has
            // no default, which is why idxBudgetOrderInvoiceSave fills it with "0" when empty.
            strCrearTablaBudgetOrderInvoice = "CREATE TABLE `" + ps_ + "idx_budget_order_invoice` ( `id_order_invoice` int(11) unsigned NOT NULL AUTO_INCREMENT, `id_order` int(11) NOT NULL, `number` int(11) NOT NULL, `delivery_number` int(11) NOT NULL, `delivery_date` datetime DEFAULT NULL, `total_discount_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_discount_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_paid_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_paid_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_products` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_products_wt` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_shipping_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_shipping_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `shipping_tax_computation_method` int(10) unsigned NOT NULL, `total_wrapping_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_wrapping_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `shop_address` text DEFAULT NULL, `note` text DEFAULT NULL, `date_add` datetime NOT NULL, PRIMARY KEY(`id_order_invoice`), KEY `id_order` (`id_order`) ) ENGINE = InnoDB AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8mb4;";
            if (!exist("idx_budget_order_invoice"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetOrderInvoice); }
            // Join rows between a budget invoice and a payment, one per pair thanks to the
            // composite primary key.
            string strCrearTablaBudgetOrderInvoicePayment = "CREATE TABLE `" + ps_ + "idx_budget_order_invoice_payment` ( `id_order_invoice` int(11) unsigned NOT NULL, `id_order_payment` int(11) unsigned NOT NULL, `id_order` int(11) unsigned NOT NULL, PRIMARY KEY(`id_order_invoice`,`id_order_payment`), KEY `order_payment` (`id_order_payment`), KEY `id_order` (`id_order`) ) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4; ";
            if (!exist("idx_budget_order_invoice_payment"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetOrderInvoicePayment); }
            // Budget lines, linked to the header through id_budget_order rather than id_order. The
            // last three columns (unit_surcharge, total_surcharge, surcharge_rate) are the ones
            // AlterTableIdxOrderDetail adds when a table lacks them.
            strCrearTablaBudgetOrderDetail = "CREATE TABLE `"+ps_+"idx_budget_order_detail` ( `id_order_detail` int(10) unsigned NOT NULL AUTO_INCREMENT, `id_budget_order` int(10) unsigned NOT NULL, `id_order_invoice` int(11) DEFAULT NULL, `id_warehouse` int(10) unsigned DEFAULT 0, `id_shop` int(11) unsigned NOT NULL, `product_id` int(10) unsigned NOT NULL, `product_attribute_id` int(10) unsigned DEFAULT NULL, `id_customization` int(10) unsigned DEFAULT 0, `product_name` varchar(255) NOT NULL, `product_quantity` double NOT NULL DEFAULT 0, `product_quantity_in_stock` int(10) NOT NULL DEFAULT 0, `product_quantity_refunded` int(10) unsigned NOT NULL DEFAULT 0, `product_quantity_return` int(10) unsigned NOT NULL DEFAULT 0, `product_quantity_reinjected` int(10) unsigned NOT NULL DEFAULT 0, `product_price` decimal(20, 6) NOT NULL DEFAULT 0.000000, `reduction_percent` decimal(5, 2) NOT NULL DEFAULT 0.00, `reduction_amount` decimal(20, 6) NOT NULL DEFAULT 0.000000, `reduction_amount_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `reduction_amount_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `group_reduction` decimal(5, 2) NOT NULL DEFAULT 0.00, `product_quantity_discount` decimal(20, 6) NOT NULL DEFAULT 0.000000, `product_ean13` varchar(13) DEFAULT NULL, `product_isbn` varchar(32) DEFAULT NULL, `product_upc` varchar(12) DEFAULT NULL, `product_mpn` varchar(40) DEFAULT NULL, `product_reference` varchar(64) DEFAULT NULL, `product_supplier_reference` varchar(64) DEFAULT NULL, `product_weight` decimal(20, 6) NOT NULL,  `id_tax_rules_group` int(11) unsigned DEFAULT 0, `tax_computation_method` tinyint(1) unsigned NOT NULL DEFAULT 0, `tax_name` varchar(16) NOT NULL, `tax_rate` decimal(10, 3) NOT NULL DEFAULT 0.000, `ecotax` decimal(17, 6) NOT NULL DEFAULT 0.000000, `ecotax_tax_rate` decimal(5, 3) NOT NULL DEFAULT 0.000, `discount_quantity_applied` tinyint(1) NOT NULL DEFAULT 0, `download_hash` varchar(255) DEFAULT NULL, `download_nb` int(10) unsigned DEFAULT 0, `download_deadline` datetime DEFAULT NULL, `total_price_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_price_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `unit_price_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `unit_price_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_shipping_price_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_shipping_price_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `purchase_supplier_price` decimal(20, 6) NOT NULL DEFAULT 0.000000, `original_product_price` decimal(20, 6) NOT NULL DEFAULT 0.000000, `original_wholesale_price` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_refunded_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_refunded_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000, `unit_surcharge` decimal(20, 6) NOT NULL DEFAULT 0.000000, `total_surcharge` decimal(20, 6) NOT NULL DEFAULT 0.000000, `surcharge_rate` decimal(20, 6) NOT NULL DEFAULT 0.000000, PRIMARY KEY(`id_order_detail`), KEY `order_detail_order` (`id_budget_order`), KEY `product_id` (`product_id`,`product_attribute_id`), KEY `product_attribute_id` (`product_attribute_id`), KEY `id_tax_rules_group` (`id_tax_rules_group`), KEY `id_order_id_order_detail` (`id_budget_order`,`id_order_detail`) ) ENGINE = InnoDB AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8mb4";
            if (!exist("idx_budget_order_detail"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetOrderDetail); }
            // Tax amounts per budget line; it has no primary key, so a line can hold several tax
            // rows and nothing stops duplicates.
            strCrearTablaBudgetOrderDetailTax = "CREATE TABLE `"+ps_+"idx_budget_order_detail_tax` ( `id_order_detail` int(11) NOT NULL, `id_tax` int(11) NOT NULL, `unit_amount` decimal(16, 6) NOT NULL DEFAULT 0.000000, `total_amount` decimal(16, 6) NOT NULL DEFAULT 0.000000, KEY `id_order_detail` (`id_order_detail`), KEY `id_tax` (`id_tax`) ) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4; ";
            if (!exist("idx_budget_order_detail_tax"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetOrderDetailTax); }
            // Payments recorded against a budget, linked by id_order and read back by
            // getBudgetOrderPaymentMethods.
            strCrearTablaBudgetPaymentMethod = "CREATE TABLE `" + ps_ + "idx_budget_order_payment_method` ( `id_order_payment` int(11) NOT NULL AUTO_INCREMENT, `order_reference` varchar(9) DEFAULT NULL, `id_order` int(10) DEFAULT NULL, `id_currency` int(10) unsigned NOT NULL, `amount` decimal(20, 6) NOT NULL,  `payment_method` varchar(255) NOT NULL,  `conversion_rate` decimal(13, 6) NOT NULL DEFAULT 1.000000, `transaction_id` varchar(254) DEFAULT NULL, `card_number` varchar(254) DEFAULT NULL, `card_brand` varchar(254) DEFAULT NULL, `card_expiration` char(7) DEFAULT NULL, `card_holder` varchar(254) DEFAULT NULL, `date_add` datetime NOT NULL, PRIMARY KEY(`id_order_payment`), KEY `order_reference` (`order_reference`) ) ENGINE = InnoDB AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8mb4; ";
            if (!exist("idx_budget_order_payment_method"))
            { View.Tools.EjecutaConsulta(strCrearTablaBudgetPaymentMethod); }
            AlterTableIdxOrderDetail();
        }

        /// <summary>
        /// Looks the prefixed name up in information_schema, limited to the schema named in
        /// Settings.Default.strBD, and returns true when at least one row matches. Pass the name
        /// without the prefix, e.g. "idx_budget_cart".
        /// </summary>
        public bool exist(string tablename) {
            bool resp = false;
            if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + tablename + "' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true).Rows.Count > 0)
            { resp = true; }
            return resp;
        }

        /// <summary>
        /// Reads the header, invoice and line list before anything is removed, because the line ids
        /// needed for the tax rows cannot be read back once the detail rows are gone. Cart rows are
        /// removed through the header's Id_cart and order rows through its Id_order, which
        /// getBudgetOrder fills with id_budget_order. The method returns true whatever the
        /// individual deletes do.
        /// </summary>
        public bool delete(string id_budget) {
            ps_ordersDTO order = getBudgetOrder(id_budget);
            ps_order_invoiceDTO invoice = getBudgetOrderInvoice(id_budget);
            // getbudgetOrderDetailList uses an inner join with the tax table, so only lines that
            // have at least one tax row end up in this list.
            List<ps_order_detailDTONew> detail = getbudgetOrderDetailList(order.Id_order);
            View.Tools.EjecutaConsulta("Delete  from " + ps_ + "idx_budget_cart where id_cart=" + order.Id_cart);
            View.Tools.EjecutaConsulta("Delete  from " + ps_ + "idx_budget_cart_cart_rule where id_cart=" + order.Id_cart);
            View.Tools.EjecutaConsulta("Delete  from " + ps_ + "idx_budget_cart_product where id_cart=" + order.Id_cart);

            View.Tools.EjecutaConsulta("Delete  from " + ps_ + "idx_budget_order where id_budget_order=" + order.Id_order);
            View.Tools.EjecutaConsulta("Delete  from " + ps_ + "idx_budget_order_cart_rule where id_order=" + order.Id_order);
            View.Tools.EjecutaConsulta("Delete  from " + ps_ + "idx_budget_order_detail where id_budget_order=" + order.Id_order);
            View.Tools.EjecutaConsulta("Delete  from " + ps_ + "idx_budget_order_invoice where id_order=" + order.Id_order);
            View.Tools.EjecutaConsulta("Delete  from " + ps_ + "idx_budget_order_invoice_payment where id_order=" + invoice.Id_order_invoice);
            View.Tools.EjecutaConsulta("Delete  from " + ps_ + "idx_budget_order_carrier where id_order=" + order.Id_order);
            // Removes the tax rows one line at a time, using the ids gathered before the detail
            // rows were deleted.
            foreach (ps_order_detailDTONew d in detail)
            {
                View.Tools.EjecutaConsulta("Delete from " + ps_ + "idx_budget_order_detail_tax where id_order_detail in (" + d.id_order_detail + ")");
            }
            return true;
        }

        /// <summary>
        /// Inserts when Id_cart is empty or "0", otherwise updates that cart row. On insert,
        /// recyclable, gift and mobile_theme are left out of both the column and value lists when
        /// empty, so the table defaults (1, 0 and 0) apply instead of an empty string. On update
        /// every column is written, including those three. The result is the string form of
        /// ejecutarComando's return value.
        /// </summary>
        public string idxBudgetCartSave(ps_cartDTO cart) {
            string strSQL = "";
            if (string.IsNullOrEmpty(cart.Id_cart) || cart.Id_cart == "0")
            {
                // The optional column names and their values are added by the same IsNullOrEmpty
                // tests, so the two lists always stay the same length. For example, an empty Gift
                // drops both `gift`, and its value.
                strSQL = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_cart` (`id_shop_group`,`id_shop`,`id_carrier`,`delivery_option`,`id_lang`,`id_address_delivery`,`id_address_invoice`,`id_currency`,`id_customer`,`id_guest`,`secure_key`," + (string.IsNullOrEmpty(cart.Recyclable) ? "" : "`recyclable`,") + (string.IsNullOrEmpty(cart.Gift) ? "" : "`gift`,") + "`gift_message`," + (string.IsNullOrEmpty(cart.Mobile_theme) ? "" : "`mobile_theme`,") + "`allow_seperated_package`,`date_add`,`date_upd`) VALUES('" + SqlTexto.Escapar(cart.Id_shop_group) + "','" + SqlTexto.Escapar(cart.Id_shop) + "','" + SqlTexto.Escapar(cart.Id_carrier) + "','" + SqlTexto.Escapar(cart.Delivery_option) + "','" + SqlTexto.Escapar(cart.Id_lang) + "','" + SqlTexto.Escapar(cart.Id_address_delivery) + "','" + SqlTexto.Escapar(cart.Id_address_invoice) + "','" + SqlTexto.Escapar(cart.Id_currency) + "','" + SqlTexto.Escapar(cart.Id_customer) + "','" + SqlTexto.Escapar(cart.Id_guest) + "','" + SqlTexto.Escapar(cart.Secure_key) + "'," + (string.IsNullOrEmpty(cart.Recyclable) ? "" : "'" + SqlTexto.Escapar(cart.Recyclable) + "',") + (string.IsNullOrEmpty(cart.Gift) ? "" : "'" + SqlTexto.Escapar(cart.Gift) + "',") + "'" + SqlTexto.Escapar(cart.Gift_message) + "'," + (string.IsNullOrEmpty(cart.Mobile_theme) ? "" : "'" + SqlTexto.Escapar(cart.Mobile_theme) + "',") + "'" + SqlTexto.Escapar(cart.Allow_seperated_package) + "','" + SqlTexto.Escapar(cart.Date_add) + "','" + SqlTexto.Escapar(cart.Date_upd) + "');";
            }
            else
            {
                strSQL = "Update `" + Settings.Default.strBDPrefix + "idx_budget_cart` set `id_shop_group`='" + SqlTexto.Escapar(cart.Id_shop_group) + "', `id_shop`='" + SqlTexto.Escapar(cart.Id_shop) + "', `id_carrier`='" + SqlTexto.Escapar(cart.Id_carrier) + "', `delivery_option`='" + SqlTexto.Escapar(cart.Delivery_option) + "', `id_lang`='" + SqlTexto.Escapar(cart.Id_lang) + "', `id_address_delivery`='" + SqlTexto.Escapar(cart.Id_address_delivery) + "', `id_address_invoice`='" + SqlTexto.Escapar(cart.Id_address_invoice) + "', `id_currency`='" + SqlTexto.Escapar(cart.Id_currency) + "', `id_customer`='" + SqlTexto.Escapar(cart.Id_customer) + "', `id_guest`='" + SqlTexto.Escapar(cart.Id_guest) + "', `secure_key`='" + SqlTexto.Escapar(cart.Secure_key) + "', `recyclable`='" + SqlTexto.Escapar(cart.Recyclable) + "', `gift`='" + SqlTexto.Escapar(cart.Gift) + "', `gift_message`='" + SqlTexto.Escapar(cart.Gift_message) + "', `mobile_theme`='" + SqlTexto.Escapar(cart.Mobile_theme) + "', `allow_seperated_package`='" + SqlTexto.Escapar(cart.Allow_seperated_package) + "', `date_add`='" + SqlTexto.Escapar(cart.Date_add) + "', `date_upd`='" + SqlTexto.Escapar(cart.Date_upd) + "'  where `id_cart`= '" + SqlTexto.Escapar(cart.Id_cart) + "';";
            }
            
            return ejecutarComando(strSQL, true).ToString();
        }

        /// <summary>
        /// Always inserts a new rule row; the values are pasted in unescaped and quoted, so each
        /// property must already hold text MySQL accepts for its column.
        /// </summary>
        public string idxBudgetCartRuleSave(ps_cart_ruleDTO obNuevo) {
            string strSQL = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_cart_rule` (`id_customer`,`date_from`,`date_to`,`description`,`quantity`,`quantity_per_user`,`priority`,`partial_use`,`code`,`minimum_amount`,`minimum_amount_tax`,`minimum_amount_currency`,`minimum_amount_shipping`,`country_restriction`,`carrier_restriction`,`group_restriction`,`cart_rule_restriction`,`product_restriction`,`shop_restriction`,`free_shipping`,`reduction_percent`,`reduction_amount`,`reduction_tax`,`reduction_currency`,`reduction_product`,`gift_product`,`gift_product_attribute`,`highlight`,`active`,`date_add`,`date_upd`) VALUES('" + obNuevo.Id_customer + "','" + obNuevo.Date_from + "','" + obNuevo.Date_to + "','" + obNuevo.Description + "','" + obNuevo.Quantity + "','" + obNuevo.Quantity_per_user + "','" + obNuevo.Priority + "','" + obNuevo.Partial_use + "','" + obNuevo.Code + "','" + obNuevo.Minimum_amount + "','" + obNuevo.Minimum_amount_tax + "','" + obNuevo.Minimum_amount_currency + "','" + obNuevo.Minimum_amount_shipping + "','" + obNuevo.Country_restriction + "','" + obNuevo.Carrier_restriction + "','" + obNuevo.Group_restriction + "','" + obNuevo.Cart_rule_restriction + "','" + obNuevo.Product_restriction + "','" + obNuevo.Shop_restriction + "','" + obNuevo.Free_shipping + "','" + obNuevo.Reduction_percent + "','" + obNuevo.Reduction_amount + "','" + obNuevo.Reduction_tax + "','" + obNuevo.Reduction_currency + "','" + obNuevo.Reduction_product + "','" + obNuevo.Gift_product + "','" + obNuevo.Gift_product_attribute + "','" + obNuevo.Highlight + "','" + obNuevo.Active + "','" + obNuevo.Date_add + "','" + obNuevo.Date_upd + "');";
            return ejecutarComando(strSQL, true).ToString();
        }

        /// <summary>
        /// Same INSERT as idxBudgetCartRuleSave, into idx_budget_cart_rule, for a ps_cart_ruleDTO;
        /// the overload below takes the order-level rule DTO.
        /// </summary>
        public string idxBudgetOrderCartRuleSave(ps_cart_ruleDTO obNuevo)
        {
            string strSQL = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_cart_rule` (`id_customer`,`date_from`,`date_to`,`description`,`quantity`,`quantity_per_user`,`priority`,`partial_use`,`code`,`minimum_amount`,`minimum_amount_tax`,`minimum_amount_currency`,`minimum_amount_shipping`,`country_restriction`,`carrier_restriction`,`group_restriction`,`cart_rule_restriction`,`product_restriction`,`shop_restriction`,`free_shipping`,`reduction_percent`,`reduction_amount`,`reduction_tax`,`reduction_currency`,`reduction_product`,`gift_product`,`gift_product_attribute`,`highlight`,`active`,`date_add`,`date_upd`) VALUES('" + obNuevo.Id_customer + "','" + obNuevo.Date_from + "','" + obNuevo.Date_to + "','" + obNuevo.Description + "','" + obNuevo.Quantity + "','" + obNuevo.Quantity_per_user + "','" + obNuevo.Priority + "','" + obNuevo.Partial_use + "','" + obNuevo.Code + "','" + obNuevo.Minimum_amount + "','" + obNuevo.Minimum_amount_tax + "','" + obNuevo.Minimum_amount_currency + "','" + obNuevo.Minimum_amount_shipping + "','" + obNuevo.Country_restriction + "','" + obNuevo.Carrier_restriction + "','" + obNuevo.Group_restriction + "','" + obNuevo.Cart_rule_restriction + "','" + obNuevo.Product_restriction + "','" + obNuevo.Shop_restriction + "','" + obNuevo.Free_shipping + "','" + obNuevo.Reduction_percent + "','" + obNuevo.Reduction_amount + "','" + obNuevo.Reduction_tax + "','" + obNuevo.Reduction_currency + "','" + obNuevo.Reduction_product + "','" + obNuevo.Gift_product + "','" + obNuevo.Gift_product_attribute + "','" + obNuevo.Highlight + "','" + obNuevo.Active + "','" + obNuevo.Date_add + "','" + obNuevo.Date_upd + "');";
            return ejecutarComando(strSQL, true).ToString();
        }
        
        /// <summary>
        /// Writes one discount line for a budget order. Delete defaults to "0" and an empty
        /// Id_order_invoice is sent as "0". Name has its quotes doubled and both amounts have
        /// commas turned into dots, e.g. "4,50" becomes "4.50".
        /// </summary>
        public string idxBudgetOrderCartRuleSave(ps_order_cart_ruleDTO obNuevo,bool checkprestaversion =true) {
            string strSQL = "";
            string strSQL_deleted="";
            string strSQLValores_deleted = "";
            if (string.IsNullOrEmpty(obNuevo.Delete)) { obNuevo.Delete = "0"; }

            // Reads the table's columns on every call and adds `deleted` to the column and value
            // lists only when the column exists, so the INSERT also works on a table without it.
            if (View.Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database + "' and TABLE_NAME = '" + Settings.Default.strBDPrefix + "idx_budget_order_cart_rule'").Contains("deleted"))
            { strSQL_deleted = ",`deleted`"; strSQLValores_deleted = ",'" + obNuevo.Delete + "'"; }

            strSQL = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_order_cart_rule` (`id_order`,`id_cart_rule`,`id_order_invoice`,`name`,`value`,`value_tax_excl`,`free_shipping`" + strSQL_deleted + ") VALUES('" + obNuevo.Id_order + "','" + obNuevo.Id_cart_rule + "','" + (string.IsNullOrEmpty(obNuevo.Id_order_invoice) ? "0" : obNuevo.Id_order_invoice) + "','" + obNuevo.Name.Replace("'", "''") + "','" + obNuevo.Value.Replace(',', '.') + "','" + obNuevo.Value_tax_excl.Replace(',', '.') + "','" + obNuevo.Free_shipping + "'" + strSQLValores_deleted + ");";
            
            return ejecutarComando(strSQL, true).ToString();
        }

        /// <summary>
        /// Links one rule to one cart; inserting a pair that already exists breaks the table's
        /// composite primary key.
        /// </summary>
        public string idxBudgetCartCartRuleSave(ps_cart_cart_ruleDTO obNuevo)
        {
            string strSQL = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_cart_cart_rule` (`id_cart`,`id_cart_rule`) VALUES('" + obNuevo.Id_cart + "','" + obNuevo.Id_cart_rule + "');";
            return ejecutarComando(strSQL, true).ToString();
        }

        /// <summary>
        /// Inserts when Id_cart is empty or "0", otherwise updates.
        /// </summary>
        public string idxBudgetCartProductSave(ps_cart_productDTO cartProduct) {
            string strSQL = "";
            if (string.IsNullOrEmpty(cartProduct.Id_cart) || cartProduct.Id_cart == "0")
            {
                // quantity is an unsigned column, so any value containing a minus sign, e.g. "-2",
                // is stored as 0 on insert; the update branch writes Quantity unchanged.
                if (cartProduct.Quantity.Contains("-")) { cartProduct.Quantity = "0"; }
                strSQL = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_cart_product` (`id_cart`,`id_product`,`id_address_delivery`,`id_shop`,`id_product_attribute`,`quantity`,`date_add`) VALUES('" + cartProduct.Id_cart + "','" + cartProduct.Id_product + "','" + cartProduct.Id_address_delivery + "','" + cartProduct.Id_shop + "','" + cartProduct.Id_product_attribute + "','" + cartProduct.Quantity + "','" + cartProduct.Date_add + "')";
            }
            else
            {
                // The WHERE clause matches on id_cart alone, so every product row of that cart
                // receives these same values.
                strSQL = "Update `" + Settings.Default.strBDPrefix + "idx_budget_cart_product` set `id_product`='" + cartProduct.Id_product + "', `id_address_delivery`='" + cartProduct.Id_address_delivery + "', `id_shop`='" + cartProduct.Id_shop + "', `id_product_attribute`='" + cartProduct.Id_product_attribute + "', `quantity`='" + cartProduct.Quantity + "', `date_add`='" + cartProduct.Date_add + "'  where `id_cart`= '" + cartProduct.Id_cart + "';";
            }
            
            return ejecutarComando(strSQL, true).ToString();
        }

        /// <summary>
        /// Inserts when Id_order_invoice is empty or "0", otherwise updates that invoice. The
        /// amount fields have commas turned into dots before escaping, so "12,30" is stored as
        /// 12.30. An amount that is null throws at Replace.
        /// </summary>
        public string idxBudgetOrderInvoiceSave(ps_order_invoiceDTO order_invoice) {
            string strSQL = "";
            if (string.IsNullOrEmpty(order_invoice.Id_order_invoice) || order_invoice.Id_order_invoice == "0")
            {
                // The column is NOT NULL with no default, so an empty value is stored as "0" on
                // insert.
                if (string.IsNullOrEmpty(order_invoice.Shipping_tax_computation_method)) { order_invoice.Shipping_tax_computation_method = "0"; }
                strSQL = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_order_invoice` (`id_order`,`number`,`delivery_number`,`delivery_date`,`total_discount_tax_excl`,`total_discount_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products`,`total_products_wt`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`shipping_tax_computation_method`,`total_wrapping_tax_excl`,`total_wrapping_tax_incl`,`note`,`date_add`) VALUES ('" + SqlTexto.Escapar(order_invoice.Id_order) + "','" + SqlTexto.Escapar(order_invoice.Number) + "','" + SqlTexto.Escapar(order_invoice.Delivery_number) + "','" + SqlTexto.Escapar(order_invoice.Delivery_date) + "','" + SqlTexto.Escapar(order_invoice.Total_discount_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Total_discount_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Total_paid_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Total_paid_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Total_products.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Total_products_wt.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Total_shipping_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Total_shipping_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Shipping_tax_computation_method) + "','" + SqlTexto.Escapar(order_invoice.Total_wrapping_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Total_wrapping_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(order_invoice.Note) + "','" + SqlTexto.Escapar(order_invoice.Date_add) + "');";
            }
            else
            {
                strSQL = "Update `" + Settings.Default.strBDPrefix + "idx_budget_order_invoice` set `id_order`='" + SqlTexto.Escapar(order_invoice.Id_order) + "', `number`='" + SqlTexto.Escapar(order_invoice.Number) + "', `delivery_number`='" + SqlTexto.Escapar(order_invoice.Delivery_number) + "', `delivery_date`='" + SqlTexto.Escapar(order_invoice.Delivery_date) + "', `total_discount_tax_excl`='" + SqlTexto.Escapar(order_invoice.Total_discount_tax_excl.Replace(',', '.')) + "', `total_discount_tax_incl`='" + SqlTexto.Escapar(order_invoice.Total_discount_tax_incl.Replace(',', '.')) + "', `total_paid_tax_excl`='" + SqlTexto.Escapar(order_invoice.Total_paid_tax_excl.Replace(',', '.')) + "', `total_paid_tax_incl`='" + SqlTexto.Escapar(order_invoice.Total_paid_tax_incl.Replace(',', '.')) + "', `total_products`='" + SqlTexto.Escapar(order_invoice.Total_products.Replace(',', '.')) + "', `total_products_wt`='" + SqlTexto.Escapar(order_invoice.Total_products_wt.Replace(',', '.')) + "', `total_shipping_tax_excl`='" + SqlTexto.Escapar(order_invoice.Total_shipping_tax_excl.Replace(',', '.')) + "', `total_shipping_tax_incl`='" + SqlTexto.Escapar(order_invoice.Total_shipping_tax_incl.Replace(',', '.')) + "', `shipping_tax_computation_method`='" + SqlTexto.Escapar(order_invoice.Shipping_tax_computation_method) + "', `total_wrapping_tax_excl`='" + SqlTexto.Escapar(order_invoice.Total_wrapping_tax_excl.Replace(',', '.')) + "', `total_wrapping_tax_incl`='" + SqlTexto.Escapar(order_invoice.Total_wrapping_tax_incl.Replace(',', '.')) + "', `note`='" + SqlTexto.Escapar(order_invoice.Note) + "', `date_add`='" + SqlTexto.Escapar(order_invoice.Date_add) + "'  where `id_order_invoice`= '" + SqlTexto.Escapar(order_invoice.Id_order_invoice) + "';";
            }
            return ejecutarComando(strSQL, true).ToString();
        }

        public bool idxBudgetCheckOrderInvoicePayment(string id_order, string id_invoice)
        {
            bool resp = false;
            try
            {
                resp = true;
            }
            catch
            {
                resp = false;
            }
            return resp;
        }

        /// <summary>
        /// Reads the detail table's column list once and adds unit_surcharge, total_surcharge and
        /// surcharge_rate where they are missing, each as decimal(20,6) defaulting to 0. This lets
        /// idxBudgetOrderDetailSave always name those columns. Any failure, including one ALTER
        /// failing after another has run, returns false, and the columns already added stay in
        /// place.
        /// </summary>
        public bool AlterTableIdxOrderDetail() {
            try
            {
                List<string> listaInnovaCampos = View.Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database + "' and TABLE_NAME = '" +Settings.Default.strBDPrefix+ "idx_budget_order_detail'");
                if(listaInnovaCampos.Contains("unit_surcharge")==false) {
                    string strSQL = "ALTER TABLE "+ps_+"idx_budget_order_detail ADD COLUMN `unit_surcharge` decimal(20, 6) NOT NULL DEFAULT 0.000000";
                    ejecutarComando(strSQL, true);
                }
                if (listaInnovaCampos.Contains("total_surcharge") == false)
                {
                    string strSQL = "ALTER TABLE " + ps_ + "idx_budget_order_detail ADD COLUMN `total_surcharge` decimal(20, 6) NOT NULL DEFAULT 0.000000";
                    ejecutarComando(strSQL, true);
                }
                if (listaInnovaCampos.Contains("surcharge_rate") == false)
                {
                    string strSQL = "ALTER TABLE " + ps_ + "idx_budget_order_detail ADD COLUMN `surcharge_rate` decimal(20, 6) NOT NULL DEFAULT 0.000000";
                    ejecutarComando(strSQL, true);
                }
                return true;
            }
            catch {
                return false;
            }

        }

        /// <summary>
        /// Saves the budget header and returns its id: the value ejecutarComando returns for a new
        /// row, or the Id_order passed in for an update. Id_order here carries id_budget_order, as
        /// getBudgetOrder aliases it.
        /// </summary>
        public string idxBudgetOrderSave(ps_ordersDTO obNuevo)
        {
            string lastInsert = "0";
            // The blank checks fill NOT NULL columns that have no usable empty value: counters and
            // rates become "0", and the two dates become "1000-01-01 00:00:00", the lowest value a
            // MySQL DATETIME accepts.
            if (obNuevo.Mobile_theme == "" || obNuevo.Mobile_theme == null) { obNuevo.Mobile_theme = "0"; }
            if (obNuevo.Carrier_tax_rate == "" || obNuevo.Carrier_tax_rate == null) { obNuevo.Carrier_tax_rate = "0"; }
            if (obNuevo.Delivery_number == "" || obNuevo.Delivery_number == null) { obNuevo.Delivery_number = "0"; }
            if (obNuevo.Delivery_date == "" || obNuevo.Delivery_date == null) { obNuevo.Delivery_date = "1000-01-01 00:00:00"; }
            if (obNuevo.Invoice_number == "" || obNuevo.Invoice_number == null) { obNuevo.Invoice_number = "0"; }
            if (obNuevo.Invoice_date == "" || obNuevo.Invoice_date == null) { obNuevo.Invoice_date = "1000-01-01 00:00:00"; }
            // strSQLValor stays empty in this method, so the shipping_number column and its value
            // are left out of both the INSERT and the UPDATE.
            string strSQLValor = "";
            string strSQL = "";

            // A new budget is recognised by an empty or "0" Id_order; any other value is treated
            // as an existing id_budget_order and updated in place.
            if (string.IsNullOrEmpty(obNuevo.Id_order) || obNuevo.Id_order == "0")
            {
                // The amounts go through Replace(',', '.') before escaping; Carrier_tax_rate and
                // Total_wrapping do not, so they must already use a dot.
                strSQL = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_order` (`reference`,`id_shop_group`,`id_shop`,`id_carrier`,`id_lang`,`id_customer`,`id_cart`,`id_currency`,`id_address_delivery`,`id_address_invoice`,`current_state`,`secure_key`,`payment`,`conversion_rate`,`module`,`recyclable`,`gift`,`gift_message`,`mobile_theme`," + strSQLValor + "`total_discounts`,`total_discounts_tax_incl`,`total_discounts_tax_excl`,`total_paid`,`total_paid_tax_incl`,`total_paid_tax_excl`,`total_paid_real`,`total_products`,`total_products_wt`,`total_shipping`,`total_shipping_tax_incl`,`total_shipping_tax_excl`,`carrier_tax_rate`,`total_wrapping`,`total_wrapping_tax_incl`,`total_wrapping_tax_excl`,`invoice_number`,`delivery_number`,`invoice_date`,`delivery_date`,`valid`,`date_add`,`date_upd`) VALUES ('" + SqlTexto.Escapar(obNuevo.Reference) + "','" + SqlTexto.Escapar(obNuevo.Id_shop_group) + "','" + SqlTexto.Escapar(obNuevo.Id_shop) + "','" + SqlTexto.Escapar(obNuevo.Id_carrier) + "','" + SqlTexto.Escapar(obNuevo.Id_lang) + "','" + SqlTexto.Escapar(obNuevo.Id_customer) + "','" + SqlTexto.Escapar(obNuevo.Id_cart) + "','" + SqlTexto.Escapar(obNuevo.Id_currency) + "','" + SqlTexto.Escapar(obNuevo.Id_address_delivery) + "','" + SqlTexto.Escapar(obNuevo.Id_address_invoice) + "','" + SqlTexto.Escapar(obNuevo.Current_state) + "','" + SqlTexto.Escapar(obNuevo.Secure_key) + "','" + SqlTexto.Escapar(obNuevo.Payment) + "','" + SqlTexto.Escapar(obNuevo.Conversion_rate) + "','" + SqlTexto.Escapar(obNuevo.Module) + "','" + SqlTexto.Escapar(obNuevo.Recyclable) + "','" + SqlTexto.Escapar(obNuevo.Gift) + "','" + SqlTexto.Escapar(obNuevo.Gift_message) + "','" + SqlTexto.Escapar(obNuevo.Mobile_theme) + (string.IsNullOrEmpty(strSQLValor) ? "" : ("','" + SqlTexto.Escapar(obNuevo.Shipping_number))) + "','" + SqlTexto.Escapar(obNuevo.Total_discounts.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_discounts_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_discounts_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_paid_real.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_products.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_products_wt.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_shipping.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Carrier_tax_rate) + "','" + SqlTexto.Escapar(obNuevo.Total_wrapping) + "','" + SqlTexto.Escapar(obNuevo.Total_wrapping_tax_incl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Total_wrapping_tax_excl.Replace(',', '.')) + "','" + SqlTexto.Escapar(obNuevo.Invoice_number) + "','" + SqlTexto.Escapar(obNuevo.Delivery_number) + "','" + SqlTexto.Escapar(obNuevo.Invoice_date) + "','" + SqlTexto.Escapar(obNuevo.Delivery_date) + "','" + SqlTexto.Escapar(obNuevo.Valid) + "','" + SqlTexto.Escapar(obNuevo.Date_add) + "','" + SqlTexto.Escapar(obNuevo.Date_upd) + "');";
            }
            else
            {
                strSQL = "UPDATE `" + Settings.Default.strBDPrefix + "idx_budget_order` SET " +
                    "reference = '" + SqlTexto.Escapar(obNuevo.Reference) + "', " +
                    "id_shop_group = '" + SqlTexto.Escapar(obNuevo.Id_shop_group) + "', " +
                    "id_shop = '" + SqlTexto.Escapar(obNuevo.Id_shop) + "', " +
                    "id_carrier = '" + SqlTexto.Escapar(obNuevo.Id_carrier) + "', " +
                    "id_lang = '" + SqlTexto.Escapar(obNuevo.Id_lang) + "', " +
                    "id_customer = '" + SqlTexto.Escapar(obNuevo.Id_customer) + "', " +
                    "id_cart = '" + SqlTexto.Escapar(obNuevo.Id_cart) + "', " +
                    "id_currency = '" + SqlTexto.Escapar(obNuevo.Id_currency) + "', " +
                    "id_address_delivery = '" + SqlTexto.Escapar(obNuevo.Id_address_delivery) + "', " +
                    "id_address_invoice = '" + SqlTexto.Escapar(obNuevo.Id_address_invoice) + "', " +
                    "current_state = '" + SqlTexto.Escapar(obNuevo.Current_state) + "', " +
                    "secure_key = '" + SqlTexto.Escapar(obNuevo.Secure_key) + "', " +
                    "payment = '" + SqlTexto.Escapar(obNuevo.Payment) + "', " +
                    "conversion_rate = '" + SqlTexto.Escapar(obNuevo.Conversion_rate) + "', " +
                    "module = '" + SqlTexto.Escapar(obNuevo.Module) + "', " +
                    "recyclable = '" + SqlTexto.Escapar(obNuevo.Recyclable) + "', " +
                    "gift = '" + SqlTexto.Escapar(obNuevo.Gift) + "', " +
                    "gift_message = '" + SqlTexto.Escapar(obNuevo.Gift_message) + "', " +
                    "mobile_theme = '" + SqlTexto.Escapar(obNuevo.Mobile_theme) + "', " +
                    ((string.IsNullOrEmpty(strSQLValor) ? "" : "shipping_number = '" + SqlTexto.Escapar(obNuevo.Shipping_number) + "', ")) +
                    "total_discounts = '" + SqlTexto.Escapar(obNuevo.Total_discounts.Replace(',', '.')) + "', " +
                    "total_discounts_tax_incl = '" + SqlTexto.Escapar(obNuevo.Total_discounts_tax_incl.Replace(',', '.')) + "', " +
                    "total_discounts_tax_excl = '" + SqlTexto.Escapar(obNuevo.Total_discounts_tax_excl.Replace(',', '.')) + "', " +
                    "total_paid = '" + SqlTexto.Escapar(obNuevo.Total_paid.Replace(',', '.')) + "', " +
                    "total_paid_tax_incl = '" + SqlTexto.Escapar(obNuevo.Total_paid_tax_incl.Replace(',', '.')) + "', " +
                    "total_paid_tax_excl = '" + SqlTexto.Escapar(obNuevo.Total_paid_tax_excl.Replace(',', '.')) + "', " +
                    "total_paid_real = '" + SqlTexto.Escapar(obNuevo.Total_paid_real.Replace(',', '.')) + "', " +
                    "total_products = '" + SqlTexto.Escapar(obNuevo.Total_products.Replace(',', '.')) + "', " +
                    "total_products_wt = '" + SqlTexto.Escapar(obNuevo.Total_products_wt.Replace(',', '.')) + "', " +
                    "total_shipping = '" + SqlTexto.Escapar(obNuevo.Total_shipping.Replace(',', '.')) + "', " +
                    "total_shipping_tax_incl = '" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_incl.Replace(',', '.')) + "', " +
                    "total_shipping_tax_excl = '" + SqlTexto.Escapar(obNuevo.Total_shipping_tax_excl.Replace(',', '.')) + "', " +
                    "carrier_tax_rate = '" + SqlTexto.Escapar(obNuevo.Carrier_tax_rate) + "', " +
                    "total_wrapping = '" + SqlTexto.Escapar(obNuevo.Total_wrapping) + "', " +
                    "total_wrapping_tax_incl = '" + SqlTexto.Escapar(obNuevo.Total_wrapping_tax_incl.Replace(',', '.')) + "', " +
                    "total_wrapping_tax_excl = '" + SqlTexto.Escapar(obNuevo.Total_wrapping_tax_excl.Replace(',', '.')) + "', " +
                    "invoice_number = '" + SqlTexto.Escapar(obNuevo.Invoice_number) + "', " +
                    "delivery_number = '" + SqlTexto.Escapar(obNuevo.Delivery_number) + "', " +
                    "invoice_date = '" + SqlTexto.Escapar(obNuevo.Invoice_date) + "', " +
                    "delivery_date = '" + SqlTexto.Escapar(obNuevo.Delivery_date) + "', " +
                    "valid = '" + SqlTexto.Escapar(obNuevo.Valid) + "', " +
                    "date_add = '" + SqlTexto.Escapar(obNuevo.Date_add) + "', " +
                    "date_upd = '" + SqlTexto.Escapar(obNuevo.Date_upd) + "' " +
                    "WHERE id_budget_order = '" + SqlTexto.Escapar(obNuevo.Id_order) + "';";
            }
            // The statement is logged before it runs, so it is in the log even when the execution
            // below fails.
            idxLogDAO.insert("0", "0", strSQL, "ps_ordersBudgetDAO insert");
            string ssryoder = ejecutarComando(strSQL, true).ToString();
            if (string.IsNullOrEmpty(obNuevo.Id_order) || obNuevo.Id_order == "0")
            {
                lastInsert = ssryoder;
            }
            else
            {
                lastInsert = obNuevo.Id_order;
            }
            return lastInsert;
        }
        
        /// <summary>
        /// Records which shop order a budget became. Both ids are pasted in unquoted, so they must
        /// be numeric strings.
        /// </summary>
        public void updatePrestashopOrder(string id_budget_order, string prestashopOrder) {
            ejecutarComando("Update " + ps_ + "idx_budget_order SET id_prestashop_order = " + prestashopOrder + " where id_budget_order=" + id_budget_order, true);
        }

        /// <summary>
        /// Saves one budget line and returns its id: the value ejecutarComando returns for a new
        /// line, or the id_order_detail passed in for an update. The DTO's id_order is written to
        /// the id_budget_order column, and unit_req_amount, total_req_amount and req_rate go to the
        /// three surcharge columns.
        /// </summary>
        public string idxBudgetOrderDetailSave(ps_order_detailDTONew obNuevo) {
            string lastInsert = "";
            // The blank checks turn NOT NULL counters and rates into "0" and the download deadline
            // into the lowest DATETIME, so the quoted values are never empty strings.
            if (obNuevo.id_order_invoice == "" || obNuevo.id_order_invoice == null) { obNuevo.id_order_invoice = "0"; }
            if (obNuevo.product_quantity_refunded == "" || obNuevo.product_quantity_refunded == null) { obNuevo.product_quantity_refunded = "0"; }
            if (obNuevo.product_quantity_reinjected == "" || obNuevo.product_quantity_reinjected == null) { obNuevo.product_quantity_reinjected = "0"; }
            if (obNuevo.product_quantity_return == "" || obNuevo.product_quantity_return == null) { obNuevo.product_quantity_return = "0"; }
            if (obNuevo.product_quantity_return == "" || obNuevo.product_quantity_return == null) { obNuevo.product_quantity_return = "0"; }
            if (obNuevo.tax_computation_method == "" || obNuevo.tax_computation_method == null) { obNuevo.tax_computation_method = "0"; }
            if (obNuevo.ecotax == "" || obNuevo.ecotax == null) { obNuevo.ecotax = "0"; }
            if (obNuevo.ecotax_tax_rate == "" || obNuevo.ecotax_tax_rate == null) { obNuevo.ecotax_tax_rate = "0"; }
            if (obNuevo.download_nb == "" || obNuevo.download_nb == null) { obNuevo.download_nb = "0"; }
            if (obNuevo.download_deadline == "" || obNuevo.download_deadline == null) { obNuevo.download_deadline = "1000-01-01 00:00:00"; }

            string strSQL = "";
            if (string.IsNullOrEmpty(obNuevo.id_order_detail) || obNuevo.id_order_detail == "0")
            {
                // Decimal fields go through View.Tools.decimalToStringWithDot so they always use a
                // dot separator. Product name and reference have their quotes doubled, and an
                // empty reference is written as an empty string between the quotes.
                strSQL = "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_order_detail` (`id_budget_order`,`id_order_invoice`,`id_warehouse`,`id_shop`,`product_id`,`product_attribute_id`,`product_name`,`product_quantity`,`product_quantity_in_stock`,`product_quantity_refunded`,`product_quantity_return`,`product_quantity_reinjected`,`product_price`,`reduction_percent`,`reduction_amount`,`reduction_amount_tax_incl`,`reduction_amount_tax_excl`,`group_reduction`,`product_quantity_discount`,`product_ean13`,`product_upc`,`product_reference`,`product_supplier_reference`,`product_weight`,`tax_computation_method`,`tax_name`,`tax_rate`,`ecotax`,`ecotax_tax_rate`,`discount_quantity_applied`,`download_hash`,`download_nb`,`download_deadline`,`total_price_tax_incl`,`total_price_tax_excl`,`unit_price_tax_incl`,`unit_price_tax_excl`,`total_shipping_price_tax_incl`,`total_shipping_price_tax_excl`,`purchase_supplier_price`,`original_product_price`,`unit_surcharge`,`total_surcharge`,`surcharge_rate`) VALUES('" + obNuevo.id_order + "','" + obNuevo.id_order_invoice + "','" + (string.IsNullOrEmpty(obNuevo.id_warehouse) ? "0" : obNuevo.id_warehouse) + "','" + obNuevo.id_shop + "','" + obNuevo.product_id + "','" + obNuevo.product_attribute_id + "','" + obNuevo.product_name.Replace("'", "''") + "','" + View.Tools.decimalToStringWithDot(obNuevo.product_quantity) + "','" + View.Tools.decimalToStringWithDot(obNuevo.product_quantity_in_stock) + "','" + obNuevo.product_quantity_refunded + "','" + obNuevo.product_quantity_return + "','" + obNuevo.product_quantity_reinjected + "','" + View.Tools.decimalToStringWithDot(obNuevo.product_price) + "','" + View.Tools.decimalToStringWithDot(obNuevo.reduction_percent) + "','" + View.Tools.decimalToStringWithDot(obNuevo.reduction_amount) + "','" + View.Tools.decimalToStringWithDot(obNuevo.reduction_amount_tax_incl) + "','" + View.Tools.decimalToStringWithDot(obNuevo.reduction_amount_tax_excl) + "','" + obNuevo.group_reduction.ToString().Replace(',', '.') + "','" + View.Tools.decimalToStringWithDot(obNuevo.product_quantity_discount) + "','" + obNuevo.product_ean13 + "','" + obNuevo.product_upc + "','" + (string.IsNullOrEmpty(obNuevo.product_reference) ? null : obNuevo.product_reference.Replace("'", "''")) + "','" + obNuevo.product_supplier_reference + "','" + View.Tools.decimalToStringWithDot(obNuevo.product_weight) + "','" + obNuevo.tax_computation_method + "','" + obNuevo.tax_name + "','" + obNuevo.tax_rate + "','" + obNuevo.ecotax + "','" + obNuevo.ecotax_tax_rate + "','" + obNuevo.discount_quantity_applied + "','" + obNuevo.download_hash + "','" + obNuevo.download_nb + "','" + obNuevo.download_deadline + "','" + View.Tools.decimalToStringWithDot(obNuevo.total_price_tax_incl) + "','" + View.Tools.decimalToStringWithDot(obNuevo.total_price_tax_excl) + "','" + View.Tools.decimalToStringWithDot(obNuevo.unit_price_tax_incl) + "','" + View.Tools.decimalToStringWithDot(obNuevo.unit_price_tax_excl) + "','" + obNuevo.total_shipping_price_tax_incl.Replace(',', '.') + "','" + obNuevo.total_shipping_price_tax_excl.Replace(',', '.') + "','" + obNuevo.purchase_supplier_price + "','" + View.Tools.decimalToStringWithDot(obNuevo.original_product_price) + "','" + View.Tools.decimalToStringWithDot(obNuevo.unit_req_amount) + "','" + View.Tools.decimalToStringWithDot(obNuevo.total_req_amount) + "','" + View.Tools.decimalToStringWithDot(obNuevo.req_rate) + "')";
            }
            else
            {
                strSQL = "UPDATE `" + Settings.Default.strBDPrefix + "idx_budget_order_detail` SET `id_budget_order` = '" + obNuevo.id_order + "', `id_order_invoice` = '" + obNuevo.id_order_invoice + "', `id_warehouse` = '" + (string.IsNullOrEmpty(obNuevo.id_warehouse) ? "0" : obNuevo.id_warehouse) + "', `id_shop` = '" + obNuevo.id_shop + "', `product_id` = '" + obNuevo.product_id + "', `product_attribute_id` = '" + obNuevo.product_attribute_id + "', `product_name` = '" + obNuevo.product_name.Replace("'", "''") + "', `product_quantity` = '" + obNuevo.product_quantity + "', `product_quantity_in_stock` = '" + obNuevo.product_quantity_in_stock + "', `product_quantity_refunded` = '" + obNuevo.product_quantity_refunded + "', `product_quantity_return` = '" + obNuevo.product_quantity_return + "', `product_quantity_reinjected` = '" + obNuevo.product_quantity_reinjected + "', `product_price` = '" + View.Tools.decimalToStringWithDot(obNuevo.product_price) + "', `reduction_percent` = '" + View.Tools.decimalToStringWithDot(obNuevo.reduction_percent) + "', `reduction_amount` = '" + View.Tools.decimalToStringWithDot(obNuevo.reduction_amount) + "', `reduction_amount_tax_incl` = '" + View.Tools.decimalToStringWithDot(obNuevo.reduction_amount_tax_incl) + "', `reduction_amount_tax_excl` = '" + View.Tools.decimalToStringWithDot(obNuevo.reduction_amount_tax_excl) + "', `group_reduction` = '" + obNuevo.group_reduction.ToString().Replace(',', '.') + "', `product_quantity_discount` = '" + View.Tools.decimalToStringWithDot(obNuevo.product_quantity_discount) + "', `product_ean13` = '" + obNuevo.product_ean13 + "', `product_upc` = '" + obNuevo.product_upc + "', `product_reference` = '" + (string.IsNullOrEmpty(obNuevo.product_reference) ? null : obNuevo.product_reference.Replace("'", "''")) + "', `product_supplier_reference` = '" + obNuevo.product_supplier_reference + "', `product_weight` = '" + View.Tools.decimalToStringWithDot(obNuevo.product_weight) + "', `tax_computation_method` = '" + obNuevo.tax_computation_method + "', `tax_name` = '" + obNuevo.tax_name + "', `tax_rate` = '" + View.Tools.decimalToStringWithDot(obNuevo.tax_rate) + "', `ecotax` = '" + obNuevo.ecotax + "', `ecotax_tax_rate` = '" + obNuevo.ecotax_tax_rate + "', `discount_quantity_applied` = '" + View.Tools.decimalToStringWithDot(obNuevo.discount_quantity_applied) + "', `download_hash` = '" + obNuevo.download_hash + "', `download_nb` = '" + obNuevo.download_nb + "', `download_deadline` = '" + obNuevo.download_deadline + "', `total_price_tax_incl` = '" + View.Tools.decimalToStringWithDot(obNuevo.total_price_tax_incl) + "', `total_price_tax_excl` = '" + View.Tools.decimalToStringWithDot(obNuevo.total_price_tax_excl) + "', `unit_price_tax_incl` = '" + View.Tools.decimalToStringWithDot(obNuevo.unit_price_tax_incl) + "', `unit_price_tax_excl` = '" + View.Tools.decimalToStringWithDot(obNuevo.unit_price_tax_excl) + "', `total_shipping_price_tax_incl` = '" + obNuevo.total_shipping_price_tax_incl.Replace(',', '.') + "', `total_shipping_price_tax_excl` = '" + obNuevo.total_shipping_price_tax_excl.Replace(',', '.') + "', `purchase_supplier_price` = '" + View.Tools.decimalToStringWithDot(obNuevo.purchase_supplier_price) + "', `original_product_price` = '" + View.Tools.decimalToStringWithDot(obNuevo.original_product_price) + "', `unit_surcharge` = '" + View.Tools.decimalToStringWithDot(obNuevo.unit_req_amount) + "', `total_surcharge` = '" + View.Tools.decimalToStringWithDot(obNuevo.total_req_amount) + "', `surcharge_rate` = '" + View.Tools.decimalToStringWithDot(obNuevo.req_rate) + "' WHERE `id_order_detail` = '" + obNuevo.id_order_detail + "';";
            }
            
            // On insert the value returned here becomes the line's id, which callers then need for
            // idxBudgetOrderDetailTaxSave.
            string ssryoder = ejecutarComando(strSQL, true).ToString();
            lastInsert = obNuevo.id_order_detail;
            if (string.IsNullOrEmpty(obNuevo.id_order_detail) || obNuevo.id_order_detail == "0")
            {
                lastInsert = ssryoder;
            }
            return lastInsert;
        }

       /// <summary>
       /// Inserts one tax row for a line and always returns true. Both amounts are parsed with the
       /// current culture and written back with a dot. In a culture that uses a comma, "2,10"
       /// parses to 2.10, prints as "2,10" and is stored as "2.10". An empty or non-numeric amount
       /// makes decimal.Parse throw.
       /// </summary>
       public bool idxBudgetOrderDetailTaxSave(ps_order_detail_taxDTO obNuevo) {
            // Opens the base connection before the insert; the method does not close it.
            abrirConexion(false,false);
            // Id_tax is NOT NULL in the table, so an empty value is stored as 0.
            if (string.IsNullOrEmpty(obNuevo.Id_tax)) { obNuevo.Id_tax = "0"; }
            ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "idx_budget_order_detail_tax` (`id_order_detail`,`id_tax`,`unit_amount`,`total_amount`) VALUES('" + obNuevo.Id_order_detail + "','" + obNuevo.Id_tax + "','" + decimal.Parse(obNuevo.Unit_amount).ToString().Replace(",", ".") + "','" + decimal.Parse(obNuevo.Total_amount).ToString().Replace(",", ".") + "');", true);
            return true;
        }

        public bool idxBudgetOrderDetailDeleteNotIn(string id_budget, string lineasNoBorrar) {
            ejecutarComando("DELETE FROM " + Settings.Default.strBDPrefix + "idx_budget_order_detail WHERE id_budget_order=" + id_budget + " and id_order_detail not in (" + lineasNoBorrar + ")", true);
            return true;
        }

        /// <summary>
        /// Deletes every tax row of one line; an empty or null id skips the delete, and the method
        /// still returns true.
        /// </summary>
        public bool idxBudgetOrderDetailTaxDelete(string id_order_detail) {
            if (!string.IsNullOrEmpty(id_order_detail)) {
                ejecutarComando("DELETE FROM " + Settings.Default.strBDPrefix + "idx_budget_order_detail_tax WHERE id_order_detail = " + id_order_detail, true);
            }
            return true;
        }

        /// <summary>
        /// Inserts a carrier row when Id_order_carrier is empty or "0", otherwise updates it, and
        /// returns the string form of ejecutarComando's result. Empty numeric fields become 0 and
        /// weights and costs get a dot separator. An empty tracking number is stored as the text
        /// "0". The update leaves id_order as it is.
        /// </summary>
        public string idxBudgetOrderCarrierSave(ps_order_carrierDTO obj)
        {
            try
            {
                // The connection is opened here and closed in the finally block, whether the
                // statement succeeds or fails.
                abrirConexion(false, false);
                string strSQL = "";
                if (string.IsNullOrEmpty(obj.Id_order_carrier) || obj.Id_order_carrier == "0")
                {
                    strSQL =
                        " INSERT INTO " + ps_ + "idx_budget_order_carrier " +
                        "( id_order, id_carrier, id_order_invoice, weight, shipping_cost_tax_excl, shipping_cost_tax_incl, tracking_number, date_add)" +
                        "VALUES (  " +
                        (string.IsNullOrEmpty(obj.Id_order) ? "0" : obj.Id_order) + ", " +
                        (string.IsNullOrEmpty(obj.Id_carrier) ? "0" : obj.Id_carrier) + ", '" +
                        (string.IsNullOrEmpty(obj.Id_order_invoice) ? "0" : SqlTexto.Escapar(obj.Id_order_invoice)) + "', " +
                        (string.IsNullOrEmpty(obj.Weight) ? "0" : obj.Weight.Replace(',', '.')) + ", " +
                        (string.IsNullOrEmpty(obj.Shipping_cost_tax_excl) ? "0" : obj.Shipping_cost_tax_excl.Replace(',', '.')) + ", " +
                        (string.IsNullOrEmpty(obj.Shipping_cost_tax_incl) ? "0" : obj.Shipping_cost_tax_incl.Replace(',', '.')) + ", '" +
                        (string.IsNullOrEmpty(obj.Tracking_number) ? "0" : SqlTexto.Escapar(obj.Tracking_number)) + "', '" +
                        SqlTexto.Escapar(obj.Date_add) + "'); ";
                }
                else
                {
                    strSQL =
                        "UPDATE " + ps_ + "idx_budget_order_carrier SET id_carrier = " +
                        (string.IsNullOrEmpty(obj.Id_carrier) ? "0" : obj.Id_carrier) + ", id_order_invoice = '" +
                        (string.IsNullOrEmpty(obj.Id_order_invoice) ? "0" : SqlTexto.Escapar(obj.Id_order_invoice)) + "', weight = " +
                        (string.IsNullOrEmpty(obj.Weight) ? "0" : obj.Weight.Replace(',', '.')) + ", shipping_cost_tax_excl = " +
                        (string.IsNullOrEmpty(obj.Shipping_cost_tax_excl) ? "0" : obj.Shipping_cost_tax_excl.Replace(',', '.')) + ", shipping_cost_tax_incl = " +
                        (string.IsNullOrEmpty(obj.Shipping_cost_tax_incl) ? "0" : obj.Shipping_cost_tax_incl.Replace(',', '.')) + ", tracking_number = '" +
                        (string.IsNullOrEmpty(obj.Tracking_number) ? "0" : SqlTexto.Escapar(obj.Tracking_number)) + "', date_add = '" +
                        SqlTexto.Escapar(obj.Date_add) + "' WHERE id_order_carrier = " +
                        (string.IsNullOrEmpty(obj.Id_order_carrier) ? "0" : obj.Id_order_carrier) + ";";
                }
                // Logs the statement with the current employee id from settings before running it.
                idxLogDAO.insert(Settings.Default.strIdEmpleado, "0", strSQL, "idx_budget_order_Carrier.save");
                int lastInsert = ejecutarComando(strSQL, true);
                return lastInsert.ToString();
            }
            catch (Exception bd)
            {
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(bd.Message);
                return "0";
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool idxBudgetOrderPaymentMethodsSave(List<LineaPago> lstpagos ) {

            foreach (LineaPago line in lstpagos) {
                ValvaVan.View.Tools.EjecutaConsulta("INSERT INTO blablabla payment_method as strformadepago,amount as dblcantidadpago from "+Settings.Default.strBDPrefix+"idx_budget_order_payment as A WHERE B.id_order = ''   ;");
            }
            return true;

        }

        /// <summary>
        /// Returns the header with id_budget_order copied into id_order, so the DTO's Id_order
        /// carries the budget id. The id is pasted in unquoted and must be numeric.
        /// </summary>
        public ps_ordersDTO getBudgetOrder(string idBudgetOrder)
        {
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_ordersDTO>("Select id_budget_order as id_order,IBO.* from " + ps_ + "idx_budget_order as IBO where id_budget_order=" + idBudgetOrder);
        }

        /// <summary>
        /// Looks the invoice up by its id_order column, which holds the budget id.
        /// </summary>
        public ps_order_invoiceDTO getBudgetOrderInvoice(string idBudgetOrder)
        {
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_order_invoiceDTO>("Select * from " + ps_ + "idx_budget_order_invoice as IBOI where id_order=" + idBudgetOrder);
        }

        /// <summary>
        /// The inner join returns only lines that have a tax row, and a line with several tax rows
        /// appears once per row. The surcharge columns are aliased to the req names the DTO uses,
        /// and id_tax comes from the tax table.
        /// </summary>
        public List<ps_order_detailDTONew> getbudgetOrderDetailList(string idBudgetOrder) {
            return View.Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>("Select idbd.*,unit_surcharge as unit_req_amount,total_surcharge as total_req_amount,surcharge_rate as req_rate,idbdt.id_tax  from " + ps_ + "idx_budget_order_detail as idbd inner join " + ps_ + "idx_budget_order_detail_tax as idbdt on (idbd.id_order_detail = idbdt.id_order_detail) where id_budget_order=" + idBudgetOrder);
        }

        /// <summary>
        /// Builds the report data with left joins, so lines without a tax row are kept with rate 0
        /// and a null total_amount.
        /// </summary>
        public DataTable getbudgetReportOrderDetailDatatable(string idBudgetOrder)
        {
            ps_productDAO ps_productDAO = new ps_productDAO();
            return ps_productDAO.ejecutarMainSQL("SELECT a.*, ifnull(b.rate,0) as rate, c.total_amount FROM " + ps_ + "idx_budget_order_detail a LEFT JOIN " + ps_ + "idx_budget_order_detail_tax c ON (a.id_order_detail = c.id_order_detail) LEFT JOIN " + ps_ + "tax b ON (c.id_tax = b.id_tax) WHERE id_budget_order = " + idBudgetOrder);
        }

        /// <summary>
        /// Returns the tax rate of one budget line, or 0 when it has no tax row or no rate is
        /// found.
        /// </summary>
        public int getBudgetOrderDetailTax(string idBudgetOrder, string idBudgetOrderDetail)
        {
            return View.Tools.ejecutaConsultaGenericoCampo<int>("SELECT IFNULL(b.rate, 0) AS rate FROM " + ps_ + "idx_budget_order_detail a LEFT JOIN " + ps_ + "idx_budget_order_detail_tax c ON(a.id_order_detail = c.id_order_detail) LEFT JOIN " + ps_ + "tax b ON(c.id_tax = b.id_tax) WHERE id_budget_order = " + idBudgetOrder + " AND a.id_order_detail = " + idBudgetOrderDetail + "; ");
        }

        /// <summary>
        /// The argument is compared with id_order_detail, so the list holds the tax rows of the
        /// line whose id is given.
        /// </summary>
        public List<ps_order_detail_taxDTO> getBudgetOrderDetailTaxList(string idBudgetOrder) {
            List<ps_order_detail_taxDTO> lista = new List<ps_order_detail_taxDTO>();

            return View.Tools.ejecutaConsultaGenericoTabla<ps_order_detail_taxDTO>("SELECT * from " + Settings.Default.strBDPrefix + "idx_budget_order_detail_tax WHERE id_order_detail = '" + idBudgetOrder + "' ;");
        }

        /// <summary>
        /// Column aliases match the LineaPago properties strformadepago and dblcantidadpago so the
        /// generic mapper can fill them; payments are matched on id_order, the budget id.
        /// </summary>
        public List<LineaPago> getBudgetOrderPaymentMethods(string idBudgetOrder)
        {
            List<LineaPago> lista = new List<LineaPago>();

            return View.Tools.ejecutaConsultaGenericoTabla<LineaPago>("SELECT payment_method as strformadepago,amount as dblcantidadpago from " + Settings.Default.strBDPrefix + "idx_budget_order_payment_method as A WHERE A.id_order = '" + idBudgetOrder + "'   ;");
        }

        /// <summary>
        /// Copies a budget into the live tables under the given state. The steps must run in this
        /// order: the cart is created first so its id can go on the order, and the order is created
        /// before the lines so they get the new order id. The result is true only when both the
        /// cart-product step and the detail step succeed. A failing step does not undo rows already
        /// written, and the outcome of createOrder is not part of the result.
        /// </summary>
        public bool budgetToOrder(string id_budget_order, string id_state)
        {
            bool resp = false;
            //Create the cart copy and get the identifier
            ps_ordersDTO order = getBudgetOrder(id_budget_order);
            // The state chosen by the caller replaces the budget's own state on the order that
            // will be created.
            order.Current_state = id_state;
            // The line list is read while order.Id_order still holds the budget id; createOrder
            // later overwrites it with the new order id.
            List<ps_order_detailDTONew> order_detail = getbudgetOrderDetailList(order.Id_order);
            ps_cartDTO cart = new ps_cartDTO();
            cart = createCartFromOrder(order);
            order.Id_cart = cart.Id_cart;
            //Obtain all the products from the cart and loop through them to create cart products
            resp = createCartProductFromOrder_detail(order_detail, cart, order);
            //Get order data in a order object and save it in the new database
            createOrder(order);
            resp = createOrderDetail(order_detail, order.Id_order) && resp;

            return resp;
        }

        /// <summary>
        /// Builds a live cart from the header fields. Delivery option is set empty and separate
        /// packaging to "0"; gift, recyclable and guest are left unset. It returns the cart with
        /// the id that ejecutarComando returned for the insert.
        /// </summary>
        private ps_cartDTO createCartFromOrder(ps_ordersDTO budgetOrder)
        {
            ps_cartDTO cart = new ps_cartDTO();
            cart.Id_shop_group = budgetOrder.Id_shop_group;
            cart.Id_shop = budgetOrder.Id_shop;
            cart.Id_carrier = budgetOrder.Id_carrier;
            cart.Delivery_option = "";
            cart.Id_lang = budgetOrder.Id_lang;
            cart.Id_address_delivery = budgetOrder.Id_address_delivery;
            cart.Id_address_invoice = budgetOrder.Id_address_invoice;
            cart.Id_currency = budgetOrder.Id_currency;
            cart.Id_customer = budgetOrder.Id_customer;
            cart.Secure_key = budgetOrder.Secure_key;
            cart.Gift_message = budgetOrder.Gift_message;
            cart.Allow_seperated_package = "0";
            cart.Date_add = budgetOrder.Date_add;
            cart.Date_upd = budgetOrder.Date_upd;

            cart.Id_cart = ejecutarComando(cartDAO.insert(cart), true).ToString();
            return cart;
        }

        /// <summary>
        /// Adds one live cart product per budget line, using the line's product, attribute and
        /// quantity and the order's shop and delivery address. The date field holds the text
        /// "now()". Any exception ends the loop and returns false, leaving the products already
        /// inserted in place.
        /// </summary>
        private bool createCartProductFromOrder_detail(List<ps_order_detailDTONew> listaDetalles, ps_cartDTO cart, ps_ordersDTO order)
        {
            bool resp = false;
            try
            {
                foreach (ps_order_detailDTONew product in listaDetalles)
                {
                    ps_cart_productDTO cartProduct = new ps_cart_productDTO();
                    cartProduct.Id_cart = cart.Id_cart;
                    cartProduct.Id_product = product.product_id;
                    cartProduct.Id_product_attribute = product.product_attribute_id;
                    cartProduct.Id_address_delivery = order.Id_address_delivery;
                    cartProduct.Id_shop = order.Id_shop;
                    cartProduct.Quantity = product.product_quantity.ToString();
                    cartProduct.Date_add = "now()";

                    ejecutarComando(cartProductDAO.insert(cartProduct), true).ToString();
                }
                resp = true;
            }
            catch (Exception)
            {
                resp = false;
            }
            return resp;
        }

        /// <summary>
        /// Gives the order a new reference from CPedido.orderReference(false), inserts it through
        /// ordersDAO, and stores the returned value as the order's id. The same DTO is changed in
        /// place and returned.
        /// </summary>
        private ps_ordersDTO createOrder(ps_ordersDTO order)
        {
            ValvaVan.Controller.Pedidos.CPedido cPedidos = new CPedido();
            order.Reference = cPedidos.orderReference(false);
            order.Id_order = ejecutarComando(ordersDAO.insert(order), true).ToString();
            return order;
        }
        
        /// <summary>
        /// Points every line at the new order id, converts it to the live detail DTO and inserts
        /// it. The id_order change is made on the list passed in. An exception stops the loop and
        /// returns false; lines already inserted stay.
        /// </summary>
        private bool createOrderDetail(List<ps_order_detailDTONew> listaDetalles, string id_order)
        {
            bool resp = false;
            try
            {
                foreach (ps_order_detailDTONew product in listaDetalles)
                {
                    product.id_order = id_order;
                    ejecutarComando(obOrderDetailDAO.insert(obOrderDetailDAO.DTONewToDTO(product)), true).ToString();
                }
                resp = true;
            }
            catch (Exception)
            {
                resp = false;
            }
            return resp;
        }


        /// <summary>
        /// Next invoice number is the highest number in the live order_invoice table for the rows
        /// whose DATE_FORMAT(date_add, ' %Y') matches the current year, plus one, with 1 when there
        /// are none. If PS_INVOICE_START_NUMBER is larger, that number wins. For example, a maximum
        /// of 41 gives "42", but a start number of 100 gives "100".
        /// </summary>
        public string getSiguienteNumeroFactura()
        {
            string resp = View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT ifnull(Max(`number`),0)+1 as `max` from " + Settings.Default.strBDPrefix + "order_invoice WHERE DATE_FORMAT(`date_add`, ' %Y') =" + DateTime.Now.Year.ToString());
            string maxInicio = View.Tools.ConvertToInt32(new CConfiguration().getValue("PS_INVOICE_START_NUMBER")).ToString();
            if (View.Tools.ConvertToInt32(maxInicio) > View.Tools.ConvertToInt32(resp))
            {
                resp = maxInicio;
            }
            return resp;
        }

        /// <summary>
        /// Next delivery note number is the first cell of selectDeliveryNumber plus one, e.g. 57
        /// becomes "58"; a null or empty result gives "0". A non-numeric first cell makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private string getSiguienteNumeroAlbaran()
        {
            string resp;
            DataTable delnum = ordersDAO.selectDeliveryNumber();
            if (delnum != null && delnum.Rows.Count > 0)
            {
                resp = (Convert.ToInt32(delnum.Rows[0].ItemArray[0].ToString()) + 1).ToString();
            }
            else
            {
                resp = "0";
            }
            return resp;
        }

        
    }

}
