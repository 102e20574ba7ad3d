/*
 * Loads and saves groups as GroupsEntity objects, each combining a ps_groupDTO with its language
 * rows and shop rows. Every public method opens one connection through the inherited
 * abrirConexion, hands it to the table objects it needs, and closes it at the end. Writes also
 * start one transaction shared by the group, language and shop tables. They commit it after every
 * step has run, and on any exception they call rechazarTransaccion and return false. Writes act on
 * ThisEntity, which the caller must set first, while loads fill LstEntities or ThisEntity.
 */
using ValvaVan.MySQLDataLayer.DataAccess.Interfaces;
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.Model.Entities;
using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using Devart.Data.MySql;

namespace ValvaVan.MySQLDataLayer
{
    public class GroupDataAccess : DataLayer.BD.AccesoBD, IGroupDataAccess
    {
        /// <summary>
        /// Table objects are created once in the constructor and reused; each public method assigns
        /// them a fresh connection before use.
        /// </summary>
        PsGroupTable psGroupTable;
        PsGroupShopTable psGroupShopTable;
        PsGroupLangTable psGroupLangTable;
        PsGroupReductionTable psGroupReductionTable;
       
              
        #region Propiedades

        /// <summary>
        /// Backing field of LstEntities, replaced by a new list on each LoadAll or
        /// LoadFilteredByContext call.
        /// </summary>
        List<GroupsEntity> lstGroupsEntity;
        public List<GroupsEntity> LstEntities {
            get
            {
                return lstGroupsEntity;
            }
            set
            {
                lstGroupsEntity = value;
            }
        }

        /// <summary>
        /// Backing field of ThisEntity: the one group that Load fills and that Save, Update and
        /// guardarLangShop work on.
        /// </summary>
        GroupsEntity thisGroupEntity;
        public GroupsEntity ThisEntity
        {
            get
            {
                return thisGroupEntity;
            }
            set
            {
                thisGroupEntity = value;
            }
        }
        #endregion

        ISettingsService settingsService;

        #region Constructors
        /// <summary>
        /// The settings values are copied once here, so later changes to the settings do not reach
        /// these inherited fields.
        /// </summary>
        public GroupDataAccess(ISettingsService settingsService)
        {
            this.settingsService = settingsService;

            psGroupTable = new PsGroupTable(settingsService);
            psGroupShopTable = new PsGroupShopTable(settingsService);
            psGroupLangTable = new PsGroupLangTable(settingsService);
            psGroupReductionTable = new PsGroupReductionTable(settingsService);

            server = settingsService.strServer;
            user = settingsService.strUser;
            password = settingsService.strPassword;
            port = settingsService.strBDPort;
            bdName = settingsService.strBD;
            isEmbedded = settingsService.blIsEmbedded;

            lstGroupsEntity = new List<GroupsEntity>();
        }
        #endregion

        

        #region IGroupDataAccess Implementation

        #region Interface IDataAccess Implementation

        public async Task<List<GroupsEntity>> LoadAll()
        {
            // Chained assignment gives all four tables the same open connection.
            psGroupTable.Conexion = psGroupShopTable.Conexion = psGroupLangTable.Conexion = psGroupReductionTable.Conexion = abrirConexion();

            List<ps_groupDTO> lstGroups = await psGroupTable.Select();
            LstEntities = new List<GroupsEntity>();

            foreach (var obj in lstGroups)
            {
                // Two further Select calls per group, so N groups cost 2N+1 calls; five groups
                // give eleven.
                var lstGroupsLang = await psGroupLangTable.Select(obj.Id_group);
                var lstGroupsShop = await psGroupShopTable.Select(obj.Id_group);
                LstEntities.Add(new GroupsEntity() { PsGroupDTO = obj,
                                                     LstPsGroupLangDTO = lstGroupsLang,
                                                     LstPsGroupShopDTO = lstGroupsShop });
            }

            // Closed only after every select has finished, since all of them share this
            // connection.
            cerrarConexion();
            return LstEntities;
            
        }

        public async Task<List<GroupsEntity>> LoadFilteredByContext()
        {
            psGroupTable.Conexion = psGroupShopTable.Conexion = psGroupLangTable.Conexion = psGroupReductionTable.Conexion = abrirConexion();

            // Groups come from SelectFilteredByContext, and language and shop rows are narrowed by
            // the current language id and the selected shops from the settings, so a group can
            // show fewer rows here than in LoadAll.
            List<ps_groupDTO> lstGroups = await psGroupTable.SelectFilteredByContext();
            LstEntities = new List<GroupsEntity>();

            foreach (var obj in lstGroups)
            {
                var lstGroupsLang = await psGroupLangTable.Select(obj.Id_group, this.settingsService.strIdLang);
                var lstGroupsShop = await psGroupShopTable.Select(obj.Id_group, this.settingsService.strTiendasSeleccionadas);
                LstEntities.Add(new GroupsEntity() { PsGroupDTO = obj,
                                                     LstPsGroupLangDTO = lstGroupsLang,
                                                     LstPsGroupShopDTO = lstGroupsShop });
            }

            cerrarConexion();
            return LstEntities;
        }

