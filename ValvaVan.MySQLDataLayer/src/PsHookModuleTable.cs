/*
 * Reads and writes rows of the table named strBDPrefix plus hook_module, which tie a module to a
 * hook in a shop with a position. A row is addressed by the triple id_module, id_shop and id_hook:
 * Update and Delete match all three, while Select(string) filters on id_module alone and so
 * returns every hook and shop link of that module. Statements are single strings with escaped,
 * single-quoted values run through ejecutarConsulta and ejecutarComando from BD.QueryBD. Inserts
 * return 0 on any exception; updates and deletes rethrow.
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
    public class PsHookModuleTable: BD.QueryBD<ps_hook_moduleDTO>, IAccesoDatos<ps_hook_moduleDTO>
    {
        /// <summary>
        /// Supplies the table prefix; assigned only in the constructor.
        /// </summary>
        ISettingsService settingsService;

        public PsHookModuleTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
		

        /// <summary>
        /// Returns links of all modules, hooks and shops, unfiltered and unordered.
        /// </summary>
        public async Task<List<ps_hook_moduleDTO>> Select()
        {
            List<ps_hook_moduleDTO> lstHookModule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook_module;");
            return lstHookModule;
        }

        /// <summary>
        /// A module placed on three hooks in one shop gives three DTOs for its id, differing in
        /// id_hook and position.
        /// </summary>
        public async Task<List<ps_hook_moduleDTO>> Select(string strID)
        {
            List<ps_hook_moduleDTO> lstHookModule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook_module WHERE id_module = '" + BD.SqlText.Escape(strID) + "' ;");
            return lstHookModule;
        }

        /// <summary>
        /// All four values come from the DTO. If the table rejects a repeated module, shop and
        /// hook, the exception is caught and 0 comes back.
        /// </summary>
        public async Task<int> Insert(ps_hook_moduleDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook_module` (`id_module`,`id_shop`,`id_hook`,`position`) VALUES('" + BD.SqlText.Escape(instance.Id_module) + "','" + BD.SqlText.Escape(instance.Id_shop) + "','" + BD.SqlText.Escape(instance.Id_hook) + "','" + BD.SqlText.Escape(instance.Position) + "');");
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
		public async Task<int> InsertDirectly(ps_hook_moduleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook_module` (`id_module`,`id_shop`,`id_hook`,`position`) VALUES('" + BD.SqlText.Escape(instance.Id_module) + "','" + BD.SqlText.Escape(instance.Id_shop) + "','" + BD.SqlText.Escape(instance.Id_hook) + "','" + BD.SqlText.Escape(instance.Position) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
		
        /// <summary>
        /// The WHERE matches module, shop and hook, so only that one link of the module gets the
        /// new position.
        /// </summary>
        public async Task Update(ps_hook_moduleDTO instance)
        {
            // id_shop and id_hook are set to the values the WHERE already requires, so position is
            // the only value that actually changes.
            try
            {
                // Other hook links of the same module are left untouched.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook_module` set `id_shop`='" + BD.SqlText.Escape(instance.Id_shop) + "', `id_hook`='" + BD.SqlText.Escape(instance.Id_hook) + "', `position`='" + BD.SqlText.Escape(instance.Position) + "'  where `id_module`= '" + BD.SqlText.Escape(instance.Id_module) + "' AND `id_shop`= '" + BD.SqlText.Escape(instance.Id_shop) + "' AND `id_hook`= '" + BD.SqlText.Escape(instance.Id_hook) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update, matched on module, shop and hook.
        /// </summary>
        public async Task UpdateDirectly(ps_hook_moduleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook_module` set `id_shop`='" + BD.SqlText.Escape(instance.Id_shop) + "', `id_hook`='" + BD.SqlText.Escape(instance.Id_hook) + "', `position`='" + BD.SqlText.Escape(instance.Position) + "'  where `id_module`= '" + BD.SqlText.Escape(instance.Id_module) + "' AND `id_shop`= '" + BD.SqlText.Escape(instance.Id_shop) + "' AND `id_hook`= '" + BD.SqlText.Escape(instance.Id_hook) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
		
        /// <summary>
        /// The three conditions are listed hook first, but AND order does not change which row
        /// matches; it is the same triple Update uses.
        /// </summary>
        public async Task Delete(ps_hook_moduleDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook_module` WHERE `id_hook` = '" + BD.SqlText.Escape(instance.Id_hook) + "' AND `id_module`= '" + BD.SqlText.Escape(instance.Id_module) + "' AND `id_shop`= '" + BD.SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_hook_moduleDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook_module` WHERE `id_hook` = '" + BD.SqlText.Escape(instance.Id_hook) + "' AND `id_module`= '" + BD.SqlText.Escape(instance.Id_module) + "' AND `id_shop`= '" + BD.SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
    
}
