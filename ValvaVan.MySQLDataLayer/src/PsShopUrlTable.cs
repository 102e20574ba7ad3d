/*
 * Persists shop_url rows as ps_shop_urlDTO objects. Reads go through the inherited
 * ejecutarConsulta and writes through ejecutarComando, each fed a statement built as text. The
 * table name is settingsService.strBDPrefix plus "shop_url". Every value passes through Escape and
 * is quoted. Inserts return 0 on any exception, while updates and deletes rethrow.
 */
using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Typed to ps_shop_urlDTO; same method pattern as the other table classes here, with a
    /// different table and columns.
    /// </summary>
    public class PsShopUrlTable : QueryBD<ps_shop_urlDTO>,IAccesoDatos<ps_shop_urlDTO> {
        /// <summary>
        /// Gives the table prefix, read again for each statement.
        /// </summary>
        ISettingsService settingsService;
        public PsShopUrlTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_shop_urlDTO>> Select()
        {
            List<ps_shop_urlDTO> lstShopUrl = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "shop_url;");
            return lstShopUrl;
        }

        /// <summary>
        /// Matches on id_shop_url and returns a list, from which callers take the row they need.
        /// </summary>
        public async Task<List<ps_shop_urlDTO>> Select(string strID)
        {
            List<ps_shop_urlDTO> lstShopUrl = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "shop_url WHERE id_shop_url = '"+ Escape(strID) + "' ;");
            return lstShopUrl;
        }

        public async Task<int> Insert(ps_shop_urlDTO instance)
        {
            try
            {
                // id_shop_url is omitted so the database supplies it. Domain and URI text passes
                // through Escape, so a backslash or apostrophe in a path is doubled instead of
                // ending or altering the literal.
                int baseId = await ejecutarComando("INSERT INTO `"+ settingsService.strBDPrefix + "shop_url` (`id_shop`,`domain`,`domain_ssl`,`physical_uri`,`virtual_uri`,`main`,`active`) VALUES('" + Escape(instance.Id_shop) + "','" + Escape(instance.Domain) + "','" + Escape(instance.Domain_ssl) + "','" + Escape(instance.Physical_uri) + "','" + Escape(instance.Virtual_uri) + "','" + Escape(instance.Main) + "','" + Escape(instance.Active) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any failure, including a null instance, gives 0 instead of an exception.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_shop_urlDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds the same statement as Insert, with the same 0-on-failure rule.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "shop_url` (`id_shop`,`domain`,`domain_ssl`,`physical_uri`,`virtual_uri`,`main`,`active`) VALUES('" + Escape(instance.Id_shop) + "','" + Escape(instance.Domain) + "','" + Escape(instance.Domain_ssl) + "','" + Escape(instance.Physical_uri) + "','" + Escape(instance.Virtual_uri) + "','" + Escape(instance.Main) + "','" + Escape(instance.Active) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_shop_urlDTO instance)
        {
            try
            {
                // All seven columns are replaced, including the id_shop link; a null property is
                // written as '' instead of being skipped. The row is picked by id_shop_url only.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "shop_url` set `id_shop`='" + Escape(instance.Id_shop) + "', `domain`='" + Escape(instance.Domain) + "', `domain_ssl`='" + Escape(instance.Domain_ssl) + "', `physical_uri`='" + Escape(instance.Physical_uri) + "', `virtual_uri`='" + Escape(instance.Virtual_uri) + "', `main`='" + Escape(instance.Main) + "', `active`='" + Escape(instance.Active) + "'  where `id_shop_url`= '" + Escape(instance.Id_shop_url) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_shop_urlDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update; exceptions pass straight through.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "shop_url` set `id_shop`='" + Escape(instance.Id_shop) + "', `domain`='" + Escape(instance.Domain) + "', `domain_ssl`='" + Escape(instance.Domain_ssl) + "', `physical_uri`='" + Escape(instance.Physical_uri) + "', `virtual_uri`='" + Escape(instance.Virtual_uri) + "', `main`='" + Escape(instance.Main) + "', `active`='" + Escape(instance.Active) + "'  where `id_shop_url`= '" + Escape(instance.Id_shop_url) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_shop_urlDTO instance)
        {
            try
            {
                // Deletes the URL row by id_shop_url alone, with no check on its shop.
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix + "shop_url` WHERE `id_shop_url` = '" + Escape(instance.Id_shop_url) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_shop_urlDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "shop_url` WHERE `id_shop_url` = '" + Escape(instance.Id_shop_url) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private static string Escape(object value)
        {
            // Maps null to ''. Doubles backslashes, then single quotes: /a\b's becomes /a\\b''s.
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
