/*
 * Stores return lines in order_return_detail. Each line ties an id_order_return to an
 * id_order_detail and an id_customization, with a product_quantity, and is written through the
 * QueryBD helpers under the strBDPrefix table prefix. A row is identified by all three ids, so
 * Update and Delete match the three together. Select(strID) matches id_order_return only and so
 * returns every line of one return. Inserts give 0 on failure; the other writes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Implements IAccesoDatos for ps_order_return_detailDTO using the query and command execution
    /// in QueryBD.
    /// </summary>
    public class PsOrderReturnDetailTable : QueryBD<ps_order_return_detailDTO>,  IAccesoDatos<ps_order_return_detailDTO>
    {
        #region Atributsos

        /// <summary>
        /// Settings source for the table prefix, consulted on every call.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        #region Constructor

        public PsOrderReturnDetailTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #endregion

        #region Metodos Publicos

        
        /// <summary>
        /// Returns the lines of all returns.
        /// </summary>
        public async Task<List<ps_order_return_detailDTO>> Select()
        {
            List<ps_order_return_detailDTO> lstOrderReturnDetail =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_return_detail;");
            return lstOrderReturnDetail;
        }

        
        /// <summary>
        /// Filters on id_order_return only, so a return covering two order details yields both
        /// rows.
        /// </summary>
        public async Task<List<ps_order_return_detailDTO>> Select(string strID)
        {
            List<ps_order_return_detailDTO> lstOrderReturnDetail =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_return_detail WHERE id_order_return = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderReturnDetail;
        }

        

        /// <summary>
        /// Writes the three ids and product_quantity as escaped, quoted text. Returns the int from
        /// ejecutarComando, or 0 if anything throws.
        /// </summary>
        public async Task<int> Insert(ps_order_return_detailDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_return_detail` (`id_order_return`,`id_order_detail`,`id_customization`,`product_quantity`) VALUES('" +
                            SqlText.Escape(instance.Id_order_return) + "','" + SqlText.Escape(instance.Id_order_detail) + "','" +
                            SqlText.Escape(instance.Id_customization) + "','" + SqlText.Escape(instance.Product_quantity) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Failure surfaces only as 0.
                return 0;
            }
        }

        /// <summary>
        /// Runs the same INSERT as Insert, with the same 0 on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_return_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_return_detail` (`id_order_return`,`id_order_detail`,`id_customization`,`product_quantity`) VALUES('" +
                            SqlText.Escape(instance.Id_order_return) + "','" + SqlText.Escape(instance.Id_order_detail) + "','" +
                            SqlText.Escape(instance.Id_customization) + "','" + SqlText.Escape(instance.Product_quantity) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// id_order_detail and id_customization are set to the same values the WHERE matches on, so
        /// in effect only product_quantity changes for the matched line.
        /// </summary>
        public async Task Update(ps_order_return_detailDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_return_detail` set `id_order_detail`='" +
                            SqlText.Escape(instance.Id_order_detail) + "', `id_customization`='" + SqlText.Escape(instance.Id_customization) +
                            "', `product_quantity`='" + SqlText.Escape(instance.Product_quantity) + "'  where `id_order_return`= '" +
                            SqlText.Escape(instance.Id_order_return) + "' AND `id_order_detail`= '" + SqlText.Escape(instance.Id_order_detail) + "' AND `id_customization`= '" + SqlText.Escape(instance.Id_customization) + "';");
            }
            catch (Exception e)
            {
                // Rethrows, so update failures reach the caller.
                throw;
            }
        }

        /// <summary>
        /// Sends the same three-key UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_order_return_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_return_detail` set `id_order_detail`='" +
                            SqlText.Escape(instance.Id_order_detail) + "', `id_customization`='" + SqlText.Escape(instance.Id_customization) +
                            "', `product_quantity`='" + SqlText.Escape(instance.Product_quantity) + "'  where `id_order_return`= '" +
                            SqlText.Escape(instance.Id_order_return) + "' AND `id_order_detail`= '" + SqlText.Escape(instance.Id_order_detail) + "' AND `id_customization`= '" + SqlText.Escape(instance.Id_customization) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// All three ids must be filled on the DTO. Return 3, detail 10 and customization 0 give
        /// WHERE id_order_return = 3 AND id_order_detail= 10 AND id_customization= 0.
        /// </summary>
        public async Task Delete(ps_order_return_detailDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_return_detail` WHERE `id_order_return` = " + instance.Id_order_return +
                                        " AND `id_order_detail`= " + instance.Id_order_detail +
                                        " AND `id_customization`= " + instance.Id_customization + ";");
            }
            catch (Exception e)
            {
                // Rethrows so a failed delete is visible to the caller.
                throw;
            }
        }

        /// <summary>
        /// Runs the same three-key DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_order_return_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_return_detail` WHERE `id_order_return` = " + instance.Id_order_return +
                                        " AND `id_order_detail`= " + instance.Id_order_detail +
                                        " AND `id_customization`= " + instance.Id_customization + ";");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #endregion
    }
}
