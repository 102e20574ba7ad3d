/*
 * Reads and writes rows of the table named strBDPrefix plus hook_alias, each pairing an alias with
 * a name under id_hook_alias. Statements are single strings with escaped, single-quoted values
 * handed to ejecutarConsulta or ejecutarComando from BD.QueryBD. Select(string), Update and Delete
 * each address one id. Inserts leave the id out and return 0 on any exception; updates and deletes
 * let exceptions reach the caller.
 */
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using Devart.Data.MySql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsHookAliasTable: BD.QueryBD<ps_hook_aliasDTO>, IAccesoDatos<ps_hook_aliasDTO>
    {
        /// <summary>
        /// Supplies the table prefix; read fresh on each call.
        /// </summary>
        ISettingsService settingsService;

        public PsHookAliasTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
		

        /// <summary>
        /// Returns every alias row, unfiltered and unordered.
        /// </summary>
        public async Task<List<ps_hook_aliasDTO>> Select()
        {
            List<ps_hook_aliasDTO> lstHookAlias = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook_alias;");
            return lstHookAlias;
        }

        /// <summary>
        /// strID is quoted as a literal: strID 12 yields WHERE id_hook_alias = '12'.
        /// </summary>
        public async Task<List<ps_hook_aliasDTO>> Select(string strID)
        {
            List<ps_hook_aliasDTO> lstHookAlias = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook_alias WHERE id_hook_alias = '" + BD.SqlText.Escape(strID) + "' ;");
            return lstHookAlias;
        }

        /// <summary>
        /// Writes alias and name only, so the id comes from the table. Returns the int
        /// ejecutarComando gives, or 0 when it throws, including when the table refuses the row.
        /// </summary>
        public async Task<int> Insert(ps_hook_aliasDTO instance)
        {
            try
            {
                // A name containing a backslash, such as a\b, is sent as a\\b because Escape
                // doubles each backslash.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook_alias` (`alias`,`name`) VALUES('" + BD.SqlText.Escape(instance.Alias) + "','" + BD.SqlText.Escape(instance.Name) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

		/// <summary>
		/// Same INSERT and same 0-on-exception result as Insert.
		/// </summary>
		public async Task<int> InsertDirectly(ps_hook_aliasDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook_alias` (`alias`,`name`) VALUES('" + BD.SqlText.Escape(instance.Alias) + "','" + BD.SqlText.Escape(instance.Name) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
		
        /// <summary>
        /// Changes alias and name of the row whose id matches; errors reach the caller.
        /// </summary>
        public async Task Update(ps_hook_aliasDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook_alias` set `alias`='" + BD.SqlText.Escape(instance.Alias) + "', `name`='" + BD.SqlText.Escape(instance.Name) + "'  where `id_hook_alias`= '" + BD.SqlText.Escape(instance.Id_hook_alias) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update, keyed by id_hook_alias.
        /// </summary>
        public async Task UpdateDirectly(ps_hook_aliasDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook_alias` set `alias`='" + BD.SqlText.Escape(instance.Alias) + "', `name`='" + BD.SqlText.Escape(instance.Name) + "'  where `id_hook_alias`= '" + BD.SqlText.Escape(instance.Id_hook_alias) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
		
        /// <summary>
        /// Removes the one row with the DTO's Id_hook_alias; Alias and Name are not used to match.
        /// </summary>
        public async Task Delete(ps_hook_aliasDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook_alias` WHERE `id_hook_alias` = '" + BD.SqlText.Escape(instance.Id_hook_alias) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_hook_aliasDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook_alias` WHERE `id_hook_alias` = '" + BD.SqlText.Escape(instance.Id_hook_alias) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
    
}
