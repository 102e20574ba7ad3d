/*
 * Maps the prefixed in_aisle table to ps_in_aisleDTO objects, where each aisle row belongs to a
 * warehouse through id_warehouse and has a reference and a description. Each method builds one
 * statement from the settings prefix and escaped, single-quoted DTO fields. It runs the statement
 * with ejecutarConsulta for reads or ejecutarComando for writes, both inherited from QueryBD. The
 * insert methods return 0 when anything throws, while the update and delete methods rethrow. The
 * Directly methods send the same statements as the plain ones.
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
    /// Rows are identified by id_aisle for the Select overload, Update and Delete.
    /// </summary>
    public class PsInAisleTable : QueryBD<ps_in_aisleDTO>, IAccesoDatos<ps_in_aisleDTO>
    {
        ISettingsService settingsService;

        public PsInAisleTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_in_aisle
        /// </summary>
        /// <returns></returns>
        public async Task<List<ps_in_aisleDTO>> Select()
        {
            // With prefix "ps_", this returns the aisles of every warehouse from ps_in_aisle.
            List<ps_in_aisleDTO> lstInAisle = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_aisle;");
            return lstInAisle;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_in_aisle
        /// </summary>
        /// <param name="strID">Id_aisle</param>
        /// <returns></returns>
        public async Task<List<ps_in_aisleDTO>> Select(string strID)
        {
            // Filters by id_aisle as a quoted string; the result is a list even though a single
            // aisle is matched.
            List<ps_in_aisleDTO> lstInAisle = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_aisle WHERE id_aisle = '" + SqlText.Escape(strID) + "' ;");
            return lstInAisle;
        }

        public async Task<int> Insert(ps_in_aisleDTO instance)
        {
            try
            {
                // id_aisle is not listed, so the table supplies it; id_warehouse, reference and
                // description come from the instance.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_aisle` (`id_warehouse`,`reference`,`description`) VALUES('" + SqlText.Escape(instance.Id_warehouse) + "','" + SqlText.Escape(instance.Reference) + "','" + SqlText.Escape(instance.Description) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Every exception is reported as 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_in_aisleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_aisle` (`id_warehouse`,`reference`,`description`) VALUES('" + SqlText.Escape(instance.Id_warehouse) + "','" + SqlText.Escape(instance.Reference) + "','" + SqlText.Escape(instance.Description) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_in_aisleDTO instance)
        {
            try
            {
                // id_warehouse is rewritten together with reference and description, so an update
                // can move the aisle to a different warehouse.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_aisle` set `id_warehouse`='" + SqlText.Escape(instance.Id_warehouse) + "', `reference`='" + SqlText.Escape(instance.Reference) + "', `description`='" + SqlText.Escape(instance.Description) + "'  where `id_aisle`= '" + SqlText.Escape(instance.Id_aisle) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception with its stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_in_aisleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_aisle` set `id_warehouse`='" + SqlText.Escape(instance.Id_warehouse) + "', `reference`='" + SqlText.Escape(instance.Reference) + "', `description`='" + SqlText.Escape(instance.Description) + "'  where `id_aisle`= '" + SqlText.Escape(instance.Id_aisle) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_in_aisleDTO instance)
        {
            try
            {
                // Removes the aisle identified by instance.Id_aisle; an exception from
                // ejecutarComando reaches the caller.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_aisle` WHERE `id_aisle` = " + instance.Id_aisle);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_in_aisleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_aisle` WHERE `id_aisle` = " + instance.Id_aisle);
            }
            catch (Exception ex)
            {
                throw;
            }
        }  
    }
}
