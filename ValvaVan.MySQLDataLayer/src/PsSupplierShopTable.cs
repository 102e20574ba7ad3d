using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_supplier_shop
    /// </summary>
    public class PsSupplierShopTable : QueryBD<ps_supplier_shopDTO>, IAccesoDatos<ps_supplier_shopDTO>
    {
        private ISettingsService settingsService;
        public PsSupplierShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_supplier_shop de la BD
        /// </summary>
        public async Task<List<ps_supplier_shopDTO>> Select()
        {
            return await this.ejecutarConsulta("SELECT * from `" + this.settingsService.strBDPrefix + "supplier_shop`;");
        }
        /// <summary>
        /// Metodo para cargar los ps_supplier_shop de un proveedor
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_supplier_shopDTO>> Select(string strID)
        {
            return await this.ejecutarConsulta("SELECT * from `" + this.settingsService.strBDPrefix + "supplier_shop` WHERE `id_supplier` = @p0;", strID);
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_supplier_shopDTO instance)
        {
            try
            {
                return await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "supplier_shop` (`id_supplier`,`id_shop`) VALUES(@p0,@p1);", instance.Id_supplier, instance.Id_shop);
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
        public async Task Update(ps_supplier_shopDTO instance)
        {
            try
            {
                await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "supplier_shop` set `id_shop`=@p0 where `id_supplier`=@p1 AND `id_shop`=@p0;", instance.Id_shop, instance.Id_supplier);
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
        public async Task Delete(ps_supplier_shopDTO instance)
        {
            try
            {
                await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "supplier_shop` WHERE `id_supplier` = @p0 AND `id_shop` = @p1;", instance.Id_supplier, instance.Id_shop);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
