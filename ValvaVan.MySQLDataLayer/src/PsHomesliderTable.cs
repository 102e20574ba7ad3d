/*
 * Manages rows of the table named strBDPrefix plus homeslider, whose statements here use only
 * id_homeslider_slides and id_shop, linking a slide to a shop. Select(string) filters on the slide
 * id, so it returns every shop row of that slide; Update and Delete match on the slide and shop
 * pair. Statements are single strings with escaped, single-quoted values run through
 * ejecutarConsulta and ejecutarComando from BD.QueryBD. Inserts return 0 on any exception; updates
 * and deletes rethrow.
 */
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using Devart.Data.MySql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsHomesliderTable: BD.QueryBD<ps_homesliderDTO>, IAccesoDatos<ps_homesliderDTO>
    {
        /// <summary>
        /// Supplies the table prefix; assigned only in the constructor.
        /// </summary>
        ISettingsService settingsService;

        public PsHomesliderTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
		

        /// <summary>
        /// Returns the link rows of all slides and shops.
        /// </summary>
        public async Task<List<ps_homesliderDTO>> Select()
        {
            List<ps_homesliderDTO> lstHomeslider = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "homeslider;");
            return lstHomeslider;
        }

        /// <summary>
        /// The column filtered is id_homeslider_slides: strID 4 returns one DTO per shop row of
        /// slide 4.
        /// </summary>
        public async Task<List<ps_homesliderDTO>> Select(string strID)
        {
            List<ps_homesliderDTO> lstHomeslider = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "homeslider WHERE id_homeslider_slides = '" + BD.SqlText.Escape(strID) + "' ;");
            return lstHomeslider;
        }

        /// <summary>
        /// Both columns come from the DTO, so a link's identity is fully chosen by the caller. If
        /// the table rejects a repeated pair, the exception is caught and 0 is returned.
        /// </summary>
        public async Task<int> Insert(ps_homesliderDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "homeslider` (`id_homeslider_slides`,`id_shop`) VALUES('" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "','" + BD.SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

		/// <summary>
		/// Same INSERT and same 0-on-exception result as Insert.
		/// </summary>
		public async Task<int> InsertDirectly(ps_homesliderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "homeslider` (`id_homeslider_slides`,`id_shop`) VALUES('" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "','" + BD.SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
		
        /// <summary>
        /// The WHERE matches both the slide id and id_shop, so only that one shop link of the slide
        /// is touched.
        /// </summary>
        public async Task Update(ps_homesliderDTO instance)
        {
            try
            {
                // Other shop links of the same slide are left untouched.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "homeslider` set `id_shop`='" + BD.SqlText.Escape(instance.Id_shop) + "'  where `id_homeslider_slides`= '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "' AND `id_shop`= '" + BD.SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update, matched on slide and shop.
        /// </summary>
        public async Task UpdateDirectly(ps_homesliderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "homeslider` set `id_shop`='" + BD.SqlText.Escape(instance.Id_shop) + "'  where `id_homeslider_slides`= '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "' AND `id_shop`= '" + BD.SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
		
        /// <summary>
        /// Removes one slide-to-shop link; the slide's links to other shops remain, and this
        /// statement does not touch the slide's row in homeslider_slides.
        /// </summary>
        public async Task Delete(ps_homesliderDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "homeslider` WHERE `id_homeslider_slides` = '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "' AND `id_shop`= '" + BD.SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_homesliderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "homeslider` WHERE `id_homeslider_slides` = '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "' AND `id_shop`= '" + BD.SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
    
}