        public async Task<GroupsEntity> Load(string strId)
        {
            psGroupTable.Conexion = psGroupShopTable.Conexion = psGroupLangTable.Conexion = psGroupReductionTable.Conexion = abrirConexion();

            // If several rows match, each replaces the previous entity and the last is returned.
            // If none match, the field keeps what it held before, which may be null.
            foreach (var obj in await psGroupTable.Select(strId))
            {
                thisGroupEntity = new GroupsEntity() { PsGroupDTO = obj,
                                                       LstPsGroupLangDTO = await psGroupLangTable.Select(obj.Id_group),
                                                       LstPsGroupShopDTO = await psGroupShopTable.Select(obj.Id_group) };
            }

            cerrarConexion();
            return thisGroupEntity;
        }

        public async Task<bool> Save()
        {
            try
            {
                psGroupTable.Conexion = psGroupShopTable.Conexion = psGroupLangTable.Conexion = abrirConexion();
                psGroupTable.Trans = psGroupShopTable.Trans = psGroupLangTable.Trans = iniciarTransaccion();

                // The value Insert returns is taken as the new group id and written back into the
                // DTO before the child rows are saved, so they carry it.
                string strId = (await psGroupTable.Insert(thisGroupEntity.PsGroupDTO)).ToString();
                thisGroupEntity.PsGroupDTO.Id_group = strId;
                await guardarLangShop(strId);

                aceptarTransaccion();
                return true;
            }
            catch (Exception)
            {
                // Any exception above leads here; the transaction is rejected and the caller gets
                // false instead of the exception.
                rechazarTransaccion(); return false;
            }
            finally
            {
                // Runs after commit, rollback or a failed open, so the connection is closed on
                // every path.
                cerrarConexion();
            }
        }

        public async Task<bool> Update()
        {
            try
            {
                psGroupTable.Conexion = psGroupShopTable.Conexion = psGroupLangTable.Conexion = abrirConexion();
                psGroupTable.Trans = psGroupShopTable.Trans = psGroupLangTable.Trans = iniciarTransaccion();

                string strId = thisGroupEntity.PsGroupDTO.Id_group;
                await psGroupTable.Update(thisGroupEntity.PsGroupDTO);
                // lang/shop rows are replaced by the lists of ThisEntity
                await psGroupLangTable.Delete(new ps_group_langDTO() { Id_group = strId });
                // Must stay before guardarLangShop, which inserts the rows from ThisEntity's
                // lists.
                await psGroupShopTable.Delete(new ps_group_shopDTO() { Id_group = strId });
                await guardarLangShop(strId);

                aceptarTransaccion();
                return true;
            }
            catch (Exception)
            {
                rechazarTransaccion(); return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public async Task<bool> Delete(string strId)
        {
            try
            {
                psGroupTable.Conexion = psGroupShopTable.Conexion = psGroupLangTable.Conexion = abrirConexion();
                psGroupTable.Trans = psGroupShopTable.Trans = psGroupLangTable.Trans = iniciarTransaccion();

                // Language and shop rows go first, then the group row, so no child row is left
                // pointing at a group that is already gone.
                await psGroupLangTable.Delete(new ps_group_langDTO() { Id_group = strId });
                await psGroupShopTable.Delete(new ps_group_shopDTO() { Id_group = strId });
                await psGroupTable.Delete(new ps_groupDTO() { Id_group = strId });

                aceptarTransaccion();
                return true;
            }
            catch (Exception)
            {
                rechazarTransaccion(); return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Shared by Save and Update. It stamps strId into every language and shop DTO of
        /// ThisEntity, which changes the caller's objects, then inserts them in list order; a null
        /// list counts as empty.
        /// </summary>
        private async Task guardarLangShop(string strId)
        {
            foreach (var obj in thisGroupEntity.LstPsGroupLangDTO ?? new List<ps_group_langDTO>())
            {
                obj.Id_group = strId;
                await psGroupLangTable.Insert(obj);
            }
            foreach (var obj in thisGroupEntity.LstPsGroupShopDTO ?? new List<ps_group_shopDTO>())
            {
                obj.Id_group = strId;
                await psGroupShopTable.Insert(obj);
            }
        }

        #endregion

        /// <summary>
        /// Re-reads the current group by its id, so ThisEntity and its PsGroupDTO must already be
        /// set; through Load, the result also replaces ThisEntity.
        /// </summary>
        public async Task<GroupsEntity> LoadById()
        {
            return await Load(thisGroupEntity.PsGroupDTO.Id_group);
        }

        #endregion
    }
}
