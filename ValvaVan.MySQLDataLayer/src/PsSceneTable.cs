/*
 * Reads and writes rows of the scene table as ps_sceneDTO objects. Each method builds a MySQL
 * statement as a string and passes it to ejecutarConsulta (reads) or ejecutarComando (writes),
 * both inherited from QueryBD. The table name is always settingsService.strBDPrefix followed by
 * "scene", and every value passes through Escape before it is placed inside quotes. Insert turns
 * any failure into a return value of 0, while Update and Delete let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsSceneTable : QueryBD<ps_sceneDTO>, IAccesoDatos<ps_sceneDTO>
    {
		 /// <summary>
		 /// Supplies strBDPrefix, which every method reads again on each call, so each statement
		 /// uses the prefix the settings hold at that moment.
		 /// </summary>
		 private ISettingsService settingsService;
        public PsSceneTable(ISettingsService settingsService)
        {
           this.settingsService = settingsService; 
           
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each backslash and each
        /// single quote. For example, the text a\'b becomes a\\''b. A null value becomes an empty
        /// string, so a null field is written as '' rather than NULL. Non-string values are
        /// converted with ToString() first.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_sceneDTO>> Select()
        {
            List<ps_sceneDTO> lstScene = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"scene;");
            return lstScene;
        }
        public async Task<List<ps_sceneDTO>> Select(string strID)
        {
            // Matches the escaped id against id_scene as a quoted literal and returns every row
            // that matches.
            List<ps_sceneDTO> lstScene = await ejecutarConsulta("SELECT * from "+settingsService.strBDPrefix+"scene WHERE id_scene = '" + Escape(strID) + "' ;");
            return lstScene;
        }


        /// <summary>
        /// Writes only the active column and leaves id_scene unset. Whatever ejecutarComando
        /// returns is passed back to the caller. Any exception is caught and turned into 0, so
        /// callers have to treat 0 as a failure.
        /// </summary>
        public  async Task<int> Insert(ps_sceneDTO instance)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"scene` (`active`) VALUES('" + Escape(instance.Active) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }
        /// <summary>
        /// Runs the same INSERT as Insert, and the target table still comes only from the settings
        /// prefix.
        /// </summary>
        public  async Task<int> InsertDirectly(ps_sceneDTO instance, string constant,string tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("INSERT INTO `"+settingsService.strBDPrefix+"scene` (`active`) VALUES('" + Escape(instance.Active) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;   
            }
        }


        /// <summary>
        /// Rewrites active on the row whose id_scene matches. Unlike Insert, this method lets
        /// exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_sceneDTO instance)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"scene` set `active`='" + Escape(instance.Active) + "'  where `id_scene`= '" + Escape(instance.Id_scene) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
        /// <summary>
        /// Sends the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_sceneDTO instance, string constant,string tableName)
        {
           try
            {
		   int baseId = await ejecutarComando("Update `"+settingsService.strBDPrefix+"scene` set `active`='" + Escape(instance.Active) + "'  where `id_scene`= '" + Escape(instance.Id_scene) + "';");
            }
           catch (Exception)
           {
               throw;
           }
        }
		
		/// <summary>
		/// Deletes the row matching id_scene. An id that matches no row is still sent, and
		/// exceptions reach the caller.
		/// </summary>
		public async Task Delete(ps_sceneDTO instance) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"scene` WHERE `id_scene` = '" + Escape(instance.Id_scene) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
		/// <summary>
		/// Sends the same DELETE as Delete.
		/// </summary>
		public async Task DeleteDirectly(ps_sceneDTO instance, string constant,string tableName) 
		{
		   try
            {
			int baseId = await ejecutarComando("Delete from `"+settingsService.strBDPrefix+"scene` WHERE `id_scene` = '" + Escape(instance.Id_scene) + "';");
			 }
           catch (Exception)
           {
               throw;
           }
		}
    }
}
