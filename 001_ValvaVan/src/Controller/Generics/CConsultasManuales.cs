using System;
using System.Windows.Forms;

namespace ValvaVan.Controller.Generics
{
    class CConsultasManuales : ValvaVan.Model.BD.Accesobd
    {

        public bool ejecutarComando(String strComando)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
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
