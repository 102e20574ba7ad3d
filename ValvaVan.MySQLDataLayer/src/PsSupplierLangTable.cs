using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_supplier_lang
    /// </summary>
    public class PsSupplierLangTable : QueryBD<ps_supplier_langDTO>, IAccesoDatos<ps_supplier_langDTO>
    {
        private ISettingsService settingsService;
        public PsSupplierLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_supplier_lang del idioma y las tiendas seleccionadas
        /// </summary>
        public async Task<List<ps_supplier_langDTO>> Select()
        {
            return await this.ejecutarConsulta("SELECT a.* from `" + this.settingsService.strBDPrefix + "supplier_lang` a INNER JOIN `" + this.settingsService.strBDPrefix + "supplier_shop` b ON (a.id_supplier = b.id_supplier AND FIND_IN_SET(b.id_shop, @p0)) where a.id_lang = @p1;", this.settingsService.strTiendasSeleccionadas, this.settingsService.strIdLang);
        }
        /// <summary>
        /// Metodo para cargar los ps_supplier_lang de un proveedor en el idioma seleccionado
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_supplier_langDTO>> Select(string strID)
        {
            return await this.ejecutarConsulta("SELECT a.* from `" + this.settingsService.strBDPrefix + "supplier_lang` a INNER JOIN `" + this.settingsService.strBDPrefix + "supplier_shop` b ON (a.id_supplier = b.id_supplier AND FIND_IN_SET(b.id_shop, @p0)) where a.id_supplier = @p1 and a.id_lang = @p2;", this.settingsService.strTiendasSeleccionadas, strID, this.settingsService.strIdLang);
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_supplier_langDTO instance)
        {
            try
            {
                return await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "supplier_lang` (`id_supplier`,`id_lang`,`description`,`meta_title`,`meta_keywords`,`meta_description`) VALUES(@p0,@p1,@p2,@p3,@p4,@p5);", instance.Id_supplier, instance.Id_lang, instance.Description, instance.Meta_title, instance.Meta_keywords, instance.Meta_description);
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
        public async Task Update(ps_supplier_langDTO instance)
        {
            try
            {
                await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "supplier_lang` set `description`=@p0, `meta_title`=@p1, `meta_keywords`=@p2, `meta_description`=@p3 where `id_supplier`=@p4 AND `id_lang`=@p5;", instance.Description, instance.Meta_title, instance.Meta_keywords, instance.Meta_description, instance.Id_supplier, instance.Id_lang);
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
        public async Task Delete(ps_supplier_langDTO instance)
        {
            try
            {
                await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "supplier_lang` WHERE `id_supplier` = @p0 AND `id_lang` = @p1;", instance.Id_supplier, instance.Id_lang);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
