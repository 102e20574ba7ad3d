/*
 * Gives the equivalence-surcharge screen one DTO and DAO pair each for the surcharge table, its
 * order links and its customer links. Only cargar reaches the database, returning
 * ps_recargo_eqDAO.select as a DataTable.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

namespace ValvaVan.Controller.Localizacion
{
    class CRecargoEquivalencia : Accesobd
    {
        /*======================================================================================*/
        public ps_recargo_eqDTO obRecargoEqDTO;
        private ps_recargo_eqDAO obRecargoEqDAO;
        /*======================================================================================*/
        public ps_recargo_eq_ordersDTO obRecargoEqOrderDTO;
        private ps_recargo_eq_ordersDAO obRecargoEqOrderDAO;
        /*======================================================================================*/
        public ps_recargo_eq_customersDTO obRecargoEqCustomerDTO;
        private ps_recargo_eq_customersDAO obRecargoEqCustomerDAO;

        /*======================================================================================*/
        public CRecargoEquivalencia()
        {
            // All three pairs are created up front, so the public DTO fields are never null after
            // construction.
            obRecargoEqDTO = new ps_recargo_eqDTO();
            obRecargoEqDAO = new ps_recargo_eqDAO();

            obRecargoEqOrderDTO = new ps_recargo_eq_ordersDTO();
            obRecargoEqOrderDAO = new ps_recargo_eq_ordersDAO();

            obRecargoEqCustomerDTO = new ps_recargo_eq_customersDTO();
            obRecargoEqCustomerDAO = new ps_recargo_eq_customersDAO();
        }
        /*======================================================================================*/
        public DataTable cargar()
        {
            return obRecargoEqDAO.select();
        }
        /*======================================================================================*/
        public bool guardar()
        {
            // Returns false without opening a connection or sending a command, which is the same
            // result the other controllers give when a write fails.
            return false;
        }
        /*======================================================================================*/
        public bool actualizar()
        {
            // Returns false without touching the database, like guardar.
            return false;
        }
        /*======================================================================================*/
        public bool eliminar(string strId)
        {
            // strId is not read; the method returns false at once.
            return false;
        }
    }
}
