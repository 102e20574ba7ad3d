/*
 * Persists merchandise movement headers in the prefixed in_merchandise_movement table through
 * ps_in_merchandise_movementDTO. These rows record an employee, origin and destination shop and
 * warehouse, the receiving employee, a note, a current state and five dates. Every statement is
 * assembled as text, with each value passed through Escape and single-quoted, then run by the
 * inherited ejecutarConsulta or ejecutarComando. Rows are keyed by id_merchandise_movement, the
 * same id that detail lines carry as their parent reference. Inserts report failure as 0, while
 * updates and deletes rethrow.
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
    public class PsInMerchandiseMovementTable : QueryBD<ps_in_merchandise_movementDTO>, IAccesoDatos<ps_in_merchandise_movementDTO>
    {
        #region Propiedades
        private ISettingsService settingsService;
        #endregion

        #region Constructor

        public PsInMerchandiseMovementTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }

        #endregion

        /// <summary>
        /// Turns a value into text with backslashes and single quotes doubled. A null value becomes
        /// '', and date fields are written as whatever text Convert.ToString gives for them.
        /// </summary>
        private static string Escape(object value)
        {
            string text = Convert.ToString(value) ?? String.Empty;
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_in_merchandise_movementDTO>> Select()
        {
            List<ps_in_merchandise_movementDTO> lstInMerchandiseMovement = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_merchandise_movement;");
            return lstInMerchandiseMovement;
        }

        public async Task<List<ps_in_merchandise_movementDTO>> Select(String strID)
        {
            // Filters on the movement's own id but still returns the result as a list.
            List<ps_in_merchandise_movementDTO> lstInMerchandiseMovement = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_merchandise_movement WHERE id_merchandise_movement = '" + Escape(strID) + "' ;");
            return lstInMerchandiseMovement;
        }

        public async Task<Int32> Insert(ps_in_merchandise_movementDTO instance)
        {
            try
            {
                // Lists fourteen columns, and the VALUES list must keep exactly the same order.
                // The column and the property are both spelled id_destiantion_shop, so renaming
                // one without the other breaks the statement. Every date column is written,
                // including ones such as reception_date that may not apply yet, and a null one
                // goes in as ''.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_merchandise_movement` (`id_employee`,`description`,`id_original_shop`,`id_original_warehouse`,`id_destiantion_shop`,`id_destination_warehouse`,`id_reception_employee`,`note`,`current_state`,`date_add`,`sending_date`,`reception_date`,`rejection_date`,`recovery_date`) VALUES('" + Escape(instance.Id_employee) + "','" + Escape(instance.Description) + "','" + Escape(instance.Id_original_shop) + "','" + Escape(instance.Id_original_warehouse) + "','" + Escape(instance.Id_destiantion_shop) + "','" + Escape(instance.Id_destination_warehouse) + "','" + Escape(instance.Id_reception_employee) + "','" + Escape(instance.Note) + "','" + Escape(instance.Current_state) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Sending_date) + "','" + Escape(instance.Reception_date) + "','" + Escape(instance.Rejection_date) + "','" + Escape(instance.Recovery_date) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception yields 0, so a failed insert is visible only through that value.
                return 0;
            }
        }

        public async Task<Int32> InsertDirectly(ps_in_merchandise_movementDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds exactly the same fourteen-column insert as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_merchandise_movement` (`id_employee`,`description`,`id_original_shop`,`id_original_warehouse`,`id_destiantion_shop`,`id_destination_warehouse`,`id_reception_employee`,`note`,`current_state`,`date_add`,`sending_date`,`reception_date`,`rejection_date`,`recovery_date`) VALUES('" + Escape(instance.Id_employee) + "','" + Escape(instance.Description) + "','" + Escape(instance.Id_original_shop) + "','" + Escape(instance.Id_original_warehouse) + "','" + Escape(instance.Id_destiantion_shop) + "','" + Escape(instance.Id_destination_warehouse) + "','" + Escape(instance.Id_reception_employee) + "','" + Escape(instance.Note) + "','" + Escape(instance.Current_state) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Sending_date) + "','" + Escape(instance.Reception_date) + "','" + Escape(instance.Rejection_date) + "','" + Escape(instance.Recovery_date) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_in_merchandise_movementDTO instance)
        {
            try
            {
                // Rewrites all fourteen data columns, the state and every date included, from the
                // DTO. Any field that is null on the instance is stored as '', so the caller must
                // send a fully loaded object. The row is matched by id_merchandise_movement.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_merchandise_movement` set `id_employee`='" + Escape(instance.Id_employee) + "', `description`='" + Escape(instance.Description) + "', `id_original_shop`='" + Escape(instance.Id_original_shop) + "', `id_original_warehouse`='" + Escape(instance.Id_original_warehouse) + "', `id_destiantion_shop`='" + Escape(instance.Id_destiantion_shop) + "', `id_destination_warehouse`='" + Escape(instance.Id_destination_warehouse) + "', `id_reception_employee`='" + Escape(instance.Id_reception_employee) + "', `note`='" + Escape(instance.Note) + "', `current_state`='" + Escape(instance.Current_state) + "', `date_add`='" + Escape(instance.Date_add) + "', `sending_date`='" + Escape(instance.Sending_date) + "', `reception_date`='" + Escape(instance.Reception_date) + "', `rejection_date`='" + Escape(instance.Rejection_date) + "', `recovery_date`='" + Escape(instance.Recovery_date) + "'  where `id_merchandise_movement`= '" + Escape(instance.Id_merchandise_movement) + "';");
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so a failed update reaches the caller.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_in_merchandise_movementDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_merchandise_movement` set `id_employee`='" + Escape(instance.Id_employee) + "', `description`='" + Escape(instance.Description) + "', `id_original_shop`='" + Escape(instance.Id_original_shop) + "', `id_original_warehouse`='" + Escape(instance.Id_original_warehouse) + "', `id_destiantion_shop`='" + Escape(instance.Id_destiantion_shop) + "', `id_destination_warehouse`='" + Escape(instance.Id_destination_warehouse) + "', `id_reception_employee`='" + Escape(instance.Id_reception_employee) + "', `note`='" + Escape(instance.Note) + "', `current_state`='" + Escape(instance.Current_state) + "', `date_add`='" + Escape(instance.Date_add) + "', `sending_date`='" + Escape(instance.Sending_date) + "', `reception_date`='" + Escape(instance.Reception_date) + "', `rejection_date`='" + Escape(instance.Rejection_date) + "', `recovery_date`='" + Escape(instance.Recovery_date) + "'  where `id_merchandise_movement`= '" + Escape(instance.Id_merchandise_movement) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_in_merchandise_movementDTO instance)
        {
            try
            {
                // Removes the movement row only. Rows in in_merchandise_movement_detail that
                // reference it are not touched by this statement.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_merchandise_movement` WHERE `id_merchandise_movement` = '" + Escape(instance.Id_merchandise_movement) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_in_merchandise_movementDTO instance, string constant, string tableName)
        {
            try
            {
                // Same header-only delete as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_merchandise_movement` WHERE `id_merchandise_movement` = '" + Escape(instance.Id_merchandise_movement) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
