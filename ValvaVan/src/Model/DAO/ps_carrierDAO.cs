/*
 * Reads the carrier table and its language, shop, zone and group tables, and builds write
 * statements for carriers; every table name is the strBDPrefix setting followed by the table's
 * name. Each select opens a connection, runs its query through the inherited ejecutarConsulta and
 * closes the connection in finally. On an exception, most selects show the message and then return
 * null, but selectTransportistasDisponibles returns null without a message. The insert, update and
 * delete methods return statement text for the caller to run. Before building its statement,
 * insert queries get_next_position, and delete may also record its statement through
 * sincronizarDAO.
 */
using ValvaVan.Model.BD;
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_carrierDAO : Accesobd
    {
        /// <summary>
        /// Holds the table prefix read from settings when the object is created; only
        /// get_next_position uses it, while the other methods read the setting each time.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;

        public DataTable select()
        {

            try
            {
                // The connection is opened inside try so that the finally block closes it even
                // when the query throws.
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            // Reached only after the catch has shown the error, so callers must handle a null
            // table.
            return null;
        }

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                // strId goes into quotes exactly as given, and LIMIT 1 returns one row at most.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier WHERE id_carrier = '" + strId + "' LIMIT 1 ;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            return null;
        }

        public DataTable selectResume()
        {
            try
            {
                abrirConexion(false,false);
                // Joins each carrier to its language rows for strIdLang in the shops listed in
                // strTiendasSeleccionadas, a comma-separated list placed directly inside IN (...).
                // Deleted carriers are left out, and GROUP BY id_carrier keeps one row per carrier
                // when several selected shops each have a language row.
                return ejecutarConsulta("Select A.id_carrier,A.name,B.delay,A.active,A.is_free,A.id_reference from " + Properties.Settings.Default.strBDPrefix
                    + "carrier as A INNER JOIN " + Properties.Settings.Default.strBDPrefix +
                    "carrier_lang as B ON B.id_carrier = A.id_carrier WHERE  B.id_lang = " + Properties.Settings.Default.strIdLang +
                    " AND B.id_shop IN ( "+ Properties.Settings.Default.strTiendasSeleccionadas + ") AND A.deleted = 0 GROUP BY id_carrier;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            return null;
        }

        public DataTable selectResumeTienda()
        {
            try
            {
                abrirConexion(false,false);

                string strSQL = "";

                // A comma means more than one shop is selected. The language and tax-group joins
                // then use int_SHOP_DEFAULT, while the carrier_shop test accepts any selected
                // shop. For example, with the selection 1,3, a carrier linked only to shop 3 is
                // still listed, provided it has a language row for the default shop.
                if (Properties.Settings.Default.strTiendasSeleccionadas.Contains(","))
                {
                    strSQL = "SELECT a.id_carrier,a.name,b.delay,a.active,a.is_free,a.id_reference " +
                        "FROM `" + Properties.Settings.Default.strBDPrefix + "carrier` a " +
                        "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "carrier_lang` b ON " +
                        "a.id_carrier = b.id_carrier AND b.id_shop = '" + Properties.Settings.Default.int_SHOP_DEFAULT + "' AND b.id_lang = '" +
                        Properties.Settings.Default.strIdLang + "' LEFT JOIN `" +
                        Properties.Settings.Default.strBDPrefix +
                        "carrier_tax_rules_group_shop` ctrgs ON(a.`id_carrier` = ctrgs.`id_carrier` AND ctrgs.id_shop='" + Properties.Settings.Default.int_SHOP_DEFAULT +
               "') WHERE 1 AND EXISTS (" +
                         "SELECT 1 FROM `" + Properties.Settings.Default.strBDPrefix + "carrier_shop` sa " +
                        "WHERE a.id_carrier = sa.id_carrier AND sa.id_shop IN (" + Properties.Settings.Default.strTiendasSeleccionadas + ")" +
                     ") AND a.`deleted` = 0 ORDER BY a.`position` ASC";
                }
                else
                {
                    // With a single shop, intIdShop replaces both the default shop and the
                    // selection list, so strTiendasSeleccionadas is not read in this branch.
                    strSQL = "SELECT " +
                        "a.id_carrier,a.name,b.delay,a.active,a.is_free,a.id_reference " +
                        "FROM `" + Properties.Settings.Default.strBDPrefix + "carrier` a " +
                        "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "carrier_lang` b " +
                        "ON a.id_carrier = b.id_carrier AND b.id_shop = '" + Properties.Settings.Default.intIdShop + "' AND b.id_lang = '" + Properties.Settings.Default.strIdLang + "' " +
                        "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix +
                        "carrier_tax_rules_group_shop` ctrgs ON(a.`id_carrier` = ctrgs.`id_carrier` AND ctrgs.id_shop = '" +
                        Properties.Settings.Default.intIdShop + "') WHERE 1 " +
                        "AND EXISTS (SELECT 1 FROM `" + Properties.Settings.Default.strBDPrefix + "carrier_shop` sa WHERE a.id_carrier = sa.id_carrier " +
                        "AND sa.id_shop IN(" + Properties.Settings.Default.intIdShop + ") ) AND a.`deleted` = 0 ORDER BY a.`position` ASC";
                }



                return ejecutarConsulta(strSQL, true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            return null;
        }

        public DataTable selectTransportistasDisponibles(string strIdGroup,string strIdZone)
        {
            try
            {


                abrirConexion(false,false);

                // Lists carriers that are active, not deleted, attached to zone strIdZone (which
                // must itself be active) and allowed for group strIdGroup. Both ids are inserted
                // without quotes, so they must be numeric text. GROUP BY removes repeated rows
                // from the zone join, and the result is ordered by carrier position.
                string strSQLStock = "SELECT c.*, cl.delay FROM `" + Properties.Settings.Default.strBDPrefix + "carrier` c "
                + "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "carrier_lang` cl ON (c.`id_carrier` = cl.`id_carrier` "
                + "AND cl.`id_lang` = " + Properties.Settings.Default.strIdLang + ") "
                + "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "carrier_zone` cz ON (cz.`id_carrier` = c.`id_carrier`) "
                + " LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "zone` z ON (z.`id_zone` = " + strIdZone + ") "
                 + "WHERE c.`deleted` = 0 AND c.`active` = 1  AND cz.`id_zone` = " + strIdZone + " AND z.`active` = 1 "
                + "AND c.id_carrier IN (SELECT id_carrier FROM " + Properties.Settings.Default.strBDPrefix + "carrier_group WHERE id_group = " + strIdGroup + ") "
                + "GROUP BY c.`id_carrier` ORDER BY c.`position` ASC";

                return ejecutarConsulta(strSQLStock, true);
            }

            catch (Exception)
            {
                // This error is not shown to the user; the caller only receives null.
                return null;
            }

            finally
            {
                cerrarConexion();
            }
        }


        public string insert(ps_carrierDTO obNuevo)
        {

            // Any position already on the DTO is replaced with MAX(position)+1 over non-deleted
            // carriers. This costs a database query even though the INSERT itself is only
            // returned, not run.
            obNuevo.Position = get_next_position();

            // When Tools.Prestashop18oSuperior() is false, both the column list and the value list
            // gain id_tax_rules_group. The value fragment begins with quote, comma, quote, so it
            // closes the id_reference literal and opens its own; the VALUES string then closes it.
            // For example, id_reference 5 and tax group 2 give VALUES('5','2','name'...).
            string strId_tax_rules_group_1_9_14 = Tools.Prestashop18oSuperior() ? "" : ",`id_tax_rules_group`";
            string strId_tax_rules_group_1_9_14_value = Tools.Prestashop18oSuperior() ? "" : "','" + SqlTexto.Escapar(obNuevo.Id_tax_rules_group);

            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "carrier` (`id_reference`" + strId_tax_rules_group_1_9_14 + ",`name`,`url`,`active`,`deleted`,`shipping_handling`,`range_behavior`,`is_module`,`is_free`,`shipping_external`,`need_range`,`external_module_name`,`shipping_method`,`position`,`max_width`,`max_height`,`max_depth`,`max_weight`,`grade`) " +
                    "VALUES('" + SqlTexto.Escapar(obNuevo.Id_reference) + strId_tax_rules_group_1_9_14_value + "','" + SqlTexto.Escapar(obNuevo.Name) + "','" + SqlTexto.Escapar(obNuevo.Url) + "','" +SqlTexto.Escapar(obNuevo.Active)+  "','" +SqlTexto.Escapar(obNuevo.Deleted)+  "','" +SqlTexto.Escapar(obNuevo.Shipping_handling)+
                    "','" +SqlTexto.Escapar(obNuevo.Range_behavior)+  "','" +SqlTexto.Escapar(obNuevo.Is_module)+  "','" +SqlTexto.Escapar(obNuevo.Is_free)+  "','" +SqlTexto.Escapar(obNuevo.Shipping_external)+  "','" +SqlTexto.Escapar(obNuevo.Need_range)+  "','" +SqlTexto.Escapar(obNuevo.External_module_name)+
                    "','" +SqlTexto.Escapar(obNuevo.Shipping_method)+  "','" +SqlTexto.Escapar(obNuevo.Position)+  "','" +SqlTexto.Escapar(obNuevo.Max_width)+  "','" +SqlTexto.Escapar(obNuevo.Max_height)+  "','" +SqlTexto.Escapar(obNuevo.Max_depth)+  "','" +SqlTexto.Escapar(obNuevo.Max_weight)+
                    "','" + SqlTexto.Escapar(obNuevo.Grade)+"');";
        }

        public string update(ps_carrierDTO obActualizar)
        {

            // When the tax-group column applies, this fragment closes the id_reference literal and
            // adds `id_tax_rules_group`='value. The closing quote for that value comes from the
            // name fragment that follows it.
            string strId_tax_rules_group_1_9_14 = Tools.Prestashop18oSuperior() ? "" : "', `id_tax_rules_group`='" + SqlTexto.Escapar(obActualizar.Id_tax_rules_group);


            // Every column is overwritten, including position and deleted, on the row matched by
            // id_carrier.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "carrier` set `id_reference`='" + SqlTexto.Escapar(obActualizar.Id_reference) + strId_tax_rules_group_1_9_14 + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `url`='" + SqlTexto.Escapar(obActualizar.Url) + "', `active`='" + SqlTexto.Escapar(obActualizar.Active) + "', `deleted`='" + SqlTexto.Escapar(obActualizar.Deleted) + "', `shipping_handling`='" + SqlTexto.Escapar(obActualizar.Shipping_handling) + "', `range_behavior`='" + SqlTexto.Escapar(obActualizar.Range_behavior) + "', `is_module`='" + SqlTexto.Escapar(obActualizar.Is_module) + "', `is_free`='" + SqlTexto.Escapar(obActualizar.Is_free) + "', `shipping_external`='" + SqlTexto.Escapar(obActualizar.Shipping_external) + "', `need_range`='" + SqlTexto.Escapar(obActualizar.Need_range) + "', `external_module_name`='" + SqlTexto.Escapar(obActualizar.External_module_name) + "', `shipping_method`='" + SqlTexto.Escapar(obActualizar.Shipping_method) + "', `position`='" + SqlTexto.Escapar(obActualizar.Position) + "', `max_width`='" + SqlTexto.Escapar(obActualizar.Max_width) + "', `max_height`='" + SqlTexto.Escapar(obActualizar.Max_height) + "', `max_depth`='" + SqlTexto.Escapar(obActualizar.Max_depth) + "', `max_weight`='" + SqlTexto.Escapar(obActualizar.Max_weight) + "', `grade`='" + SqlTexto.Escapar(obActualizar.Grade) + "'  where `id_carrier`= '" + SqlTexto.Escapar(obActualizar.Id_carrier) + "';";
        }

        public string delete(string strId)
        {
            // Deletion is soft: the row stays with deleted set to 1, which selectResume,
            // selectResumeTienda, selectTransportistasDisponibles and get_next_position exclude.
            string strSentencia =
                "Update `" + Settings.Default.strBDPrefix + "carrier` set `deleted`='1' where `id_carrier`= '" + strId + "';";

            // In embedded mode the statement is also passed to Inserta_deleteLocal; it is returned
            // for the caller in either case.
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO Comandos = new sincronizarDAO();
                Comandos.Inserta_deleteLocal(strSentencia);
            }

            return strSentencia;
        }

        public string get_next_position()
        {
            // The result comes back as a string; for example, with carriers at positions 0 to 4 it
            // yields 5.
            return Tools.ejecutaConsultaGenericoCampo<string>("SELECT MAX(`position`)+1 from " + ps_
                + "carrier WHERE `deleted` = 0;");
        }
    }
}
