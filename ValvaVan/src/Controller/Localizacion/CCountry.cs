/*
 * Controller for countries: public DTO fields and lists hold the country being edited and its
 * per-language names, and DAO objects build the commands that the inherited Accesobd methods run.
 * Read methods return DataTables straight from the DAOs, while cargarIdToDTO copies one country
 * and its language rows into the public fields. guardar, actualizar, actualizarEstado and eliminar
 * each open a connection, start a transaction, run their commands and commit; on any exception
 * they roll back, show the message in a MessageBox and return false, and the connection is closed
 * in every case. A caller fills obCountryDTO and lstCountryLangDTO before calling guardar or
 * actualizar.
 */
using ValvaVan.Model.BD;
using System;
using System.Collections.Generic;
using System.Data;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using System.Windows.Forms;

namespace ValvaVan.Controller.Localizacion
{
    /// <summary>
    /// Inherits the connection and transaction helpers that every write method below relies on.
    /// </summary>
    class CCountry : Accesobd
    {
        #region Instantiation
        /// <summary>
        /// Country row being loaded or saved; guardar writes the newly generated id back into it.
        /// </summary>
        public ps_countryDTO obCountryDTO;
        private ps_countryDAO obCountryDAO;

        /// <summary>
        /// Rebuilt once per shop inside guardar, so after a save it holds the link for the last
        /// shop.
        /// </summary>
        public ps_country_shopDTO obCountryShopDTO;
        public List<ps_country_shopDTO> lstCountryShopDTO;
        private ps_country_shopDAO obCountryShopDAO;

