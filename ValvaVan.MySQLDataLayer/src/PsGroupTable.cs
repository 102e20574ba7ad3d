/*
 * Maps the group table onto ps_groupDTO through QueryBD, with the table name formed from
 * strBDPrefix plus group. SelectFilteredByContext joins group_shop and group_lang so that only
 * groups visible in the selected shops and the current language are returned, taking both filters
 * from the settings service. Inserts write id_group explicitly rather than leaving it to the
 * table. No method catches exceptions.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsGroupTable : QueryBD<ps_groupDTO>, IAccesoDatos<ps_groupDTO>
    {
        private ISettingsService settingsService;

        public PsGroupTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_groupDTO>> Select()
        {
            List<ps_groupDTO> lstGrupos = await ejecutarConsulta("SELECT * FROM " + settingsService.strBDPrefix + "group;");
            return lstGrupos;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_groupDTO>> SelectFilteredByContext()
        {
            // The inner joins drop groups that are missing a shop link or a name in strIdLang; a
            // group linked to shops 1 and 2 with strTiendasSeleccionadas "1,2" is returned twice,
            // once per matching shop row.
            List<ps_groupDTO> lstGrupos = await ejecutarConsulta("SELECT A.`id_group`,A.`reduction`,A.`price_display_method`,A.`show_prices`,A.`date_add`,A.`date_upd` FROM `" + settingsService.strBDPrefix + "group` as A inner join " + settingsService.strBDPrefix + "group_shop as B ON (A.id_group = B.id_group AND B.id_shop in (" + settingsService.strTiendasSeleccionadas + ") )  INNER JOIN " + settingsService.strBDPrefix + "group_lang as C ON (A.id_group = C.id_group AND C.id_lang = " + settingsService.strIdLang + ");");
            return lstGrupos;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_groupDTO>> Select(string strID)
        {
            List<ps_groupDTO> lstGrupos = await ejecutarConsulta("SELECT * FROM `" + settingsService.strBDPrefix + "group` WHERE id_group = " + strID + ";");
            return lstGrupos;
        }

        async public System.Threading.Tasks.Task<int> Insert(ps_groupDTO obNuevo)
        {
            // id_group is taken from the DTO, so the caller decides the new group's id.
            int intId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "group` (`id_group`,`reduction`,`price_display_method`,`show_prices`,`date_add`,`date_upd`) VALUES ('" + SqlText.Escape(obNuevo.Id_group) + "','" + SqlText.Escape(obNuevo.Reduction) + "','" + SqlText.Escape(obNuevo.Price_display_method) + "','" + SqlText.Escape(obNuevo.Show_prices) + "','" + SqlText.Escape(obNuevo.Date_add) + "','" + SqlText.Escape(obNuevo.Date_upd) + "');");
            return intId;
        }

        async public System.Threading.Tasks.Task Update(ps_groupDTO obActualizar)
        {
            // id_group is only the key here and never changes; date_add is overwritten along with
            // the other columns.
            int intID = await ejecutarComando("Update `" + settingsService.strBDPrefix + "group` set `reduction`='" + SqlText.Escape(obActualizar.Reduction) + "', `price_display_method`='" + SqlText.Escape(obActualizar.Price_display_method) + "', `show_prices`='" + SqlText.Escape(obActualizar.Show_prices) + "', `date_add`='" + SqlText.Escape(obActualizar.Date_add) + "', `date_upd`='" + SqlText.Escape(obActualizar.Date_upd) + "'  where `id_group`= '" + SqlText.Escape(obActualizar.Id_group) + "';");
        }

        async public System.Threading.Tasks.Task Delete(ps_groupDTO obBorrar)
        {
            // Deletes only from group; the group_lang and group_shop rows are handled by their own
            // table classes.
            int indID = await ejecutarComando("DELETE FROM `" + settingsService.strBDPrefix + "group` where `id_group`= '" + SqlText.Escape(obBorrar.Id_group) + "';");
        }
    }
}
