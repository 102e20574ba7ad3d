/*
 * Maintains payment methods. The constructor either creates the table or runs the DAO's two alter
 * steps on an existing one, and the read methods return DataTables from the DAO. cargarIdToDTO
 * fills the public DTO with its own SQL, built with the settings prefix and escaped with
 * MySqlHelper.EscapeString. guardar, actualizar and eliminar each run one command inside a
 * transaction. A failed write rolls back, shows the message and returns false, and the connection
 * is closed in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Facturacion
{
    class CFormasDePago : ValvaVan.Model.BD.Accesobd
    {
        public ValvaVan.Model.Object.ps_in_payment_methodDTO obInPaymentMethodDTO;
        ValvaVan.Model.DAO.ps_in_payment_methodDAO obInPaymentMethodDAO;
        public CFormasDePago()
        {
            obInPaymentMethodDTO = new ValvaVan.Model.Object.ps_in_payment_methodDTO();
            obInPaymentMethodDAO = new ValvaVan.Model.DAO.ps_in_payment_methodDAO();
            // A new database gets the table created. An existing table instead gets alter and then
            // alter2 each time this controller is constructed.
            if (!obInPaymentMethodDAO.exist())
            {
                obInPaymentMethodDAO.create();
            }
            else
            {
                obInPaymentMethodDAO.alter();
                obInPaymentMethodDAO.alter2();
            }

        }
        public DataTable cargar()
        {
            DataTable table = obInPaymentMethodDAO.select();
            return table;
        }
        public DataTable cargarResumen()
        {
            DataTable table = obInPaymentMethodDAO.selectResume();
            return table;
        }
        /// <summary>
        /// The filter defaults to an empty string and is passed to the DAO unchanged.
        /// </summary>
        public DataTable cargarFormasPago(String filtro="")
        {
            DataTable table = obInPaymentMethodDAO.selectFormasPago(filtro);
            return table;
        }
        public DataTable cargarResumenTpv()
        {
            DataTable table = obInPaymentMethodDAO.selectResumeTPV();
            return table;
        }
        public DataTable cargar(string strId)
        {
            DataTable table = obInPaymentMethodDAO.select(strId);
            return table;
        }

        /// <summary>
        /// The given id is matched against id_payment_method. There is no try block, so a query
        /// error reaches the caller, and the method returns true whenever nothing throws.
        /// </summary>
        public Boolean cargarIdToDTO(String strIdBankAccount)
        {
            String sql = "SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "in_payment_method WHERE id_payment_method = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(strIdBankAccount ?? "") + "' ;";
            obInPaymentMethodDTO = ejecutaConsultaGenericoObjeto<ValvaVan.Model.Object.ps_in_payment_methodDTO>(sql);
            return true;
        }
        /// <summary>
        /// Opens the connection before the DAO check and closes it in finally. Errors also return
        /// false after a message, so false can mean either that the check found nothing or that it
        /// failed.
        /// </summary>
        public Boolean existeFormaPagoEfectivo()
        {
            try
            {
                abrirConexion(false, false);
                return obInPaymentMethodDAO.existFormaPagoEfectivo();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
        public Boolean guardar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The value the insert returns is stored as the payment method id on the DTO.
                obInPaymentMethodDTO.Id_payment_method = ejecutarComando(obInPaymentMethodDAO.insert(obInPaymentMethodDTO), true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
        public Boolean actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInPaymentMethodDAO.update(obInPaymentMethodDTO), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
        public Boolean eliminar(String strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obInPaymentMethodDAO.delete(strId), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally { cerrarConexion(); }
        }
    }
}
