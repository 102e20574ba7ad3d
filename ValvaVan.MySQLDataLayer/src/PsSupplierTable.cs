using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_supplier
    /// </summary>
    public class PsSupplierTable : QueryBD<ps_supplierDTO>, IAccesoDatos<ps_supplierDTO>
    {
        private ISettingsService settingsService;
        public PsSupplierTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_supplier de las tiendas seleccionadas
        /// </summary>
        public async Task<List<ps_supplierDTO>> Select()
        {
            return await this.ejecutarConsulta("SELECT a.* from `" + this.settingsService.strBDPrefix + "supplier` a INNER JOIN `" + this.settingsService.strBDPrefix + "supplier_shop` b ON (a.id_supplier = b.id_supplier AND FIND_IN_SET(b.id_shop, @p0));", this.settingsService.strTiendasSeleccionadas);
        }
        /// <summary>
        /// Metodo para cargar uno o varios objetos ps_supplier segun un ID
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_supplierDTO>> Select(string strID)
        {
            return await this.ejecutarConsulta("SELECT * FROM `" + this.settingsService.strBDPrefix + "supplier` WHERE `id_supplier` in (select `id_supplier` from `" + this.settingsService.strBDPrefix + "supplier_shop` where `id_shop` = @p0) and `id_supplier` = @p1;", this.settingsService.intIdShop, strID);
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_supplierDTO instance)
        {
            try
            {
                return await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "supplier` (`name`,`date_add`,`date_upd`,`active`) VALUES(@p0,@p1,@p2,@p3);", instance.Name, instance.Date_add, instance.Date_upd, instance.Active);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Metodo update
        /// </summary>
        /// <param name="instance">Objeto que le vamos a cambiar los datos en la BD</param>
        public async Task Update(ps_supplierDTO instance)
        {
            try
            {
                await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "supplier` set `name`=@p0, `date_add`=@p1, `date_upd`=@p2, `active`=@p3 where `id_supplier`=@p4;", instance.Name, instance.Date_add, instance.Date_upd, instance.Active, instance.Id_supplier);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Metodo delete
        /// </summary>
        /// <param name="instance">Objeto que le vamos a eliminar en la BD</param>
        public async Task Delete(ps_supplierDTO instance)
        {
            try
            {
                await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "supplier` WHERE `id_supplier` = @p0;", instance.Id_supplier);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
