/*
 * Manages a single address record and its zone lookup, keeping the current address in the public
 * obAddressDTO that the load methods fill and the write methods read. Reads either hand back a
 * DataTable straight from the address DAO or copy the first matching row into the DTO through
 * rellenarDto. Each write opens a connection inherited from Accesobd, starts a transaction, runs
 * one DAO-built statement, then commits or rolls back and closes the connection in finally.
 * Callers must load or fill the DTO before calling guardar, actualizar, actualizarInline or
 * borrar. getZone resolves a zone from the state first, then the country, then "0".
 */
using System;
using System.Linq;
using ValvaVan.Model.BD;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.AppResources.Exceptions;

namespace ValvaVan.Controller.Clientes
{
    /// <summary>
    /// Inherits the connection and transaction helpers (abrirConexion, iniciarTransaccion,
    /// ejecutarComando and their Local/Online variants) used by every write method below.
    /// </summary>
    class CDirecciones: Accesobd
    {
        /// <summary>
        /// Shared state of the controller: the load methods overwrite it and the write methods take
        /// their values and the address id from it.
        /// </summary>
        public ps_addressDTO obAddressDTO;
        public ps_addressDAO obAddressDAO;
        private ps_countryDAO obCountryDAO;
        private ps_stateDAO obStateDAO;
        
        /// <summary>
        /// Creates an empty DTO and one DAO per table, so a new controller has no address loaded
        /// until a cargar...ToDTO method or the caller fills the DTO.
        /// </summary>
        public CDirecciones() : base ()
        {
            obAddressDTO = new ps_addressDTO();
            obAddressDAO = new ps_addressDAO();
            obCountryDAO = new ps_countryDAO();
            obStateDAO = new ps_stateDAO();
        }

        #region "Métodos Get (Obtener)"
        public DataTable cargar()
        {
            return obAddressDAO.select();
        }
        public DataTable cargarResumen(string registros)
        {
            return obAddressDAO.selectResume(registros);
        }

        /// <summary>
        /// Uses the Id_address already held in obAddressDTO, so that id must be set before calling.
        /// </summary>
        public DataTable cargarId()
        {
            return obAddressDAO.select(obAddressDTO.Id_address);
        }
        public DataTable cargarIdCliente(string strCliente)
        {
            return obAddressDAO.selectCliente(strCliente);
        }
        public DataTable cargarResumenIdCliente(string strCliente)
        {
            return obAddressDAO.selectResumeCliente(strCliente);
        }
        public DataTable cargarIdAddress(string strAdress)
        {
            return obAddressDAO.selectAddress(strAdress);
        }

        /// <summary>
        /// Copies only the first address returned for the customer. If the query returns null or no
        /// rows, the DTO keeps whatever values it held before.
        /// </summary>
        public void cargarFirstIdClienteToDTO(string strCliente)
        {
            DataTable dtbAdress = obAddressDAO.selectCliente(strCliente);
            if(null != dtbAdress && dtbAdress.Rows.Count > 0 )
            {
                rellenarDto(dtbAdress.Rows[0]);
            }
        }
        /// <summary>
        /// Same first-row rule as above, but looked up by address id. A missing address leaves the
        /// previous DTO contents in place.
        /// </summary>
        public void cargarIdDireccionToDTO(string strDireccion)
        {
            DataTable dtbDireccion = obAddressDAO.select(strDireccion);
            if (null != dtbDireccion && dtbDireccion.Rows.Count > 0)
            {
                rellenarDto(dtbDireccion.Rows[0]);
            }
        }
        /// <summary>
        /// For example, a state row with zone 3 returns "3". No state row but a country row with
        /// zone 7 returns "7". Neither returns "0".
        /// </summary>
        public string getZone(string strCountry, string strState)
        {
            string strId_zone;
            DataTable dtb = obStateDAO.selectZone(strState);
            if (null != dtb && dtb.Rows.Count > 0)
            {
                // Takes the first column of the first row, so the zone must be the first column
                // the DAO selects.
                strId_zone = dtb.Rows[0].ItemArray[0].ToString();
            }
            else
            {
                dtb = obCountryDAO.selectZone(strCountry);
                if (null != dtb && dtb.Rows.Count > 0)
                {
                    strId_zone = dtb.Rows[0].ItemArray[0].ToString();
                }
                else
                {
                    strId_zone = "0";
                }
            }
            return strId_zone;
        }
        #endregion

