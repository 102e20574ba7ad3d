/*
 * Maps the prefixed hook table to ps_hookDTO objects. It builds MySQL statement text and hands it
 * to the inherited ejecutarConsulta for reads and ejecutarComando for writes. Every statement
 * reads the table prefix from the injected settings service at call time, so a changed prefix
 * takes effect on the next call. Text values pass through SqlText.Escape and are wrapped in single
 * quotes before being joined into the statement. Inserts turn any exception into a return value of
 * 0, while updates and deletes let exceptions reach the caller. Each Directly method sends exactly
 * the same statement as its plain counterpart.
 */
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Implements IAccesoDatos for the hook table, so callers can reach it through the same
    /// interface as the other table classes.
    /// </summary>
    public class PsHookTable : QueryBD<ps_hookDTO>, IAccesoDatos<ps_hookDTO>
    {
        /// <summary>
        /// Set only by the constructor and read on every call to build the table name.
        /// </summary>
        ISettingsService settingsService;

        public PsHookTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_hook
        /// </summary>
        /// <returns></returns>
        public async Task<List<ps_hookDTO>> Select()
        {
            // The prefix is joined directly to "hook", so a prefix of "ps_" gives the table
            // ps_hook; every row and column is returned.
            List<ps_hookDTO> lstHook = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook;");
            return lstHook;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_hook
        /// </summary>
        /// <param name="strID">Id_hook</param>
        /// <returns></returns>
        public async Task<List<ps_hookDTO>> Select(string strID)
        {
            // The ID is escaped and quoted, so it is compared as a string literal; the result is
            // still a list even though only one id_hook is matched.
            List<ps_hookDTO> lstHook = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook WHERE id_hook = '" + SqlText.Escape(strID) + "' ;");
            return lstHook;
        }

        public async Task<int> Insert(ps_hookDTO instance)
        {
            try
            {
                // id_hook is not in the column list, so the new row gets whatever value the table
                // supplies for it; the integer from ejecutarComando is returned unchanged.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook` (`name`,`title`,`description`,`position`,`live_edit`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Title) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Position) + "','" + SqlText.Escape(instance.Live_edit) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Any failure, including a database error, ends here as 0, so a caller must treat
                // 0 as a failed insert.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_hookDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert, built from the same five fields.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook` (`name`,`title`,`description`,`position`,`live_edit`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Title) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Position) + "','" + SqlText.Escape(instance.Live_edit) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_hookDTO instance)
        {
            try
            {
                // Rewrites all five columns of the row whose id_hook matches, so fields left unset
                // on the instance are written as well; the result of ejecutarComando is not used.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook` set `name`='" + SqlText.Escape(instance.Name) + "', `title`='" + SqlText.Escape(instance.Title) + "', `description`='" + SqlText.Escape(instance.Description) + "', `position`='" + SqlText.Escape(instance.Position) + "', `live_edit`='" + SqlText.Escape(instance.Live_edit) + "'  where `id_hook`= '" + SqlText.Escape(instance.Id_hook) + "';");
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the exception with its original stack trace, so this catch
                // adds no handling of its own.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_hookDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook` set `name`='" + SqlText.Escape(instance.Name) + "', `title`='" + SqlText.Escape(instance.Title) + "', `description`='" + SqlText.Escape(instance.Description) + "', `position`='" + SqlText.Escape(instance.Position) + "', `live_edit`='" + SqlText.Escape(instance.Live_edit) + "'  where `id_hook`= '" + SqlText.Escape(instance.Id_hook) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_hookDTO instance)
        {
            try
            {
                // Targets the single row identified by instance.Id_hook; any exception propagates
                // as it does in Update.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook` WHERE `id_hook` = " + instance.Id_hook);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_hookDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook` WHERE `id_hook` = " + instance.Id_hook);
            }
            catch (Exception ex)
            {
                throw;
            }
        }  
    }
}
