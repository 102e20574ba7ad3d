/*
 * Reads and writes rows of the prefixed attribute_group_lang table, which holds a name and public
 * name for each pair of attribute group and language. Each method concatenates one SQL statement
 * in which every value goes through SqlText.Escape and sits inside single quotes. Selects return
 * the list from ejecutarConsulta, while writes pass their text to ejecutarComando. Exceptions from
 * inserts become 0, and exceptions from updates and deletes are rethrown to the caller.
 */
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Data access for ps_attribute_group_langDTO; reading and writing go through the helpers
    /// inherited from QueryBD.
    /// </summary>
    public class PsAttributeGroupLangTable : QueryBD<ps_attribute_group_langDTO>, IAccesoDatos<ps_attribute_group_langDTO>
    {
        /// <summary>
        /// Holds the settings whose strBDPrefix is prepended to attribute_group_lang in every
        /// statement.
        /// </summary>
        private ISettingsService settingsService;

        public PsAttributeGroupLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        } 

        public async Task<List<ps_attribute_group_langDTO>> Select()
        {
            // Returns every language row of every attribute group.
            List<ps_attribute_group_langDTO> lstAttributeGroupLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attribute_group_lang;");
            return lstAttributeGroupLang;
        }

        public async Task<List<ps_attribute_group_langDTO>> Select(string strID)
        {
            // Filters on id_attribute_group only, so the result holds one row per language stored
            // for that group.
            List<ps_attribute_group_langDTO> lstAttributeGroupLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attribute_group_lang WHERE id_attribute_group = '" + SqlText.Escape(strID) + "' ;");
            return lstAttributeGroupLang;
        }

        public async Task<int> Insert(ps_attribute_group_langDTO instance)
        {
            try
            {
                // Supplies both key parts plus name and public_name from the DTO.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_group_lang` (`id_attribute_group`,`id_lang`,`name`,`public_name`) " +
                                                                    "VALUES('" + SqlText.Escape(instance.Id_attribute_group) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Public_name) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                // Any failure is reported as 0 instead of an exception, so a 0 result must be
                // checked.
                return 0;
            }
        }
        /// <summary>
        /// Same INSERT as Insert and the same 0-on-failure rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_attribute_group_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_group_lang` (`id_attribute_group`,`id_lang`,`name`,`public_name`) " +
                                                                    "VALUES('" + SqlText.Escape(instance.Id_attribute_group) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Public_name) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_attribute_group_langDTO instance)
        {
            try
            {
                // Matches on id_attribute_group and id_lang and sets id_lang to the value it
                // matched on, so in effect only name and public_name are rewritten.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_group_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "', `public_name`='" + SqlText.Escape(instance.Public_name) + "'  where `id_attribute_group`= '" + SqlText.Escape(instance.Id_attribute_group) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
                
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }
        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_attribute_group_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_group_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "', `public_name`='" + SqlText.Escape(instance.Public_name) + "'  where `id_attribute_group`= '" + SqlText.Escape(instance.Id_attribute_group) +"' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");

            }
            catch (Exception ex)
            {
                throw;
            }
        } 
        public async Task Delete(ps_attribute_group_langDTO instance)
        {
            try
            {
                // Removes the single language row for the group; rows in other languages remain.
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix + "attribute_group_lang` WHERE `id_attribute_group` = '" + SqlText.Escape(instance.Id_attribute_group) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_attribute_group_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_group_lang` WHERE `id_attribute_group` = '" + SqlText.Escape(instance.Id_attribute_group) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
