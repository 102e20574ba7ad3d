/*
 * Loads and writes customers together with their group links, implementing ICustomerDataAccess on
 * AccesoBD. The constructor copies connection settings from ISettingsService into the base fields
 * and builds two table objects. Each operation hands both the same connection from abrirConexion,
 * and for writes the same transaction, so a customer row and its group rows commit or roll back
 * together. Reads return fresh CustomerEntity objects and also store them in LstEntities or
 * ThisEntity; Save and Update take their input from ThisEntity, which must be set first.
 */
using DataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.DataAccess.Interfaces;
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.Model.Entities;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.DataAccess
{
    public class CustomerDataAccess : AccesoBD, ICustomerDataAccess
    {
        /// <summary>
        /// Table objects for customer rows and customer-group rows; they receive Conexion and Trans
        /// from the operations below.
        /// </summary>
        private PsCustomerTable psCustomerTable;
        private PsCustomerGroupTable psCustomerGroupTable;

        /// <summary>
        /// Input of Save and Update and result of Load, exposed as ThisEntity.
        /// </summary>
        private CustomerEntity thisCustomerEntity;
        private List<CustomerEntity> lstCustomerEntity;

        private ISettingsService settingsService;


        public CustomerDataAccess(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
            psCustomerTable = new PsCustomerTable(settingsService);
            psCustomerGroupTable = new PsCustomerGroupTable(settingsService);

            server = settingsService.strServer;
            user = settingsService.strUser;
            password = settingsService.strPassword;
            port = settingsService.strBDPort;
            bdName = settingsService.strBD;
            isEmbedded = settingsService.blIsEmbedded;
            isTunnel = settingsService.blTunelHttp;
            urlTienda = settingsService.strUrlShop;

            lstCustomerEntity = new List<CustomerEntity>();
        }

        #region IDataAccessCustomer
        public async Task<List<CustomerEntity>> LoadAll()
        {
            // The chained assignment sets psCustomerTable.Conexion first and copies the same
            // connection to the group table.
            psCustomerGroupTable.Conexion = psCustomerTable.Conexion = abrirConexion();

            List<ps_customerDTO> lstCustomers = await psCustomerTable.Select();

            // LstEntities is replaced rather than appended to, so each call returns only the rows
            // read now.
            LstEntities = new List<CustomerEntity>();

            // Each customer's groups are awaited in turn, so the list is complete when returned.
            foreach (ps_customerDTO obj in lstCustomers)
            {
                // One group query per customer, keyed by the customer's id, so N customers cost
                // N+1 queries.
                List<ps_customer_groupDTO> lstCustomerGroups = await psCustomerGroupTable.Select(obj.Id_customer);

                // Addresses are not read here; each entity gets an empty address list.
                LstEntities.Add(new CustomerEntity()
                {
                    PsCustomerDTO = obj,

                    LstPsCustomerGroupDTO = lstCustomerGroups,
                    LstPsAddressDTO = new List<ps_addressDTO>()
                });
            }

            cerrarConexion();

            return LstEntities;
        }

        public async Task<CustomerEntity> Load(string strId)
        {
            psCustomerGroupTable.Conexion = psCustomerTable.Conexion = abrirConexion();

            List<ps_customerDTO> lstCustomers = await psCustomerTable.Select(strId);

            // With several rows the last one wins; with none, thisCustomerEntity is null.
            thisCustomerEntity = null;
            lstCustomers.ForEach(obj => thisCustomerEntity = new CustomerEntity() { PsCustomerDTO = obj });

            if (thisCustomerEntity != null)
            {
                // Groups are selected with strId, the same key used for the customer.
                List<ps_customer_groupDTO> lstCustomerGroups = await psCustomerGroupTable.Select(strId);

                thisCustomerEntity.LstPsCustomerGroupDTO = lstCustomerGroups;
            }

            cerrarConexion();

            return thisCustomerEntity;
        }

        public async Task<bool> Save()
        {
            try
            {
                psCustomerGroupTable.Conexion = psCustomerTable.Conexion = abrirConexion();
                // Both tables share one transaction, so the customer insert and the group inserts
                // form a single unit.
                psCustomerGroupTable.Trans = psCustomerTable.Trans = iniciarTransaccion();

                // The returned value is the new customer's auto-increment id, for example 57,
                // which each group then takes as Id_customer "57".
                int intId = await psCustomerTable.Insert(thisCustomerEntity.PsCustomerDTO);

                if (thisCustomerEntity.LstPsCustomerGroupDTO != null && thisCustomerEntity.LstPsCustomerGroupDTO.Count > 0)
                {
                    // Each group insert is awaited, so aceptarTransaccion runs after all of them
                    // and their exceptions reach the catch.
                    foreach (ps_customer_groupDTO obj in thisCustomerEntity.LstPsCustomerGroupDTO)
                    {
                        obj.Id_customer = intId.ToString();

                        await psCustomerGroupTable.Insert(obj);
                    }
                }

                aceptarTransaccion();

                return true;
            }
            catch (Exception)
            {
                // Any exception, including one from a group insert, also rolls back the customer
                // insert, and the call returns false instead of throwing.
                rechazarTransaccion(); return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public async Task<bool> Update()
        {
            try
            {
                psCustomerGroupTable.Conexion = psCustomerTable.Conexion = abrirConexion();
                psCustomerGroupTable.Trans = psCustomerTable.Trans = iniciarTransaccion();

                await psCustomerTable.Update(thisCustomerEntity.PsCustomerDTO);

                // Group links are replaced as a whole: every row for this customer is deleted and
                // each listed group is inserted again, so a null or empty list leaves the customer
                // with no groups.
                await psCustomerGroupTable.DeleteByCustomerID(new ps_customer_groupDTO() { Id_customer = thisCustomerEntity.PsCustomerDTO.Id_customer });

                if (thisCustomerEntity.LstPsCustomerGroupDTO != null && thisCustomerEntity.LstPsCustomerGroupDTO.Count > 0)
                {
                    foreach (ps_customer_groupDTO obj in thisCustomerEntity.LstPsCustomerGroupDTO)
                    {
                        // Unlike Save, Id_customer is not set here, so each group object must
                        // already carry the customer's id.
                        await psCustomerGroupTable.Insert(obj);
                    }
                }

                aceptarTransaccion();

                return true;
            }
            catch (Exception)
            {
                // A failure in the update, the delete or any insert undoes all of them.
                rechazarTransaccion(); return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public Task<CustomerEntity> LoadByEmail()
        {
            throw new NotImplementedException();
        }

        public async  Task<Boolean> Delete(String strId)
        {
            throw new NotImplementedException();

        }

        #endregion

        #region gets and sets
        /// <summary>
        /// Set by LoadAll, whose new list replaces the one made in the constructor.
        /// </summary>
        public List<CustomerEntity> LstEntities
        {
            get { return this.lstCustomerEntity; }
            set { this.lstCustomerEntity = value; }
        }

        public CustomerEntity ThisEntity
        {
            get { return this.thisCustomerEntity; }
            set { this.thisCustomerEntity = value; }
        }
        #endregion
    }
}
