/*
 * Maps the group_shop table, which records which shops a group belongs to, onto ps_group_shopDTO
 * through QueryBD. The settings service supplies both the table prefix and, for the parameterless
 * Select, the current shop id. Other reads filter by group, optionally limited to a list of shops.
 * Writes go through ejecutarComando with no exception handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsGroupShopTable : QueryBD<ps_group_shopDTO>, IAccesoDatos<ps_group_shopDTO>
    {

        /// <summary>
        /// Provides strBDPrefix and intIdShop at query time.
        /// </summary>
        private ISettingsService settingsService;

        public PsGroupShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_shopDTO>> Select()
        {
            // Unlike most tables' Select(), this one is limited to the shop in
            // settingsService.intIdShop.
            List<ps_group_shopDTO> lstGruposShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "group_shop where id_shop = " + settingsService.intIdShop + ";");
            return lstGruposShop;

        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_shopDTO>> Select(string strID)
        {
            // Returns every shop link of one group.
            List<ps_group_shopDTO> lstGruposShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "group_shop where id_group = " + strID + ";");
            return lstGruposShop;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_shopDTO>> Select(string strID, string strTiendasSeleccionadas)
        {
            // strTiendasSeleccionadas is placed inside IN (...) as text, so it must be a
            // comma-separated id list: "1,3" gives id_shop in (1,3), while an empty string gives
            // in (), which MySQL rejects.
            List<ps_group_shopDTO> lstGruposShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "group_shop where id_group = " + strID +" AND id_shop in (" + strTiendasSeleccionadas + ");");
            return lstGruposShop;
        }

        async public System.Threading.Tasks.Task<int> Insert(ps_group_shopDTO instance)
        {
            int intID = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "group_shop` (`id_group`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_group) + "','" + SqlText.Escape(instance.Id_shop) + "');");
            return intID;
        }

        async public System.Threading.Tasks.Task Update(ps_group_shopDTO instance)
        {
            // The row is located by both id_group and id_shop.
            int intID = await ejecutarComando("Update `" + settingsService.strBDPrefix + "group_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_group`= '" + SqlText.Escape(instance.Id_group) + "' and `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
        }

        async public System.Threading.Tasks.Task Delete(ps_group_shopDTO instance)
        {
            // Matches on id_group only, so the group is unlinked from every shop at once.
            int intID = await ejecutarComando("DELETE FROM `" + settingsService.strBDPrefix + "group_shop` where `id_group`= '" + SqlText.Escape(instance.Id_group) + "';");
        }
    }
}
