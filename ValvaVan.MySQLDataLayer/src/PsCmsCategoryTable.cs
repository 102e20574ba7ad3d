/*
 * Maps the cms_category table to ps_cms_categoryDTO objects through the inherited QueryBD helpers,
 * building each table name at run time from the prefix in ISettingsService. Reads go through
 * ejecutarConsulta and writes go through ejecutarComando. Each value taken from a DTO or argument
 * is passed through SqlText.Escape and wrapped in single quotes, except the key used by the Delete
 * methods. The Insert methods turn any exception into a return of 0, while Update and Delete
 * rethrow, so callers see failures differently depending on the operation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
namespace ValvaVan.MySQLDataLayer.Tables
{
    internal class PsCmsCategoryTable : QueryBD<ps_cms_categoryDTO>, IAccesoDatos<ps_cms_categoryDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix. It is read on every call rather than cached, so each statement
        /// uses the prefix current at that moment.
        /// </summary>
        private ISettingsService settingsService;
        /// <summary>
        /// No null check is made here. A null service only surfaces when the first statement is
        /// built.
        /// </summary>
        public PsCmsCategoryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_cms_categoryDTO>> Select()
        {
            

            // With a prefix such as ps_, this runs SELECT * from ps_cms_category; and returns
            // every row as mapped by ejecutarConsulta.
            List<ps_cms_categoryDTO> lstCmsCategory = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "cms_category;");

            return lstCmsCategory;
        }

        public async Task<List<ps_cms_categoryDTO>> Select(string strID)
        {
            
            // The id is escaped and quoted, so an input of 5 produces WHERE id_cms_category = '5'.
            // The list holds every matching row.
            List<ps_cms_categoryDTO> lstCmsCategory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cms_category WHERE id_cms_category = '" + SqlText.Escape(strID) + "' ;");

            return lstCmsCategory;
        }

        public async Task< int> Insert(ps_cms_categoryDTO instance)
        {
            try
            {
                // id_cms_category is not in the column list, so its value is left for the database
                // to fill rather than taken from the DTO. The int from ejecutarComando is handed
                // straight back.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_category` (`id_parent`,`level_depth`,`active`,`date_add`,`date_upd`,`position`) VALUES('" + SqlText.Escape(instance.Id_parent) + "','" + SqlText.Escape(instance.Level_depth) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "','" + SqlText.Escape(instance.Position) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Any exception, whether from the connection or from the statement, becomes 0, so
                // a 0 result is how a failed insert shows up here.
                return 0;
            }
        }

        /// <summary>
        /// Sends exactly the same INSERT as Insert and keeps its return-0-on-exception rule.
        /// </summary>
        public async Task<int > InsertDirectly(ps_cms_categoryDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_category` (`id_parent`,`level_depth`,`active`,`date_add`,`date_upd`,`position`) VALUES('" + SqlText.Escape(instance.Id_parent) + "','" + SqlText.Escape(instance.Level_depth) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "','" + SqlText.Escape(instance.Position) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_cms_categoryDTO instance)
        {
            try
            {
                // Overwrites all six data columns, date_add included, on the row whose
                // id_cms_category matches the DTO. If no row matches, nothing changes and no error
                // is raised by this code.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_category` set `id_parent`='" + SqlText.Escape(instance.Id_parent) + "', `level_depth`='" + SqlText.Escape(instance.Level_depth) + "', `active`='" + SqlText.Escape(instance.Active) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "', `position`='" + SqlText.Escape(instance.Position) + "'  where `id_cms_category`= '" + SqlText.Escape(instance.Id_cms_category) + "';");

            }
            catch (Exception)
            {
                // Rethrowing keeps the original exception and stack trace, unlike the Insert
                // methods, which swallow errors.
                throw;
            }
        }

        /// <summary>
        /// Issues the same UPDATE as Update, with the same rethrow behaviour.
        /// </summary>
        public async Task UpdateDirectly(ps_cms_categoryDTO instance, String constant,String tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_category` set `id_parent`='" + SqlText.Escape(instance.Id_parent) + "', `level_depth`='" + SqlText.Escape(instance.Level_depth) + "', `active`='" + SqlText.Escape(instance.Active) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "', `position`='" + SqlText.Escape(instance.Position) + "'  where `id_cms_category`= '" + SqlText.Escape(instance.Id_cms_category) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_cms_categoryDTO instance)
        {
            try
            {
                // The key is written into the statement unquoted and without SqlText.Escape, as
                // the string form of Id_cms_category. For an id of 7 this gives WHERE
                // `id_cms_category` = 7.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_category` WHERE `id_cms_category` = " + instance.Id_cms_category);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_cms_categoryDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_category` WHERE `id_cms_category` = " + instance.Id_cms_category);

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
