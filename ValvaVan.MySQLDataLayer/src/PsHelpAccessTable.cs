/*
 * Reads and writes rows of the help_access table, whose full name is the configured strBDPrefix
 * followed by help_access. Each method builds one complete SQL string, passing every column value
 * through BD.SqlText.Escape and wrapping it in single quotes. It then runs the string with
 * ejecutarConsulta for reads or ejecutarComando for writes, both inherited from BD.QueryBD. Rows
 * are addressed by id_help_access. Both insert methods turn any exception into a 0 result, while
 * the update and delete methods let exceptions reach the caller.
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
    public class PsHelpAccessTable: BD.QueryBD<ps_help_accessDTO>, IAccesoDatos<ps_help_accessDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, read on every call rather than cached, so each statement uses the
        /// prefix the service holds at that moment.
        /// </summary>
        ISettingsService settingsService;

        public PsHelpAccessTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
		

        /// <summary>
        /// No WHERE or ORDER BY, so every row comes back in whatever order MySQL returns.
        /// </summary>
        public async Task<List<ps_help_accessDTO>> Select()
        {
            List<ps_help_accessDTO> lstHelpAccess = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "help_access;");
            return lstHelpAccess;
        }

        /// <summary>
        /// The id is escaped and quoted, so it is compared as a literal: strID 5 produces WHERE
        /// id_help_access = '5'.
        /// </summary>
        public async Task<List<ps_help_accessDTO>> Select(string strID)
        {
            List<ps_help_accessDTO> lstHelpAccess = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "help_access WHERE id_help_access = '" + BD.SqlText.Escape(strID) + "' ;");
            return lstHelpAccess;
        }

        /// <summary>
        /// The id column is not in the column list, so the table supplies it. The result is the int
        /// from ejecutarComando, or 0 if it threw, so a 0 alone does not say which happened.
        /// </summary>
        public async Task<int> Insert(ps_help_accessDTO instance)
        {
            try
            {
                // Escape doubles quotes and backslashes: a Label of O'Brien is written as
                // 'O''Brien'.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "help_access` (`label`,`version`) VALUES('" + BD.SqlText.Escape(instance.Label) + "','" + BD.SqlText.Escape(instance.Version) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

		/// <summary>
		/// Sends the same INSERT as Insert, with the same 0-on-exception result.
		/// </summary>
		public async Task<int> InsertDirectly(ps_help_accessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "help_access` (`label`,`version`) VALUES('" + BD.SqlText.Escape(instance.Label) + "','" + BD.SqlText.Escape(instance.Version) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
		
        /// <summary>
        /// Changes label and version of the row whose id_help_access matches; errors reach the
        /// caller.
        /// </summary>
        public async Task Update(ps_help_accessDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "help_access` set `label`='" + BD.SqlText.Escape(instance.Label) + "', `version`='" + BD.SqlText.Escape(instance.Version) + "'  where `id_help_access`= '" + BD.SqlText.Escape(instance.Id_help_access) + "';");
            }
            catch (Exception ex)
            {
                // A bare throw passes the original exception and stack trace on unchanged.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE as Update, keyed by id_help_access.
        /// </summary>
        public async Task UpdateDirectly(ps_help_accessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "help_access` set `label`='" + BD.SqlText.Escape(instance.Label) + "', `version`='" + BD.SqlText.Escape(instance.Version) + "'  where `id_help_access`= '" + BD.SqlText.Escape(instance.Id_help_access) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
		
        /// <summary>
        /// Removes only the row with the instance's id; errors reach the caller.
        /// </summary>
        public async Task Delete(ps_help_accessDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "help_access` WHERE `id_help_access` = '" + BD.SqlText.Escape(instance.Id_help_access) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_help_accessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "help_access` WHERE `id_help_access` = '" + BD.SqlText.Escape(instance.Id_help_access) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
    
}
