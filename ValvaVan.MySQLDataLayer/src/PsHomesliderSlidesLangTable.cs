/*
 * Reads and writes the per-language rows of homeslider slides, kept in the table named strBDPrefix
 * plus homeslider_slides_lang. A row is identified by the pair id_homeslider_slides and id_lang:
 * Update and Delete match both, while Select(string) filters on the slide id alone and so returns
 * every language row of that slide. Each statement is one string whose column values are escaped
 * by BD.SqlText.Escape and single-quoted, run through ejecutarConsulta or ejecutarComando from
 * BD.QueryBD. Inserts turn any exception into a 0 result; updates and deletes let it reach the
 * caller.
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
    public class PsHomesliderSlidesLangTable: BD.QueryBD<ps_homeslider_slides_langDTO>, IAccesoDatos<ps_homeslider_slides_langDTO>
    {
        /// <summary>
        /// Supplies the table prefix; set once by the constructor.
        /// </summary>
        ISettingsService settingsService;

        public PsHomesliderSlidesLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
		

        /// <summary>
        /// Returns rows of all slides and all languages together, unfiltered.
        /// </summary>
        public async Task<List<ps_homeslider_slides_langDTO>> Select()
        {
            List<ps_homeslider_slides_langDTO> lstHomesliderSlidesLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "homeslider_slides_lang;");
            return lstHomesliderSlidesLang;
        }

        /// <summary>
        /// A slide translated into two languages gives two DTOs for its id, one per id_lang, so the
        /// caller picks the language from the list.
        /// </summary>
        public async Task<List<ps_homeslider_slides_langDTO>> Select(string strID)
        {
            List<ps_homeslider_slides_langDTO> lstHomesliderSlidesLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "homeslider_slides_lang WHERE id_homeslider_slides = '" + BD.SqlText.Escape(strID) + "' ;");
            return lstHomesliderSlidesLang;
        }

        /// <summary>
        /// Both key columns are written from the DTO, so the caller must fill Id_homeslider_slides
        /// and Id_lang. A null property is stored as an empty quoted value rather than SQL NULL,
        /// because Escape turns null into an empty string.
        /// </summary>
        public async Task<int> Insert(ps_homeslider_slides_langDTO instance)
        {
            try
            {
                // Seven column names pair with seven values in the same order; a new column has to
                // be added to both lists, here and in InsertDirectly.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "homeslider_slides_lang` (`id_homeslider_slides`,`id_lang`,`title`,`description`,`legend`,`url`,`image`) VALUES('" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "','" + BD.SqlText.Escape(instance.Id_lang) + "','" + BD.SqlText.Escape(instance.Title) + "','" + BD.SqlText.Escape(instance.Description) + "','" + BD.SqlText.Escape(instance.Legend) + "','" + BD.SqlText.Escape(instance.Url) + "','" + BD.SqlText.Escape(instance.Image) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

		/// <summary>
		/// Sends the same INSERT as Insert and also returns 0 when it throws.
		/// </summary>
		public async Task<int> InsertDirectly(ps_homeslider_slides_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "homeslider_slides_lang` (`id_homeslider_slides`,`id_lang`,`title`,`description`,`legend`,`url`,`image`) VALUES('" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "','" + BD.SqlText.Escape(instance.Id_lang) + "','" + BD.SqlText.Escape(instance.Title) + "','" + BD.SqlText.Escape(instance.Description) + "','" + BD.SqlText.Escape(instance.Legend) + "','" + BD.SqlText.Escape(instance.Url) + "','" + BD.SqlText.Escape(instance.Image) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
		
        /// <summary>
        /// The WHERE matches both the slide id and id_lang, so this overwrites only that one
        /// language row of the slide.
        /// </summary>
        public async Task Update(ps_homeslider_slides_langDTO instance)
        {
            // id_lang is set to the same value the WHERE requires, so a matched row keeps its
            // language; only title, description, legend, url and image can change.
            try
            {
                // When a slide has translations in several languages, the other rows keep their
                // id_lang and text.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "homeslider_slides_lang` set `id_lang`='" + BD.SqlText.Escape(instance.Id_lang) + "', `title`='" + BD.SqlText.Escape(instance.Title) + "', `description`='" + BD.SqlText.Escape(instance.Description) + "', `legend`='" + BD.SqlText.Escape(instance.Legend) + "', `url`='" + BD.SqlText.Escape(instance.Url) + "', `image`='" + BD.SqlText.Escape(instance.Image) + "'  where `id_homeslider_slides`= '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "' AND `id_lang`= '" + BD.SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception with its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE as Update, matching on slide and language.
        /// </summary>
        public async Task UpdateDirectly(ps_homeslider_slides_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "homeslider_slides_lang` set `id_lang`='" + BD.SqlText.Escape(instance.Id_lang) + "', `title`='" + BD.SqlText.Escape(instance.Title) + "', `description`='" + BD.SqlText.Escape(instance.Description) + "', `legend`='" + BD.SqlText.Escape(instance.Legend) + "', `url`='" + BD.SqlText.Escape(instance.Url) + "', `image`='" + BD.SqlText.Escape(instance.Image) + "'  where `id_homeslider_slides`= '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "' AND `id_lang`= '" + BD.SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
		
        /// <summary>
        /// Matching slide and language together deletes one translation; the slide's rows in other
        /// languages stay.
        /// </summary>
        public async Task Delete(ps_homeslider_slides_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "homeslider_slides_lang` WHERE `id_homeslider_slides` = '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "' AND `id_lang`= '" + BD.SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_homeslider_slides_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "homeslider_slides_lang` WHERE `id_homeslider_slides` = '" + BD.SqlText.Escape(instance.Id_homeslider_slides) + "' AND `id_lang`= '" + BD.SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
    
}
