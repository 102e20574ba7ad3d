/*
 * Maps the cms_lang table to ps_cms_langDTO objects, reading through ejecutarConsulta and writing
 * through ejecutarComando, with the table name built from the configured prefix. Rows are
 * addressed by the pair id_cms and id_lang in Update and Delete, while Select(string) filters on
 * id_cms alone. Values in INSERT and UPDATE are escaped with SqlText.Escape and quoted. Insert
 * methods return 0 on any exception, and Update and Delete rethrow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCmsLangTable : QueryBD<ps_cms_langDTO>, IAccesoDatos<ps_cms_langDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix for every table name. It is read on each call, not at construction.
        /// </summary>
        private ISettingsService settingsService;
        public PsCmsLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_cms_langDTO>> Select()
        {
            

            // With a prefix such as ps_, this reads every row of ps_cms_lang.
            List<ps_cms_langDTO> lstCmsLang = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "cms_lang;");

            return lstCmsLang;
        }

        public async Task<List<ps_cms_langDTO>> Select(string strID)
        {
            
            // Returns every row whose id_cms matches. This can be more than one row, since Update
            // and Delete treat id_cms plus id_lang as the row key. For example, with two languages
            // for id_cms 4, both rows come back.
            List<ps_cms_langDTO> lstCmsLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cms_lang WHERE id_cms = '" + SqlText.Escape(strID) + "' ;");

            return lstCmsLang;
        }

        public async Task< int> Insert(ps_cms_langDTO instance)
        {
            try
            {
                // All seven columns, both key columns included, come from the DTO, so the caller
                // must set Id_cms and Id_lang before inserting. The int from ejecutarComando is
                // returned unchanged.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_lang` (`id_cms`,`id_lang`,`meta_title`,`meta_description`,`meta_keywords`,`content`,`link_rewrite`) VALUES('" + SqlText.Escape(instance.Id_cms) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Meta_title) + "','" + SqlText.Escape(instance.Meta_description) + "','" + SqlText.Escape(instance.Meta_keywords) + "','" + SqlText.Escape(instance.Content) + "','" + SqlText.Escape(instance.Link_rewrite) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Every exception is converted to 0, so a failed insert is reported only through
                // this value.
                return 0;
            }
        }

        /// <summary>
        /// Builds the same INSERT as Insert and follows the same return-0-on-exception rule.
        /// </summary>
        public async Task<int > InsertDirectly(ps_cms_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_lang` (`id_cms`,`id_lang`,`meta_title`,`meta_description`,`meta_keywords`,`content`,`link_rewrite`) VALUES('" + SqlText.Escape(instance.Id_cms) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Meta_title) + "','" + SqlText.Escape(instance.Meta_description) + "','" + SqlText.Escape(instance.Meta_keywords) + "','" + SqlText.Escape(instance.Content) + "','" + SqlText.Escape(instance.Link_rewrite) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_cms_langDTO instance)
        {
            try
            {
                // Matches the row by id_cms and id_lang together. id_lang is also in the SET list
                // with the same escaped value it is matched on, so it stays as it was, and id_cms
                // is never changed. The text columns meta_title through link_rewrite are all
                // overwritten, even with empty strings when a DTO value is null.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `meta_title`='" + SqlText.Escape(instance.Meta_title) + "', `meta_description`='" + SqlText.Escape(instance.Meta_description) + "', `meta_keywords`='" + SqlText.Escape(instance.Meta_keywords) + "', `content`='" + SqlText.Escape(instance.Content) + "', `link_rewrite`='" + SqlText.Escape(instance.Link_rewrite) + "'  where `id_cms`= '" + SqlText.Escape(instance.Id_cms) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");

            }
            catch (Exception)
            {
                // Rethrow preserves the original exception for the caller, unlike Insert.
                throw;
            }
        }

        /// <summary>
        /// Issues the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_cms_langDTO instance, String constant,String tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `meta_title`='" + SqlText.Escape(instance.Meta_title) + "', `meta_description`='" + SqlText.Escape(instance.Meta_description) + "', `meta_keywords`='" + SqlText.Escape(instance.Meta_keywords) + "', `content`='" + SqlText.Escape(instance.Content) + "', `link_rewrite`='" + SqlText.Escape(instance.Link_rewrite) + "'  where `id_cms`= '" + SqlText.Escape(instance.Id_cms) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_cms_langDTO instance)
        {
            try
            {
                // Both key values are written unquoted and without SqlText.Escape. Id_cms 3 and
                // Id_lang 1 give WHERE `id_cms` = 3 AND `id_lang`= 1;
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_lang` WHERE `id_cms` = " + instance.Id_cms + " AND `id_lang`= " + instance.Id_lang + ";");

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_cms_langDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_lang` WHERE `id_cms` = " + instance.Id_cms + " AND `id_lang`= " + instance.Id_lang + ";");

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
