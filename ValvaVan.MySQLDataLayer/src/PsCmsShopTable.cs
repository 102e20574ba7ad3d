/*
 * Maps the cms_shop table, which holds id_cms and id_shop pairs only, to ps_cms_shopDTO objects
 * via the inherited ejecutarConsulta and ejecutarComando. The table name is the configured prefix
 * plus cms_shop. Update and Delete locate a row by both columns, and Select(string) filters on
 * id_cms alone. Insert methods return 0 on any exception, while Update and Delete rethrow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCmsShopTable : QueryBD<ps_cms_shopDTO>, IAccesoDatos<ps_cms_shopDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix. It is read each time a statement is built.
        /// </summary>
        private ISettingsService settingsService;
        public PsCmsShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_cms_shopDTO>> Select()
        {
            

            List<ps_cms_shopDTO> lstCmsShop = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "cms_shop;");

            return lstCmsShop;
        }

        public async Task<List<ps_cms_shopDTO>> Select(string strID)
        {
            
            // Returns every pairing for the given id_cms, one row per id_shop. For example, a page
            // linked to shops 1 and 2 yields two entries.
            List<ps_cms_shopDTO> lstCmsShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cms_shop WHERE id_cms = '" + SqlText.Escape(strID) + "' ;");

            return lstCmsShop;
        }

        public async Task< int> Insert(ps_cms_shopDTO instance)
        {
            try
            {
                // Both columns come from the DTO, so the whole row is caller-supplied. The int
                // from ejecutarComando is returned as is.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_shop` (`id_cms`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_cms) + "','" + SqlText.Escape(instance.Id_shop) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Any exception collapses to 0, which is the only failure signal from this method.
                return 0;
            }
        }

        /// <summary>
        /// Same INSERT and same return-0-on-exception rule as Insert.
        /// </summary>
        public async Task<int > InsertDirectly(ps_cms_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cms_shop` (`id_cms`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_cms) + "','" + SqlText.Escape(instance.Id_shop) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_cms_shopDTO instance)
        {
            try
            {
                // id_shop is both set and matched with the same escaped value, so the statement
                // only touches rows that already hold that id_cms and id_shop pair, and they keep
                // those values.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_cms`= '" + SqlText.Escape(instance.Id_cms) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");

            }
            catch (Exception)
            {
                // Rethrowing passes the original exception up, unlike Insert.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_cms_shopDTO instance, String constant,String tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("Update `" + settingsService.strBDPrefix + "cms_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_cms`= '" + SqlText.Escape(instance.Id_cms) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_cms_shopDTO instance)
        {
            try
            {
                // Both keys are appended unquoted and without SqlText.Escape. Id_cms 2 and Id_shop
                // 1 give WHERE `id_cms` = 2 AND `id_shop`= 1;
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_shop` WHERE `id_cms` = " + instance.Id_cms + " AND `id_shop`= " + instance.Id_shop + ";");

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_cms_shopDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cms_shop` WHERE `id_cms` = " + instance.Id_cms + " AND `id_shop`= " + instance.Id_shop + ";");

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
