/*
 * Handles the prefixed product_lang table, which holds a product's localized texts per shop and
 * language, by mapping rows to ps_product_langDTO through string-built MySQL statements. A row is
 * keyed by (id_product, id_shop, id_lang). Select(strID) narrows results to the shop configured in
 * settingsService, while writes take id_shop from the DTO. Text columns are escaped inline with
 * the same two Replace calls that Escape uses, and the remaining columns go through Escape itself.
 * Insert methods return 0 on any failure, while Update and Delete rethrow.
 */
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductLangTable : QueryBD<ps_product_langDTO>, IAccesoDatos<ps_product_langDTO>
    {

        /// <summary>
        /// Provides both strBDPrefix and intIdShop, which Select(strID) uses to limit rows to one
        /// shop.
        /// </summary>
        ISettingsService settingsService;

        public PsProductLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Backslashes are doubled first, then quotes are prefixed with a backslash: it's becomes
        /// it\'s. Because Convert.ToString is used, a null value becomes an empty string instead of
        /// throwing.
        /// </summary>
        private static string Escape(object value)
        {
            return Convert.ToString(value).Replace(@"\", @"\\").Replace("'", @"\'");
        }


        public async Task<List<ps_product_langDTO>> Select()
        {

            List<ps_product_langDTO> lstProductLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_lang;");

            return lstProductLang;
        }

        /// <summary>
        /// Returns one row per language for the product in the configured shop. intIdShop is
        /// concatenated unquoted, so it is compared as a number. Rows for other shops are never
        /// returned here.
        /// </summary>
        public async Task<List<ps_product_langDTO>> Select(string strID)
        {
            List<ps_product_langDTO> lstProductLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_lang WHERE id_product = '" + Escape(strID) + "' and id_shop = " + settingsService.intIdShop + ";");
            return lstProductLang;
        }



        /// <summary>
        /// The seven text fields, Description through Name, call Replace directly. If any of them
        /// is null, the call throws NullReferenceException, and the catch below turns that into 0.
        /// Callers must set every text field, even to an empty string, for the row to be written.
        /// </summary>
        public async Task<int> Insert(ps_product_langDTO instance)
        {
            int baseId;
            try
            {
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_lang` (`id_product`,`id_shop`,`id_lang`,`description`,`description_short`,`link_rewrite`,`meta_description`,`meta_keywords`,`meta_title`,`name`,`available_now`,`available_later`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_lang) + "','" + instance.Description.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Description_short.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Link_rewrite.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Meta_description.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Meta_keywords.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Meta_title.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Name.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + Escape(instance.Available_now) + "','" + Escape(instance.Available_later) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Swallows both database errors and the null-text exceptions raised while the
                // statement is being built.
                return 0;
            }


        }
        /// <summary>
        /// Same INSERT and same null-text requirement as Insert, also returning 0 on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_langDTO instance, string constant, String tableName)
        {
            int baseId;
            try
            {
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_lang` (`id_product`,`id_shop`,`id_lang`,`description`,`description_short`,`link_rewrite`,`meta_description`,`meta_keywords`,`meta_title`,`name`,`available_now`,`available_later`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_lang) + "','" + instance.Description.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Description_short.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Link_rewrite.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Meta_description.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Meta_keywords.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Meta_title.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + instance.Name.Replace(@"\", @"\\").Replace("'", @"\'") + "','" + Escape(instance.Available_now) + "','" + Escape(instance.Available_later) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }


        }


        /// <summary>
        /// Only the text and availability columns are changed. The three key columns are used
        /// solely in WHERE, so a row cannot be moved to another product, shop or language here.
        /// Unlike Insert, a null text field here throws NullReferenceException to the caller,
        /// because the catch rethrows.
        /// </summary>
        public async Task Update(ps_product_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_lang` set  `description`='" + instance.Description.Replace(@"\", @"\\").Replace("'", @"\'") + "', `description_short`='" + instance.Description_short.Replace(@"\", @"\\").Replace("'", @"\'") + "', `link_rewrite`='" + instance.Link_rewrite.Replace(@"\", @"\\").Replace("'", @"\'") + "', `meta_description`='" + instance.Meta_description.Replace(@"\", @"\\").Replace("'", @"\'") + "', `meta_keywords`='" + instance.Meta_keywords.Replace(@"\", @"\\").Replace("'", @"\'") + "', `meta_title`='" + instance.Meta_title.Replace(@"\", @"\\").Replace("'", @"\'") + "', `name`='" + instance.Name.Replace(@"\", @"\\").Replace("'", @"\'") + "', `available_now`='" + Escape(instance.Available_now) + "', `available_later`='" + Escape(instance.Available_later) + "'  where `id_product`= '" + Escape(instance.Id_product) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "' AND `id_lang`= '" + Escape(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        /// <summary>
        /// Same UPDATE as Update, with the same key matching and the same rule that text fields
        /// must not be null.
        /// </summary>
        public async Task UpdateDirectly(ps_product_langDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_lang` set  `description`='" + instance.Description.Replace(@"\", @"\\").Replace("'", @"\'") + "', `description_short`='" + instance.Description_short.Replace(@"\", @"\\").Replace("'", @"\'") + "', `link_rewrite`='" + instance.Link_rewrite.Replace(@"\", @"\\").Replace("'", @"\'") + "', `meta_description`='" + instance.Meta_description.Replace(@"\", @"\\").Replace("'", @"\'") + "', `meta_keywords`='" + instance.Meta_keywords.Replace(@"\", @"\\").Replace("'", @"\'") + "', `meta_title`='" + instance.Meta_title.Replace(@"\", @"\\").Replace("'", @"\'") + "', `name`='" + instance.Name.Replace(@"\", @"\\").Replace("'", @"\'") + "', `available_now`='" + Escape(instance.Available_now) + "', `available_later`='" + Escape(instance.Available_later) + "'  where `id_product`= '" + Escape(instance.Id_product) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "' AND `id_lang`= '" + Escape(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }

        /// <summary>
        /// Needs all three key parts. Each call removes one language of one shop, and the product's
        /// other translations are kept.
        /// </summary>
        public async Task Delete(ps_product_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_lang` WHERE `id_product` = '" + Escape(instance.Id_product) + "' AND `id_lang`= '" + Escape(instance.Id_lang) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        /// <summary>
        /// Same DELETE as Delete. Exceptions propagate to the caller.
        /// </summary>
        public async Task DeleteDirectly(ps_product_langDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_lang` WHERE `id_product` = '" + Escape(instance.Id_product) + "' AND `id_lang`= '" + Escape(instance.Id_lang) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
    }
}
