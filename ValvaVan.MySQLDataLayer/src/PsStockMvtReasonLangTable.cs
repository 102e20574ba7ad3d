/*
 * Reads and writes the prefixed stock_mvt_reason_lang table, whose rows are identified by the pair
 * of id_stock_mvt_reason and id_lang. Statements are built as strings with the table prefix from
 * the settings service. They run through the inherited ejecutarConsulta or ejecutarComando. Values
 * are escaped with SqlText.Escape and quoted, with nulls turning into empty strings. Inserts turn
 * any exception into a 0 result, and updates and deletes rethrow.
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
    public class PsStockMvtReasonLangTable : QueryBD<ps_stock_mvt_reason_langDTO>, IAccesoDatos<ps_stock_mvt_reason_langDTO>
    {
        /// <summary>
        /// Only strBDPrefix is read from it here, because this table has no shop filter.
        /// </summary>
        private ISettingsService settingsService;

        public PsStockMvtReasonLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every name of every reason in every language.
        /// </summary>
        public async Task<List<ps_stock_mvt_reason_langDTO>> Select()
        {
            var lstStockMvtReasonLang = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "stock_mvt_reason_lang;");
            return lstStockMvtReasonLang;
        }

        public async Task<List<ps_stock_mvt_reason_langDTO>> Select(string strID)
        {
            // Filters on the reason id only, so the result holds one row per language for that
            // reason. For example, a reason named in three languages yields three rows.
            var lstStockMvtReasonLang = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "stock_mvt_reason_lang WHERE id_stock_mvt_reason = '" + SqlText.Escape(strID) + "' ;");
            return lstStockMvtReasonLang;
        }

        /// <summary>
        /// Both key columns are written explicitly, because together they identify the row. Any
        /// failure yields 0.
        /// </summary>
        public async Task<int> Insert(ps_stock_mvt_reason_langDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "stock_mvt_reason_lang` (`id_stock_mvt_reason`,`id_lang`,`name`) VALUES('"
                    + SqlText.Escape(instance.Id_stock_mvt_reason) + "','"
                    + SqlText.Escape(instance.Id_lang) + "','"
                    + SqlText.Escape(instance.Name) + "');");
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
        public async Task<int> InsertDirectly(ps_stock_mvt_reason_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "stock_mvt_reason_lang` (`id_stock_mvt_reason`,`id_lang`,`name`) VALUES('"
                    + SqlText.Escape(instance.Id_stock_mvt_reason) + "','"
                    + SqlText.Escape(instance.Id_lang) + "','"
                    + SqlText.Escape(instance.Name) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_stock_mvt_reason_langDTO instance)
        {
            try
            {
                // The WHERE clause pins both id_stock_mvt_reason and id_lang, and id_lang is set
                // to the same value it is matched on. In effect only name changes, so this method
                // cannot move a name to another language.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "stock_mvt_reason_lang` set "
                    + "`id_lang`='" + SqlText.Escape(instance.Id_lang) + "', "
                    + "`name`='" + SqlText.Escape(instance.Name) + "'  "
                    + "where `id_stock_mvt_reason`= '" + SqlText.Escape(instance.Id_stock_mvt_reason) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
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
        public async Task UpdateDirectly(ps_stock_mvt_reason_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "stock_mvt_reason_lang` set "
                    + "`id_lang`='" + SqlText.Escape(instance.Id_lang) + "', "
                    + "`name`='" + SqlText.Escape(instance.Name) + "'  "
                    + "where `id_stock_mvt_reason`= '" + SqlText.Escape(instance.Id_stock_mvt_reason) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_stock_mvt_reason_langDTO instance)
        {
            try
            {
                // Removes only the row for this reason and this language; names of the same reason
                // in other languages stay.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "stock_mvt_reason_lang` WHERE `id_stock_mvt_reason` = " + instance.Id_stock_mvt_reason + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_stock_mvt_reason_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "stock_mvt_reason_lang` WHERE `id_stock_mvt_reason` = " + instance.Id_stock_mvt_reason + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
