/*
 * Maps the alias table to ps_aliasDTO by building SQL text with settingsService.strBDPrefix and
 * running it through the inherited ejecutarConsulta for reads or ejecutarComando for writes.
 * id_alias is the key that Select(strID), Update and Delete match on. Insert and InsertDirectly
 * return 0 on any exception, while the update and delete methods rethrow. Each Directly method
 * sends the same statement as its plain counterpart.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace  ValvaVan.MySQLDataLayer.Tables
{
    public class PsAliasTable : ValvaVan.MySQLDataLayer.BD.QueryBD<ps_aliasDTO>, IAccesoDatos<ps_aliasDTO>
    {
        /// <summary>
        /// Settings source read on every call for the table prefix.
        /// </summary>
        ISettingsService settingsService;
        public PsAliasTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_aliasDTO>> Select()
        {
            // The prefix is concatenated with no separator. A prefix of "ps_" reads from ps_alias.
            List<ps_aliasDTO> lstAlias = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "alias;");
            return lstAlias;
        }

        public async Task<List<ps_aliasDTO>> Select(String strID)
        {
            // strID is escaped, quoted and compared with id_alias. The result stays a list for
            // callers to pick from.
            List<ps_aliasDTO> lstAlias = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "alias WHERE id_alias = '" + SqlText.Escape(strID) + "' ;");
            return lstAlias;
        }

        public async Task<int> Insert(ps_aliasDTO instance)
        {
            try
            {
                
                // alias, search and active are listed in the same order as their values. id_alias
                // is left for the table to assign.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "alias` (`alias`,`search`,`active`) VALUES('" + SqlText.Escape(instance.Alias) + "','" + SqlText.Escape(instance.Search) + "','" + SqlText.Escape(instance.Active) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception turns into 0, the caller's only failure signal.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_aliasDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "alias` (`alias`,`search`,`active`) VALUES('" + SqlText.Escape(instance.Alias) + "','" + SqlText.Escape(instance.Search) + "','" + SqlText.Escape(instance.Active) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_aliasDTO instance)
        {
            try
            {
                // All three data columns are overwritten from the instance, so callers should load
                // the current row before changing one field. The row is found by Id_alias.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "alias` set `alias`='" + SqlText.Escape(instance.Alias) + "', `search`='" + SqlText.Escape(instance.Search) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_alias`= '" + SqlText.Escape(instance.Id_alias) + "';");
            }
            catch (Exception exception)
            {
                // Rethrows the caught exception with its stack trace intact.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_aliasDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "alias` set `alias`='" + SqlText.Escape(instance.Alias) + "', `search`='" + SqlText.Escape(instance.Search) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_alias`= '" + SqlText.Escape(instance.Id_alias) + "';");
            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_aliasDTO instance)
        {
            try
            {
                // Id_alias is appended unquoted, so it must render as a bare number for the WHERE
                // clause to parse.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "alias` WHERE `id_alias` = " + instance.Id_alias);

            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_aliasDTO instance, String constant, string tableName)
        {
            try
            {
                // Same unquoted-id delete as Delete, so the same numeric-id requirement applies.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "alias` WHERE `id_alias` = " + instance.Id_alias);

            }
            catch (Exception exception)
            {
                throw;
            }
        }
    }
}
