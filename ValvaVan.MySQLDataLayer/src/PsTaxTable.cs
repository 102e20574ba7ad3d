/*
 * Reads and writes the prefixed tax table, holding rate, active and deleted values, as ps_taxDTO
 * objects. Every statement is a string built from escaped, single-quoted DTO values and passed to
 * the inherited ejecutarConsulta or ejecutarComando. Rate is normalised to a decimal point before
 * it is escaped, in inserts and updates alike. Inserts report failure as 0; updates and deletes
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsTaxTable: QueryBD<Model.Object.ps_taxDTO>, IAccesoDatos<Model.Object.ps_taxDTO>
    {

        private ISettingsService settingsService;

        public PsTaxTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<Model.Object.ps_taxDTO>> Select()
        {
            // Returns all rows, including those whose deleted column is set, because no filter is
            // applied.
            List<Model.Object.ps_taxDTO> lstTax = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax;");
            return lstTax;
        }

        public async Task<List<Model.Object.ps_taxDTO>> Select(string strID)
        {
          // A null strID escapes to '' rather than failing.
          List<Model.Object.ps_taxDTO> lstTax = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax WHERE id_tax = '" + SqlText.Escape(strID) + "' ;");
          return lstTax;
        }

  		public async Task<int> Insert(Model.Object.ps_taxDTO instance)
  		{
             try
              {
                // Every comma in Rate becomes a point, so 21,5 is stored as '21.5'. A null Rate
                // throws inside Replace before Escape is reached, and the catch below turns that
                // into 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax` (`rate`,`active`,`deleted`) VALUES('" + SqlText.Escape(instance.Rate.Replace(',','.')) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
              }
               catch (Exception ex)
              {
                   // Any failure, including a null Rate, gives 0.
                   return 0;
              }
        }

        public async Task<int> InsertDirectly(Model.Object.ps_taxDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax` (`rate`,`active`,`deleted`) VALUES('" + SqlText.Escape(instance.Rate.Replace(',', '.')) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

   		public async Task Update(Model.Object.ps_taxDTO instance)
   		{
              try
                 {
                   // Applies the same comma-to-point rule as Insert, but here the exception from a
                   // null Rate reaches the caller.
                   int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax` set `rate`='" + SqlText.Escape(instance.Rate.Replace(',', '.')) + "', `active`='" + SqlText.Escape(instance.Active) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_tax`= '" + SqlText.Escape(instance.Id_tax) + "';");
                 }
                 catch (Exception ex)
                {
                    // The bare throw keeps the original stack trace.
                    throw;
                }
        }

        public async Task UpdateDirectly(Model.Object.ps_taxDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax` set `rate`='" + SqlText.Escape(instance.Rate.Replace(',', '.')) + "', `active`='" + SqlText.Escape(instance.Active) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_tax`= '" + SqlText.Escape(instance.Id_tax) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(Model.Object.ps_taxDTO instance)
        {
            try
            {
                // Removes the row itself rather than setting the deleted column.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax` WHERE `id_tax` = '" + SqlText.Escape(instance.Id_tax) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(Model.Object.ps_taxDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax` WHERE `id_tax` = '" + SqlText.Escape(instance.Id_tax) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

  }
}
