/*
 * Reads and writes the risk table, whose rows carry a percent and a color. Every method opens a
 * connection through BD.Accesobd and closes it in finally. Reads return a DataTable, or null after
 * showing the error. Writes execute one command between iniciarTransaccion and aceptarTransaccion,
 * call rechazarTransaccion on any exception and report the outcome as a bool.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_riskDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns all risk rows. The table is produced before the finally block closes the
                // connection.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "risk;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns the row whose id_risk equals strId, quoted in the WHERE clause.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "risk WHERE id_risk = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Writes percent and color only. id_risk is not in the column list.
        /// </summary>
        public bool insert(ps_riskDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Percent is concatenated between single quotes. Color first passes through
                // SqlTexto.Escapar.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "risk` (`percent`,`color`) VALUES('" + obNuevo.Percent + "','" + SqlTexto.Escapar(obNuevo.Color) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Replaces percent and color on the row matched by Id_risk.
        /// </summary>
        public bool update(ps_riskDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "risk` set `percent`='" + obActualizar.Percent + "', `color`='" + SqlTexto.Escapar(obActualizar.Color) + "'  where `id_risk`= '" + obActualizar.Id_risk + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion pairs with iniciarTransaccion before the message box and
                // false.
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
    }
}
