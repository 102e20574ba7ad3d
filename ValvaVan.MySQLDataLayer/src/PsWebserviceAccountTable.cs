/*
 * Handles the prefixed webservice_account table. Each row holds a key, a description, class and
 * module names, an is_module flag and an active flag. The code sends hand-built MySQL statements
 * through the QueryBD base. Every value, numeric or not, goes through SqlText.Escape, which
 * converts it with Convert.ToString, doubles backslashes and single quotes, and turns null or
 * empty into ''. Inserts report failure by returning 0, and every other method lets exceptions
 * reach the caller. The methods share only the settings service, so no call order is needed after
 * construction.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using Devart.Data.MySql;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// PsWebserviceAccountTable
    /// </summary>

    public class PsWebserviceAccountTable : QueryBD<ps_webservice_accountDTO>, IAccesoDatos<ps_webservice_accountDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, which is read afresh for each statement and placed directly
        /// before webservice_account.
        /// </summary>
        private ISettingsService settingsService;
        public PsWebserviceAccountTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Loads every account with all of its columns.
        /// </summary>
        public async Task<List<ps_webservice_accountDTO>> Select()
        {

            List<ps_webservice_accountDTO> lstWebserviceAccount = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "webservice_account;");

            return lstWebserviceAccount;
        }
        /// <summary>
        /// The id is quoted, so "5" becomes '5' in the WHERE clause. An unknown id raises no error
        /// here.
        /// </summary>
        public async Task<List<ps_webservice_accountDTO>> Select(string strID)
        {

            List<ps_webservice_accountDTO> lstWebserviceAccount = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "webservice_account WHERE id_webservice_account = '" + SqlText.Escape(strID) + "' ;");

            return lstWebserviceAccount;

        }
        public async Task<int> Insert(ps_webservice_accountDTO instance)
        {
            try
            {
                // Lists the six data columns explicitly and leaves out id_webservice_account. The
                // backquotes around `key` matter, because KEY is a reserved word in MySQL.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "webservice_account` (`key`,`description`,`class_name`,`is_module`,`module_name`,`active`) VALUES('" + SqlText.Escape(instance.Key) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Class_name) + "','" + SqlText.Escape(instance.Is_module) + "','" + SqlText.Escape(instance.Module_name) + "','" + SqlText.Escape(instance.Active) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Any exception becomes 0. On success, the value from ejecutarComando is passed
                // through.
                return 0;
            }

        }
        public async Task<int> InsertDirectly(ps_webservice_accountDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same six-column INSERT as Insert, with the same 0-on-exception result.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "webservice_account` (`key`,`description`,`class_name`,`is_module`,`module_name`,`active`) VALUES('" + SqlText.Escape(instance.Key) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Class_name) + "','" + SqlText.Escape(instance.Is_module) + "','" + SqlText.Escape(instance.Module_name) + "','" + SqlText.Escape(instance.Active) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Overwrites all six columns; a null property is written as '' rather than left unchanged.
        /// Errors reach the caller.
        /// </summary>
        public async Task Update(ps_webservice_accountDTO instance)
        {
            try
            {
                // The SET list follows the column order of the INSERT. Adding a column means
                // extending this statement, both INSERTs and the UpdateDirectly copy.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "webservice_account` set `key`='" + SqlText.Escape(instance.Key) + "', `description`='" + SqlText.Escape(instance.Description) + "', `class_name`='" + SqlText.Escape(instance.Class_name) + "', `is_module`='" + SqlText.Escape(instance.Is_module) + "', `module_name`='" + SqlText.Escape(instance.Module_name) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_webservice_account`= '" + SqlText.Escape(instance.Id_webservice_account) + "';");
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception unchanged.
                throw;
            }

        }
        public async Task UpdateDirectly(ps_webservice_accountDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same UPDATE as Update. Errors propagate the same way.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "webservice_account` set `key`='" + SqlText.Escape(instance.Key) + "', `description`='" + SqlText.Escape(instance.Description) + "', `class_name`='" + SqlText.Escape(instance.Class_name) + "', `is_module`='" + SqlText.Escape(instance.Is_module) + "', `module_name`='" + SqlText.Escape(instance.Module_name) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_webservice_account`= '" + SqlText.Escape(instance.Id_webservice_account) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        public async Task Delete(ps_webservice_accountDTO instance)
        {
            try
            {
                // Deletes the rows whose id matches. If nothing matches, nothing is removed and no
                // exception comes from this method.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "webservice_account` WHERE `id_webservice_account` = '" + SqlText.Escape(instance.Id_webservice_account) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_webservice_accountDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "webservice_account` WHERE `id_webservice_account` = '" + SqlText.Escape(instance.Id_webservice_account) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }

        }

    }
}
