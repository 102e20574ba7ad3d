/*
 * Keeps the prefixed product_attribute_image table, whose rows pair an id_product_attribute with
 * an id_image, by building SQL text and running it through the helpers inherited from QueryBD.
 * Every statement takes its prefix from the settings service when it is built, and every value
 * passes through EscapeValue and is wrapped in single quotes. Reads return DTO lists. Inserts
 * report 0 on any exception, while updates and deletes rethrow. The *Directly variants issue the
 * same statements as the plain methods.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Inherits ejecutarConsulta for reads and ejecutarComando for writes from QueryBD&lt;T&gt;,
    /// and exposes them through the IAccesoDatos&lt;T&gt; members.
    /// </summary>
    public class PsProductAttributeImageTable : QueryBD<ps_product_attribute_imageDTO>, IAccesoDatos<ps_product_attribute_imageDTO>
    {
        /// <summary>
        /// Set in the constructor and read on every call for strBDPrefix alone. The prefix is not
        /// cached by this class.
        /// </summary>
        private ISettingsService settingsService;

        public PsProductAttributeImageTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// A null value becomes an empty quoted string and is not written as NULL. Otherwise
        /// ToString() is used, each backslash is doubled, and then each single quote is doubled, so
        /// 5'\ becomes 5''\\ and stays inside its quotes.
        /// </summary>
        private static string EscapeValue(object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Lists all image links in the table. With a prefix of ps_, the table read is
        /// ps_product_attribute_image.
        /// </summary>
        public async Task<List<ps_product_attribute_imageDTO>> Select()
        {
            List<ps_product_attribute_imageDTO> lstProductAttributeImage = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_attribute_image;");

            return lstProductAttributeImage;

        }

        public async Task<List<ps_product_attribute_imageDTO>> Select(string strID)
        {
            // Matches on id_product_attribute only, so a combination with three images returns
            // three rows. strID is escaped before being quoted.
            List<ps_product_attribute_imageDTO> lstProductAttributeImage = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_attribute_image WHERE id_product_attribute = '" + EscapeValue(strID) + "' ;");
            return lstProductAttributeImage;
        }

        /// <summary>
        /// Adds one combination-to-image link and returns ejecutarComando's integer. Any exception
        /// is swallowed and turned into 0, which is the signal callers get on failure.
        /// </summary>
        public async Task<int> Insert(ps_product_attribute_imageDTO instance)
        {

            {

                try
                {


                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attribute_image` (`id_product_attribute`,`id_image`) VALUES('" + EscapeValue(instance.Id_product_attribute) + "','" + EscapeValue(instance.Id_image) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }

        }

        /// <summary>
        /// Runs the identical INSERT used by Insert, with the same return of 0 on any exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_attribute_imageDTO instance, string constant, string tableName)
        {

            {

                try
                {


                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attribute_image` (`id_product_attribute`,`id_image`) VALUES('" + EscapeValue(instance.Id_product_attribute) + "','" + EscapeValue(instance.Id_image) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }

        }

        public async Task Update(ps_product_attribute_imageDTO instance)
        {
            try
            {

                // Keyed on id_product_attribute and id_image, so only that one link is touched. Errors
                // reach the caller.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attribute_image` set `id_image`='" + EscapeValue(instance.Id_image) + "'  where `id_product_attribute`= '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_image`= '" + EscapeValue(instance.Id_image) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception unchanged. Insert differs here, because it turns
                // failures into 0.
                throw;
            }

        }

        /// <summary>
        /// Builds the same UPDATE text as Update and also lets exceptions through.
        /// </summary>
        public async Task UpdateDirectly(ps_product_attribute_imageDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attribute_image` set `id_image`='" + EscapeValue(instance.Id_image) + "'  where `id_product_attribute`= '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_image`= '" + EscapeValue(instance.Id_image) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Deletes the rows where both id_product_attribute and id_image match, removing one image
        /// from one combination. The combination's other images remain. Failures are rethrown.
        /// </summary>
        public async Task Delete(ps_product_attribute_imageDTO instance)
        {

            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attribute_image` WHERE `id_product_attribute` = '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_image`= '" + EscapeValue(instance.Id_image) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete and rethrows in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_product_attribute_imageDTO instance, string constant, string tableName)
        {

            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attribute_image` WHERE `id_product_attribute` = '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_image`= '" + EscapeValue(instance.Id_image) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }

}
