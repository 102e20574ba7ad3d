/*
 * Reads and writes rows of the table named strBDPrefix plus hook_module_exceptions, each holding
 * id_shop, id_module, id_hook and file_name under its own id_hook_module_exceptions.
 * Select(string), Update and Delete address rows by that id alone, not by the shop, module or hook
 * values. Statements are single strings with escaped, single-quoted values run through
 * ejecutarConsulta and ejecutarComando from BD.QueryBD. Inserts return 0 on any exception; updates
 * and deletes rethrow.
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
    public class PsHookModuleExceptionsTable: BD.QueryBD<ps_hook_module_exceptionsDTO>, IAccesoDatos<ps_hook_module_exceptionsDTO>
    {
        /// <summary>
        /// Supplies the table prefix; assigned only in the constructor.
        /// </summary>
        ISettingsService settingsService;

        public PsHookModuleExceptionsTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
		

        /// <summary>
        /// Returns all exception rows for every shop, module and hook.
        /// </summary>
        public async Task<List<ps_hook_module_exceptionsDTO>> Select()
        {
            List<ps_hook_module_exceptionsDTO> lstHookModuleExceptions = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook_module_exceptions;");
            return lstHookModuleExceptions;
        }

        /// <summary>
        /// Filters on id_hook_module_exceptions only; finding the rows of one module or hook means
        /// filtering the full Select on the caller's side.
        /// </summary>
        public async Task<List<ps_hook_module_exceptionsDTO>> Select(string strID)
        {
            List<ps_hook_module_exceptionsDTO> lstHookModuleExceptions = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook_module_exceptions WHERE id_hook_module_exceptions = '" + BD.SqlText.Escape(strID) + "' ;");
            return lstHookModuleExceptions;
        }

        /// <summary>
        /// All four data columns come from the DTO and the id is left to the table. The same shop,
        /// module, hook and file can be sent twice, and whether the second row is stored depends on
        /// the table's keys.
        /// </summary>
        public async Task<int> Insert(ps_hook_module_exceptionsDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook_module_exceptions` (`id_shop`,`id_module`,`id_hook`,`file_name`) VALUES('" + BD.SqlText.Escape(instance.Id_shop) + "','" + BD.SqlText.Escape(instance.Id_module) + "','" + BD.SqlText.Escape(instance.Id_hook) + "','" + BD.SqlText.Escape(instance.File_name) + "');");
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
		public async Task<int> InsertDirectly(ps_hook_module_exceptionsDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook_module_exceptions` (`id_shop`,`id_module`,`id_hook`,`file_name`) VALUES('" + BD.SqlText.Escape(instance.Id_shop) + "','" + BD.SqlText.Escape(instance.Id_module) + "','" + BD.SqlText.Escape(instance.Id_hook) + "','" + BD.SqlText.Escape(instance.File_name) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
		
        /// <summary>
        /// Overwrites all four columns of the row with that id, so a property left null in the DTO
        /// replaces the stored value with an empty quoted one. Load the row before changing one
        /// field.
        /// </summary>
        public async Task Update(ps_hook_module_exceptionsDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook_module_exceptions` set `id_shop`='" + BD.SqlText.Escape(instance.Id_shop) + "', `id_module`='" + BD.SqlText.Escape(instance.Id_module) + "', `id_hook`='" + BD.SqlText.Escape(instance.Id_hook) + "', `file_name`='" + BD.SqlText.Escape(instance.File_name) + "'  where `id_hook_module_exceptions`= '" + BD.SqlText.Escape(instance.Id_hook_module_exceptions) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_hook_module_exceptionsDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook_module_exceptions` set `id_shop`='" + BD.SqlText.Escape(instance.Id_shop) + "', `id_module`='" + BD.SqlText.Escape(instance.Id_module) + "', `id_hook`='" + BD.SqlText.Escape(instance.Id_hook) + "', `file_name`='" + BD.SqlText.Escape(instance.File_name) + "'  where `id_hook_module_exceptions`= '" + BD.SqlText.Escape(instance.Id_hook_module_exceptions) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
		
        /// <summary>
        /// Removes one row by id; other exception rows for the same module and hook stay.
        /// </summary>
        public async Task Delete(ps_hook_module_exceptionsDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook_module_exceptions` WHERE `id_hook_module_exceptions` = '" + BD.SqlText.Escape(instance.Id_hook_module_exceptions) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_hook_module_exceptionsDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook_module_exceptions` WHERE `id_hook_module_exceptions` = '" + BD.SqlText.Escape(instance.Id_hook_module_exceptions) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
    
}
