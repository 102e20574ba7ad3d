/*
 * Reads and writes rows of the in_accounting_tabs table by building SQL text and passing it to the
 * inherited ejecutarConsulta for SELECT, which yields a list of ps_accounting_tabsDTO, or to
 * ejecutarComando for INSERT, UPDATE and DELETE. Every statement puts settingsService.strBDPrefix
 * in front of the table name and reads it at call time, so the constructor must receive a non-null
 * service before any query runs. Inserts catch any exception and return 0, while updates and
 * deletes rethrow it. Each Directly method sends the same statement as its plain counterpart.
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
    public class PsAccountingTabsTable : ValvaVan.MySQLDataLayer.BD.QueryBD<ps_accounting_tabsDTO>, IAccesoDatos<ps_accounting_tabsDTO>
    {
        /// <summary>
        /// Injected settings source. Each method reads the table prefix from it on every call
        /// rather than caching it, so a changed prefix applies to the next query.
        /// </summary>
        ISettingsService settingsService;
        public PsAccountingTabsTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_accounting_tabsDTO>> Select()
        {
            // The prefix is joined to the table name with no separator. A prefix of "ps_" gives
            // ps_in_accounting_tabs, so the prefix must carry its own trailing underscore.
            List<ps_accounting_tabsDTO> lstAccountingTabs = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_accounting_tabs;");
            return lstAccountingTabs;
        }

        public async Task<List<ps_accounting_tabsDTO>> Select(String strID)
        {
            // The id is escaped and compared as a quoted literal. The result is still a list, so
            // callers take the row they need from it.
            List<ps_accounting_tabsDTO> lstAccountingTabs = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_accounting_tabs WHERE id_accounting_tab = '" + SqlText.Escape(strID) + "' ;");
            return lstAccountingTabs;
        }

        public async Task<int> Insert(ps_accounting_tabsDTO instance)
        {
            try
            {
                
                // id_accounting_tab is left out of the column list, so the table assigns the new
                // row's id. Whatever ejecutarComando yields is returned unchanged.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_accounting_tabs` (`name`,`description`,`deleted`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception from building or running the insert ends here as 0. Callers can
                // detect failure only by testing for 0.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_accounting_tabsDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_accounting_tabs` (`name`,`description`,`deleted`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_accounting_tabsDTO instance)
        {
            try
            {
                // All three editable columns are written from the instance. A caller changing one
                // field must load the others first, or their stored values are replaced.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_accounting_tabs` set `name`='" + SqlText.Escape(instance.Name) + "', `description`='" + SqlText.Escape(instance.Description) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_accounting_tab`= '" + SqlText.Escape(instance.Id_accounting_tab) + "';");
            }
            catch (Exception exception)
            {
                // A bare throw rethrows with the original stack trace, unlike Insert, which turns
                // failures into 0.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_accounting_tabsDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_accounting_tabs` set `name`='" + SqlText.Escape(instance.Name) + "', `description`='" + SqlText.Escape(instance.Description) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_accounting_tab`= '" + SqlText.Escape(instance.Id_accounting_tab) + "';");
            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_accounting_tabsDTO instance)
        {
            try
            {
                // Id_accounting_tab is appended without quotes, so its text must be a bare number
                // for the WHERE clause to be valid SQL.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_accounting_tabs` WHERE `id_accounting_tab` = " + instance.Id_accounting_tab);

            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_accounting_tabsDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_accounting_tabs` WHERE `id_accounting_tab` = " + instance.Id_accounting_tab);

            }
            catch (Exception exception)
            {
                throw;
            }
        }


    }
}
