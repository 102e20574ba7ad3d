/*
 * Stores stock batches in the prefixed batch_control table. Each row holds product_description,
 * id_product, id_combination, quantity, batch_description, reference, expiration_date and agotado,
 * and is keyed by id_batch_control. Select(strID), Update and Delete all target that single key,
 * while Insert omits it and writes the other eight columns. Values are turned into text, escaped
 * with SqlValue.Escape and quoted, then sent through the inherited ejecutarConsulta or
 * ejecutarComando, with the table name built from settingsService.strBDPrefix. Insert and
 * InsertDirectly yield 0 on any exception, whereas the update and delete methods rethrow.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsBatchControlTable : QueryBD<ps_batch_controlDTO>, IAccesoDatos<ps_batch_controlDTO>
    {
        /// <summary>
        /// Injected settings. Each query reads strBDPrefix from it, so the table name follows the
        /// current setting.
        /// </summary>
        private readonly ISettingsService settingsService;

        public PsBatchControlTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_batch_controlDTO>> Select()
        {
            // No filter is applied on agotado or expiration_date, so every row comes back whatever
            // those columns hold.
            var lstBatchControl = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "batch_control;"));
            return lstBatchControl;
        }

        public async Task<List<ps_batch_controlDTO>> Select(string strID)
        {
            // Filters on the batch key, not on id_product, so this overload cannot list all
            // batches of one product.
            var lstBatchControl = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "batch_control WHERE id_batch_control = '", SqlValue.Escape(strID), "' ;"));

            return lstBatchControl;
        }

        public async Task<int> Insert(ps_batch_controlDTO instance)
        {
            try
            {
                // id_batch_control is left to the database. Each value becomes text inside
                // SqlValue.Escape, so a Quantity of 25 is sent as '25', and Expiration_date goes
                // in as whatever string form Convert.ToString gives it.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "batch_control` (`product_description`,`id_product`,`id_combination`,`quantity`,`batch_description`,`reference`,`expiration_date`,`agotado`)",

                                                  " VALUES('", SqlValue.Escape(instance.Product_description),
                       "','", SqlValue.Escape(instance.Id_product),
                       "','", SqlValue.Escape(instance.Id_combination),
                       "','", SqlValue.Escape(instance.Quantity),
                       "','", SqlValue.Escape(instance.Batch_description),
                       "','", SqlValue.Escape(instance.Reference),
                       "','", SqlValue.Escape(instance.Expiration_date),
                       "','", SqlValue.Escape(instance.Agotado),
                       "');"));
                // A non-zero value is whatever ejecutarComando reports, and 0 also stands for a
                // caught exception.
                return baseId;
            }
            catch (System.Exception) { return 0; }
        }

        // INSERCION SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task<int> InsertDirectly(ps_batch_controlDTO instance, string constant, string tableName)
        {
            try
            {
                // Same eight-column INSERT as Insert.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "batch_control` (`product_description`,`id_product`,`id_combination`,`quantity`,`batch_description`,`reference`,`expiration_date`,`agotado`)",

                                                  " VALUES('", SqlValue.Escape(instance.Product_description),
                        "','", SqlValue.Escape(instance.Id_product),
                        "','", SqlValue.Escape(instance.Id_combination),
                        "','", SqlValue.Escape(instance.Quantity),
                        "','", SqlValue.Escape(instance.Batch_description),
                        "','", SqlValue.Escape(instance.Reference),
                        "','", SqlValue.Escape(instance.Expiration_date),
                        "','", SqlValue.Escape(instance.Agotado),
                        "');"));

                return baseId;
            }
            catch (System.Exception) { return 0; }
        }


        /// <summary>
        /// Overwrites every column, product and expiry included, on the matching batch. Errors
        /// reach the caller.
        /// </summary>
        public async Task Update(ps_batch_controlDTO instance)
        {
            try
            {
                // id_product comes first in the SET list, but SET order does not change the
                // result. All eight columns are replaced, so a DTO read with Select, edited and
                // passed back keeps the values of the fields that were not edited.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "batch_control` set `id_product`='" + SqlValue.Escape(instance.Id_product) + "'" + ",`product_description`='" + SqlValue.Escape(instance.Product_description) + "', `id_combination`='" + SqlValue.Escape(instance.Id_combination) + "', `quantity`='" + SqlValue.Escape(instance.Quantity) + "', `batch_description`='" + SqlValue.Escape(instance.Batch_description) + "', `reference`='" + SqlValue.Escape(instance.Reference) + "', `expiration_date`='" + SqlValue.Escape(instance.Expiration_date) + "', `agotado`='" + SqlValue.Escape(instance.Agotado) + "' " +

                " where `id_batch_control`= '" + SqlValue.Escape(instance.Id_batch_control) + "';");
            }
            catch (System.Exception) { throw; }
        }

        // UPDATE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task UpdateDirectly(ps_batch_controlDTO instance, string constant, string tableName)
        {
            try
            {
                // Same UPDATE as Update.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "batch_control` set `id_product`='" + SqlValue.Escape(instance.Id_product) + "'" + ",`product_description`='" + SqlValue.Escape(instance.Product_description) + "', `id_combination`='" + SqlValue.Escape(instance.Id_combination) + "', `quantity`='" + SqlValue.Escape(instance.Quantity) + "', `batch_description`='" + SqlValue.Escape(instance.Batch_description) + "', `reference`='" + SqlValue.Escape(instance.Reference) + "', `expiration_date`='" + SqlValue.Escape(instance.Expiration_date) + "', `agotado`='" + SqlValue.Escape(instance.Agotado) + "' " +

                " where `id_batch_control`= '" + SqlValue.Escape(instance.Id_batch_control) + "';");
            }
            catch (System.Exception) { throw; }
        }


        /// <summary>
        /// Removes a single batch by its key. Errors reach the caller.
        /// </summary>
        public async Task Delete(ps_batch_controlDTO instance)
        {
            try
            {
                // Other batches of the same id_product are untouched by this statement.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "batch_control` WHERE `id_batch_control` = '" + SqlValue.Escape(instance.Id_batch_control) + "'");
            }
            catch (System.Exception) { throw; }
        }

        // DELETE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task DeleteDirectly(ps_batch_controlDTO instance, string constant, string tableName)
        {
            try
            {
                // Same DELETE as Delete.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "batch_control` WHERE `id_batch_control` = '" + SqlValue.Escape(instance.Id_batch_control) + "'");
            }
            catch (System.Exception) { throw; }
        }

    }
}
