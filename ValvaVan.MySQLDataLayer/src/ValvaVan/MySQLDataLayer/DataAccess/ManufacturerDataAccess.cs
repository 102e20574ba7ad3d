/*
 * Loads manufacturers together with their language rows and shop rows through three table objects
 * that share one connection opened by the inherited AccesoBD helpers. LoadAll and
 * LoadFilteredByContext follow the same path: they open the connection, select the manufacturer
 * rows, and then fetch the language and shop rows for each manufacturer by its Id_manufacturer.
 * Each manufacturer becomes one ManufacturerEntity in a new LstEntities list, and the connection
 * is closed before the list is returned. The constructor fills the connection fields, so it has
 * already run before any load can open the connection.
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

namespace ValvaVan.MySQLDataLayer.DataAccess
{
    public class ManufacturerDataAccess : AccesoBD,IManufacturerDataAccess
    {
        private PsManufacturerTable psManufacturerTable;
        private PsManufacturerLangTable psManufacturerLangTable;
        private PsManufacturerShopTable psManufacturerShopTable;
        /// <summary>
        /// Starts as an empty list, so LstEntities is not null before the first load; each load
        /// then swaps in a new list.
        /// </summary>
        private List<ManufacturerEntity> lstManufacturerEntity;
        private ManufacturerEntity thisManufacturerEntity;
        private ISettingsService settingsService;

        /// <summary>
        /// Copies only the direct and embedded connection settings; isTunnel and urlTienda keep
        /// their defaults, so this class never uses the HTTP tunnel itself.
        /// </summary>
        public ManufacturerDataAccess(ISettingsService settingsService)
        {
            this.settingsService = settingsService;

            // Each table object gets its own settings reference, but its Conexion is assigned
            // again on every load rather than kept from here.
            psManufacturerTable = new PsManufacturerTable(settingsService);
            psManufacturerLangTable = new PsManufacturerLangTable(settingsService);
            psManufacturerShopTable = new PsManufacturerShopTable(settingsService);

            lstManufacturerEntity = new List<ManufacturerEntity>();

            // These inherited fields are what abrirConexion reads when a load opens the
            // connection.
            server = settingsService.strServer;
            user = settingsService.strUser;
            password = settingsService.strPassword;
            port = settingsService.strBDPort;
            bdName = settingsService.strBD;
            isEmbedded = settingsService.blIsEmbedded;
        }

        public async Task<List<ManufacturerEntity>> LoadAll()
        {
            // All three tables get the same shared connection.
            psManufacturerTable.Conexion = psManufacturerShopTable.Conexion = psManufacturerLangTable.Conexion = abrirConexion();

            // Select with no argument reads every manufacturer row; an empty result gives an empty
            // list and no lookups.
            List<ps_manufacturerDTO> lstManufacturer = await psManufacturerTable.Select();
            LstEntities = new List<ManufacturerEntity>();

            // Each manufacturer's lookups are awaited in turn, so every manufacturer is added
            // before LoadAll returns.
            foreach (var obj in lstManufacturer)
            {
                // Language and shop rows are both keyed by the manufacturer's Id_manufacturer, so
                // a manufacturer with no such rows gets empty child lists from the selects.
                List<ps_manufacturer_langDTO> lstManufacturerLang = await psManufacturerLangTable.Select(obj.Id_manufacturer);

                List<ps_manufacturer_shopDTO> lstManufacturerShop = await psManufacturerShopTable.Select(obj.Id_manufacturer);

                LstEntities.Add(new ManufacturerEntity()
                {
                    PsManufacturerDTO = obj,
                    LstPsManufacturerLangDTO = lstManufacturerLang,
                    LstPsManufacturerShopDTO = lstManufacturerShop
                });
            }

            // Closing comes after the loop because all three tables use the one connection until
            // the last lookup finishes.
            cerrarConexion();

            return LstEntities;
        }


        /// <summary>
        /// Same as LoadAll, except the manufacturer rows are filtered by strID in
        /// PsManufacturerTable.Select.
        /// </summary>
        public async Task<List<ManufacturerEntity>> LoadFilteredByContext(string strID)
        {
            psManufacturerTable.Conexion = psManufacturerShopTable.Conexion = psManufacturerLangTable.Conexion = abrirConexion();

            // The only difference from LoadAll is this filtered select; the child lookups and list
            // building below are the same.
            List<ps_manufacturerDTO> lstManufacturer = await psManufacturerTable.Select(strID);
            LstEntities = new List<ManufacturerEntity>();

            // Same awaited loop as LoadAll, so the list is complete on return.
            foreach (var obj in lstManufacturer)
            {
                List<ps_manufacturer_langDTO> lstManufacturerLang = await psManufacturerLangTable.Select(obj.Id_manufacturer);

                List<ps_manufacturer_shopDTO> lstManufacturerShop = await psManufacturerShopTable.Select(obj.Id_manufacturer);

                LstEntities.Add(new ManufacturerEntity()
                {
                    PsManufacturerDTO = obj,
                    LstPsManufacturerLangDTO = lstManufacturerLang,
                    LstPsManufacturerShopDTO = lstManufacturerShop
                });
            }

            cerrarConexion();

            return LstEntities;
        }

        #region Overrides

        /// <summary>
        /// Each load assigns a new list, so a caller holding a list from an earlier load does not
        /// see later results.
        /// </summary>
        public List<ManufacturerEntity> LstEntities
        {
            get { return this.lstManufacturerEntity; }
            set { this.lstManufacturerEntity = value; }
        }

        public ManufacturerEntity ThisEntity
        {
            get { return this.thisManufacturerEntity; }
            set { this.thisManufacturerEntity = value; }
        }


        #endregion

        public Task<ManufacturerEntity> LoadById()
        {
            throw new NotImplementedException();
        }

        public Task<ManufacturerEntity> Load(string strId)
        {
            throw new NotImplementedException();
        }

        public Task<Boolean> Save()
        {
            throw new NotImplementedException();
        }

        public Task<Boolean> Update()
        {
            throw new NotImplementedException();
        }

        public Task<Boolean> Delete(String strId)
        {
            throw new NotImplementedException();
        }

    }
}
