/*
 * Reads and writes rows of the configuration table. Where a row exists in configuration_lang for
 * Settings.Default.strIdLang, that per-language value takes precedence. A missing setting comes
 * back as the string "-1". getValuePorTienda first narrows the search by shop and shop group, then
 * falls back to the row for the name alone. Some lookups go through DAO methods; others build SQL
 * text that quotes values with escaparSql and prefixes the table with
 * Settings.Default.strBDPrefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
// PERSONALES
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Properties;
using ValvaVan.View;
using System.Windows.Forms;
using Devart.Data.MySql;

namespace ValvaVan.Controller.Generics
{
    /// <summary>
    /// CLASE DE CONFIGURACION
    /// </summary>
    class CConfiguration : Accesobd
    {
        // VARIABLES
        public ps_configurationDTO obConfigurationDTO = null;
        private ps_configurationDAO obConfigurationDAO = null;
        private ps_currencyDAO obCurrencyDAO = null;
        private ps_configuration_langDAO obConfigurationLangDAO = null;


        /// <summary>
        /// CONTRUCTORES
        /// </summary>
        public CConfiguration()
        {
            obConfigurationDTO = new ps_configurationDTO();
            obConfigurationDAO = new ps_configurationDAO();
            obConfigurationLangDAO = new ps_configuration_langDAO();
            obCurrencyDAO = new ps_currencyDAO();
        }
        #region Metodos Propios

        /// <summary>
        /// Doubles backslashes before escaping single quotes, because in the reverse order the
        /// backslash added for a quote would itself be doubled. Example: it's\x becomes it\'s\\x.
        /// Null is returned as null.
        /// </summary>
        private static string escaparSql(string strValor)
        {
            if (strValor == null)
            {
                return null;
            }
            return strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public bool checkConectionMysql()
        {
            return obConfigurationDAO.compruebaConexionMysql();
        }
        public string getValue(string strNombre)
        {
            DataTable dtResult = obConfigurationDAO.selectValue(strNombre);

            // Defaults used when the name is missing. The language lookup below still runs with id
            // "1", so "-1" comes back only if that id has no row in the current language.
            string strValor = "-1";
            string strIdConfiguration = "1";

            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                strValor = dtResult.Rows[0].ItemArray[1].ToString();
                strIdConfiguration = dtResult.Rows[0].ItemArray[0].ToString();
            }

            // A language row for this configuration id and the current language overrides the base
            // value with its column 2.
            DataTable result = obConfigurationLangDAO.select(
                                                strIdConfiguration,
                                                Settings.Default.strIdLang
                                                );
            if (result != null && result.Rows.Count > 0)
            {
                strValor = result.Rows[0].ItemArray[2].ToString();
            }
            return strValor;
        }

        public string getValueNew(string strNombre)
        {
            // Same lookup as getValue, but through Tools.ejecutaConsultaGenericoObject. Its result
            // is indexed by column in SELECT order: 0 is id_configuration and 1 is value.
            List<string> resultConsulta = Tools.ejecutaConsultaGenericoObject("SELECT `id_configuration`, `value` from " + Settings.Default.strBDPrefix + "configuration WHERE `name` = '" + escaparSql(strNombre) + "' LIMIT 1;");
            string strValor = "-1";
            string strIdConfiguration = "1";

            if (resultConsulta != null && resultConsulta.Count > 0)
            {
                strValor = resultConsulta[1];
                strIdConfiguration = resultConsulta[0];
            }
            List<string> resultConsultaLang = Tools.ejecutaConsultaGenericoObject(obConfigurationLangDAO.selectConsulta(
                                                strIdConfiguration,
                                                Settings.Default.strIdLang
                                                ));
            if (resultConsultaLang != null && resultConsultaLang.Count > 0)
            {
                // Index 2 of the language result plays the role of column 2 in getValue.
                strValor = resultConsultaLang[2];
            }
            return strValor;
        }

        public string getValuePorTienda(string strNombre, string id_shop = "0", string id_shop_group = "0")
        {
            string consultaTienda = "";
            // "0" means no filter for either argument, and each given value adds an AND clause.
            // Example: id_shop "3" with the default group adds " AND `id_shop` = '3'".
            if (id_shop != "0")
            {
                consultaTienda = " AND `id_shop` = '" + escaparSql(id_shop) + "'";
            }
            if (id_shop_group != "0")
            {
                consultaTienda = consultaTienda + " AND `id_shop_group` = '" + escaparSql(id_shop_group) + "'";
            }

            List<string> resultConsulta = Tools.ejecutaConsultaGenericoObject("SELECT `id_configuration`, `value` from " + Settings.Default.strBDPrefix + "configuration WHERE `name` = '" + escaparSql(strNombre) + "'" + consultaTienda + " LIMIT 1;");
            // When no row matches the shop-scoped query, the lookup is repeated on the name alone,
            // so a global setting serves any shop that has no row of its own.
            if (resultConsulta.Count == 0)
            {
                resultConsulta = Tools.ejecutaConsultaGenericoObject("SELECT `id_configuration`, `value` from " + Settings.Default.strBDPrefix + "configuration WHERE `name` = '" + escaparSql(strNombre) + "' LIMIT 1;");
            }

            string strValor = "-1";
            string strIdConfiguration = "1";

            if (resultConsulta != null && resultConsulta.Count > 0)
            {
                strValor = resultConsulta[1];
                strIdConfiguration = resultConsulta[0];
            }
            List<string> resultConsultaLang = Tools.ejecutaConsultaGenericoObject(obConfigurationLangDAO.selectConsulta(
                                                strIdConfiguration,
                                                Settings.Default.strIdLang
                                                ));
            if (resultConsultaLang != null && resultConsultaLang.Count > 0)
            {
                strValor = resultConsultaLang[2];
            }
            // Display precision falls back to "2" when nothing was found. The free-shipping
            // thresholds turn an empty value into "0", so callers get a numeric string.
            if (strNombre == "PS_PRICE_DISPLAY_PRECISION" && strValor == "-1")
            {
                strValor = "2";
            }
            if (strNombre == "PS_SHIPPING_FREE_WEIGHT" || strNombre == "PS_SHIPPING_FREE_PRICE")
            {
                if(strValor == "")
                {
                    strValor = "0";
                }
            }
            return strValor;
        }

        public string getValueLang(string strNombre)
        {
            // Tries the language-specific value first, column 0 of selectValueLang. Only when none
            // is found does it read column 1 of selectValue, and "-1" is returned if that is
            // missing too.
            DataTable result = obConfigurationDAO.selectValueLang(strNombre);

            string strValor = "-1";

            if (result != null && result.Rows.Count > 0)
            {
                strValor = result.Rows[0].ItemArray[0].ToString();
            }
            else
            {
                result = obConfigurationDAO.selectValue(strNombre);
                if (result != null && result.Rows.Count > 0)
                {
                    strValor = result.Rows[0].ItemArray[1].ToString();
                }
            }
            return strValor;
        }

        public string getCurrencySign(string strCurrency)
        {
            // Any failure, including a query error, is swallowed. The euro-sign default is then
            // returned, just as when no currency row matches.
            String strSign = "€";
            try
            {
                DataTable result = obCurrencyDAO.selectSign(strCurrency);

                if (result != null && result.Rows.Count > 0)
                {
                    strSign = result.Rows[0].ItemArray[0].ToString();
                }
            }
            catch { }
            return strSign;
        }

        public List<string> truncateValue(string strNombre, char chrSeparator)
        {
            List<string> values = new List<string>();
            String strValores = getValue(strNombre);
            // Example: a stored "3,5,8" split on ',' gives "3", "5", "8". A missing setting gives
            // the single item "-1", and an empty value gives one empty string.
            String[] sValores = strValores.Split(chrSeparator);
            foreach (String sTruncValues in sValores)
            {
                values.Add(sTruncValues);
            }
            return values;
        }
        #endregion
        public Boolean setValue(String strNombre, String strValor)
        {
            // The shared obConfigurationDTO is overwritten with the name, value and current
            // timestamp, so anything it held before is lost.
            obConfigurationDTO.Name = strNombre;
            obConfigurationDTO.Value = strValor;
            obConfigurationDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);
            try
            {
                // No transaction is used. Failures are rethrown as ErrorConsultaException with the
                // original message, and the connection is closed either way.
                this.abrirConexion(false);
                ejecutarComando(obConfigurationDAO.updateValue(obConfigurationDTO), true);
                return true;
            }
            catch (Exception e)
            {
                throw new ErrorConsultaException(e.Message);
            }
            finally
            {
                this.cerrarConexion();
            }

        }
    }
}
