/*
 * Reads and writes rows of the prefixed attribute_lang table, which holds a name for each pair of
 * attribute id and language id. Each method builds one SQL string of escaped, single-quoted
 * values. It passes the string to ejecutarConsulta for selects or ejecutarComando for writes.
 * Updates and deletes address a row by both key parts, so one call touches one language. Insert
 * failures return 0, and other failures are rethrown.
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
    /// Data access for ps_attribute_langDTO using the QueryBD helpers.
    /// </summary>
    public class PsAttributeLangTable : QueryBD<ps_attribute_langDTO>, IAccesoDatos<ps_attribute_langDTO>
    {

        /// <summary>
        /// Settings whose strBDPrefix is read each time a statement is built.
        /// </summary>
        private ISettingsService settingsService;

        public PsAttributeLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        } 

        public async Task<List<ps_attribute_langDTO>> Select()
        {
            // Returns the names of all attributes in all languages.
            List<ps_attribute_langDTO> lstAttributeLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attribute_lang;");
            return lstAttributeLang;
        }

        public async Task<List<ps_attribute_langDTO>> Select(string strID)
        {
            // Filters on id_attribute only, so every language's name for that attribute comes
            // back.
            List<ps_attribute_langDTO> lstAttributeLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attribute_lang WHERE id_attribute = '" + SqlText.Escape(strID) + "' ;");
            return lstAttributeLang;
        }

        public async Task<int> Insert(ps_attribute_langDTO instance)
        {
            try
            {
                // Writes both key parts and the name from the DTO.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_lang` (`id_attribute`,`id_lang`,`name`) " +
                                                                    "VALUES('" + SqlText.Escape(instance.Id_attribute) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception is reported as 0 rather than thrown.
                return 0;
            }
        }
        /// <summary>
        /// Same INSERT as Insert, same 0-on-failure rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_attribute_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attribute_lang` (`id_attribute`,`id_lang`,`name`) " +
                                                                    "VALUES('" + SqlText.Escape(instance.Id_attribute) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_attribute_langDTO instance)
        {
            try
            {
                // Matches id_attribute and id_lang and sets id_lang to that same value, so only
                // name changes.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "'  where `id_attribute`= '" + SqlText.Escape(instance.Id_attribute) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");
                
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
        public async Task UpdateDirectly(ps_attribute_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "'  where `id_attribute`= '" + SqlText.Escape(instance.Id_attribute) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");

            }
            catch (Exception ex)
            {
                throw;
            }
        } 
        public async Task Delete(ps_attribute_langDTO instance)
        {
            try
            {
                // Deletes one language's name; the attribute's other languages remain.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_lang` WHERE `id_attribute` = '" + SqlText.Escape(instance.Id_attribute) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_attribute_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute_lang` WHERE `id_attribute` = '" + SqlText.Escape(instance.Id_attribute) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
