/*
 * Stores and fetches webservice permission rows through the QueryBD helpers, where each row pairs
 * a resource and a method with an owning account id. A read runs Select, then ejecutarConsulta,
 * and yields a list of ps_webservice_permissionDTO. Writes run Insert, Update or Delete, then
 * ejecutarComando. Each value is escaped by SqlText.Escape and wrapped in quotes, so a resource of
 * it's becomes 'it''s'. Only the inserts absorb exceptions, by returning 0.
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
    /// PsWebservicePermissionTable
    /// </summary>

    public class PsWebservicePermissionTable : QueryBD<ps_webservice_permissionDTO>, IAccesoDatos<ps_webservice_permissionDTO>
    {
        /// <summary>
        /// Provides strBDPrefix, which is placed before webservice_permission in every statement.
        /// </summary>
        private ISettingsService settingsService;
        public PsWebservicePermissionTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns all permissions for all accounts, with no filter.
        /// </summary>
        public async Task<List<ps_webservice_permissionDTO>> Select()
        {

            List<ps_webservice_permissionDTO> lstWebservicePermission = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "webservice_permission;");

            return lstWebservicePermission;
        }
        public async Task<List<ps_webservice_permissionDTO>> Select(string strID)
        {

            // Filters by id_webservice_permission and not by account, so it cannot list the
            // permissions of one account.
            List<ps_webservice_permissionDTO> lstWebservicePermission = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "webservice_permission WHERE id_webservice_permission = '" + SqlText.Escape(strID) + "' ;");

            return lstWebservicePermission;

        }
        public async Task<int> Insert(ps_webservice_permissionDTO instance)
        {
            try
            {
                // All three columns are written as quoted text. A null account id becomes '' and
                // not SQL NULL.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "webservice_permission` (`resource`,`method`,`id_webservice_account`) VALUES('" + SqlText.Escape(instance.Resource) + "','" + SqlText.Escape(instance.Method) + "','" + SqlText.Escape(instance.Id_webservice_account) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Any exception is swallowed and reported as 0. Otherwise the value from
                // ejecutarComando is returned.
                return 0;
            }

        }
        public async Task<int> InsertDirectly(ps_webservice_permissionDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same INSERT as Insert, with the same 0-on-exception rule.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "webservice_permission` (`resource`,`method`,`id_webservice_account`) VALUES('" + SqlText.Escape(instance.Resource) + "','" + SqlText.Escape(instance.Method) + "','" + SqlText.Escape(instance.Id_webservice_account) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Rewrites resource, method and owning account together, so a null property becomes ''.
        /// Errors reach the caller.
        /// </summary>
        public async Task Update(ps_webservice_permissionDTO instance)
        {
            try
            {
                // The row is found by id_webservice_permission alone, so a changed
                // Id_webservice_account moves the permission to another account.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "webservice_permission` set `resource`='" + SqlText.Escape(instance.Resource) + "', `method`='" + SqlText.Escape(instance.Method) + "', `id_webservice_account`='" + SqlText.Escape(instance.Id_webservice_account) + "'  where `id_webservice_permission`= '" + SqlText.Escape(instance.Id_webservice_permission) + "';");
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }

        }
        public async Task UpdateDirectly(ps_webservice_permissionDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same UPDATE as Update and rethrows in the same way.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "webservice_permission` set `resource`='" + SqlText.Escape(instance.Resource) + "', `method`='" + SqlText.Escape(instance.Method) + "', `id_webservice_account`='" + SqlText.Escape(instance.Id_webservice_account) + "'  where `id_webservice_permission`= '" + SqlText.Escape(instance.Id_webservice_permission) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        public async Task Delete(ps_webservice_permissionDTO instance)
        {
            try
            {
                // Removes the permission with this id. An unknown id deletes nothing and raises
                // nothing from this method.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "webservice_permission` WHERE `id_webservice_permission` = '" + SqlText.Escape(instance.Id_webservice_permission) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_webservice_permissionDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "webservice_permission` WHERE `id_webservice_permission` = '" + SqlText.Escape(instance.Id_webservice_permission) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }

        }

    }
}
