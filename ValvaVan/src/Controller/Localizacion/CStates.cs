using ValvaVan.Model.BD;
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Localizacion
{
    /// <summary>
    /// Controller for states. Each write opens a connection, runs inside a transaction and closes
    /// the connection in finally. Errors roll back, show a message box and return false.
    /// </summary>
    class CStates : Accesobd
    {
        #region Instantiation
        public ps_stateDTO obStateDTO;
        private ps_stateDAO obStateDAO;
        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public CStates()
        {
            obStateDTO = new ps_stateDTO();
            obStateDAO = new ps_stateDAO();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Método que carga todos los registros de la BD
        /// </summary>
        /// <returns></returns>
        public DataTable cargar()
        {
            return obStateDAO.select();
        }
        /// <summary>
        /// Metodo que carga un resumen de los estados que existen
        /// </summary>
        /// <returns></returns>
        public DataTable cargarResumen()
        {
            return obStateDAO.selectResume();
        }
        /// <summary>
        /// Metodo que carga el nombre de los estados por país
        /// </summary>
        /// <returns></returns>
        public DataTable cargarNombre()
        {
            return obStateDAO.selectName(obStateDTO.Id_country);
        }
        /// <summary>
        /// Metodo que devuelve el nombre de un estado
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public string NombreEstado(string strId)
        {
            DataTable dtbRecordDAO = obStateDAO.stateName(strId);
            if (dtbRecordDAO != null && dtbRecordDAO.Rows.Count > 0)
            {
                return dtbRecordDAO.Rows[0].ItemArray[0].ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Método que carga todos los registros de la BD
        /// </summary>
        /// <returns></returns>
        public DataTable cargarId(string strCountry)
        {
            return obStateDAO.select(strCountry);
        }
        /// <summary>
        /// Método que rellena los datos del DTO
        /// </summary>
        /// <param name="strCountry"></param>
        public Boolean cargarIdToDTO(string strCountry)
        {
            DataTable dtbRecordDAO = cargarId(strCountry);
            try
            {
                if (dtbRecordDAO != null && dtbRecordDAO.Rows.Count > 0)
                {
                    obStateDTO.Id_state = dtbRecordDAO.Rows[0]["id_state"].ToString();
                    obStateDTO.Id_country = dtbRecordDAO.Rows[0]["id_country"].ToString();
                    obStateDTO.Id_zone = dtbRecordDAO.Rows[0]["id_zone"].ToString();
                    obStateDTO.Name = dtbRecordDAO.Rows[0]["name"].ToString();
                    obStateDTO.Iso_code = dtbRecordDAO.Rows[0]["iso_code"].ToString();
                    obStateDTO.Tax_behavior = dtbRecordDAO.Rows[0]["tax_behavior"].ToString();
                    obStateDTO.Active = dtbRecordDAO.Rows[0]["active"].ToString();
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
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The insert result becomes the new state's id.
                obStateDTO.Id_state = ejecutarComando(obStateDAO.insert(obStateDTO)).ToString();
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
                ejecutarComando(obStateDAO.update(obStateDTO));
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
                ejecutarComando(obStateDAO.updateState(obStateDTO));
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
                ejecutarComando(obStateDAO.delete(strId));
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
