#region File Description
//-----------------------------------------------------------------------------
// PsLangShopTable DataLayer.cs
// 
//     Natializa la tabla ps_lang_shop en MySql.
//
//-----------------------------------------------------------------------------
#endregion

namespace ValvaVan.MySQLDataLayer.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ValvaVan.Model.Object;
    using ValvaVan.MySQLDataLayer.BD;
    using ValvaVan.SharedServices.Core.Services;

    /// <summary>
    /// Acceso a datos de la tabla ps_lang_shop
    /// </summary>
    public class PsLangShopTable : QueryBD<ps_lang_shopDTO>, IAccesoDatos<ps_lang_shopDTO>
    {
        /// <summary>
        /// Provides strBDPrefix for each statement, so the table is prefix + lang_shop, for example
        /// ps_lang_shop. It is assigned once in the constructor.
        /// </summary>
        ISettingsService settingsService;

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor de la tabla de ps_lang_shop
        /// </summary>
        // ------------------------------------------------------------------------------
        public PsLangShopTable(ISettingsService settingsService)
            : base()
        {
            // Recupero los settings y los asigno a esta variable
            this.settingsService = settingsService;
        }
        #endregion

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Escapa un valor para incluirlo entre comillas en una sentencia SQL
        /// </summary> 
        // ------------------------------------------------------------------------------
        private static string Escape(object value)
        {
            // A null id is written as '' in quotes rather than SQL NULL.
            if (value == null)
            {
                return string.Empty;
            }

            // Doubles backslashes and single quotes before the value is placed between quotes. For
            // example, 1'2 becomes 1''2.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD todas las instancias de la tabla ps_lang_shop
        /// </summary> 
        /// <returns> Lista con todos los elementos en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_lang_shopDTO>> Select()
        {
            // Returns every language and shop pair with no filter.
            List<ps_lang_shopDTO> lstLangShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "lang_shop;");

            return lstLangShop;
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD las instancias de la tabla ps_lang_shop del idioma indicado
        /// </summary> 
        /// <returns> Lista con los elementos encontrados en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_lang_shopDTO>> Select(string strID)
        {
            // Filters on id_lang alone, so the list holds one row for each shop linked to that
            // language, or none.
            List<ps_lang_shopDTO> lstLangShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "lang_shop WHERE id_lang = '" + Escape(strID) + "' ;");

            return lstLangShop;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> Insert(ps_lang_shopDTO instance)
        {
            int baseId = 0;
            // Any exception, including one from a null instance, is caught and mapped to 0.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "lang_shop` (`id_lang`,`id_shop`) VALUES('" + Escape(instance.Id_lang) + "','" + Escape(instance.Id_shop) + "');");
            }
            catch (Exception ex)
            {
                // The failure is reported only through this 0.
                baseId = 0;
            }

            // Returns what ejecutarComando gave, or 0. Both columns come from the instance, so
            // there is no generated key in this table's insert.
            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> InsertDirectly(ps_lang_shopDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            // Same INSERT as Insert, with the same 0 on any exception.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "lang_shop` (`id_lang`,`id_shop`) VALUES('" + Escape(instance.Id_lang) + "','" + Escape(instance.Id_shop) + "');");
            }
            catch (Exception ex)
            {
                baseId = 0;
            }

            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task Update(ps_lang_shopDTO instance)
        {
            int baseId = 0;
            try
            {
                // Matches the row on both id_lang and id_shop together.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "lang_shop` set `id_shop`='" + Escape(instance.Id_shop) + "'  where `id_lang`= '" + Escape(instance.Id_lang) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, so update failures reach the caller.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        public async Task UpdateDirectly(ps_lang_shopDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Same UPDATE as Update, matched on the id_lang and id_shop pair.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "lang_shop` set `id_shop`='" + Escape(instance.Id_shop) + "'  where `id_lang`= '" + Escape(instance.Id_lang) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Delete de BBDD
        /// </summary> 
        // ------------------------------------------------------------------------------
        public async Task Delete(ps_lang_shopDTO instance)
        {
            int baseId = 0;
            try
            {
                // A row here is identified by the pair of id_lang and id_shop. Both must be set,
                // or the WHERE compares against ''. For example, id_lang 1 with id_shop 2 removes
                // only that link and leaves language 1 linked to any other shops.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "lang_shop` WHERE `id_lang` = '" + Escape(instance.Id_lang) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // Delete errors propagate to the caller with their original stack trace.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Delete de BBDD
        /// </summary> 
        // ------------------------------------------------------------------------------
        public async Task DeleteDirectly(ps_lang_shopDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Same DELETE as Delete, keyed on the id_lang and id_shop pair.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "lang_shop` WHERE `id_lang` = '" + Escape(instance.Id_lang) + "' AND `id_shop`= '" + Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows, so the caller sees the failure.
                throw;
            }
        }
    }
}