        #region "Métodos Insert, Update, Delete"
            /// <summary>
            /// An empty Firstname throws ErrorObjetoVacioException instead of returning false. A
            /// null Firstname is not equal to "" and so passes the check.
            /// </summary>
            public Boolean guardar()
            {
            
                if (obAddressDTO.Firstname != "")
                {
                    try
                    {
                        // The value returned by ejecutarComando is stored as the DTO's Id_address,
                        // so after a successful save the DTO refers to the newly inserted row.
                        abrirConexion(false, false);
                        iniciarTransaccion();

                        // Se ejecuta el insert de address.
                        obAddressDTO.Id_address = ejecutarComando(obAddressDAO.insert(obAddressDTO), true).ToString();

                        aceptarTransaccion();
                        return true;

                    }
                    catch (Exception e)
                    {
                        rechazarTransaccion();
                        // The error is shown to the user and swallowed, so callers only see false.
                        MessageBox.Show(e.Message); 
                       
                        return false;
                    }
                    finally
                    {
                        // Runs on both paths; the connection is closed before the true or false
                        // result reaches the caller.
                        cerrarConexion();
                    }
                }
                else
                    throw new ErrorObjetoVacioException();
            }
            /// <summary>
            /// The online flag picks the online or the local connection for the insert.
            /// id_addressLocal is only read in the online branch, where it identifies rows still
            /// pointing at the locally created address.
            /// </summary>
            public Boolean guardar2plano(string id_addressLocal, Boolean online = false)
            {
                if (obAddressDTO.Firstname != "")
                {
                    try
                    {
                        if (online)
                        { 
                            abrirConexionOnline();
                            iniciarTransaccionOnline();

                            // Se ejecuta el insert de address y se recoge el id.
                            obAddressDTO.Id_address = ejecutarComandoOnline(obAddressDAO.insert(obAddressDTO)).ToString();

                            // Se recogen los campos que tengan id_address = $id_address_vieja,
                            // luego se hacen los cambios:

                            DataTable tablas = ejecutarConsultaLocal("select table_name from information_schema.columns where column_name = 'id_address';");
                            // Builds one batch of UPDATE statements, one per table listed as
                            // having an id_address column in the local information_schema. The
                            // batch moves each reference from the old local id to the id just
                            // returned online. For example, tables a and b with local id 12 and
                            // new id 57 give "UPDATE a SET id_address = '57' WHERE id_address =
                            // '12'; UPDATE b SET id_address = '57' WHERE id_address = '12'; ".
                            String query = "";
                            if (tablas.Rows.Count > 0)
                            {
                                // Null ids become "" before escaping, so the quoted values never
                                // break the string literal.
                                string idNuevo = global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(obAddressDTO.Id_address ?? "");
                                string idLocal = global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(id_addressLocal ?? "");
                                foreach (DataRow row in tablas.Rows)
                                {
                                    query += "UPDATE " + row["table_name"].ToString() + " SET id_address = '" + idNuevo + "' WHERE id_address = '" + idLocal + "'; ";
                                }

                                // The batch runs through the local connection, while the commit
                                // below applies to the online transaction.
                                if (String.Equals("", query) == false)
                                    ejecutarComandoLocal(query);
                            }

                            aceptarTransaccionOnline();
                        }
                        else
                        {
                            abrirConexionLocal();
                            iniciarTransaccionLocal();

                            // Se ejecuta el insert de address y se recoge el id.
                            obAddressDTO.Id_address = ejecutarComandoLocal(obAddressDAO.insert(obAddressDTO)).ToString();

                            aceptarTransaccionLocal();
                        }

                        return true;
                    }
                    catch (Exception)
                    {
                        // Rolls back the transaction on the same connection the try block opened,
                        // chosen by the same flag.
                        if (online)
                            rechazarTransaccionOnline();
                        else
                            rechazarTransaccionLocal();

                        // Unlike guardar, no message is shown here, so the failure is silent apart
                        // from the false result.
                        return false;
                    }
                    finally
                    {
                        cerrarConexion();
                    }
                }
                else
                    throw new ErrorObjetoVacioException();
            }

