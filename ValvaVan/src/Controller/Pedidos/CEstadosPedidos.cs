/*
 * Manages order states and their per-language names. It looks up states by module name, creates
 * the states the application needs with fixed flags, colours and one name for every language
 * entry, and records their ids in application settings. All lookups and creations share
 * obOrderStateDTO and lstOrderStateLangDTO. Each cargarEstado method overwrites Module_name, and
 * each crearEstado method overwrites the flags and names before calling guardar. Constructing the
 * class already queries the database, and if the partially shipped state is missing it is inserted
 * and its id saved. guardar writes a state and all its language rows in one transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.Controller.Pedidos
{

    class CEstadosPedidos : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// Shared working record. The cargarIdToDTO methods fill it, every cargarEstado and
        /// crearEstado call overwrites it, and guardar reads it.
        /// </summary>
        public ps_order_stateDTO obOrderStateDTO;
        private ps_order_stateDAO obOrderStateDAO;
        /// <summary>
        /// Holds the entries returned by obLang.getListLang(). The crear methods give every entry
        /// the same Name, and guardar links each entry to the new state id.
        /// </summary>
        public List<ps_order_state_langDTO> lstOrderStateLangDTO;
        private ps_order_state_langDAO obOrderStateLangDAO;
        private CLang<ps_order_state_langDTO> obLang;

        /// <summary>
        /// Contructor, crea los objeto DAO y DTO
        /// </summary>
        public CEstadosPedidos()
        {
            obOrderStateDTO = new ps_order_stateDTO();
            obOrderStateDAO = new ps_order_stateDAO();
            obOrderStateLangDAO = new ps_order_state_langDAO();
            obLang = new CLang<ps_order_state_langDTO>();
            lstOrderStateLangDTO = obLang.getListLang();

            // Runs on every construction. It finds the partially shipped state, or creates it, and
            // saves its id in strIdParcialmenteEnviado.
            cargarEstadoParcialmenteEnviado();
        }

        /// <summary>
        /// Carga todos los registros
        /// </summary>
        /// <returns>DATATABLE</returns>
        public DataTable cargar(Boolean blElminarFacturacionExterna, Boolean blEliminarPresupuesto)
        {
            return obOrderStateDAO.selectShort(blElminarFacturacionExterna, blEliminarPresupuesto);
        }

        public ps_order_stateDTO cargar(String id_order_state)
        {
            return obOrderStateDAO.select_by_id(id_order_state);
        }

        public DataTable cargarMasTodos()
        {
            return obOrderStateDAO.selectShortMasTodos();
        }

        public List<ps_estadosDTO> cargarMasTodos2()
        {
            return obOrderStateDAO.selectShortMasTodos2();
        }

        /// <summary>
        /// Carga los registros según el id,en concreto
        /// </summary>
        /// <returns>DATATABLE</returns>
        public DataTable cargarId()
        {
            // Uses whatever Id_order_state the shared DTO holds, so the result depends on which
            // state was last loaded or saved.
            return obOrderStateDAO.select(obOrderStateDTO.Id_order_state);
        }

        /// <summary>
        /// paso todos los valores a DTO
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public void cargarIdToDTO(String strIdState)
        {
            // The shared DTO is replaced by a fresh one, filled from the first row, only when at
            // least one row comes back. A null or empty result leaves the previous DTO untouched.
            DataTable dtbRespuesta = obOrderStateDAO.select(strIdState);
            if (dtbRespuesta != null)
            {
                if (dtbRespuesta.Rows.Count > 0)
                {
                    obOrderStateDTO = new ps_order_stateDTO();
                    obOrderStateDTO.Id_order_state = dtbRespuesta.Rows[0]["id_order_state"].ToString();
                    obOrderStateDTO.Invoice = dtbRespuesta.Rows[0]["invoice"].ToString();
                    obOrderStateDTO.Send_email = dtbRespuesta.Rows[0]["send_email"].ToString();
                    obOrderStateDTO.Module_name = dtbRespuesta.Rows[0]["module_name"].ToString();
                    obOrderStateDTO.Color = dtbRespuesta.Rows[0]["color"].ToString();
                    obOrderStateDTO.Unremovable = dtbRespuesta.Rows[0]["unremovable"].ToString();
                    obOrderStateDTO.Hidden = dtbRespuesta.Rows[0]["hidden"].ToString();
                    obOrderStateDTO.Logable = dtbRespuesta.Rows[0]["logable"].ToString();
                    obOrderStateDTO.Delivery = dtbRespuesta.Rows[0]["delivery"].ToString();
                    obOrderStateDTO.Shipped = dtbRespuesta.Rows[0]["shipped"].ToString();
                    obOrderStateDTO.Paid = dtbRespuesta.Rows[0]["paid"].ToString();
                    obOrderStateDTO.Deleted = dtbRespuesta.Rows[0]["deleted"].ToString();
                }
            }
        }

        /// <summary>
        /// paso todos los valores a DTO
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public void cargarIdToDTOLocal(String strIdState)
        {
            // Uses the same lookup and first-row mapping as cargarIdToDTO.
            DataTable dtbRespuesta = obOrderStateDAO.select(strIdState);
            if (dtbRespuesta != null)
            {
                if (dtbRespuesta.Rows.Count > 0)
                {
                    obOrderStateDTO = new ps_order_stateDTO();
                    obOrderStateDTO.Id_order_state = dtbRespuesta.Rows[0]["id_order_state"].ToString();
                    obOrderStateDTO.Invoice = dtbRespuesta.Rows[0]["invoice"].ToString();
                    obOrderStateDTO.Send_email = dtbRespuesta.Rows[0]["send_email"].ToString();
                    obOrderStateDTO.Module_name = dtbRespuesta.Rows[0]["module_name"].ToString();
                    obOrderStateDTO.Color = dtbRespuesta.Rows[0]["color"].ToString();
                    obOrderStateDTO.Unremovable = dtbRespuesta.Rows[0]["unremovable"].ToString();
                    obOrderStateDTO.Hidden = dtbRespuesta.Rows[0]["hidden"].ToString();
                    obOrderStateDTO.Logable = dtbRespuesta.Rows[0]["logable"].ToString();
                    obOrderStateDTO.Delivery = dtbRespuesta.Rows[0]["delivery"].ToString();
                    obOrderStateDTO.Shipped = dtbRespuesta.Rows[0]["shipped"].ToString();
                    obOrderStateDTO.Paid = dtbRespuesta.Rows[0]["paid"].ToString();
                    obOrderStateDTO.Deleted = dtbRespuesta.Rows[0]["deleted"].ToString();
                }
            }
        }

        /// <summary>
        /// Looks for the module name "ValvaVan" first and "peldaza" second. On the first match, its
        /// id is saved to strIdEstadoPedidoTpv and the method returns true. False means neither
        /// state exists and nothing was saved.
        /// </summary>
        public Boolean cargarEstadoTpv()
        {
            //Inicialmente no existe
            obOrderStateDTO.Module_name = "ValvaVan";
            DataTable dtEstadoTpv = obOrderStateDAO.selectTpv(obOrderStateDTO.Module_name);
            if (dtEstadoTpv != null)
            {
                if (dtEstadoTpv.Rows.Count > 0)
                {
                    // The id is taken by position, from the first column of the first row, not by
                    // column name.
                    Properties.Settings.Default.strIdEstadoPedidoTpv = dtEstadoTpv.Rows[0].ItemArray[0].ToString();
                    Properties.Settings.Default.Save();

                    return true;
                }
            }

            obOrderStateDTO.Module_name = "peldaza";
            dtEstadoTpv = obOrderStateDAO.selectTpv(obOrderStateDTO.Module_name);

            //Inicialmente no existe
            if (dtEstadoTpv != null)
            {
                if (dtEstadoTpv.Rows.Count > 0)
                {
                    Properties.Settings.Default.strIdEstadoPedidoTpv = dtEstadoTpv.Rows[0].ItemArray[0].ToString();
                    Properties.Settings.Default.Save();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike cargarEstadoTpv, this method creates a missing state, so its result is then the
        /// outcome of crearEstadoParcialmenteEnviado.
        /// </summary>
        public Boolean cargarEstadoParcialmenteEnviado()
        {
            //Inicialmente no existe
            obOrderStateDTO.Module_name = "parcialmenteEnviado";
            DataTable dtEstadoTpv = obOrderStateDAO.selectTpv(obOrderStateDTO.Module_name);
            if (dtEstadoTpv != null)
            {
                if (dtEstadoTpv.Rows.Count > 0)
                {
                    Properties.Settings.Default.strIdParcialmenteEnviado = dtEstadoTpv.Rows[0].ItemArray[0].ToString();
                    Properties.Settings.Default.Save();

                    return true;
                }
            }
            return crearEstadoParcialmenteEnviado();
        }

        /// <summary>
        /// Saves the id to strIdEstadoPresupuesto only when the state is found. A false result
        /// leaves creation to the caller, for example through crearEstadoPresupuesto.
        /// </summary>
        public Boolean cargarEstadoPresupuesto()
        {
            //Inicialmente no existe
            obOrderStateDTO.Module_name = "LansatoBudget";
            DataTable dtEstadoTpv = obOrderStateDAO.selectTpv(obOrderStateDTO.Module_name);
            if (dtEstadoTpv != null)
            {
                if (dtEstadoTpv.Rows.Count > 0)
                {
                    Properties.Settings.Default.strIdEstadoPresupuesto = dtEstadoTpv.Rows[0].ItemArray[0].ToString();
                    Properties.Settings.Default.Save();

                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Searches for the lower-case module name "valvavan", the same name
        /// crearEstadoFacturacionExterna writes. A found id goes to strIdEstadoFacturacionExterna.
        /// </summary>
        public Boolean cargarEstadoFacturacionExterna()
        {
            //Inicialmente no existe
            obOrderStateDTO.Module_name = "valvavan";
            DataTable dtEstadoTpv = obOrderStateDAO.selectTpv(obOrderStateDTO.Module_name);
            if (dtEstadoTpv != null)
            {
                if (dtEstadoTpv.Rows.Count > 0)
                {
                    Properties.Settings.Default.strIdEstadoFacturacionExterna = dtEstadoTpv.Rows[0].ItemArray[0].ToString();
                    Properties.Settings.Default.Save();

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the id instead of saving it to settings. When no state exists, it creates one
        /// and returns the id that creation left in the DTO.
        /// </summary>
        public String cargarEstadoVencimientos()
        {
            //Inicialmente no existe
            obOrderStateDTO.Module_name = "pendienteVencimientos";
            DataTable dtEstadoTpv = obOrderStateDAO.selectTpv(obOrderStateDTO.Module_name);
            if (dtEstadoTpv != null)
            {
                if (dtEstadoTpv.Rows.Count > 0)
                {
                    return dtEstadoTpv.Rows[0].ItemArray[0].ToString();
                }
            }
            return crearEstadoPendienteVencimientos();
        }

        /// <summary>
        /// Sets the flags for the TPV sale state, names every language entry "Venta en TPV" and
        /// saves it.
        /// </summary>
        public void crearEstadoTpv()
        {
            #region "Estado del pedido"
            obOrderStateDTO.Hidden = "0";
            obOrderStateDTO.Invoice = "1";
            obOrderStateDTO.Logable = "1";
            obOrderStateDTO.Paid = "1";
            obOrderStateDTO.Send_email = "0";
            obOrderStateDTO.Shipped = "1";
            obOrderStateDTO.Unremovable = "1";
            obOrderStateDTO.Color = "#585858";
            obOrderStateDTO.Deleted = "0";
            obOrderStateDTO.Delivery = "0";
            obOrderStateDTO.Module_name = "ValvaVan";
            #endregion

            #region "Lenguajes del estado del pedido"
            foreach (ps_order_state_langDTO objEStado in lstOrderStateLangDTO)
            {
                objEStado.Name = "Venta en TPV";
            }
            #endregion

            guardar();
            // Saving does not touch settings, so this second lookup finds the new state by module
            // name and stores its id in strIdEstadoPedidoTpv.
            cargarEstadoTpv();
        }

        /// <summary>
        /// The new id is not written to settings here. A later cargarEstadoPresupuesto call finds
        /// it by the module name "LansatoBudget" and records it.
        /// </summary>
        public void crearEstadoPresupuesto()
        {
            #region "Estado del pedido"
            obOrderStateDTO.Hidden = "0";
            obOrderStateDTO.Invoice = "0";
            obOrderStateDTO.Logable = "0";
            obOrderStateDTO.Paid = "0";
            obOrderStateDTO.Send_email = "0";
            obOrderStateDTO.Shipped = "0";
            obOrderStateDTO.Unremovable = "1";
            obOrderStateDTO.Color = "#E6E6E6";
            obOrderStateDTO.Deleted = "0";
            obOrderStateDTO.Delivery = "0";
            obOrderStateDTO.Module_name = "LansatoBudget";
            #endregion

            #region "Lenguajes del estado del pedido"
            foreach (ps_order_state_langDTO objEStado in lstOrderStateLangDTO)
            {
                objEStado.Name = "Presupuesto";
            }
            #endregion

            guardar();
        }

        /// <summary>
        /// As with crearEstadoPresupuesto, the id is not saved here. cargarEstadoFacturacionExterna
        /// finds it by the module name "valvavan".
        /// </summary>
        public void crearEstadoFacturacionExterna()
        {
            #region "Estado del pedido"
            obOrderStateDTO.Hidden = "0";
            obOrderStateDTO.Invoice = "0";
            obOrderStateDTO.Logable = "1";
            obOrderStateDTO.Paid = "1";
            obOrderStateDTO.Send_email = "0";
            obOrderStateDTO.Shipped = "1";
            obOrderStateDTO.Unremovable = "1";
            obOrderStateDTO.Color = "#E6E6E6";
            obOrderStateDTO.Deleted = "0";
            obOrderStateDTO.Delivery = "1";
            obOrderStateDTO.Module_name = "valvavan";
            #endregion

            #region "Lenguajes del estado del pedido"
            foreach (ps_order_state_langDTO objEStado in lstOrderStateLangDTO)
            {
                objEStado.Name = "Facturación externa";
            }
            #endregion

            guardar();
        }

        /// <summary>
        /// Returns false when guardar fails. On success, guardar has already put the new id into
        /// the shared DTO, and that id is copied straight into strIdParcialmenteEnviado without a
        /// second lookup.
        /// </summary>
        public Boolean crearEstadoParcialmenteEnviado()
        {
            #region "Estado del pedido"
            obOrderStateDTO.Hidden = "0";
            obOrderStateDTO.Invoice = "0";
            obOrderStateDTO.Logable = "0";
            obOrderStateDTO.Paid = "1";
            obOrderStateDTO.Send_email = "0";
            obOrderStateDTO.Shipped = "0";
            obOrderStateDTO.Unremovable = "1";
            obOrderStateDTO.Color = "#2E64FE";
            obOrderStateDTO.Deleted = "0";
            obOrderStateDTO.Delivery = "0";
            obOrderStateDTO.Module_name = "parcialmenteEnviado";
            #endregion

            #region "Lenguajes del estado del pedido"
            foreach (ps_order_state_langDTO objEStado in lstOrderStateLangDTO)
            {
                objEStado.Name = "Parcialmente enviado";
            }
            #endregion

            if (!guardar())
            {
                return false;
            }

            Properties.Settings.Default.strIdParcialmenteEnviado = obOrderStateDTO.Id_order_state;
            Properties.Settings.Default.Save();
            return true;
        }

        public String crearEstadoPendienteVencimientos()
        {
            #region "Estado del pedido"
            obOrderStateDTO.Hidden = "0";
            obOrderStateDTO.Invoice = "0";
            obOrderStateDTO.Logable = "0";
            obOrderStateDTO.Paid = "0";
            obOrderStateDTO.Send_email = "0";
            obOrderStateDTO.Shipped = "1";
            obOrderStateDTO.Unremovable = "1";
            obOrderStateDTO.Color = "#DAA520";
            obOrderStateDTO.Deleted = "0";
            obOrderStateDTO.Delivery = "1";
            obOrderStateDTO.Module_name = "pendienteVencimientos";
            #endregion

            #region "Lenguajes del estado del pedido"
            foreach (ps_order_state_langDTO objEStado in lstOrderStateLangDTO)
            {
                objEStado.Name = "En espera de pago de vencimientos";
            }
            #endregion

            guardar();

            // The returned id is whatever guardar left in obOrderStateDTO.Id_order_state.
            return obOrderStateDTO.Id_order_state;
        }

        /// <summary>
        /// Guarda el registro actual
        /// </summary>
        /// <returns></returns>
        public bool guardar()
        {
            // An empty Deleted field marks the shared DTO as not filled in and raises
            // ErrorObjetoVacioException before any connection is opened. Every crear method sets
            // Deleted to "0", so its DTO passes this check.
            if ("" != obOrderStateDTO.Deleted)
            {
                try
                {
                    abrirConexion(false, false);
                    iniciarTransaccion();
                    // The value returned by the state insert becomes the new id, for example 42.
                    // It is copied into every language entry before their inserts, so all rows
                    // refer to state 42. Any exception rolls back the state and its language rows
                    // together.
                    obOrderStateDTO.Id_order_state = ejecutarComando(obOrderStateDAO.insert(obOrderStateDTO), true).ToString();
                    foreach (ps_order_state_langDTO objOrderState in lstOrderStateLangDTO)
                    {
                        objOrderState.Id_order_state = obOrderStateDTO.Id_order_state;
                        ejecutarComando(obOrderStateLangDAO.insert(objOrderState), true);
                    }

                    aceptarTransaccion();
                    return true;
                }
                catch (Exception exc)
                {
                    rechazarTransaccion();
                    MessageBox.Show(exc.Message);
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            else
            {
                throw new ErrorObjetoVacioException();
            }
        }
    }
}
