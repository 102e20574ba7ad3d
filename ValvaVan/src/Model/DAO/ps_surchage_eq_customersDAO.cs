/*
 * Keeps an active flag per customer in the prefixed surchage_eq_customers table, keyed by
 * id_customer. Every method, reads included, runs its statement at once and then records the same
 * SQL text through the shared obIdx_logDAO. The log gets the employee id from
 * Settings.Default.strIdEmpleado, the customer id and a label. Exceptions are swallowed: writes
 * fail silently, select returns null and the existence checks return false, so an error looks the
 * same as a customer without a row.
 */
using System;
using System.Data;
using ValvaVan.Model.BD;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_surchage_eq_customersDAO : Accesobd
    {
        /// <summary>
        /// Runs the INSERT through ejecutarConsulta. strIdCustomer and recargo are placed unquoted,
        /// so both must be numeric text, for example "15" and "1".
        /// </summary>
        public void insert(String strIdCustomer, String recargo)
        {
            DataTable dtCantidad = new DataTable();
            try
            {
                abrirConexion(false);
                ejecutarConsulta("INSERT INTO " + Settings.Default.strBDPrefix + "surchage_eq_customers (`id_customer`, `active`) VALUES ("+ strIdCustomer + ","+ recargo + ")", true);
                // The log entry is written only after the statement has run without throwing.
                obIdx_logDAO.insert(Settings.Default.strIdEmpleado, strIdCustomer, "INSERT INTO " + Settings.Default.strBDPrefix + "surchage_eq_customers (`id_customer`, `active`) VALUES (" + strIdCustomer + "," + recargo + ")", "ps_surchage_eq_customersDAO insert");
                cerrarConexion();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets active to recargo for an existing row. A customer with no row gets none from this
        /// call, so insert is needed first; existeClienteConRecargo tells which case applies.
        /// </summary>
        public void update(String strIdCustomer, String recargo)
        {
            DataTable dtCantidad = new DataTable();
            try
            {
                abrirConexion(false);
                ejecutarConsulta("UPDATE " + Settings.Default.strBDPrefix + "surchage_eq_customers SET  `active` = " + recargo + " WHERE `id_customer` = " + strIdCustomer, true);
                obIdx_logDAO.insert(Settings.Default.strIdEmpleado, strIdCustomer, "UPDATE " + Settings.Default.strBDPrefix + "surchage_eq_customers SET  `active` = " + recargo + " WHERE `id_customer` = " + strIdCustomer, "ps_surchage_eq_customersDAO");
                cerrarConexion();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Removes the customer's row outright rather than clearing active, so
        /// existeClienteConRecargo returns false afterwards.
        /// </summary>
        public void delete(String strIdCustomer)
        {
            DataTable dtCantidad = new DataTable();
            try
            {
                abrirConexion(false);
                ejecutarConsulta("DELETE FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = " + strIdCustomer, true);
                obIdx_logDAO.insert(Settings.Default.strIdEmpleado, strIdCustomer, "DELETE FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = " + strIdCustomer, "ps_surchage_eq_customersDAO delete");
                cerrarConexion();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the customer's rows: empty when none exist, null on any exception.
        /// </summary>
        public DataTable select(String strIdCustomer)
        {
            DataTable dtCantidad = new DataTable();
            try
            {
                abrirConexion(false);
                dtCantidad = ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = " + strIdCustomer, true);
                obIdx_logDAO.insert(Settings.Default.strIdEmpleado, strIdCustomer, "SELECT * FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = " + strIdCustomer,"ps_surchage_eq_customersDAO select");
                cerrarConexion();
                return dtCantidad;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true when any row exists for the customer, whatever active holds. Here the id is
        /// quoted, unlike in insert, update and delete.
        /// </summary>
        public bool existeClienteConRecargo(String strIdCustomer)
        {
            DataTable dtCantidad = new DataTable();
            try
            {
                abrirConexion(false);
                dtCantidad = ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = '" + strIdCustomer + "'", true);
                obIdx_logDAO.insert(Settings.Default.strIdEmpleado, strIdCustomer, "SELECT * FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = '" + strIdCustomer + "'", "ps_surchage_eq_customersDAO existeClienteConRecargo");
                cerrarConexion();
                if (dtCantidad.Rows.Count == 0) { return false;}
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Returns true only when a row for the customer has active equal to '1'.
        /// </summary>
        public bool existeClienteConRecargoActivado(String strIdCustomer)
        {
            DataTable dtCantidad = new DataTable();

            try
            {
                abrirConexion(false);
                dtCantidad = ejecutarConsulta("SELECT * FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = '"+ strIdCustomer + "' AND `active` = '1'", true);
                obIdx_logDAO.insert(Settings.Default.strIdEmpleado, strIdCustomer, "SELECT * FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = '" + strIdCustomer + "' AND `active` = '1'", "ps_surchage_eq_customersDAO existeClienteConRecargoActivado");
                cerrarConexion();
                if (dtCantidad.Rows.Count == 0) { return false; }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        } 
        /// <summary>
        /// Runs the same check on the local database through abrirConexionLocal and
        /// ejecutarConsultaLocal; the log entry still goes through obIdx_logDAO.
        /// </summary>
        public bool existeClienteConRecargoActivadoLocal(String strIdCustomer)
        {
            DataTable dtCantidad = new DataTable();

            try
            {
                abrirConexionLocal();
                dtCantidad = ejecutarConsultaLocal("SELECT * FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = '" + strIdCustomer + "' AND `active` = '1'");
                obIdx_logDAO.insert(Settings.Default.strIdEmpleado, strIdCustomer, "SELECT * FROM " + Settings.Default.strBDPrefix + "surchage_eq_customers WHERE `id_customer` = '" + strIdCustomer + "' AND `active` = '1'", "ps_surchage_eq_customersDAO existeClienteConRecargoActivadoLocal");
                cerrarConexion();
                if (dtCantidad.Rows.Count == 0) { return false; }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Created once per DAO instance and shared by every method to record each statement.
        /// </summary>
        ps_idx_logDAO obIdx_logDAO = new ps_idx_logDAO();
    }
}
