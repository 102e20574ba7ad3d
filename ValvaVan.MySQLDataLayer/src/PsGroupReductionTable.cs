/*
 * Maps the group_reduction table, which links a group and a category to a reduction value, onto
 * ps_group_reductionDTO through QueryBD. Besides plain reads and writes, selectCategoryReduction
 * joins the product table to find the reduction that applies to a product's default category for
 * one group. Each statement is concatenated with strBDPrefix in front of each table name, and no
 * method catches exceptions.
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
    public class PsGroupReductionTable : QueryBD<ps_group_reductionDTO>, IAccesoDatos<ps_group_reductionDTO>
    {
        private ISettingsService settingsService;

        public PsGroupReductionTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_reductionDTO>> Select()
        {
            List<ps_group_reductionDTO> lstReduccionGrupos = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "group_reduction;");
            return lstReduccionGrupos;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_group_reductionDTO>> Select(string strID)
        {
            // Returns every category reduction set for one group.
            List<ps_group_reductionDTO> lstReduccionGrupos = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "group_reduction where id_group = " + strID + ";");
            return lstReduccionGrupos;
        }

        async public System.Threading.Tasks.Task<List<ps_group_reductionDTO>> selectCategoryReduction(string strIdProducto, string strIdGroup)
        {
            // Joins on the product's id_category_default: for product 7 whose default category is
            // 3 and group 2, it returns the reduction of the row with id_category 3 and id_group
            // 2. LIMIT 1 keeps at most one row, and only the reduction column is fetched.
            List<ps_group_reductionDTO> lstReduccionGrupos = await ejecutarConsulta("SELECT A.`reduction` from `" + settingsService.strBDPrefix + "group_reduction` as A, `" + settingsService.strBDPrefix + "product` as B WHERE B.`id_product` = " + strIdProducto + " AND A.`id_category` = B.`id_category_default` AND A.`id_group` = " + strIdGroup + " LIMIT 1;");
            return lstReduccionGrupos;
        }

        async public System.Threading.Tasks.Task<int> Insert(ps_group_reductionDTO instance)
        {
            // id_group_reduction is omitted, so the row's own key comes from the table.
            int intID = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "group_reduction` (`id_group`,`id_category`,`reduction`) VALUES('" + SqlText.Escape(instance.Id_group) + "','" + SqlText.Escape(instance.Id_category) + "','" + SqlText.Escape(instance.Reduction) + "');");
            return intID;
        }

        async public System.Threading.Tasks.Task Update(ps_group_reductionDTO instance)
        {
            // The row is found by id_group_reduction, so group, category and reduction can all be
            // moved to new values.
            int intID = await ejecutarComando("UPDATE `" + settingsService.strBDPrefix + "group_reduction` set `id_group`='" + SqlText.Escape(instance.Id_group) + "', `id_category`='" + SqlText.Escape(instance.Id_category) + "', `reduction`='" + SqlText.Escape(instance.Reduction) + "'  where `id_group_reduction`= '" + SqlText.Escape(instance.Id_group_reduction) + "';");
        }

        async public System.Threading.Tasks.Task Delete(ps_group_reductionDTO instance)
        {
            // Matches on id_group only, so all reductions of that group are removed, not just this
            // DTO's row.
            int intID = await ejecutarComando("DELETE FROM `" + settingsService.strBDPrefix + "group_reduction` where `id_group`= '" + SqlText.Escape(instance.Id_group) + "';");
        }
    }
}
