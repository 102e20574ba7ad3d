using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{   /// <summary>
    /// Definición de la clase para manejar la instancia ps_in_permissionsDTO de la tabla ps_in_permissions 
    /// </summary>
    public class PsInPermissionsTable : QueryBD<ps_in_permissionsDTO>, IAccesoDatos<ps_in_permissionsDTO>
    {

        /// <summary>
        /// Supplies the prefix placed before in_permissions.
        /// </summary>
        private ISettingsService settingsService;

        public PsInPermissionsTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        
        /// <summary>
        ///  Método de la instancia ps_in_permissionsDTO que realiza un select de todos los campos en la tabla ps_in_permissions
        /// </summary>
        public async Task<List<ps_in_permissionsDTO>> Select()
        {

            // With prefix "ps_" this reads ps_in_permissions. An empty table returns an empty
            // list.
            List<ps_in_permissionsDTO> lstInPermissions = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix+ "in_permissions;");
            return lstInPermissions;
        }

        /// <summary>
        /// strID is compared with id_permission, not with id_profile, so this returns at most the
        /// rows carrying that permission id.
        /// </summary>
        public async Task<List<ps_in_permissionsDTO>> Select(string strID)
        {

            // The id is escaped and quoted. A null id is sent as ''.
            List<ps_in_permissionsDTO> lstInPermissions = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_permissions WHERE id_permission = '" + Escapar(strID) + "' ;");
            return lstInPermissions;
        }

        /// <summary>
        /// Método de la instancia ps_in_permissionsDTO que realiza un Insert de todos los campos [Activo] en la tabla ps_in_permissions
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_permissions de la base de datos</param>
        /// <returns>Entero con Id en caso de exito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> Insert(ps_in_permissionsDTO instance)
        {
            // A thrown exception results in 0 instead of propagating.
            try
            {
                // The values id_profile, funcionalidad, ver and crear follow the column order.
                // id_permission is left for the table to assign. Boolean flags become True or
                // False through ToString before MySQL converts them.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_permissions` (`id_profile`,`funcionalidad`,`ver`,`crear`) VALUES('" + Escapar(instance.Id_profile) + "','" + 
                    Escapar(instance.Funcionalidad) + "','" + 
                    Escapar(instance.Ver) + "','" + 
                    Escapar(instance.Crear) + "');");
                
                return baseId;
            }
            catch (Exception ex)
            {
                // 0 is the only failure indication callers get.
                return 0;
            }
        }


         /// <summary>
        /// Método de la instancia ps_in_permissionsDTO que inserta directamente una instancia en la tabla ps_in_permissions
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_permissions de la base de datos</param>
        /// <param name="constant">Variable string con la constante</param>
        /// <param name="tableName">Variable string con el nombre de la tabla</param>
        /// <returns>Entero con Id en caso de éxito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> InsertDirectly(ps_in_permissionsDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert, unaffected by constant and tableName.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_permissions` (`id_profile`,`funcionalidad`,`ver`,`crear`) VALUES('" + Escapar(instance.Id_profile) + "','" +
                    Escapar(instance.Funcionalidad) + "','" +
                    Escapar(instance.Ver) + "','" +
                    Escapar(instance.Crear) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        ///  Método de la instancia ps_in_permissionsDTO que realiza un update de la instancia recibida en la tabla ps_in_permissions
        /// </summary>
        /// <param name="instance">Instancia con los datos que se actualizán en la tabla ps_in_permissions de la base de datos</param>
        public async Task Update(ps_in_permissionsDTO instance)
        {


            // Errors are passed on to the caller through the Task.
            try
            {
                // All four data columns, including id_profile, are overwritten. A permission can
                // therefore move to another profile. The match is by id_permission only.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_permissions` set "
                       + "`id_profile`='" + Escapar(instance.Id_profile) + "', "
                       + "`funcionalidad`='" + Escapar(instance.Funcionalidad) + "', "
                       + "`ver`='" + Escapar(instance.Ver) + "', "
                       + "`crear`='" + Escapar(instance.Crear) + "' "
                       + "where `id_permission`= '" + Escapar(instance.Id_permission) + "';");
            }
            catch (Exception ex)
            {
                throw;

            }
        }


        /// <summary>
        /// Same behaviour as Update. The extra arguments are not used in the statement.
        /// </summary>
        public async Task UpdateDirectly(ps_in_permissionsDTO instance, string constant, string tableName)
        {


            try
            {
                // Same full overwrite by id_permission.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_permissions` set "
                       + "`id_profile`='" + Escapar(instance.Id_profile) + "', "
                       + "`funcionalidad`='" + Escapar(instance.Funcionalidad) + "', "
                       + "`ver`='" + Escapar(instance.Ver) + "', "
                       + "`crear`='" + Escapar(instance.Crear) + "' "
                       + "where `id_permission`= '" + Escapar(instance.Id_permission) + "';");
            }
            catch (Exception ex)
            {
                throw;

            }
        }


        /// <summary>
        ///  Método de la instancia ps_in_permissionsDTO que realiza un delete de la instancia recibida en la tabla ps_in_permissions
        /// </summary>
        /// <param name="instance">Instancia con los datos que se eliminarán en la tabla ps_in_permissions de la base de datos</param>
        public async Task Delete(ps_in_permissionsDTO instance)
        {
            try
            {
                // Deletes by id_permission only. A null id becomes '' in the comparison.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_permissions` WHERE `id_permission` = '" + Escapar(instance.Id_permission) + "'");
            }
            catch (Exception ex)
            {
                throw;
                
            }
        }

        public async Task DeleteDirectly(ps_in_permissionsDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_permissions` WHERE `id_permission` = '" + Escapar(instance.Id_permission) + "'");
            }
            catch (Exception ex)
            {
                throw;

            }
        }

        /// <summary>
        /// Escapa un valor para incluirlo entre comillas simples en una sentencia SQL
        /// </summary>
        private static string Escapar(object valor)
        {
            // A null value yields '', not NULL.
            if (valor == null)
            {
                return string.Empty;
            }
            // Backslash doubling and quote doubling keep the value inside its quotes. For example,
            // it's becomes it''s.
            return valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
