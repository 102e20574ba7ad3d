/*
 * Manages employee login, employee and profile records, and per-profile permissions in the shop
 * database. Login reads the employee row by email and checks the password. On success it stores
 * the employee's name, language id and employee id in Settings.Default, where other code such as
 * CConfiguration reads the language. The public DTO and list fields are a shared workspace: the
 * cargar methods fill them from the database, callers edit them, and the guardar and actualizar
 * methods write them back inside one transaction. Every write follows the same steps: open, begin,
 * execute, commit. Any exception rolls back and shows a message box, and the connection is always
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
// PERSONALES
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Properties;
using ValvaVan.View;
using System.Windows.Forms;

namespace ValvaVan.Controller.Generics
{
    /// <summary>
    /// Inherits from Accesobd the connection and transaction helpers that every write method below
    /// calls: abrirConexion, iniciarTransaccion, ejecutarComando, aceptarTransaccion,
    /// rechazarTransaccion and cerrarConexion.
    /// </summary>
    class CAcceso : Accesobd
    {
        /// <summary>
        /// 
        /// VARIABLES
        /// 
        /// </summary>

        public ps_employeeDTO obEmployeeDTO;

        private ps_employeeDAO obEmployeeDAO;

        /// <summary>
        /// Shop links for the employee in obEmployeeDTO; cargarIdEmpleadoToDTO replaces the list,
        /// and guardarEmpleado and actualizarEmpleado stamp each item with the employee id before
        /// inserting it.
        /// </summary>
        public List<ps_employee_shopDTO> lstEmployeeShopDTO;

        private ps_employee_shopDAO obEmployeeShopDAO;

        /// <summary>
        /// Per-language names of the profile in obProfileDTO; guardarPerfil and actualizarPerfil
        /// stamp each item with the profile id before inserting it.
        /// </summary>
        public List<ps_profile_langDTO> lstProfileLangDTO;

        private ps_profile_langDAO obProfileLangDAO;

        public ps_profileDTO obProfileDTO;

        private ps_profileDAO obProfileDAO;

        /// <summary>
        /// Permissions loaded by cargarPermisos or cargarPermisosEmpleado; ActualizarPermisos
        /// updates exactly these rows, so it acts on whatever was loaded last.
        /// </summary>
        public List<ps_in_permissionsDTO> lstPermissionsDTO;

        /// <summary>
        /// Public, unlike the other DAOs, so callers can reach it directly.
        /// </summary>
        public ps_in_permissionsDAO obInPermissionsDAO;

        /// <summary>
        /// New permission rows that GuardarPermisos inserts, kept apart from lstPermissionsDTO so
        /// that inserts and updates come from separate lists.
        /// </summary>
        public List<ps_in_permissionsDTO> lstPermissionsToSaveDTO;

        /// <summary>
        /// 
        /// CONSTRUCTOR
        /// 
        /// </summary>
        public CAcceso()
        {
            // Every DTO and list starts non-null, so the save methods can run before anything is
            // loaded; an empty list simply writes no child rows.
            obEmployeeDTO = new ps_employeeDTO();
            obEmployeeDAO = new ps_employeeDAO();
            lstProfileLangDTO = new List<ps_profile_langDTO>();
            obProfileLangDAO = new ps_profile_langDAO();
            lstEmployeeShopDTO = new List<ps_employee_shopDTO>();
            obEmployeeShopDAO = new ps_employee_shopDAO();
            obProfileDTO = new ps_profileDTO();
            obProfileDAO = new ps_profileDAO();
            lstPermissionsDTO = new List<ps_in_permissionsDTO>();
            obInPermissionsDAO = new ps_in_permissionsDAO();
            lstPermissionsToSaveDTO = new List<ps_in_permissionsDTO>();
        }

        /// <summary>
        /// Creates the permissions table only when exist() reports it missing; once it exists, a
        /// repeat call only runs the existence check.
        /// </summary>
        public void existeTabla()
        {
            if (!obInPermissionsDAO.exist())
            {
                obInPermissionsDAO.create();
            }
        }


        /// <summary>
        /// AUTENTICAR EL USUARIO
        /// </summary>
        public bool Autenticar(String strCorreo, String strPassword)
        {
            // The two branches differ only in how the password is verified. The first uses
            // CryptSharp's hash check. The other compares an MD5 of Settings.Default.strCookieId
            // followed by the password, as text, with the stored value.
            if (Tools.Prestashop17oSuperior())
            {
                bool blResult = false;
                // When Settings.Default.blDebug is set, no query runs and the method returns true
                // for any credentials.
                if (!Settings.Default.blDebug)
                {
                    // An unknown email gives a null or empty result and throws a bare Exception
                    // instead of returning false. Callers must catch it to tell a missing account
                    // from a wrong password, which returns false.
                    DataTable result = obEmployeeDAO.selectCorreo(strCorreo);

                    if (result != null && result.Rows.Count > 0)
                    {
                        // The row is read by position. Column 2 is the stored hash, and columns 0
                        // and 1 are joined with a space into the employee name. Column 3 is the
                        // language id and column 4 the employee id. Changing the column order of
                        // selectCorreo would send these values to the wrong settings.
                        if(CryptSharp.Crypter.CheckPassword(strPassword, result.Rows[0].ItemArray[2].ToString()))
                        {
                            Settings.Default.strNombreEmpleado = result.Rows[0].ItemArray[0].ToString() + " " + result.Rows[0].ItemArray[1].ToString();
                            Settings.Default.strIdLang = result.Rows[0].ItemArray[3].ToString();
                            Settings.Default.strIdEmpleado = result.Rows[0].ItemArray[4].ToString();
                            // Saved at once, so the language and employee ids persist in user
                            // settings for later lookups.
                            Settings.Default.Save();
                            blResult = true;
                        }
                        else
                        {
                            blResult = false;
                        }
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                if (Settings.Default.blDebug)
                {
                    blResult = true;
                }
                return blResult;
            }
            else //prestashop 1.6
            {
                bool blResult = false;
                if (!Settings.Default.blDebug)
                {
                    DataTable result = obEmployeeDAO.selectCorreo(strCorreo);

                    if (result != null && result.Rows.Count > 0)
                    {
                        // The comparison is an exact, case-sensitive string match. For example,
                        // with strCookieId "abc" and password "pw", CCrypto.MD5("abcpw") must
                        // equal column 2 character for character.
                        if (CCrypto.MD5(Settings.Default.strCookieId + strPassword) == result.Rows[0].ItemArray[2].ToString())
                        {
                            Settings.Default.strNombreEmpleado = result.Rows[0].ItemArray[0].ToString() + " " + result.Rows[0].ItemArray[1].ToString();
                            Settings.Default.strIdLang = result.Rows[0].ItemArray[3].ToString();
                            Settings.Default.strIdEmpleado = result.Rows[0].ItemArray[4].ToString();
                            Settings.Default.Save();
                            blResult = true;
                        }
                        else
                        {
                            blResult = false;
                        }
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                else if (Settings.Default.blDebug)
                {
                    blResult = true;
                }
                return blResult;
            }

        }

        /// <summary>
        /// True when selectSuperAdmin returns at least one row for the email; a null or empty
        /// result counts as false.
        /// </summary>
        public Boolean isSuperAdmin(String strCorreo)
        {
            Boolean blResult = false;
            DataTable result = obEmployeeDAO.selectSuperAdmin(strCorreo);

            if (result != null && result.Rows.Count > 0)
            {
                blResult = true;
            }
            return blResult;
        }

        /// <summary>
        /// 
        /// CARGAR PERFILES
        /// 
        /// </summary>
        /// <returns>DATATABLE CARGADA</returns>
        public DataTable CargarPerfiles()
        {
            return obProfileLangDAO.selectResume();
        }

        /// <summary>
        /// 
        /// CARGAR PERFILES NO SUPER
        /// 
        /// </summary>
        /// <returns>DATATABLE CARGADA</returns>
        public DataTable CargarPerfilesNoSuper()
        {
            return obProfileLangDAO.selectResumeNoSuper();
        }

        /// <summary>
        /// CARGAR RESUMEN
        /// </summary>
        /// <returns></returns>
        public DataTable CargarResumen()
        {
            return obEmployeeDAO.selectResume();
        }

        /// <summary>
        /// Cargar DataGrid
        /// </summary>
        public DataTable CargarDataGrid()
        {
            return obEmployeeDAO.selectDataGrid();
        }

        /// <summary>
        /// GUARDAR EMPLEADO
        /// </summary>
        public bool guardarEmpleado()
        {
            try
            {
                // The employee insert and all its shop links form one transaction, so a failure in
                // any shop insert also undoes the employee row.
                this.abrirConexion(false);
                this.iniciarTransaccion();

                // The value ejecutarComando returns for the insert is used as the new employee id.
                // The shop links below need it, which is why they are inserted afterwards.
                obEmployeeDTO.Id_employee = ejecutarComando(obEmployeeDAO.insert(obEmployeeDTO), true).ToString();

                foreach (var item in lstEmployeeShopDTO)
                {
                    item.Id_employee = obEmployeeDTO.Id_employee;
                    ejecutarComando(obEmployeeShopDAO.insert(item), true);
                }

                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // The exception never reaches the caller. If a shop insert failed, Id_employee
                // still holds the id from the rolled-back employee insert.
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so each call opens and closes its own
                // connection.
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// 
        /// GUARDAR PERFIL
        /// 
        /// </summary>
        /// <returns></returns>
        public bool guardarPerfil()
        {
            try
            {
                this.abrirConexion(false);
                this.iniciarTransaccion();

                // The value returned for the profile insert becomes Id_profile and is copied onto
                // each language row before that row is inserted.
                obProfileDTO.Id_profile = ejecutarComando(obProfileDAO.insert(obProfileDTO), true).ToString();

                foreach (var item in lstProfileLangDTO)
                {
                    item.Id_profile = obProfileDTO.Id_profile;
                    ejecutarComando(obProfileLangDAO.insert(item), true);
                }

                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// ACTUALIZAR EMPLEADO
        /// </summary>
        public bool actualizarEmpleado()
        {
            try
            {
                this.abrirConexion(false);
                this.iniciarTransaccion();

                ejecutarComando(obEmployeeDAO.update(obEmployeeDTO), true).ToString();

                // Shop links are replaced wholesale. All links for Id_employee are deleted and the
                // current list is reinserted, so an empty lstEmployeeShopDTO leaves the employee
                // with no shop links.
                ejecutarComando(obEmployeeShopDAO.delete(obEmployeeDTO.Id_employee), true);

                foreach (var item in lstEmployeeShopDTO)
                {
                    item.Id_employee = obEmployeeDTO.Id_employee;
                    ejecutarComando(obEmployeeShopDAO.insert(item), true);
                }

                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// 
        /// ACTUALIZAR PERFIL
        /// 
        /// </summary>
        /// <returns></returns>
        public bool actualizarPerfil()
        {
            try
            {
                this.abrirConexion(false);
                this.iniciarTransaccion();

                // Only the language rows are rewritten here, and the profile row itself is left
                // unchanged. Deleting first makes the stored names match lstProfileLangDTO
                // exactly.
                ejecutarComando(obProfileLangDAO.delete(obProfileDTO.Id_profile), true);

                foreach (var item in lstProfileLangDTO)
                {
                    item.Id_profile = obProfileDTO.Id_profile;
                    ejecutarComando(obProfileLangDAO.insert(item), true);
                }

                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }


        /// <summary>
        /// CARGA EL EMPLEADO EN EL DTO CON EL ID
        /// </summary>
        public void cargarIdEmpleadoToDTO(string strId)
        {
            // When no employee matches strId, obEmployeeDTO and lstEmployeeShopDTO keep their
            // previous contents, so callers cannot rely on them being reset.
            DataTable result = obEmployeeDAO.select(strId);

            if (result != null && result.Rows.Count > 0)
            {
                // A fresh DTO is built so that no field from a previously loaded employee carries
                // over. Columns are read by name, so their order in the query does not matter
                // here.
                obEmployeeDTO = new ps_employeeDTO();

                obEmployeeDTO.Id_employee = result.Rows[0]["id_employee"].ToString();
                obEmployeeDTO.Id_profile = result.Rows[0]["id_profile"].ToString();
                obEmployeeDTO.Id_lang = result.Rows[0]["id_lang"].ToString();
                obEmployeeDTO.Lastname = result.Rows[0]["lastname"].ToString();
                obEmployeeDTO.Firstname = result.Rows[0]["firstname"].ToString();
                obEmployeeDTO.Email = result.Rows[0]["email"].ToString();
                // Holds the stored hash exactly as read, not a plain password.
                obEmployeeDTO.Passwd = result.Rows[0]["passwd"].ToString();
                obEmployeeDTO.Last_passwd_gen = result.Rows[0]["last_passwd_gen"].ToString();
                obEmployeeDTO.Stats_date_from = result.Rows[0]["stats_date_from"].ToString();
                obEmployeeDTO.Stats_date_to = result.Rows[0]["stats_date_to"].ToString();
                obEmployeeDTO.Bo_color = result.Rows[0]["bo_color"].ToString();
                obEmployeeDTO.Bo_theme = result.Rows[0]["bo_theme"].ToString();
                obEmployeeDTO.Default_tab = result.Rows[0]["default_tab"].ToString();
                obEmployeeDTO.Bo_width = result.Rows[0]["bo_width"].ToString();
                obEmployeeDTO.Active = result.Rows[0]["active"].ToString();
                obEmployeeDTO.Id_last_order = result.Rows[0]["id_last_order"].ToString();
                obEmployeeDTO.Id_last_customer_message = result.Rows[0]["id_last_customer_message"].ToString();
                obEmployeeDTO.Id_last_customer = result.Rows[0]["id_last_customer"].ToString();




                // The shop links for the same id are rebuilt into a new list, one item per row.
                result = obEmployeeShopDAO.select(strId);

                lstEmployeeShopDTO = new List<ps_employee_shopDTO>();

                foreach (DataRow row in result.Rows)
                {
                    ps_employee_shopDTO oNewEmployeeShop = new ps_employee_shopDTO();
                    oNewEmployeeShop.Id_employee = row["id_employee"].ToString();
                    oNewEmployeeShop.Id_shop = row["id_shop"].ToString();

                    lstEmployeeShopDTO.Add(oNewEmployeeShop);
                }
            }
        }
        /// <summary>
        /// 
        /// CARGAR PERFIL EN DTO EN EL SELECT
        /// 
        /// </summary>
        /// <param name="strId"></param>
        public void cargarIdProfileToDTO(string strId)
        {
            DataTable result = obProfileDAO.select(strId);

            if (result != null && result.Rows.Count > 0)
            {
                obProfileDTO = new ps_profileDTO();

                // The profile table only confirms that the id exists; Id_profile is taken from
                // strId and no other profile column is copied.
                obProfileDTO.Id_profile = strId;


                // The language names are rebuilt as a new list. When no profile matches, both the
                // DTO and this list keep their previous contents.
                result = obProfileLangDAO.select(strId);

                lstProfileLangDTO = new List<ps_profile_langDTO>();

                foreach (DataRow row in result.Rows)
                {
                    ps_profile_langDTO oNewProfileLang = new ps_profile_langDTO();
                    oNewProfileLang.Id_profile = row["id_profile"].ToString();
                    oNewProfileLang.Id_lang = row["id_lang"].ToString();
                    oNewProfileLang.Name = row["name"].ToString();

                    lstProfileLangDTO.Add(oNewProfileLang);
                }
            }
        }

        public void cargarPermisos(string strId)
        {
            DataTable result = obInPermissionsDAO.cargarPerfil(strId);

            // Unlike the DTO loaders, this always replaces the list. A profile with no permission
            // rows therefore leaves it empty instead of keeping the previous profile's
            // permissions.
            lstPermissionsDTO = new List<ps_in_permissionsDTO>();

            if (result != null && result.Rows.Count > 0)
            {
                foreach (DataRow row in result.Rows)
                {
                    ps_in_permissionsDTO oNewPermission = new ps_in_permissionsDTO();
                    oNewPermission.Id_permission = row["id_permission"].ToString();
                    oNewPermission.Id_profile = row["id_profile"].ToString();
                    oNewPermission.Funcionalidad = row["funcionalidad"].ToString();
                    oNewPermission.Ver = row["ver"].ToString();
                    oNewPermission.Crear = row["crear"].ToString();

                    lstPermissionsDTO.Add(oNewPermission);
                }
            }
        }

        public void cargarPermisosEmpleado(string strId)
        {
            // Same mapping and same target list as cargarPermisos, but the rows come from
            // cargarPerfilEmpleado instead of cargarPerfil.
            DataTable result = obInPermissionsDAO.cargarPerfilEmpleado(strId);

            lstPermissionsDTO = new List<ps_in_permissionsDTO>();

            if (result != null && result.Rows.Count > 0)
            {
                foreach (DataRow row in result.Rows)
                {
                    ps_in_permissionsDTO oNewPermission = new ps_in_permissionsDTO();
                    oNewPermission.Id_permission = row["id_permission"].ToString();
                    oNewPermission.Id_profile = row["id_profile"].ToString();
                    oNewPermission.Funcionalidad = row["funcionalidad"].ToString();
                    oNewPermission.Ver = row["ver"].ToString();
                    oNewPermission.Crear = row["crear"].ToString();

                    lstPermissionsDTO.Add(oNewPermission);
                }
            }
        }


        public bool GuardarPermisos()
        {
            try
            {
                this.abrirConexion(false);
                this.iniciarTransaccion();

                // Inserts every pending permission in one transaction, so if any insert fails none
                // are kept. The list is left as it is after saving.
                foreach (var item in lstPermissionsToSaveDTO)
                {

                    ejecutarComando(obInPermissionsDAO.insert(item), true);
                }

                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public bool ActualizarPermisos()
        {
            try
            {
                this.abrirConexion(false);
                this.iniciarTransaccion();

                // Writes whatever lstPermissionsDTO holds, so the list must be loaded and then
                // edited before this call.
                foreach (var item in lstPermissionsDTO)
                {
                    ejecutarComando(obInPermissionsDAO.update(item), true);
                }

                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
    }
}
