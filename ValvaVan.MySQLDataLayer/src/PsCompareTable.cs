/*
 * Maps the compare table, where each row ties an id_compare to an id_customer, to ps_compareDTO
 * objects via ejecutarConsulta and ejecutarComando. The table name is the configured prefix plus
 * compare. id_compare is the row key for Select(string), Update and Delete. Insert methods return
 * 0 on any exception, and Update and Delete rethrow.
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
    public class PsCompareTable : QueryBD<ps_compareDTO>, IAccesoDatos<ps_compareDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix. It is read at each call.
        /// </summary>
        private ISettingsService settingsService;
        public PsCompareTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_compareDTO>> Select()
        {
            

            List<ps_compareDTO> lstCompare = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "compare;");

            return lstCompare;
        }

        public async Task<List<ps_compareDTO>> Select(string strID)
        {
            
            // The id is escaped and quoted, so 9 becomes WHERE id_compare = '9'.
            List<ps_compareDTO> lstCompare = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "compare WHERE id_compare = '" + SqlText.Escape(strID) + "' ;");

            return lstCompare;
        }

        public async Task< int> Insert(ps_compareDTO instance)
        {
            try
            {
                // Only id_customer is supplied, so id_compare is left for the database to fill.
                // The int from ejecutarComando is returned as is.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "compare` (`id_customer`) VALUES('" + SqlText.Escape(instance.Id_customer) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Any exception becomes 0, the only failure signal here.
                return 0;
            }
        }

        /// <summary>
        /// Same INSERT and same 0-on-exception rule as Insert.
        /// </summary>
        public async Task<int > InsertDirectly(ps_compareDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "compare` (`id_customer`) VALUES('" + SqlText.Escape(instance.Id_customer) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_compareDTO instance)
        {
            try
            {
                // Reassigns id_customer on the row whose id_compare matches. A null Id_customer is
                // written as an empty quoted string.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "compare` set `id_customer`='" + SqlText.Escape(instance.Id_customer) + "'  where `id_compare`= '" + SqlText.Escape(instance.Id_compare) + "';");

            }
            catch (Exception)
            {
                // Rethrow keeps the original exception, unlike Insert.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_compareDTO instance, String constant,String tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("Update `" + settingsService.strBDPrefix + "compare` set `id_customer`='" + SqlText.Escape(instance.Id_customer) + "'  where `id_compare`= '" + SqlText.Escape(instance.Id_compare) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_compareDTO instance)
        {
            try
            {
                // The key is appended unquoted and without SqlText.Escape. Id_compare 9 gives
                // WHERE `id_compare` = 9
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "compare` WHERE `id_compare` = " + instance.Id_compare);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_compareDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "compare` WHERE `id_compare` = " + instance.Id_compare);

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
