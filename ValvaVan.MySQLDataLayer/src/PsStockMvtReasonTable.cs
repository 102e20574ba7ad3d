/*
 * Reads and writes the prefixed stock_mvt_reason table keyed by id_stock_mvt_reason. Each
 * statement is built as a string and run through the inherited ejecutarConsulta or
 * ejecutarComando. The prefix comes from the settings service on every call. Column values are
 * escaped with SqlText.Escape and wrapped in quotes, so a null becomes an empty string literal.
 * Inserts return 0 on any exception, while updates and deletes pass exceptions on.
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
    public class PsStockMvtReasonTable : QueryBD<ps_stock_mvt_reasonDTO>, IAccesoDatos<ps_stock_mvt_reasonDTO>
    {
        /// <summary>
        /// Read only for strBDPrefix.
        /// </summary>
        private ISettingsService settingsService;

        public PsStockMvtReasonTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Has no condition on the deleted column, so every row comes back whatever its value
        /// there.
        /// </summary>
        public async Task<List<ps_stock_mvt_reasonDTO>> Select()
        {
            var lstStockMvtReason = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "stock_mvt_reason;");
            return lstStockMvtReason;
        }

        public async Task<List<ps_stock_mvt_reasonDTO>> Select(string strID)
        {
            // Filters on id_stock_mvt_reason only. Callers receive a list and take the element
            // themselves.
            var lstStockMvtReason = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "stock_mvt_reason WHERE id_stock_mvt_reason = '" + SqlText.Escape(strID) + "' ;");
            return lstStockMvtReason;
        }

        public async Task<int> Insert(ps_stock_mvt_reasonDTO instance)
        {
            try
            {
                // The key column is left out of the column list, so the database assigns it.
                // date_add and date_upd are stored exactly as the DTO holds them rather than set
                // here. Any failure yields 0.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "stock_mvt_reason` (`sign`,`date_add`,`date_upd`,`deleted`) VALUES('"
                    + SqlText.Escape(instance.Sign) + "','"
                    + SqlText.Escape(instance.Date_add) + "','"
                    + SqlText.Escape(instance.Date_upd) + "','"
                    + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds and runs the same INSERT as Insert, also returning 0 on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_stock_mvt_reasonDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "stock_mvt_reason` (`sign`,`date_add`,`date_upd`,`deleted`) VALUES('"
                    + SqlText.Escape(instance.Sign) + "','"
                    + SqlText.Escape(instance.Date_add) + "','"
                    + SqlText.Escape(instance.Date_upd) + "','"
                    + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_stock_mvt_reasonDTO instance)
        {
            try
            {
                // Overwrites date_add as well as date_upd with the DTO values. The DTO must carry
                // the original creation date or that date is replaced, and a null one becomes an
                // empty string.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "stock_mvt_reason` set "
                    + "`sign`='" + SqlText.Escape(instance.Sign) + "', "
                    + "`date_add`='" + SqlText.Escape(instance.Date_add) + "', "
                    + "`date_upd`='" + SqlText.Escape(instance.Date_upd) + "', "
                    + "`deleted`='" + SqlText.Escape(instance.Deleted) + "'  "
                    + "where `id_stock_mvt_reason`= '" + SqlText.Escape(instance.Id_stock_mvt_reason) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows unchanged so the caller sees the original failure.
                throw;
            }
        }

        /// <summary>
        /// Runs the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_stock_mvt_reasonDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "stock_mvt_reason` set "
                    + "`sign`='" + SqlText.Escape(instance.Sign) + "', "
                    + "`date_add`='" + SqlText.Escape(instance.Date_add) + "', "
                    + "`date_upd`='" + SqlText.Escape(instance.Date_upd) + "', "
                    + "`deleted`='" + SqlText.Escape(instance.Deleted) + "'  "
                    + "where `id_stock_mvt_reason`= '" + SqlText.Escape(instance.Id_stock_mvt_reason) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_stock_mvt_reasonDTO instance)
        {
            try
            {
                // Removes the row outright, whatever its deleted value.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "stock_mvt_reason` WHERE `id_stock_mvt_reason` = " + instance.Id_stock_mvt_reason);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_stock_mvt_reasonDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "stock_mvt_reason` WHERE `id_stock_mvt_reason` = " + instance.Id_stock_mvt_reason);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
