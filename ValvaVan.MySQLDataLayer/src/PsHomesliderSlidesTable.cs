/*
 * Reads and writes slide rows in the table named strBDPrefix plus homeslider_slides, each holding
 * a position and an active value under id_homeslider_slides. Statements are single strings with
 * escaped, single-quoted values, run through ejecutarConsulta and ejecutarComando from BD.QueryBD.
 * Apart from the unfiltered Select, each method works on one slide. Inserts return 0 on any
 * exception; updates and deletes rethrow.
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
    public class PsHomesliderSlidesTable: BD.QueryBD<ps_homeslider_slidesDTO>, IAccesoDatos<ps_homeslider_slidesDTO>
    {
        /// <summary>
        /// Supplies the table prefix for every statement.
        /// </summary>
        ISettingsService settingsService;

        public PsHomesliderSlidesTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
		

        /// <summary>
        /// Unfiltered, so it returns every slide, whatever its active value.
        /// </summary>
        public async Task<List<ps_homeslider_slidesDTO>> Select()
        {
            List<ps_homeslider_slidesDTO> lstHomesliderSlides = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "homeslider_slides;");
            return lstHomesliderSlides;
        }

        /// <summary>
        /// Returns the rows for that one slide id; the slide's per-shop and per-language rows live
        /// in other tables and are not joined here.
        /// </summary>
        public async Task<List<ps_homeslider_slidesDTO>> Select(string strID)
        {
            List<ps_homeslider_slidesDTO> lstHomesliderSlides = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "homeslider_slides WHERE id_homeslider_slides = '" + BD.SqlText.Escape(strID) + "' ;");
            return lstHomesliderSlides;
        }

        /// <summary>
        /// Only position and active are written and the id is left to the table. The int from
        /// ejecutarComando comes back, or 0 when it throws.
        /// </summary>
        public async Task<int> Insert(ps_homeslider_slidesDTO instance)
        {
            try
            {
                // Numbers are quoted too: a Position of 3 is sent as '3'.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "homeslider_slides` (`position`,`active`) VALUES('" + BD.SqlText.Escape(instance.Position) + "','" + BD.SqlText.Escape(instance.Active) + "');");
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
		public async Task<int> InsertDirectly(ps_homeslider_slidesDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "homeslider_slides` (`position`,`active`) VALUES('" + BD.SqlText.Escape(instance.Position) + "','" + BD.SqlText.Escape(instance.Active) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
		
        /// <summary>
        /// Changes position and active of one slide; errors reach the caller.
        /// </summary>
        public async Task Update(ps_homeslider_slidesDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "homeslider_slides` set `position`='" + BD.SqlText.Escape(instance.Position) + "', `active`='" + BD.SqlText.Escape(instance.Active) + "'  where `id_homeslider_slides`= '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update, keyed by slide id.
        /// </summary>
        public async Task UpdateDirectly(ps_homeslider_slidesDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "homeslider_slides` set `position`='" + BD.SqlText.Escape(instance.Position) + "', `active`='" + BD.SqlText.Escape(instance.Active) + "'  where `id_homeslider_slides`= '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
		
        /// <summary>
        /// Deletes the slide's row in this table only; this method sends no statement for the
        /// homeslider or homeslider_slides_lang rows that carry the same id_homeslider_slides.
        /// </summary>
        public async Task Delete(ps_homeslider_slidesDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "homeslider_slides` WHERE `id_homeslider_slides` = '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_homeslider_slidesDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "homeslider_slides` WHERE `id_homeslider_slides` = '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
    
}
