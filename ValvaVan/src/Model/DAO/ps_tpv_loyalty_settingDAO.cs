/*
 * Stores the loyalty settings in the prefixed tpv_loyalty_setting table, treated as a single row.
 * When share_settings is 1, the settings are also mirrored to, and read back from, the shared
 * configuration and loyalty_state tables. create, exist and OldVersion check or build the table,
 * AddNewTable adds the compatibility and share_settings columns, and insert_inicial writes the
 * default row. update writes a DTO back, first to the shared tables if sharing is on, then to the
 * local row. loadLoyaltySettings reads the local row and, when sharing is on, replaces most fields
 * with the shared values for the given shop and shop group.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_tpv_loyalty_settingDAO : Accesobd
    {
        /// <summary>
        /// Holds the table prefix. Only AddNewTable uses this field; the other methods read
        /// Settings.Default.strBDPrefix directly.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// New tables get compatibility and share_settings defaulting to 1. The table has no key,
        /// so nothing stops several rows from existing.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "tpv_loyalty_setting` (`ratio` decimal(30,6) unsigned NOT NULL DEFAULT '0.000000',"+
            "`one_point` decimal(30,6) unsigned NOT NULL DEFAULT '0.000000'," +
            "`decimal_points` int(1) unsigned NOT NULL DEFAULT '0'," +
            "`points_with_sales` int(1) unsigned NOT NULL DEFAULT '0'," +
            "`alert_points` int(1) unsigned NOT NULL DEFAULT '0'," +
              "`loyalty_method` int(1) unsigned NOT NULL DEFAULT '0'," +
              "`voucher_name` varchar(255) NOT NULL DEFAULT ''," +
              "`voucher_prefix` varchar(3) NOT NULL DEFAULT ''," +
              "`voucher_for_x_points` decimal(30,6) unsigned NOT NULL DEFAULT '0.000000'," +
              "`compatibility` int(1) unsigned NOT NULL DEFAULT '1'," +
              "`share_settings` int(1) unsigned NOT NULL DEFAULT '1') ENGINE=InnoDB DEFAULT CHARSET=utf8;";


        public bool create()
        {
            try
            {
                abrirConexion(false, false);
                ejecutarComando(strCrearTabla, true);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool exist()
        {
            bool var = false;
            try
            {
                abrirConexion(false, false);
                DataTable tmp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "tpv_loyalty_setting' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
                if (tmp.Rows.Count > 0) { var = true; return var; }
                else return var;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return var;
            }
            finally
            {
                cerrarConexion();
            }
        }
        public bool OldVersion()
        {
            // Starts at true, so a failing lookup, whose exception is swallowed below, reports the
            // table as old.
            bool oldTable = true;
            try
            {
                // The table counts as current only when information_schema returns a compatibility
                // column for it in the connection's database, that is, when the result is not
                // null.
                if ( Tools.ejecutaConsultaGenericoCampo<string>("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database + "'" + "and TABLE_NAME = '" + Settings.Default.strBDPrefix + "tpv_loyalty_setting'" + "and column_name = 'compatibility'") != null)

            {
                    oldTable = false;
                  
            }
            }
            catch (Exception) {
            }
         

            return oldTable;
        }

        public void AddNewTable()
        {
            // The added columns take compatibility 0 and share_settings 1, whereas a freshly
            // created table defaults compatibility to 1. The ALTER fails on a table that already
            // has the columns, which is the case OldVersion returning false describes.
            string sqlAddColumn = "ALTER TABLE " + ps_ + "tpv_loyalty_setting add column compatibility int(1) NOT NULL default 0, add column share_settings int(1) NOT NULL default 1";
            ejecutarComando(sqlAddColumn, true);
        }

        public string select(bool share = false)
        {
            // LIMIT 1 returns one row even if insert_inicial has run more than once.
            return "SELECT * from " + Settings.Default.strBDPrefix + "tpv_loyalty_setting limit 1;";
        }

        public void insert_inicial()
        {
            try
            {
                abrirConexion(false, false);
                // Writes the default row: all amounts and flags 0, empty voucher texts, and
                // compatibility and share_settings 1. Each call adds another row.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "tpv_loyalty_setting` (`ratio`,`one_point`,`decimal_points`,`points_with_sales`,`alert_points`,`loyalty_method`,`voucher_name`,`voucher_prefix`,`voucher_for_x_points`,`compatibility`,`share_settings`)" +
                    "VALUES (0.000000,0.000000,0,0,0,0,'','',0.000000,1,1)", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Shared values are written first so configuration and loyalty_state reflect the DTO
        /// before the local row is rewritten. With share_settings other than 1, only the local row
        /// changes.
        /// </summary>
        public void update(ps_tpv_loyalty_settingDTO obActualizar)
        {
            //Actualizamos toda la tabla de ps_confoguration alli donde la tenga que insertar
            if (obActualizar.share_settings == 1)
            {
                // Each name carries its own single quotes because InsertOrUpdateLoyaltyAttribute
                // places it in the SQL unquoted.
                InsertOrUpdateLoyaltyAttribute(obActualizar, "'PS_LOYALTY_MINIMAL'", obActualizar.voucher_for_x_points.ToString());
                InsertOrUpdateLoyaltyAttribute(obActualizar, "'PS_LOYALTY_NONE_AWARD'", obActualizar.points_with_sales.ToString());
                InsertOrUpdateLoyaltyAttribute(obActualizar, "'PS_LOYALTY_POINT_RATE'", obActualizar.ratio.ToString());
                InsertOrUpdateLoyaltyAttribute(obActualizar, "'PS_LOYALTY_POINT_VALUE'", obActualizar.one_point.ToString());
                InsertOrUpdateLoyaltyAttribute(obActualizar, "'PS_LOYALTY_TAX'", obActualizar.voucherWithTaxes.ToString());
                InsertOrUpdateLoyaltyAttribute(obActualizar, "'PS_LOYALTY_VALIDITY_PERIOD'", obActualizar.validity_period.ToString());
         

                //Cambiamos el id_order_state y el id_order_state
                Accesobd.ejecutaConsultaVoid("UPDATE "+Settings.Default.strBDPrefix+"loyalty_state set id_order_state = "+obActualizar.awardedState+" where id_loyalty_state=2");
                // The awarded state is stored on loyalty_state 2 and the cancelled state on
                // loyalty_state 3, the same rows loadLoyaltySettings reads them back from.
                Accesobd.ejecutaConsultaVoid("UPDATE " + Settings.Default.strBDPrefix + "loyalty_state set id_order_state = " + obActualizar.canceledState + " where id_loyalty_state=3");

            }
            


            // With no WHERE clause every row is rewritten, which normally means the single row
            // from insert_inicial. Only voucher_name and voucher_prefix go through escaparSql.
            // Decimal fields have commas turned into dots, so 0,5 is stored as 0.5.
            Accesobd.ejecutaConsultaVoid("Update `" + Settings.Default.strBDPrefix + "tpv_loyalty_setting` set " +
                            "`ratio`='" + obActualizar.ratio.ToString().Replace(',','.') + "', " +
                            "`one_point`='" + obActualizar.one_point.ToString().Replace(',', '.') + "', " +
                            "`decimal_points`='" + obActualizar.decimal_points + "', " +
                            "`points_with_sales`='" + obActualizar.points_with_sales + "', " +
                            "`alert_points`='" + obActualizar.alert_points + "', " +
                            "`loyalty_method`='" + obActualizar.loyalty_method.ToString() + "', " +
                            "`voucher_name`='" + escaparSql(obActualizar.voucher_name) + "', " +
                            "`voucher_prefix`='" + escaparSql(obActualizar.voucher_prefix) + "', " +
                             "`voucher_for_x_points`='" + obActualizar.voucher_for_x_points.ToString().Replace(',', '.') + "'," +
                             "`compatibility`= '"+obActualizar.compatibility.ToString() + "'" +
                             ",`share_settings`= '" + obActualizar.share_settings + "'");
        }

        private static string escaparSql(object valor)
        {
            return Convert.ToString(valor).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Finds the configuration row with this name for exactly this shop group and shop, using
        /// IS NULL for null arguments because = NULL never matches. If found, its value is updated;
        /// otherwise a new row is inserted for that shop group and shop.
        /// </summary>
        private void InsertOrUpdateLoyaltyAttribute(ps_tpv_loyalty_settingDTO obActualizar, string nombreAtributo, string valor)
        {
            string id_configuration ="";

            id_configuration= Tools.ejecutaConsultaGenericoCampo<string>("Select id_configuration from " + Settings.Default.strBDPrefix + "configuration where name = "+nombreAtributo+" AND id_shop_group "+(obActualizar.id_shop_group == null ? "IS NULL" : "= " + obActualizar.id_shop_group)+" AND id_shop "+(obActualizar.id_shop == null ? "IS NULL" : "= " + obActualizar.id_shop));

            if (id_configuration != null)
            {
                // The value is placed unquoted, so it must read as a number once the comma becomes
                // a dot. For example, a ratio of 1,5 is stored as 1.5.
                Accesobd.ejecutaConsultaVoid("UPDATE " + Settings.Default.strBDPrefix + "configuration SET value = "+valor.ToString().Replace(",",".") +", date_upd=NOW() where id_configuration = "+id_configuration);
            }
            else
            {
                // A null shop group or shop is inserted as SQL NULL, which is the row the lookup
                // above matches on a later call with the same null arguments.
                Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration (id_shop_group,id_shop,name,value,date_add,date_upd) VALUES ("+(obActualizar.id_shop_group == null ? "NULL" : obActualizar.id_shop_group)+","+ (obActualizar.id_shop == null ? "NULL" : obActualizar.id_shop) + "," + nombreAtributo + " ," + valor.ToString().Replace(",", ".") + ",NOW(),NOW())");
            }

           
        }

        public ps_tpv_loyalty_settingDTO loadLoyaltySettings(string id_shop, string id_shop_group)
        {
            ps_tpv_loyalty_settingDTO loyaltySettings = new ps_tpv_loyalty_settingDTO();
            
            // The local row is read first. A null result skips the shared branch and is returned
            // unchanged.
            loyaltySettings = Tools.ejecutaConsultaGenericoObjeto<ps_tpv_loyalty_settingDTO>(select(false));
            ps_loyaltyDAO lDAO = new ps_loyaltyDAO();

            string existeShareConfiguracion = Tools.ejecutaConsultaGenericoCampo<string>("SELECT name FROM " + Settings.Default.strBDPrefix + "configuration where name = 'PS_LOYALTY_POINT_VALUE'");

            if (loyaltySettings != null && loyaltySettings.share_settings == 1)
            {
                // Matches rows for the given shop or for all shops (id_shop NULL), and likewise
                // for the shop group; a null argument leaves only the IS NULL test. Example:
                // id_shop "1" with a null group gives AND (id_shop = '1' or id_shop IS NULL) AND
                // (id_shop_group IS NULL).
                string indicacionShare = "AND ("+(id_shop != null ? "id_shop = '"+escaparSql(id_shop)+ "' or" : "")+" id_shop IS NULL) AND ("+(id_shop_group != null ? "id_shop_group ='" + escaparSql(id_shop_group) + "' OR " : "") + "id_shop_group IS NULL)";
                // Sorting both ids in descending order puts rows with a set id ahead of NULL rows.
                // As a result, a shop's own value wins over the general one, and only that single
                // row is read.
                string indicacionLimit = "order by id_shop DESC,id_shop_group DESC limit 1";
                // decimal_points is forced to 0 whenever the shared settings are used.
                loyaltySettings.decimal_points = 0;
                loyaltySettings.ratio = Tools.ejecutaConsultaGenericoCampo<decimal>("Select value as ratio from " + Settings.Default.strBDPrefix + "configuration where name ='PS_LOYALTY_POINT_RATE' "+indicacionShare+" " + indicacionLimit);
                // one_point is read as text and converted with Tools.ConvertToDecimal, while ratio
                // is read as a decimal directly.
                loyaltySettings.one_point =  Tools.ConvertToDecimal(Tools.ejecutaConsultaGenericoCampo<string>("Select value as one_point from " + Settings.Default.strBDPrefix + "configuration where name ='PS_LOYALTY_POINT_VALUE' "+indicacionShare+" " + indicacionLimit), false);
                loyaltySettings.points_with_sales =  Tools.ejecutaConsultaGenericoCampo<int>("Select value as points_with_sales from " + Settings.Default.strBDPrefix + "configuration where name ='PS_LOYALTY_NONE_AWARD' " + indicacionShare + " " + indicacionLimit);
                // The voucher name comes from the configuration_lang value for the language in
                // Settings.Default.strIdLang.
                loyaltySettings.voucher_name = Tools.ejecutaConsultaGenericoCampo<string>("Select cl.value as voucher_name from " + Settings.Default.strBDPrefix + "configuration_lang as cl inner join " + Settings.Default.strBDPrefix + "configuration as c on (c.id_configuration=cl.id_configuration) where c.name ='PS_LOYALTY_VOUCHER_DETAILS' and id_lang=" + Settings.Default.strIdLang + " " + indicacionShare + " " + indicacionLimit);
                loyaltySettings.voucher_for_x_points =  Tools.ejecutaConsultaGenericoCampo<decimal>("Select value as voucher_for_x_points from " + Settings.Default.strBDPrefix + "configuration where name ='PS_LOYALTY_MINIMAL' " + indicacionShare + " " + indicacionLimit);
                loyaltySettings.voucherWithTaxes = Tools.ejecutaConsultaGenericoCampo<int>("Select value as voucher_tax from " + Settings.Default.strBDPrefix + "configuration where name ='PS_LOYALTY_TAX' " + indicacionShare + " " + indicacionLimit);
                loyaltySettings.validity_period = Tools.ejecutaConsultaGenericoCampo<long>("Select value as voucher_period from " + Settings.Default.strBDPrefix + "configuration where name ='PS_LOYALTY_VALIDITY_PERIOD' " + indicacionShare + " " + indicacionLimit);
                // minimal_points reads the same PS_LOYALTY_MINIMAL entry as voucher_for_x_points,
                // as an int.
                loyaltySettings.minimal_points = Tools.ejecutaConsultaGenericoCampo<int>("Select value as voucher_period from " + Settings.Default.strBDPrefix + "configuration where name ='PS_LOYALTY_MINIMAL' " + indicacionShare + " " + indicacionLimit);
                loyaltySettings.listaCategorias = Tools.ejecutaConsultaGenericoCampo<string>("Select value as voucher_categ from " + Settings.Default.strBDPrefix + "configuration where name ='PS_LOYALTY_VOUCHER_CATEGORY' " + indicacionShare + " " + indicacionLimit);

                //Hacemos la llamada de los loyaltyState para tener mas actualizado los estados de los puntos en el listado de punto de loyalty
                loyaltySettings.awardedState = int.Parse(Tools.ejecutaConsultaGenericoCampo<string>("Select id_order_state as awarded from " + Settings.Default.strBDPrefix + "loyalty_state where id_loyalty_state = 2"));
                // Both states go through int.Parse, so a missing loyalty_state row 2 or 3 makes
                // the load throw instead of returning settings.
                loyaltySettings.canceledState = int.Parse(Tools.ejecutaConsultaGenericoCampo<string>("Select id_order_state as awarded from " + Settings.Default.strBDPrefix + "loyalty_state where id_loyalty_state = 3"));
            }

            return loyaltySettings;
        }
    }
}
