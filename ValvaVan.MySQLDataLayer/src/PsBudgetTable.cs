/*
 * Reads and writes rows of the prefixed budget table by building MySQL statements as plain
 * strings. Reads go through the inherited ejecutarConsulta and writes through ejecutarComando.
 * Every value passes through SqlText.Escape and is wrapped in single quotes, and each of the nine
 * total columns first has every comma turned into a dot. The only state is the settings service,
 * whose strBDPrefix is prepended to the table name on each call. Inserts swallow any exception and
 * answer 0, while updates and deletes let exceptions reach the caller.
 */
namespace ValvaVan.MySQLDataLayer.Tables
{
    #region

    using ValvaVan.Model.Object;
    using ValvaVan.MySQLDataLayer.BD;
    using ValvaVan.SharedServices.Core.Services;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    #endregion

    /// <summary>
    /// The generic argument binds the inherited query helpers to ps_budgetDTO, so ejecutarConsulta
    /// hands back List&lt;ps_budgetDTO&gt; and every statement here is built from that type's
    /// properties.
    /// </summary>
    public class PsBudgetTable : QueryBD<ps_budgetDTO>, IAccesoDatos<ps_budgetDTO>
    {
        #region Attributes y Constants
        /// <summary>
        /// Set once by the constructor and read on every statement; with a prefix of "ps_", each
        /// statement targets ps_budget.
        /// </summary>
        private ISettingsService settingsService;
        #endregion

        #region Properties

        #endregion

        #region Methods and Events

        /// <summary>
        /// Keeps the service as given, with no null check; a null service fails only later, with a
        /// NullReferenceException, when the first statement reads strBDPrefix.
        /// </summary>
        public PsBudgetTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns all rows. The query has no WHERE, ORDER BY or LIMIT, so the row order is
        /// whatever the server yields and the whole table comes back.
        /// </summary>
        public async Task<List<ps_budgetDTO>> Select()
        {
            var lstBudget = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "budget;");
            // An empty list means the table has no rows, not a failure; nothing here catches
            // errors from ejecutarConsulta, so they reach the caller.
            return lstBudget;
        }

