/*
 * Reads and writes the prefixed configuration table and its language table. Table names are built
 * from Settings.Default.strBDPrefix. The reading methods open the connection inherited from
 * Accesobd, run one query and close the connection in a finally block. On any exception they show
 * the message in a MessageBox and return null, so callers must check for null. insert, update and
 * updateValue only return SQL text, with values passed through SqlTexto.Escapar, and leave running
 * it to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{

    class ps_configurationDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every row of the configuration table; the finally block still closes the
        /// connection after the return value has been produced.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "configuration;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Compares id_configuration with strId as a quoted literal and keeps at most one row.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "configuration WHERE id_configuration = '" + strId + "' LIMIT 1;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectValue(string strName)
        {

            try
            {
                var addQuery = "";
                abrirConexion();
                // The test is case-insensitive and matches any name containing the text, so
                // "ps_invoice_start_number" adds the ordering; when several rows share the name,
                // LIMIT 1 then keeps the one with the highest id_configuration.
                if (strName.ToUpper().Contains("PS_INVOICE_START_NUMBER"))
                {
                    addQuery = " order by id_configuration desc ";
                }
                return ejecutarConsulta("SELECT `id_configuration`, `value` from " + Settings.Default.strBDPrefix + "configuration WHERE `name` = '" + strName + "'"+addQuery+" LIMIT 1;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns true when abrirConexion(true) throws nothing, and false after showing the error
        /// message.
        /// </summary>
        public Boolean compruebaConexionMysql()
        {
            Boolean bConecta = true;

            try
            {
                abrirConexion(true);
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                bConecta = false;
            }

            return bConecta;
        }

        public DataTable selectValueLang(string strName)
        {

            try
            {
                abrirConexion();

                // Joins each configuration row to its language row through id_configuration, keeps
                // only the language in Settings.Default.strIdLang, and returns just the translated
                // value column.
                return ejecutarConsulta("SELECT B.`value` from " + Settings.Default.strBDPrefix + "configuration as A," + Settings.Default.strBDPrefix + "configuration_lang as B  WHERE A.`name` = '" + strName + "' and B.`id_configuration` = A.`id_configuration` and B.id_lang = " + Settings.Default.strIdLang+ " LIMIT 1;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public string insert(ps_configurationDTO obNuevo)
        {

            // id_configuration is not in the column list, so its value is left to the database;
            // every other value is escaped and quoted.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "configuration` (`id_shop_group`,`id_shop`,`name`,`value`,`date_add`,`date_upd`) VALUES('"
                                                                         + SqlTexto.Escapar(obNuevo.Id_shop_group) + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Id_shop) + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Name) + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Value) + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Date_add) + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Date_upd) + "');";
        }

        public string update(ps_configurationDTO obActualizar)
        {

            // Overwrites every column of the row whose id_configuration matches, and that id is
            // escaped like the other values.
            return "Update `" + Settings.Default.strBDPrefix + "configuration` set `id_shop_group`='" + SqlTexto.Escapar(obActualizar.Id_shop_group)
                         + "', `id_shop`='" + SqlTexto.Escapar(obActualizar.Id_shop) + "', `name`='" + SqlTexto.Escapar(obActualizar.Name)
                         + "', `value`='" + SqlTexto.Escapar(obActualizar.Value) + "', `date_add`='" + SqlTexto.Escapar(obActualizar.Date_add)
                         + "', `date_upd`='" + SqlTexto.Escapar(obActualizar.Date_upd) + "'  where `id_configuration`= '" + SqlTexto.Escapar(obActualizar.Id_configuration) + "';";
        }

        public string updateValue(ps_configurationDTO obActualizar)
        {

            // Only value and date_upd change, and the match is on name alone, so every row with
            // that name is updated whatever its shop or group.
            return "Update `" + Settings.Default.strBDPrefix + "configuration` set  `value`='" + SqlTexto.Escapar(obActualizar.Value)
                             + "',`date_upd`='" + SqlTexto.Escapar(obActualizar.Date_upd) + "'  where `name`='" + SqlTexto.Escapar(obActualizar.Name) + "';";
        }
        public ps_configurationDTO getByName(string name,int id_shop = 0, string id_shop_group = null)
        {
            // An id_shop of 0 and a null or empty id_shop_group are written as the SQL word null;
            // for example, id_shop 3 with no group gives "id_shop=3 and id_shop_group=null".
            var id_shop_s = "null";
            if (id_shop != 0)
            {
                id_shop_s = id_shop.ToString();
            }
            var id_shop_group_s = "null";
            if (!string.IsNullOrEmpty(id_shop_group))
            {
                id_shop_group_s = id_shop_group;
            }
            var reValue = Tools.ejecutaConsultaGenericoObjeto<ps_configurationDTO>("SELECT * from " + Settings.Default.strBDPrefix + "configuration WHERE name = '" + name + "' and id_shop="+ id_shop_s+ " and id_shop_group="+ id_shop_group_s+" LIMIT 1;");
            // When the shop-specific query gives null, a second query matches on the name alone,
            // so a row with that name can be returned even if its shop or group differs.
            if (reValue == null)
            {
                reValue = Tools.ejecutaConsultaGenericoObjeto<ps_configurationDTO>("SELECT * from " + Settings.Default.strBDPrefix + "configuration WHERE name = '" + name +  "' LIMIT 1;");
            }
            return reValue;
        }
    }
}
