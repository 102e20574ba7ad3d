/*
 * Runs ad hoc SQL on the inherited Accesobd connection. consultar returns the rows of a
 * parameterized query. ejecutarComando and ejecutarConsulta run one statement each, report success
 * as a boolean, show any exception text in a message box and close the connection in every case.
 */
using System;
using System.Windows.Forms;

namespace ValvaVan.Controller.Generics
{
    class CConsultasManuales : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>Runs a query whose values go as parameters (:p0, :p1, ...) and returns its rows.</summary>
        public System.Data.DataTable consultar(string strSql, params object[] valores)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, strSql, valores);
        }


        public bool ejecutarComando(String strComando)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // This call resolves to the inherited two-argument ejecutarComando, not to this
                // method, so there is no recursion. The commit runs only if that call does not
                // throw.
                ejecutarComando(strComando, true);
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


        public bool ejecutarConsulta(String strConsulta)
        {
            try
            {
                abrirConexion(false, false);
                // The query result is discarded and no transaction is opened, so true only means
                // that no exception was raised.
                ejecutarConsulta(strConsulta, true);
                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