        public async Task<List<ps_budgetDTO>> Select(string strID)
        {
            // The id is compared as quoted text, so the list holds zero or more rows rather than
            // one object. A null strID escapes to an empty string, and the filter becomes
            // id_budget = ''.
            var lstBudget = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "budget WHERE id_budget = '" + SqlText.Escape(strID) + "' ;");
            return lstBudget;
        }
        /**
     * 
     * 
     *  `id_budget`,
  `asunto`,
  `fecha_creacion`,
  `fecha_fin_validez`,
  `id_customer`,
  `nombre`,
  `apellidos`,
  `empresa`,
  `web`,
  `siret`,
  `ape`,
  `cif`,
  `email`,
  `direccion1`,
  `direccion2`,
  `cp`,
  `cuidad`,
  `id_country`,
  `id_state`,
  `telefono`,
  `movil`,
  `nota_cabeza`,
  `nota_pie`,
  `nota_privada`,
  `total_discounts_tax_excl`,
  `total_discounts_tax_incl`,
  `total_paid_tax_excl`,
  `total_paid_tax_incl`,
  `total_products_tax_excl`,
  `total_products_tax_incl`,
  `total_shipping_tax_excl`,
  `total_shipping_tax_incl`,
  `total_paid_real`,
  `id_shop`,
  `id_shop_group`,
  `budget_state`
     */
        public async Task<int> Insert(ps_budgetDTO instance)
        {
            // Any exception from building or running the statement lands in the empty catch below,
            // so the caller learns of a failed insert only through a result of 0.
            try
            {
                // id_budget is left out of the column list, so the server fills it from that
                // column's default, and the thirty-five columns and thirty-five values must stay
                // in the same order. Totals swap ',' for '.', so "12,50" is written as '12.50'.
                // Replace runs on the raw property before Escape, so a null total throws here and
                // the method answers 0.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "budget` (`asunto`,`fecha_creacion`,`fecha_fin_validez`,`id_customer`,`nombre`,`apellidos`,`empresa`,`web`,`siret`,`ape`,`cif`,`email`,`direccion1`,`direccion2`,`cp`,`cuidad`,`id_country`,`id_state`,`telefono`,`movil`,`nota_cabeza`,`nota_pie`,`nota_privada`,`total_discounts_tax_excl`,`total_discounts_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products_tax_excl`,`total_products_tax_incl`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`total_paid_real`,`id_shop`,`id_shop_group`,`budget_state`) VALUES('" + SqlText.Escape(instance.Asunto) + "','" + SqlText.Escape(instance.Fecha_creacion) + "','" + SqlText.Escape(instance.Fecha_fin_validez) + "','" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Nombre) + "','" + SqlText.Escape(instance.Apellidos) + "','" + SqlText.Escape(instance.Empresa) + "','" + SqlText.Escape(instance.Web) + "','" + SqlText.Escape(instance.Siret) + "','" + SqlText.Escape(instance.Ape) + "','" + SqlText.Escape(instance.Cif) + "','" + SqlText.Escape(instance.Email) + "','" + SqlText.Escape(instance.Direccion1) + "','" + SqlText.Escape(instance.Direccion2) + "','" + SqlText.Escape(instance.Cp) + "','" + SqlText.Escape(instance.Cuidad) + "','" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_state) + "','" + SqlText.Escape(instance.Telefono) + "','" + SqlText.Escape(instance.Movil) + "','" + SqlText.Escape(instance.Nota_cabeza) + "','" + SqlText.Escape(instance.Nota_pie) + "','" + SqlText.Escape(instance.Nota_privada) + "','" + SqlText.Escape(instance.Total_discounts_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_discounts_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_paid_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_paid_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_products_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_products_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_shipping_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_shipping_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_paid_real.Replace(',', '.')) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Id_shop_group) + "','" + SqlText.Escape(instance.Budget_state) + "');");
                // Passes on the int produced by ejecutarComando without change.
                return baseId;
            }
            catch (Exception) { }
            // Reached only when the try block threw.
            return 0;
        }

        public async Task<int> InsertDirectly(ps_budgetDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds and runs exactly the statement Insert builds, with the same escaping, the
                // same comma-to-dot step and the same 0 on any exception.
                var baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "budget` (`asunto`,`fecha_creacion`,`fecha_fin_validez`,`id_customer`,`nombre`,`apellidos`,`empresa`,`web`,`siret`,`ape`,`cif`,`email`,`direccion1`,`direccion2`,`cp`,`cuidad`,`id_country`,`id_state`,`telefono`,`movil`,`nota_cabeza`,`nota_pie`,`nota_privada`,`total_discounts_tax_excl`,`total_discounts_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products_tax_excl`,`total_products_tax_incl`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`total_paid_real`,`id_shop`,`id_shop_group`,`budget_state`) VALUES('" + SqlText.Escape(instance.Asunto) + "','" + SqlText.Escape(instance.Fecha_creacion) + "','" + SqlText.Escape(instance.Fecha_fin_validez) + "','" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Nombre) + "','" + SqlText.Escape(instance.Apellidos) + "','" + SqlText.Escape(instance.Empresa) + "','" + SqlText.Escape(instance.Web) + "','" + SqlText.Escape(instance.Siret) + "','" + SqlText.Escape(instance.Ape) + "','" + SqlText.Escape(instance.Cif) + "','" + SqlText.Escape(instance.Email) + "','" + SqlText.Escape(instance.Direccion1) + "','" + SqlText.Escape(instance.Direccion2) + "','" + SqlText.Escape(instance.Cp) + "','" + SqlText.Escape(instance.Cuidad) + "','" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_state) + "','" + SqlText.Escape(instance.Telefono) + "','" + SqlText.Escape(instance.Movil) + "','" + SqlText.Escape(instance.Nota_cabeza) + "','" + SqlText.Escape(instance.Nota_pie) + "','" + SqlText.Escape(instance.Nota_privada) + "','" + SqlText.Escape(instance.Total_discounts_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_discounts_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_paid_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_paid_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_products_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_products_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_shipping_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_shipping_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_paid_real.Replace(',', '.')) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Id_shop_group) + "','" + SqlText.Escape(instance.Budget_state) + "');");
                return baseId;
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>
        /// Overwrites every column of the row whose id_budget matches, so fields left empty in the
        /// instance are written as empty strings. Failures reach the caller.
        /// </summary>
        public async Task Update(ps_budgetDTO instance)
        {
            // The catch below uses a bare throw;, which rethrows the same exception with its
            // original stack trace.
            try
            {
                // id_budget appears only in the WHERE clause, so the key itself is never changed;
                // if no row matches, the statement runs and changes nothing. Each total goes
                // through Replace before Escape, so a null total throws a NullReferenceException
                // before any SQL is sent, and the stored totals keep dots exactly as in Insert.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "budget` set `asunto`='" + SqlText.Escape(instance.Asunto) + "', `fecha_creacion`='" + SqlText.Escape(instance.Fecha_creacion) + "', `fecha_fin_validez`='" + SqlText.Escape(instance.Fecha_fin_validez) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) + "', `nombre`='" + SqlText.Escape(instance.Nombre) + "', `apellidos`='" + SqlText.Escape(instance.Apellidos) + "', `empresa`='" + SqlText.Escape(instance.Empresa) + "', `web`='" + SqlText.Escape(instance.Web) + "', `siret`='" + SqlText.Escape(instance.Siret) + "', `ape`='" + SqlText.Escape(instance.Ape) + "', `cif`='" + SqlText.Escape(instance.Cif) + "', `email`='" + SqlText.Escape(instance.Email) + "', `direccion1`='" + SqlText.Escape(instance.Direccion1) + "', `direccion2`='" + SqlText.Escape(instance.Direccion2) + "', `cp`='" + SqlText.Escape(instance.Cp) + "', `cuidad`='" + SqlText.Escape(instance.Cuidad) + "', `id_country`='" + SqlText.Escape(instance.Id_country) + "', `id_state`='" + SqlText.Escape(instance.Id_state) + "', `telefono`='" + SqlText.Escape(instance.Telefono) + "', `movil`='" + SqlText.Escape(instance.Movil) + "', `nota_cabeza`='" + SqlText.Escape(instance.Nota_cabeza) + "', `nota_pie`='" + SqlText.Escape(instance.Nota_pie) + "', `nota_privada`='" + SqlText.Escape(instance.Nota_privada) + "', `total_discounts_tax_excl`='" + SqlText.Escape(instance.Total_discounts_tax_excl.Replace(',', '.')) + "', `total_discounts_tax_incl`='" + SqlText.Escape(instance.Total_discounts_tax_incl.Replace(',', '.')) + "', `total_paid_tax_excl`='" + SqlText.Escape(instance.Total_paid_tax_excl.Replace(',', '.')) + "', `total_paid_tax_incl`='" + SqlText.Escape(instance.Total_paid_tax_incl.Replace(',', '.')) + "', `total_products_tax_excl`='" + SqlText.Escape(instance.Total_products_tax_excl.Replace(',', '.')) + "', `total_products_tax_incl`='" + SqlText.Escape(instance.Total_products_tax_incl.Replace(',', '.')) + "', `total_shipping_tax_excl`='" + SqlText.Escape(instance.Total_shipping_tax_excl.Replace(',', '.')) + "', `total_shipping_tax_incl`='" + SqlText.Escape(instance.Total_shipping_tax_incl.Replace(',', '.')) + "', `total_paid_real`='" + SqlText.Escape(instance.Total_paid_real.Replace(',', '.')) + "', `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `id_shop_group`='" + SqlText.Escape(instance.Id_shop_group) + "', `budget_state`='" + SqlText.Escape(instance.Budget_state) + "'  where `id_budget`= '" + SqlText.Escape(instance.Id_budget) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Needs Id_budget set on the instance, since that value alone chooses which row the UPDATE
        /// rewrites.
        /// </summary>
        public async Task UpdateDirectly(ps_budgetDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same UPDATE as Update and rethrows failures the same way.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "budget` set `asunto`='" + SqlText.Escape(instance.Asunto) + "', `fecha_creacion`='" + SqlText.Escape(instance.Fecha_creacion) + "', `fecha_fin_validez`='" + SqlText.Escape(instance.Fecha_fin_validez) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) + "', `nombre`='" + SqlText.Escape(instance.Nombre) + "', `apellidos`='" + SqlText.Escape(instance.Apellidos) + "', `empresa`='" + SqlText.Escape(instance.Empresa) + "', `web`='" + SqlText.Escape(instance.Web) + "', `siret`='" + SqlText.Escape(instance.Siret) + "', `ape`='" + SqlText.Escape(instance.Ape) + "', `cif`='" + SqlText.Escape(instance.Cif) + "', `email`='" + SqlText.Escape(instance.Email) + "', `direccion1`='" + SqlText.Escape(instance.Direccion1) + "', `direccion2`='" + SqlText.Escape(instance.Direccion2) + "', `cp`='" + SqlText.Escape(instance.Cp) + "', `cuidad`='" + SqlText.Escape(instance.Cuidad) + "', `id_country`='" + SqlText.Escape(instance.Id_country) + "', `id_state`='" + SqlText.Escape(instance.Id_state) + "', `telefono`='" + SqlText.Escape(instance.Telefono) + "', `movil`='" + SqlText.Escape(instance.Movil) + "', `nota_cabeza`='" + SqlText.Escape(instance.Nota_cabeza) + "', `nota_pie`='" + SqlText.Escape(instance.Nota_pie) + "', `nota_privada`='" + SqlText.Escape(instance.Nota_privada) + "', `total_discounts_tax_excl`='" + SqlText.Escape(instance.Total_discounts_tax_excl.Replace(',', '.')) + "', `total_discounts_tax_incl`='" + SqlText.Escape(instance.Total_discounts_tax_incl.Replace(',', '.')) + "', `total_paid_tax_excl`='" + SqlText.Escape(instance.Total_paid_tax_excl.Replace(',', '.')) + "', `total_paid_tax_incl`='" + SqlText.Escape(instance.Total_paid_tax_incl.Replace(',', '.')) + "', `total_products_tax_excl`='" + SqlText.Escape(instance.Total_products_tax_excl.Replace(',', '.')) + "', `total_products_tax_incl`='" + SqlText.Escape(instance.Total_products_tax_incl.Replace(',', '.')) + "', `total_shipping_tax_excl`='" + SqlText.Escape(instance.Total_shipping_tax_excl.Replace(',', '.')) + "', `total_shipping_tax_incl`='" + SqlText.Escape(instance.Total_shipping_tax_incl.Replace(',', '.')) + "', `total_paid_real`='" + SqlText.Escape(instance.Total_paid_real.Replace(',', '.')) + "', `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `id_shop_group`='" + SqlText.Escape(instance.Id_shop_group) + "', `budget_state`='" + SqlText.Escape(instance.Budget_state) + "'  where `id_budget`= '" + SqlText.Escape(instance.Id_budget) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Removes the row or rows whose id_budget matches. Any error reaches the caller.
        /// </summary>
        public async Task Delete(ps_budgetDTO instance)
        {
            try
            {
                // A null Id_budget escapes to an empty string, so the statement still runs with
                // the filter id_budget = '' instead of failing on the null.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "budget` WHERE `id_budget` = '" + SqlText.Escape(instance.Id_budget) + "'");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Needs Id_budget set on the instance; no other property takes part in the DELETE.
        /// </summary>
        public async Task DeleteDirectly(ps_budgetDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same DELETE as Delete and rethrows failures the same way.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "budget` WHERE `id_budget` = '" + SqlText.Escape(instance.Id_budget) + "'");
            }
            catch (Exception) { throw; }
        }

        #endregion
    }
}