            /// <summary>
            /// Same open, transaction, run, commit pattern as actualizar, but the statement comes
            /// from the DAO's updateInline rather than update.
            /// </summary>
            public Boolean actualizarInline()
            {
                try
                {
                    abrirConexion(false,false);
                    iniciarTransaccion();

                    // Se ejecuta el update de la dirección.
                    ejecutarComando(obAddressDAO.updateInline(obAddressDTO),true);

                    aceptarTransaccion();
                    return true;

                }
                catch (Exception e)
                {
                    rechazarTransaccion();
                    MessageBox.Show(e.Message); 
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }

            /// <summary>
            /// Deletes by obAddressDTO.Id_address, so the DTO must already hold the target id, for
            /// example after cargarIdDireccionToDTO.
            /// </summary>
            public Boolean borrar()
            {
                try
                {
                    abrirConexion(false, false);
                    iniciarTransaccion();

                    // Se ejecuta el delete de la dirección.
                    ejecutarComando(obAddressDAO.delete(obAddressDTO.Id_address), true);

                    aceptarTransaccion();
                    return true;

                }
                catch (Exception e)
                {
                    rechazarTransaccion();
                    MessageBox.Show(e.Message); 
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            /// <summary>
            /// Each column is converted with ToString, so database nulls end up as "" in the DTO. A
            /// row lacking any of these column names makes the indexer throw.
            /// </summary>
            private void rellenarDto(DataRow drwDireccion)
            {
                 obAddressDTO.Id_address = drwDireccion["id_address"].ToString();
                obAddressDTO.Id_country = drwDireccion["id_country"].ToString();
                obAddressDTO.Id_state = drwDireccion["id_state"].ToString();
                obAddressDTO.Id_customer = drwDireccion["id_customer"].ToString();
                obAddressDTO.Id_manufacturer = drwDireccion["id_manufacturer"].ToString();
                obAddressDTO.Id_supplier = drwDireccion["id_supplier"].ToString();
                obAddressDTO.Id_warehouse = drwDireccion["id_warehouse"].ToString();                
                obAddressDTO.Alias = drwDireccion["alias"].ToString();
                obAddressDTO.Company = drwDireccion["company"].ToString();
                obAddressDTO.Lastname = drwDireccion["lastname"].ToString();
                obAddressDTO.Firstname = drwDireccion["firstname"].ToString();
                obAddressDTO.Address1 = drwDireccion["address1"].ToString();
                obAddressDTO.Address2 = drwDireccion["address2"].ToString();
                obAddressDTO.Postcode = drwDireccion["postcode"].ToString();
                obAddressDTO.City = drwDireccion["city"].ToString();
                obAddressDTO.Other = drwDireccion["other"].ToString();
                obAddressDTO.Phone = drwDireccion["phone"].ToString();
                obAddressDTO.Phone_mobile = drwDireccion["phone_mobile"].ToString();
                obAddressDTO.Vat_number = drwDireccion["vat_number"].ToString();
                obAddressDTO.Dni = drwDireccion["dni"].ToString();
                obAddressDTO.Date_add = drwDireccion["date_add"].ToString();
                obAddressDTO.Date_upd = drwDireccion["date_upd"].ToString();
                obAddressDTO.Active = drwDireccion["active"].ToString();
                obAddressDTO.Deleted = drwDireccion["deleted"].ToString();
            }
            /// <summary>
            /// Sends the whole DTO through the DAO's update statement on the default connection,
            /// and reports errors in a message box like guardar.
            /// </summary>
            public Boolean actualizar()
            {
                try
                {
                    abrirConexion(false, false);
                    iniciarTransaccion();

                    // Se ejecuta el update de la dirección.
                    ejecutarComando(obAddressDAO.update(obAddressDTO), true);                    

                    aceptarTransaccion();
                    return true;

                }
                catch (Exception e)
                {
                    rechazarTransaccion();
                    MessageBox.Show(e.Message); 
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            /// <summary>
            /// Runs the same update as actualizar, but on the online connection and without showing
            /// any message on failure.
            /// </summary>
            public Boolean actualizar2plano()
            {
                try
                {
                    abrirConexionOnline();
                    iniciarTransaccionOnline();

                    // Se ejecuta el update de la dirección.
                    ejecutarComandoOnline(obAddressDAO.update(obAddressDTO));

                    aceptarTransaccionOnline();
                    return true;

                }
                catch (Exception)
                {
                    rechazarTransaccion();
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            /// <summary>
            /// Passes both id bounds unchanged to the DAO report query and returns its table.
            /// </summary>
            public DataTable Informe(String strIdInicio, String strIdFin)
            {
                return obAddressDAO.Informe(strIdInicio,strIdFin);
            }
        #endregion
    }
}
