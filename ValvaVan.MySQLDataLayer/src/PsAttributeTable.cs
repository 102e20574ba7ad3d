/*
 * Maps the prefixed attribute table, which holds id_attribute_group, color and position for each
 * attribute, onto ps_attributeDTO through the QueryBD<T> helpers. Reads go through
 * ejecutarConsulta and writes through ejecutarComando. Each call rebuilds the table name from
 * settingsService.strBDPrefix, and each value passes through SqlValue.Escape and is wrapped in
 * single quotes. The Directly variants build the same SQL text as their plain counterparts. The
 * insert methods absorb exceptions and return 0, while the update and delete methods let them
 * propagate.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsAttributeTable : QueryBD<ps_attributeDTO>, IAccesoDatos<ps_attributeDTO>
    {
        private readonly ISettingsService settingsService;

        public PsAttributeTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_attributeDTO>> Select()
        {
            // Returns the whole table with no WHERE or ORDER BY, so the row order is whatever
            // MySQL yields.
            var lstAttribute = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "attribute;"));
            return lstAttribute;
        }

        public async Task<List<ps_attributeDTO>> Select(string strID)
        {
            // Filters on id_attribute, the same key Update and Delete match on. The id is sent
            // quoted, so 7 goes as '7', and MySQL converts it if the column is numeric.
            var lstAttribute = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "attribute WHERE id_attribute = '", SqlValue.Escape(strID), "' ;"));

            return lstAttribute;
        }

        public async Task<int> Insert(ps_attributeDTO instance)
        {
            try
            {
                // id_attribute is not in the column list, so its value is left to the database.
                // Position is quoted like the other fields, so a Position of 3 is sent as '3'.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "attribute` (`id_attribute_group`,`color`,`position`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_attribute_group),
                       "','", SqlValue.Escape(instance.Color),
                       "','", SqlValue.Escape(instance.Position),
                       "');"));
                // A 0 here can be ejecutarComando's own result, and the catch below also yields 0,
                // so callers cannot tell these two cases apart.
                return baseId;
            }
            catch (System.Exception) { return 0; }
        }

        // INSERCION SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task<int> InsertDirectly(ps_attributeDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert, and exceptions are swallowed the same way.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "attribute` (`id_attribute_group`,`color`,`position`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_attribute_group),
                        "','", SqlValue.Escape(instance.Color),
                        "','", SqlValue.Escape(instance.Position),
                        "');"));

                return baseId;
            }
            catch (System.Exception) { return 0; }
        }


        /// <summary>
        /// Overwrites group, color and position on the row whose id_attribute matches. Exceptions
        /// reach the caller.
        /// </summary>
        public async Task Update(ps_attributeDTO instance)
        {
            try
            {
                // Every SET value comes from the DTO. A null Color is written as '' because Escape
                // turns null into an empty string, not SQL NULL.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute` set `id_attribute_group`='" + SqlValue.Escape(instance.Id_attribute_group) + "', `color`='" + SqlValue.Escape(instance.Color) + "', `position`='" + SqlValue.Escape(instance.Position) + "' " +

                " where `id_attribute`= '" + SqlValue.Escape(instance.Id_attribute) + "';");
            }
            catch (System.Exception) { throw; }
        }

        // UPDATE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task UpdateDirectly(ps_attributeDTO instance , string constant, string tableName)
        {
            try
            {
                // Produces the same UPDATE as Update.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attribute` set `id_attribute_group`='" + SqlValue.Escape(instance.Id_attribute_group) + "', `color`='" + SqlValue.Escape(instance.Color) + "', `position`='" + SqlValue.Escape(instance.Position) + "' " +

               " where `id_attribute`= '" + SqlValue.Escape(instance.Id_attribute) + "';");
            }
            catch (System.Exception) { throw; }
        }


        /// <summary>
        /// Removes rows by id_attribute only. Any failure reaches the caller.
        /// </summary>
        public async Task Delete(ps_attributeDTO instance)
        {
            try
            {
                // Only this table is touched. Rows elsewhere that carry the same id_attribute,
                // such as attribute_shop links, stay as they are.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute` WHERE `id_attribute` = '" + SqlValue.Escape(instance.Id_attribute) + "'");
            }
            catch (System.Exception) { throw; }
        }

        // DELETE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task DeleteDirectly(ps_attributeDTO instance, string constant, string tableName)
        {
            try
            {
                // Same DELETE as Delete.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attribute` WHERE `id_attribute` = '" + SqlValue.Escape(instance.Id_attribute) + "'");
            }
            catch (System.Exception) { throw; }
        }

    }
}
