/*
 * Handles the order_message table, of which this code touches only id_order_message and date_add,
 * using the QueryBD query and command helpers and the strBDPrefix from settings. Select(strID),
 * Update and Delete all key on id_order_message. Insert supplies only date_add, leaving the other
 * columns to the table definition. Insert failures come back as 0, while Update and Delete
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Implements IAccesoDatos for ps_order_messageDTO over the execution helpers in QueryBD.
    /// </summary>
    public class PsOrderMessageTable : QueryBD<ps_order_messageDTO>,  IAccesoDatos<ps_order_messageDTO>
    {
        #region Atributsos

        /// <summary>
        /// Holds the settings whose strBDPrefix starts every table name built here.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        #region Constructor

        public PsOrderMessageTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #endregion

        #region Metodos Publicos

        
        /// <summary>
        /// Returns every order_message row as DTOs.
        /// </summary>
        public async Task<List<ps_order_messageDTO>> Select()
        {
            List<ps_order_messageDTO> lstOrderMessage =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_message;");
            return lstOrderMessage;
        }

        
        /// <summary>
        /// Returns the rows whose id_order_message equals the escaped, quoted strID.
        /// </summary>
        public async Task<List<ps_order_messageDTO>> Select(string strID)
        {
            List<ps_order_messageDTO> lstOrderMessage =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_message WHERE id_order_message = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderMessage;
        }

        

        /// <summary>
        /// Writes date_add only; id_order_message is not supplied by this statement. Returns the
        /// int from ejecutarComando, or 0 on any exception.
        /// </summary>
        public async Task<int> Insert(ps_order_messageDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_message` (`date_add`) VALUES('" + SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Reports any failure as 0 without passing the exception on.
                return 0;
            }
        }

        /// <summary>
        /// Runs the same single-column INSERT as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_messageDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_message` (`date_add`) VALUES('" + SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// date_add is the only column this update changes. The row is found by id_order_message,
        /// escaped and quoted.
        /// </summary>
        public async Task Update(ps_order_messageDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_message` set `date_add`='" + SqlText.Escape(instance.Date_add) +
                            "'  where `id_order_message`= '" + SqlText.Escape(instance.Id_order_message) + "';");
            }
            catch (Exception e)
            {
                // Rethrows so the caller sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_order_messageDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_message` set `date_add`='" + SqlText.Escape(instance.Date_add) +
                            "'  where `id_order_message`= '" + SqlText.Escape(instance.Id_order_message) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by id_order_message alone.
        /// </summary>
        public async Task Delete(ps_order_messageDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_message` WHERE `id_order_message` = " + instance.Id_order_message);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_order_messageDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_message` WHERE `id_order_message` = " + instance.Id_order_message);
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #endregion
    }
}
