/*
 * Reads and writes the prefixed module_access table, whose rows hold view and configure values for
 * each profile and module. Each method concatenates one SQL statement, escaping every value with
 * SqlEscaper.Escape and single-quoting it, with the table prefix taken from the injected settings
 * at call time. The statement runs through ejecutarConsulta or ejecutarComando from QueryBD.
 * Select by id filters on id_profile, so it returns the rows of every module for one profile.
 * Inserts turn any exception into 0, updates and deletes rethrow, and each Directly method sends
 * the same text as its plain counterpart.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// A row is picked out by the pair id_profile and id_module: Update and both deletes match on
    /// that pair, while inserts send it as given.
    /// </summary>
    public class PsModuleAccesTable : QueryBD<ps_module_accessDTO>, IAccesoDatos<ps_module_accessDTO>
    {
        private ISettingsService settingsService;

        public PsModuleAccesTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #region IAccesoDatos implementation
        public async Task<List<ps_module_accessDTO>> Select()
        {
            List<ps_module_accessDTO> lstModuleAccess = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_access;");

            return lstModuleAccess;
        }

        public async Task<List<ps_module_accessDTO>> Select(string strID)
        {
            // With strID "2" the query ends "WHERE id_profile = '2' ;" and lists the access rows
            // of every module for profile 2.
            List<ps_module_accessDTO> lstModuleAccess = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_access WHERE id_profile = '" +
                SqlEscaper.Escape(strID) +
                "' ;");

            return lstModuleAccess;
        }

        public async Task<int> Insert(ps_module_accessDTO instance)
        {
            try
            {
                // View and Configure go through Escape like the keys, so whatever they hold is
                // sent as its Convert.ToString text in quotes.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                   "module_access` " +
                   "(`id_profile`,`id_module`,`view`,`configure`) " +
                   "VALUES" +
                   "('" + SqlEscaper.Escape(instance.Id_profile) + "','" + SqlEscaper.Escape(instance.Id_module) + "','" + SqlEscaper.Escape(instance.View) + "','" + SqlEscaper.Escape(instance.Configure) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // The exception is discarded, so a failed insert reads as 0 to the caller.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_module_accessDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Insert, with 0 on any exception.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                    "module_access` " +
                    "(`id_profile`,`id_module`,`view`,`configure`) " +
                    "VALUES" +
                    "('" + SqlEscaper.Escape(instance.Id_profile) + "','" + SqlEscaper.Escape(instance.Id_module) + "','" + SqlEscaper.Escape(instance.View) + "','" + SqlEscaper.Escape(instance.Configure) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches the one row of that profile and module, so only its view and configure values
        /// change. Errors reach the caller.
        /// </summary>
        public async Task Update(ps_module_accessDTO instance)
        {
            try
            {
                // id_module is written back with the value the WHERE matches on, so it stays
                // fixed. A profile and module pair with no row changes nothing.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_access` set " +
                     "`id_module`='" + SqlEscaper.Escape(instance.Id_module) + "', " +
                     "`view`='" + SqlEscaper.Escape(instance.View) + "', " +
                     "`configure`='" + SqlEscaper.Escape(instance.Configure) + "'  where " +
                     "`id_profile`= '" + SqlEscaper.Escape(instance.Id_profile) + "' AND `id_module`= '" + SqlEscaper.Escape(instance.Id_module) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

        public async Task UpdateDirectly(ps_module_accessDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Update, and errors are rethrown unchanged.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_access` set " +
                     "`id_module`='" + SqlEscaper.Escape(instance.Id_module) + "', " +
                     "`view`='" + SqlEscaper.Escape(instance.View) + "', " +
                     "`configure`='" + SqlEscaper.Escape(instance.Configure) + "'  where " +
                     "`id_profile`= '" + SqlEscaper.Escape(instance.Id_profile) + "' AND `id_module`= '" + SqlEscaper.Escape(instance.Id_module) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_module_accessDTO instance)
        {
            try
            {
                // The conditions list id_module before id_profile, unlike Update, but they match
                // the same pair, so only that profile's row for that module is removed. Errors are
                // rethrown.
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_access` WHERE `id_module` = '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_profile`= '" + SqlEscaper.Escape(instance.Id_profile) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same statement as Delete, and errors reach the caller in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_module_accessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_access` WHERE `id_module` = '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_profile`= '" + SqlEscaper.Escape(instance.Id_profile) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
