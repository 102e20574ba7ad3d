/*
 * Supplier data access on AccesoBD, implementing ISupplierDataAccess. LoadAll gives the three
 * table objects the one static connection and selects every supplier row. For each supplier it
 * then selects the language rows and shop rows keyed by Id_supplier and combines the three into a
 * SupplierEntity.
 */
using DataLayer.BD;
using ValvaVan.MySQLDataLayer.DataAccess.Interfaces;
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.Model.Entities;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Devart.Data.MySql;

namespace ValvaVan.MySQLDataLayer.DataAccess
{
   public class SupplierDataAccess : AccesoBD, ISupplierDataAccess
    {
        private PsSupplierTable psSupplierTable;
        private PsSupplierLangTable psSupplierLangTable;
        private PsSupplierShopTable psSupplierShopTable;
        private List<SupplierEntity> lstSupplierEntity;
        private SupplierEntity thisSupplierEntity;
        private ISettingsService settingsService;

        public Task<SupplierEntity> LoadById()
        {
            throw new NotImplementedException();
        }

        public async Task<List<SupplierEntity>> LoadAll()
        {
            // The chained assignment passes the connection from abrirConexion to the shop table
            // first, then to the lang and supplier tables.
            psSupplierTable.Conexion = psSupplierLangTable.Conexion = psSupplierShopTable.Conexion = abrirConexion();

            List<ps_supplierDTO> lstSupplier = await psSupplierTable.Select();
            LstEntities = new List<SupplierEntity>();

            lstSupplier.ForEach(async obj =>
            {
                // Both child selects use the supplier's Id_supplier as their key.
                List<ps_supplier_langDTO> lstSupplierLang = await psSupplierLangTable.Select(obj.Id_supplier);

                List<ps_supplier_shopDTO> lstSupplierShop = await psSupplierShopTable.Select(obj.Id_supplier);

                LstEntities.Add(new SupplierEntity()
                {
                    PsSupplierDTO = obj,
                    LstPsSupplierLangDTO = lstSupplierLang,
                    LstPsSupplierShopDTO = lstSupplierShop
                });
            });

            cerrarConexion();

            return LstEntities;
        }

        public Task<SupplierEntity> Load(string strId)
        {
            throw new NotImplementedException();
        }

        public Task<bool> Save()
        {
            throw new NotImplementedException();
        }

        public Task<bool> Update()
        {
            throw new NotImplementedException();
        }

        public Task<bool> Delete(String strId)
        {
            throw new NotImplementedException();
        }

        public List<SupplierEntity> LstEntities
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public SupplierEntity ThisEntity
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
    }
}
