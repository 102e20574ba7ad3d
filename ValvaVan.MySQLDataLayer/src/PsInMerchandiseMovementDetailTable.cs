/*
 * Stores and reads the individual lines of a merchandise movement in the prefixed
 * in_merchandise_movement_detail table, using ps_in_merchandise_movement_detailDTO. Each method
 * concatenates an SQL statement, with every value passed through Escape inside single quotes, and
 * runs it through the inherited ejecutarConsulta or ejecutarComando. Listing is by the parent
 * id_merchandise_movement, while updates and deletes target one line by
 * id_merchandise_movement_detail. Inserts turn any failure into 0; other writes rethrow.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsInMerchandiseMovementDetailTable : QueryBD<ps_in_merchandise_movement_detailDTO>, IAccesoDatos<ps_in_merchandise_movement_detailDTO>
    {
        #region Propiedades
        private ISettingsService settingsService;
        #endregion

        #region Constructor

        public PsInMerchandiseMovementDetailTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }

        #endregion

        /// <summary>
        /// Converts a value to text and doubles backslashes and single quotes, so a description
        /// such as it's is written as it''s; a null value becomes ''.
        /// </summary>
        private static string Escape(object value)
        {
            string text = Convert.ToString(value) ?? String.Empty;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_in_merchandise_movement_detailDTO>> Select()
        {
            List<ps_in_merchandise_movement_detailDTO> lstInMerchandiseMovementDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_merchandise_movement_detail;");
            return lstInMerchandiseMovementDetail;
        }

        public async Task<List<ps_in_merchandise_movement_detailDTO>> Select(String strID)
        {
            // Filters on the parent id_merchandise_movement, not on this table's own id, so it
            // returns every detail line of one movement.
            List<ps_in_merchandise_movement_detailDTO> lstInMerchandiseMovementDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_merchandise_movement_detail WHERE id_merchandise_movement = '" + Escape(strID) + "' ;");
            return lstInMerchandiseMovementDetail;
        }

        public async Task<Int32> Insert(ps_in_merchandise_movement_detailDTO instance)
        {
            try
            {
                // id_merchandise_movement_detail is not in the column list, so this statement
                // never sets it. Quantity goes through Convert.ToString like every value, so a
                // numeric quantity is written in the current culture's format.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_merchandise_movement_detail` (`id_merchandise_movement`,`id_product`,`id_combination`,`description`,`quantity`) VALUES('" + Escape(instance.Id_merchandise_movement) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Id_combination) + "','" + Escape(instance.Description) + "','" + Escape(instance.Quantity) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception yields 0 instead of propagating; callers read 0 as a failed
                // insert.
                return 0;
            }
        }

        public async Task<Int32> InsertDirectly(ps_in_merchandise_movement_detailDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds exactly the same insert as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_merchandise_movement_detail` (`id_merchandise_movement`,`id_product`,`id_combination`,`description`,`quantity`) VALUES('" + Escape(instance.Id_merchandise_movement) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Id_combination) + "','" + Escape(instance.Description) + "','" + Escape(instance.Quantity) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_in_merchandise_movement_detailDTO instance)
        {
            try
            {
                // id_merchandise_movement is among the overwritten columns, so an update can move
                // a line to another movement. The row is found by its own
                // id_merchandise_movement_detail.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_merchandise_movement_detail` set `id_merchandise_movement`='" + Escape(instance.Id_merchandise_movement) + "', `id_product`='" + Escape(instance.Id_product) + "', `id_combination`='" + Escape(instance.Id_combination) + "', `description`='" + Escape(instance.Description) + "', `quantity`='" + Escape(instance.Quantity) + "'  where `id_merchandise_movement_detail`= '" + Escape(instance.Id_merchandise_movement_detail) + "';");
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace so the caller sees the failure.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_in_merchandise_movement_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_merchandise_movement_detail` set `id_merchandise_movement`='" + Escape(instance.Id_merchandise_movement) + "', `id_product`='" + Escape(instance.Id_product) + "', `id_combination`='" + Escape(instance.Id_combination) + "', `description`='" + Escape(instance.Description) + "', `quantity`='" + Escape(instance.Quantity) + "'  where `id_merchandise_movement_detail`= '" + Escape(instance.Id_merchandise_movement_detail) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_in_merchandise_movement_detailDTO instance)
        {
            try
            {
                // Removes a single line by its own id; other lines of the same movement stay.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_merchandise_movement_detail` WHERE `id_merchandise_movement_detail` = '" + Escape(instance.Id_merchandise_movement_detail) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_in_merchandise_movement_detailDTO instance, string constant, string tableName)
        {
            try
            {
                // Same single-line delete as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_merchandise_movement_detail` WHERE `id_merchandise_movement_detail` = '" + Escape(instance.Id_merchandise_movement_detail) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
