using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCustomerGroupTable : QueryBD<ps_customer_groupDTO>, IAccesoDatos<ps_customer_groupDTO>
    {
        private ISettingsService settingsService;
        public PsCustomerGroupTable(ISettingsService settingsService)
            : base()
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Recoge todos los registros de la tabla customer_group
        /// </summary>
        public async Task<List<ps_customer_groupDTO>> Select()
        {

            List<ps_customer_groupDTO> lstClientes = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_group;");
            return lstClientes;
        }

        /// <summary>
        /// Recoge los grupos de un cliente de la tabla customer_group por id_customer
        /// </summary>
        public async Task<List<ps_customer_groupDTO>> Select(string strID)
        {
            // Returns one row per group the customer belongs to. An empty list means no
            // memberships.
            List<ps_customer_groupDTO> lstClientes = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_group WHERE id_customer = '" + SqlText.Escape(strID) + "' ;");

            return lstClientes;
        }


        /// <summary>
        /// Recoge los clientes de un grupo de la tabla customer_group por id_group
        /// </summary>
        public async Task<List<ps_customer_groupDTO>> SelectByIdGroup(string strID)
        {
            // Returns one row per customer in the group.
            List<ps_customer_groupDTO> lstClientes = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customer_group WHERE id_group = '" + SqlText.Escape(strID) + "' ;");

            return lstClientes;
        }
        /// <summary>
        /// Asigna un cliente a un grupo en prestashop.
        /// </summary>
        public async Task<int> Insert(ps_customer_groupDTO obNuevo)
        {
            // Unlike the other tables, there is no try/catch here, so a duplicate link or a
            // database error reaches the caller.
            int intId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customer_group` (`id_customer`,`id_group`) VALUES('" + SqlText.Escape(obNuevo.Id_customer) + "','" + SqlText.Escape(obNuevo.Id_group) + "');");

            return intId;
        }

        /// <summary>
        /// Quita un cliente de un grupo en prestashop.
        /// </summary>
        public async Task Delete(ps_customer_groupDTO obNuevo)
        {
            // Both ids are required. Only the one customer-group link is removed, and any other
            // links for the customer stay.
            await ejecutarComando("DELETE FROM `" + settingsService.strBDPrefix + "customer_group` where `id_group`= '" + SqlText.Escape(obNuevo.Id_group) + "' AND `id_customer`= '" + SqlText.Escape(obNuevo.Id_customer) + "';");

        }


        /// <summary>
        /// Quita un cliente de todos sus grupos en prestashop.
        /// </summary>
        public async Task DeleteByCustomerID(ps_customer_groupDTO obActualizar)
        {
            // Removes every group link for the customer. Only Id_customer is read from the
            // argument.
            await ejecutarComando("DELETE FROM `" + settingsService.strBDPrefix + "customer_group` where `id_customer`= '" + SqlText.Escape(obActualizar.Id_customer) + "';");

        }




        /// <summary>
        /// Cambia el grupo de un cliente en prestashop.
        /// </summary>
        public async Task Update(ps_customer_groupDTO obActualizar)
        {
            await ejecutarComando("Update `" + settingsService.strBDPrefix + "customer_group` set `id_group`= @p0 where `id_customer`= @p1 AND `id_group`= @p0;", obActualizar.Id_group, obActualizar.Id_customer);
        }
    }
}
