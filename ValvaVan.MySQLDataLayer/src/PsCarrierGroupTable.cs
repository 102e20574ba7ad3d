/*
 * Reads and writes rows of the prefixed carrier_group table, each row pairing an id_carrier with
 * an id_group. It concatenates escaped, single-quoted values into MySQL text that runs through the
 * inherited ejecutarConsulta and ejecutarComando. The settings service supplies strBDPrefix on
 * every call. Writes address a row by both columns together; inserts swallow exceptions and answer
 * 0, while updates and deletes rethrow.
 */
namespace ValvaVan.MySQLDataLayer.Tables
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ValvaVan.Model.Object;
    using ValvaVan.MySQLDataLayer.BD;
    using ValvaVan.SharedServices.Core.Services;

    #endregion

    public class PsCarrierGroupTable : QueryBD<ps_carrier_groupDTO>, IAccesoDatos<ps_carrier_groupDTO>
    {
        #region Attributes y Constants
        /// <summary>
        /// Source of strBDPrefix, read on every statement; with a prefix of "ps_", the table is
        /// ps_carrier_group.
        /// </summary>
        private ISettingsService settingsService;
        #endregion

        #region Properties

        #endregion

        #region Methods and Events

        /// <summary>
        /// Stores the service with no null check, so a null service fails at the first statement.
        /// </summary>
        public PsCarrierGroupTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_carrier_groupDTO>> Select()
        {
            var lstCarrierGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "carrier_group;");
            return lstCarrierGroup;
        }

        public async Task<List<ps_carrier_groupDTO>> Select(string strID)
        {
            // Filters on id_carrier alone, so the list holds one row for each group of that
            // carrier, or is empty when it has none. A null strID becomes id_carrier = ''.
            var lstCarrierGroup = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "carrier_group WHERE id_carrier = '" + SqlText.Escape(strID) + "' ;");
            return lstCarrierGroup;
        }
        /**
         * `id_carrier`, `id_group`
         */
        public async Task<int> Insert(ps_carrier_groupDTO instance)
        {
            try
            {
                // Both key columns come from the instance, so the caller must supply the whole
                // pair. If anything throws, the catch below swallows it and the method answers 0;
                // otherwise it returns ejecutarComando's int.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_group` (`id_carrier`,`id_group`) VALUES('" + SqlText.Escape(instance.Id_carrier) + "','" + SqlText.Escape(instance.Id_group) + "');");
                return baseId;
            }
            catch (Exception) { }
            return 0;
        }

        public async Task<int> InsertDirectly(ps_carrier_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Runs the same INSERT as Insert, with the same 0 on failure.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_group` (`id_carrier`,`id_group`) VALUES('" + SqlText.Escape(instance.Id_carrier) + "','" + SqlText.Escape(instance.Id_group) + "');");
                return baseId;
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>
        /// The filter uses id_carrier and id_group, so only that one group row of the carrier is
        /// touched.
        /// </summary>
        public async Task Update(ps_carrier_groupDTO instance)
        {
            try
            {
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_group` set `id_group`='" + SqlText.Escape(instance.Id_group) + "'  where `id_carrier`= '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_group`= '" + SqlText.Escape(instance.Id_group) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Same statement as Update, with the same single-row effect.
        /// </summary>
        public async Task UpdateDirectly(ps_carrier_groupDTO instance, string constant, string tableName)
        {
            try
            {
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_group` set `id_group`='" + SqlText.Escape(instance.Id_group) + "'  where `id_carrier`= '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_group`= '" + SqlText.Escape(instance.Id_group) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task Delete(ps_carrier_groupDTO instance)
        {
            try
            {
                // Removes only the row matching both id_carrier and id_group, so the carrier's
                // other groups stay. A null property escapes to '' in its half of the filter.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_group` WHERE `id_carrier` = '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_group`= '" + SqlText.Escape(instance.Id_group) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task DeleteDirectly(ps_carrier_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same DELETE as Delete.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_group` WHERE `id_carrier` = '" + SqlText.Escape(instance.Id_carrier) + "' AND `id_group`= '" + SqlText.Escape(instance.Id_group) + "';");
            }
            catch (Exception) { throw; }
        }

        #endregion
    }
}
