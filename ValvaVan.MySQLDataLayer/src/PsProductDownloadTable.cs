/*
 * Maps the prefixed product_download table to ps_product_downloadDTO objects through string-built
 * MySQL statements that run on the inherited ejecutarConsulta and ejecutarComando. Each download
 * row is keyed by id_product_download: Select(strID), Update and Delete all locate rows by that
 * column alone, while Insert leaves it out so the database supplies it. All nine data columns are
 * written on both insert and update, each passed through Escape and quoted. Insert methods return
 * 0 on failure; Update and Delete rethrow.
 */
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductDownloadTable : QueryBD<ps_product_downloadDTO>, IAccesoDatos<ps_product_downloadDTO>
    {

        /// <summary>
        /// Read for strBDPrefix each time a statement is built, so a change to the prefix takes
        /// effect on the next call.
        /// </summary>
        ISettingsService settingsService;

        public PsProductDownloadTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes first and then escapes single quotes, so a\b'c becomes a\\b\'c. A
        /// null value becomes an empty string through Convert.ToString. Date fields are formatted
        /// by Convert.ToString using the current culture, so the text written for date_add and
        /// date_expiration depends on the thread's culture settings.
        /// </summary>
        private static string Escape(object value)
        {
            return Convert.ToString(value).Replace(@"\", @"\\").Replace("'", @"\'");
        }


        public async Task<List<ps_product_downloadDTO>> Select()
        {

            List<ps_product_downloadDTO> lstProductDownload = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_download;");

            return lstProductDownload;
        }

        /// <summary>
        /// Unlike the sibling tables, this filters on id_product_download rather than id_product,
        /// so it returns at most the single row with that key.
        /// </summary>
        public async Task<List<ps_product_downloadDTO>> Select(string strID)
        {
            List<ps_product_downloadDTO> lstProductDownload = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_download WHERE id_product_download = '" + Escape(strID) + "' ;");
            return lstProductDownload;
        }



        /// <summary>
        /// id_product_download is not in the column list, so the database must assign it. The value
        /// returned is whatever ejecutarComando yields, not a value read back from the table.
        /// </summary>
        public async Task<int> Insert(ps_product_downloadDTO instance)
        {
            int baseId;
            try
            {
                // Active and Is_shareable go through Escape like every other field. A bool becomes
                // True or False, and MySQL must convert that quoted text for the column.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_download` (`id_product`,`display_filename`,`filename`,`date_add`,`date_expiration`,`nb_days_accessible`,`nb_downloadable`,`active`,`is_shareable`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Display_filename) + "','" + Escape(instance.Filename) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Date_expiration) + "','" + Escape(instance.Nb_days_accessible) + "','" + Escape(instance.Nb_downloadable) + "','" + Escape(instance.Active) + "','"+ Escape(instance.Is_shareable) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Every exception is turned into 0, including a null DTO reaching
                // instance.Id_product.
                return 0;
            }


        }
        /// <summary>
        /// Runs the same INSERT as Insert, with identical escaping and the same 0-on-failure rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_downloadDTO instance, string constant, String tableName)
        {
            int baseId;
            try
            {
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_download` (`id_product`,`display_filename`,`filename`,`date_add`,`date_expiration`,`nb_days_accessible`,`nb_downloadable`,`active`,`is_shareable`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Display_filename) + "','" + Escape(instance.Filename) + "','" + Escape(instance.Date_add) + "','" + Escape(instance.Date_expiration) + "','" + Escape(instance.Nb_days_accessible) + "','" + Escape(instance.Nb_downloadable) + "','" + Escape(instance.Active) + "','"+Escape(instance.Is_shareable) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }


        }


        public async Task Update(ps_product_downloadDTO instance)
        {
            try
            {
                // Rewrites every column, id_product included, from the DTO. Fields left at their
                // defaults are written as stored values, so callers should load the row first and
                // then change only the fields they need.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_download` set `id_product`='" + Escape(instance.Id_product) + "', `display_filename`='" + Escape(instance.Display_filename) + "', `filename`='" + Escape(instance.Filename) + "', `date_add`='" + Escape(instance.Date_add) + "', `date_expiration`='" + Escape(instance.Date_expiration) + "', `nb_days_accessible`='" + Escape(instance.Nb_days_accessible) + "', `nb_downloadable`='" + Escape(instance.Nb_downloadable) + "', `active`='" + Escape(instance.Active) + "', `is_shareable`='" + Escape(instance.Is_shareable) + "'  where `id_product_download`= '" + Escape(instance.Id_product_download) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        public async Task UpdateDirectly(ps_product_downloadDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_download` set `id_product`='" + Escape(instance.Id_product) + "', `display_filename`='" + Escape(instance.Display_filename) + "', `filename`='" + Escape(instance.Filename) + "', `date_add`='" + Escape(instance.Date_add) + "', `date_expiration`='" + Escape(instance.Date_expiration) + "', `nb_days_accessible`='" + Escape(instance.Nb_days_accessible) + "', `nb_downloadable`='" + Escape(instance.Nb_downloadable) + "', `active`='" + Escape(instance.Active) + "', `is_shareable`='" + Escape(instance.Is_shareable) + "'  where `id_product_download`= '" + Escape(instance.Id_product_download) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }

        public async Task Delete(ps_product_downloadDTO instance)
        {
            try
            {
                // Deletes by primary key only. The statement has no trailing semicolon, which does
                // not affect a single statement.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_download` WHERE `id_product_download` = '" + Escape(instance.Id_product_download) + "'");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        /// <summary>
        /// Issues the same DELETE as Delete. An unknown id deletes nothing and raises no error.
        /// </summary>
        public async Task DeleteDirectly(ps_product_downloadDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_download` WHERE `id_product_download` = '" + Escape(instance.Id_product_download) + "'");
            }
            catch (Exception e)
            {
                throw;
            }


        }
    }
}
