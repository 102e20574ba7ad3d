/*
 * Maps the cms table to ps_cmsDTO objects, reading through ejecutarConsulta and writing through
 * ejecutarComando, with the table name built from the configured prefix. id_cms is the row key for
 * Select(string), Update and Delete. The DTO property Pposition feeds the position column in both
 * INSERT and UPDATE. Insert methods return 0 on any exception, and Update and Delete rethrow.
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
    public class PsCmsTable : QueryBD<ps_cmsDTO>, IAccesoDatos<ps_cmsDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix. It is read at every call.
        /// </summary>
        private ISettingsService settingsService;
        public PsCmsTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_cmsDTO>> Select()
        {
            

            // With a prefix such as ps_, this runs SELECT * from ps_cms; and returns all rows.
            List<ps_cmsDTO> lstCms = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "cms;");

            return lstCms;
        }

        public async Task<List<ps_cmsDTO>> Select(string strID)
        {
            
            // The id is escaped and quoted, so 12 becomes WHERE id_cms = '12'. Any matching rows
            // are returned in the list.
            List<ps_cmsDTO> lstCms = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cms WHERE id_cms = '" + SqlText.Escape(strID) + "' ;");

            return lstCms;
        }

        public async Task< int> Insert(ps_cmsDTO instance)
        {
            try
            {
                // id_cms is not supplied, so the database fills it. Pposition is written to the
                // position column. The int from ejecutarComando is passed back.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms` (`id_cms_category`,`position`,`active`) VALUES('" + SqlText.Escape(instance.Id_cms_category) + "','" + SqlText.Escape(instance.Pposition) + "','" + SqlText.Escape(instance.Active) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Any exception becomes 0, so 0 is the failure signal for this insert.
                return 0;
            }
        }

        /// <summary>
        /// Same INSERT and same 0-on-exception rule as Insert.
        /// </summary>
        public async Task<int > InsertDirectly(ps_cmsDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms` (`id_cms_category`,`position`,`active`) VALUES('" + SqlText.Escape(instance.Id_cms_category) + "','" + SqlText.Escape(instance.Pposition) + "','" + SqlText.Escape(instance.Active) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_cmsDTO instance)
        {
            try
            {
                // Rewrites id_cms_category, position (from Pposition) and active for the row whose
                // id_cms matches. A DTO value of null is written as an empty quoted string.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms` set `id_cms_category`='" + SqlText.Escape(instance.Id_cms_category) + "', `position`='" + SqlText.Escape(instance.Pposition) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_cms`= '" + SqlText.Escape(instance.Id_cms) + "';");

            }
            catch (Exception)
            {
                // Rethrow keeps the original exception for the caller, unlike Insert.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_cmsDTO instance, String constant,String tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("Update `" + settingsService.strBDPrefix + "cms` set `id_cms_category`='" + SqlText.Escape(instance.Id_cms_category) + "', `position`='" + SqlText.Escape(instance.Pposition) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_cms`= '" + SqlText.Escape(instance.Id_cms) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_cmsDTO instance)
        {
            try
            {
                // The key is appended unquoted and without SqlText.Escape. Id_cms 5 gives WHERE
                // `id_cms` = 5
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms` WHERE `id_cms` = " + instance.Id_cms);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_cmsDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms` WHERE `id_cms` = " + instance.Id_cms);

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
