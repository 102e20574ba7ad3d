/*
 * Reads and writes the prefixed pack table, which links a pack product to its item products and
 * their quantities, and answers pack questions about products and order lines. select, insert and
 * update manage the inherited connection themselves: insert and update run one command in a
 * transaction, then commit and return true, or roll back, show the error and return false. The
 * pack queries instead go through the Tools helpers and the shop configuration table. isPack,
 * isPacked, getPacksContainingItem and getPackItems first check isFeatureActive. The two list
 * methods load each matching product row and pass it to ps_productDAO.loadStockData for the given
 * shop.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;

namespace ValvaVan.Model.DAO {
    /// <summary>
    /// Pack data; featureActive is false and never set here, so every pack check below returns
    /// false or an empty list.
    /// </summary>
    class ps_packDAO : Accesobd {
        //select all

        bool featureActive = false;

        /// <summary>
        /// Same escaping as in the other DAO classes: Convert.ToString, then
        /// MySqlHelper.EscapeString, for use inside single quotes.
        /// </summary>
        private static string escapar(object valor) {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        public System.Data.DataTable select() {

            try {

                // Opened here and closed in the finally. On error a message box is shown and null
                // is returned, so callers must check for null.
                abrirConexion();
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "pack;");

            }
            catch(Exception exception) {
                MessageBox.Show(exception.Message);
                return null;
            }

            finally {
                cerrarConexion();
            }
        }

        public System.Data.DataTable select(string strId) {

            try {

                abrirConexion();
                // Returns every item row of one pack, because the filter is on the pack side,
                // id_product_pack.
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "pack WHERE id_product_pack = '" + escapar(strId) + "' ;");

            }
            catch(Exception exception) {
                MessageBox.Show(exception.Message);
                return null;
            }

            finally {
                cerrarConexion();
            }
        }

        //Create 
        public bool insert(ps_packDTO obNuevo) {

            try {

                abrirConexion();
                // The insert runs inside a transaction that is committed before true is returned.
                iniciarTransaccion();
                ejecutarComando(@"INSERT INTO `" + Properties.Settings.Default.strBDPrefix +
                    "pack` (`id_product_pack`,`id_product_item`,`quantity`) VALUES(" +

                    "'" + escapar(obNuevo.Id_product_pack) + "'," +
                    "'" + escapar(obNuevo.Id_product_item) + "'," +
                    "'" + escapar(obNuevo.Quantity) + "');");
                //Aceptar cambios
                aceptarTransaccion();
                return true;



            }
            catch(Exception exception) {
                // On any failure the transaction is rolled back before the message is shown, and
                // the finally still closes the connection.
                rechazarTransaccion();
                MessageBox.Show(exception.Message);
                return false;
            }

            finally {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Matches on id_product_pack and id_product_item, so only the row of that item in the pack
        /// gets the new quantity.
        /// </summary>
        public bool update(ps_packDTO obActualizar) {

            try {

                abrirConexion();
                iniciarTransaccion();
                // id_product_item is both set and matched with the same value, so in effect only
                // quantity changes.
                ejecutarComando(@"Update `" + Properties.Settings.Default.strBDPrefix +
                    "pack` set `id_product_item`='" + escapar(obActualizar.Id_product_item) + "', " +
                                    "`quantity`='" + escapar(obActualizar.Quantity) + "'" +
                    "  where `id_product_pack`= '" + escapar(obActualizar.Id_product_pack) + "'" +
                    " AND `id_product_item`= '" + escapar(obActualizar.Id_product_item) + "';");
                aceptarTransaccion();
                return true;



            }
            catch(Exception exception) {
                rechazarTransaccion();
                MessageBox.Show(exception.Message);
                return false;
            }

            finally {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Looks at the pack side: true only when the feature is on and at least one row names this
        /// product as id_product_pack.
        /// </summary>
        public bool isPack(string id_product) {

            if(!isFeatureActive()) {
                return false;
            }

            // Any count above zero means the product is itself a pack.
            return Tools.ejecutaConsultaGenericoCampo<int>("SELECT COUNT(*) FROM `" + Properties.Settings.Default.strBDPrefix + "pack` WHERE `id_product_pack` = '" + escapar(id_product) + "'") > 0;
        }

        /// <summary>
        /// Looks at the item side: whether the product, optionally a given combination of it, sits
        /// inside any pack.
        /// </summary>
        public bool isPacked(string id_product, string id_product_attribute = "0") {
            if(!isFeatureActive()) {
                return false;
            }

            // With attribute "0" the count ignores attribute and matches any combination of the
            // item.
            if(id_product_attribute == "0") {
                // Unlike the attribute branch below, this query has no try, so a failure here
                // reaches the caller.
                return Tools.ejecutaConsultaGenericoCampo<int>("SELECT COUNT(*) FROM `" + Properties.Settings.Default.strBDPrefix + "pack` WHERE id_product_item = '" + escapar(id_product) + "'") > 0;
            }

            int unRows = 0;

            // A query failure is swallowed and counts as not packed.
            try {
                unRows = Tools.ejecutaConsultaGenericoCampo<int>("SELECT COUNT(*) FROM `" + Properties.Settings.Default.strBDPrefix + "pack` WHERE id_product_item = '" + escapar(id_product) + "' AND id_product_attribute_item = '" + escapar(id_product_attribute) + "'");
            }
            catch { }

            return unRows > 0;
        }

        /// <summary>
        /// Returns an empty list when the feature is off or product is null. Otherwise it returns
        /// one loaded product per pack row that contains the item.
        /// </summary>
        public List<ps_productDTONew> getPacksContainingItem(ps_order_detailDTONew product, string id_attribute_item, string id_shop) {
            List<ps_productDTONew> packs = new List<ps_productDTONew>();

            if(!isFeatureActive() || product == null) {
                return packs;
            }

            // Only the pack id and quantity are read; they are mapped onto ps_packDTO by the Tools
            // helper.
            string sql = "SELECT `id_product_pack`, `quantity` FROM `" + Properties.Settings.Default.strBDPrefix + "pack` ";
            sql += "WHERE `id_product_item` = '" + escapar(product.product_id) + "'";
            // The attribute is filtered only when combinations are enabled in the shop
            // configuration.
            if(isFeatureActiveCombination()) {
                sql += " AND `id_product_attribute_item` = '" + escapar(id_attribute_item) + "'";
            }

            // Each pack row costs one product query plus whatever loadStockData runs, so the cost
            // grows with the number of packs holding the item.
            foreach(ps_packDTO row in Tools.ejecutaConsultaGenericoTabla<ps_packDTO>(sql)) {
                ps_productDTONew new_detail = Tools.ejecutaConsultaGenericoObjeto<ps_productDTONew>("SELECT * FROM `" +
                    Properties.Settings.Default.strBDPrefix + "product` where id_product = '" + escapar(row.Id_product_pack) + "'");

                // Stock is loaded for id_shop before pack_item_quantity is set on the same object.
                new ps_productDAO().loadStockData(new_detail, id_shop);
                // Records how many of the item each pack holds, e.g. 3 when the pack contains
                // three units.
                new_detail.pack_item_quantity = row.Quantity;

                packs.Add(new_detail);
            }

            return packs;
        }

        public bool isFeatureActive() {
            return this.featureActive;
        }

        /// <summary>
        /// The configuration value is read straight into a bool through the Tools helper, and it
        /// decides whether getPacksContainingItem also filters by attribute.
        /// </summary>
        public bool isFeatureActiveCombination() {
            return Tools.ejecutaConsultaGenericoCampo<bool>("SELECT `value` FROM `" + Properties.Settings.Default.strBDPrefix + "configuration` WHERE `name` = 'PS_COMBINATION_FEATURE_ACTIVE'");
        }

        /// <summary>
        /// Reads the PS_PACK_STOCK_TYPE configuration value as an int.
        /// </summary>
        public int Pack_Stock_Type() {
            return Tools.ejecutaConsultaGenericoCampo<int>("SELECT `value` FROM `" + Properties.Settings.Default.strBDPrefix + "configuration` WHERE `name` = 'PS_PACK_STOCK_TYPE'");
        }

        public List<ps_productDTONew> getPackItems(string id_product, string id_shop) {
            if(!isFeatureActive()) {
                return new List<ps_productDTONew>();
            }
            // Reads item id, item combination and quantity for each item of the given pack.
            List<ps_packDTO> rows = Tools.ejecutaConsultaGenericoTabla<ps_packDTO>("SELECT id_product_item, id_product_attribute_item, quantity FROM `" + Properties.Settings.Default.strBDPrefix + "pack` where id_product_pack = '" + escapar(id_product) + "'");

            List<ps_productDTONew> products = new List<ps_productDTONew>();
            foreach(ps_packDTO row in rows) {
                // The product row of each item is loaded. A missing or empty combination is stored
                // as "0", the same value isPacked treats as no combination.
                ps_productDTONew new_detail = Tools.ejecutaConsultaGenericoObjeto<ps_productDTONew>("SELECT * FROM `" + Properties.Settings.Default.strBDPrefix + "product` where id_product = '" + escapar(row.Id_product_item) + "'");

                //Saber attributo de pack
                new_detail.id_pack_product_attribute = string.IsNullOrEmpty(row.Id_product_attribute_item) ? "0" : row.Id_product_attribute_item;

                //cantidades
                new_detail.quantity = row.Quantity;
                // Stock is loaded after quantity is set to the pack quantity.
                new ps_productDAO().loadStockData(new_detail, id_shop);




                // Only items with a stored combination get the extra name query. Items without one
                // keep their product name.
                if(!string.IsNullOrEmpty(row.Id_product_attribute_item)) {
                    string sql = @"SELECT agl.`name` AS group_name, al.`name` AS attribute_name ";
                    sql += @"FROM `" + Properties.Settings.Default.strBDPrefix + "product_attribute` pa ";
                    // Adds the clause built by ps_shopDAO.addSqlAssociation for table
                    // product_attribute under alias pa, placed before the joins.
                    sql += new ps_shopDAO().addSqlAssociation("product_attribute", "pa", true, null, false);
                    sql += @"LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "product_attribute_combination` pac ON pac.`id_product_attribute` = pa.`id_product_attribute` ";
                    sql += @"LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "attribute` a ON a.`id_attribute` = pac.`id_attribute` ";
                    sql += @"LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "attribute_group` ag ON ag.`id_attribute_group` = a.`id_attribute_group` ";
                    sql += @"LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "attribute_lang` al ON (a.`id_attribute` = al.`id_attribute` AND al.`id_lang` = '" + Properties.Settings.Default.strIdLang + "') ";
                    sql += @"LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "attribute_group_lang` agl ON (ag.`id_attribute_group` = agl.`id_attribute_group` AND agl.`id_lang` = '" + Properties.Settings.Default.strIdLang + "') ";
                    sql += @"WHERE pa.`id_product_attribute` = '" + escapar(row.Id_product_attribute_item) + "'";
                    // Grouping by combination and attribute group yields one row per group. For
                    // example, a combination with a size and a colour gives two rows.
                    sql += @" GROUP BY pa.`id_product_attribute`, ag.`id_attribute_group` ";
                    sql += @" ORDER BY pa.`id_product_attribute` ";

                    // Only id_product_attribute is ordered, and all rows share it, so the order of
                    // the groups in the joined name is left to the database.
                    List<string> combinations = Tools.ejecutaConsultaGenericoObject(sql);
                    // For combinations the product name is replaced by the attribute values joined
                    // with "-".
                    new_detail.name = string.Join("-", combinations);
                }

                products.Add(new_detail);
            }

            return products;
        }

    }
}