        /// <summary>
        /// lstCountryLangDTO holds one entry per language; guardar and actualizar write every
        /// entry, so the caller must keep it in step with obCountryDTO.
        /// </summary>
        public ps_country_langDTO obCountryLangDTO;
        public List<ps_country_langDTO> lstCountryLangDTO;
        private ps_country_langDAO obCountryLangDAO;
        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public CCountry()
        {
            // All DTOs and lists start non-null, so callers can set fields or add entries right
            // after construction.
            obCountryDTO = new ps_countryDTO();
            obCountryDAO = new ps_countryDAO();

            obCountryShopDTO = new ps_country_shopDTO();
            lstCountryShopDTO = new List<ps_country_shopDTO>();
            obCountryShopDAO = new ps_country_shopDAO();


            obCountryLangDTO = new ps_country_langDTO();
            lstCountryLangDTO = new List<ps_country_langDTO>();
            obCountryLangDAO = new ps_country_langDAO();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Método que carga todos los registros de la BD
        /// </summary>
        /// <returns></returns>
        public DataTable cargar()
        {
            return obCountryDAO.select();
        }

        /// <summary>
        /// 
        /// Método para cargar todos los paises controlados por iniciales
        /// </summary>
        /// <param name="InicialesPais"></param>
        /// <returns></returns>
        public DataTable cargarPorIniciales(string InicialesPais)
        {
            // The initials are passed unchanged to the DAO, which chooses how to filter.
            return obCountryDAO.selectPorIniciales(InicialesPais);
        }

        /// <summary>
        /// Método que carga un resumen de los paises que están activos
        /// </summary>
        /// <returns></returns>
        public DataTable cargarResumen(bool active = true)
        {
            // With no argument, active is true.
            return obCountryDAO.selectResume(active);
        }

        /// <summary>
        /// Returns the first column of the first row from obCountryLangDAO.selectName; a null id
        /// returns "Sin país" without querying.
        /// </summary>
        public string CountryName(string strId)
        {
            if (strId != null)
            {
                return obCountryLangDAO.selectName(strId).Rows[0].ItemArray[0].ToString();
            }
            return "Sin país";
        }
        /// <summary>
        /// Metodo que carga un resumen de los países con estados
        /// </summary>
        /// <returns></returns>
        public DataTable cargarResumenPaisesConEstados()
        {
            return obCountryDAO.selectResumeWithStates();
        }
        /// <summary>
        /// Metodo que carga el nombre de los país
        /// </summary>
        /// <returns></returns>
        public DataTable cargarNombre()
        {
            return obCountryLangDAO.selectName();
        }
        /// <summary>
        /// Método que carga todos los registros de la BD
        /// </summary>
        /// <returns></returns>
        public DataTable cargarId(string strCountry)
        {
            return obCountryDAO.select(strCountry);
        }
        /// <summary>
        /// Método que rellena los datos del DTO
        /// </summary>
        /// <param name="strCountry"></param>
        public Boolean cargarIdToDTO(string strCountry)
        {
            // The query runs outside the try block, so an exception from it reaches the caller
            // instead of the MessageBox path.
            DataTable dtbRecordDAO = cargarId(strCountry);
            try
            {

                // When no row matches, obCountryDTO and lstCountryLangDTO keep their previous
                // contents and the method still returns true.
                if (dtbRecordDAO != null && dtbRecordDAO.Rows.Count > 0)
                {
                    // Every column is read from the first row only and stored as text through
                    // ToString.
                    obCountryDTO.Id_country = dtbRecordDAO.Rows[0]["id_country"].ToString();
                    obCountryDTO.Id_zone = dtbRecordDAO.Rows[0]["id_zone"].ToString();
                    obCountryDTO.Id_currency = dtbRecordDAO.Rows[0]["id_currency"].ToString();
                    obCountryDTO.Iso_code = dtbRecordDAO.Rows[0]["iso_code"].ToString();
                    obCountryDTO.Call_prefix = dtbRecordDAO.Rows[0]["call_prefix"].ToString();
                    obCountryDTO.Active = dtbRecordDAO.Rows[0]["active"].ToString();
                    obCountryDTO.Contains_states = dtbRecordDAO.Rows[0]["contains_states"].ToString();
                    obCountryDTO.Need_identification_number = dtbRecordDAO.Rows[0]["need_identification_number"].ToString();
                    obCountryDTO.Need_zip_code = dtbRecordDAO.Rows[0]["need_zip_code"].ToString();
                    obCountryDTO.Zip_code_format = dtbRecordDAO.Rows[0]["zip_code_format"].ToString();
                    obCountryDTO.Display_tax_label = dtbRecordDAO.Rows[0]["display_tax_label"].ToString();
                    //Cargando el detalle del país
                    dtbRecordDAO = obCountryLangDAO.select(obCountryDTO.Id_country);
                    //Limpiar la Lista del detalle
                    lstCountryLangDTO = new List<ps_country_langDTO>();
                    // Each language row becomes a new DTO tagged with the loaded country id, so
                    // list entries stay separate; the field obCountryLangDTO ends up pointing at
                    // the last one added.
                    foreach (DataRow row in dtbRecordDAO.Rows)
                    {
                        obCountryLangDTO = new ps_country_langDTO();
                        obCountryLangDTO.Id_country = obCountryDTO.Id_country;
                        obCountryLangDTO.Id_lang = row["id_lang"].ToString();
                        obCountryLangDTO.Name = row["name"].ToString();
                        lstCountryLangDTO.Add(obCountryLangDTO);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }

        }
        /// <summary>
        /// Método que guarda los datos del objeto
        /// </summary>
        /// <returns></returns>
        public bool guardar()
        {
            // The country is inserted first because its generated id, taken from the
            // ejecutarComando result, is stamped on every shop link and language row inserted
            // after it.
            try
            {
                abrirConexion();
                iniciarTransaccion();
                obCountryDTO.Id_country = ejecutarComando(obCountryDAO.insert(obCountryDTO)).ToString();
                ps_shopDAO objShopDAO = new ps_shopDAO();
                // Every shop returned by ps_shopDAO.selectResume gets a link row, with the shop id
                // read from its first column; for example shops 1, 2 and 3 give three
                // ps_country_shop inserts carrying the new country id.
                DataTable dtbRecordDAO = objShopDAO.selectResume();
                lstCountryShopDTO = new List<ps_country_shopDTO>();
                foreach (DataRow row in dtbRecordDAO.Rows)
                {
                    obCountryShopDTO = new ps_country_shopDTO();
                    obCountryShopDTO.Id_shop = row.ItemArray[0].ToString();
                    obCountryShopDTO.Id_country = obCountryDTO.Id_country;
                    // Shop links are appended to lstCountryShopDTO, which is cleared before each
                    // save.
                    lstCountryShopDTO.Add(obCountryShopDTO);
                }
                //Completar las tiendas de acuerdo a las existentes
                foreach (ps_country_shopDTO obCountryShop in lstCountryShopDTO)
                {
                    ejecutarComando(obCountryShopDAO.insert(obCountryShop));
                }
                //Insertando el detalle de países
                foreach (ps_country_langDTO obCountryLang in lstCountryLangDTO)
                {
                    // Whatever Id_country the entries held is replaced by the new id before each
                    // insert.
                    obCountryLang.Id_country = obCountryDTO.Id_country;
                    ejecutarComando(obCountryLangDAO.insert(obCountryLang));
                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Método que actualiza los datos del objeto en la BD
        /// </summary>
        /// <returns></returns>
        public bool actualizar()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Only the country row and its language rows are updated; shop links are left as
                // they are.
                ejecutarComando(obCountryDAO.update(obCountryDTO));
                foreach (ps_country_langDTO obCountryLang in lstCountryLangDTO)
                {
                    // Each language entry is updated with the Id_country it already carries;
                    // unlike guardar, nothing is stamped here.
                    ejecutarComando(obCountryLangDAO.update(obCountryLang));
                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Método que actualiza el estado de la BD
        /// </summary>
        /// <returns></returns>
        public bool actualizarEstado()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Runs only the DAO's updateState command built from obCountryDTO.
                ejecutarComando(obCountryDAO.updateState(obCountryDTO));
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Método que permite eliminar un dato de la BD
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Shop links and language rows for the id are deleted before the country row, and
                // all three deletes share one transaction, so a failure in any of them rolls back
                // the others.
                ejecutarComando(obCountryShopDAO.delete(strId));
                ejecutarComando(obCountryLangDAO.delete(strId));
                ejecutarComando(obCountryDAO.delete(strId));

                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }

        }
        #endregion
    }


}
