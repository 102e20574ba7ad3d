/*
 * Reads and builds SQL for the advice table. The two reads open a connection and return a
 * DataTable, or show the error in a MessageBox and return null, and the connection is closed in
 * finally. insert and update return statement text only, with each value escaped and quoted.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.Model.DAO
{
    class ps_adviceDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "advice;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Matches on id_advice, a different column from the id_ps_advice value that insert and
        /// update write.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "advice WHERE id_advice = '" + SqlTexto.Escapar(strId) + "' ;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// id_advice is not in the column list, so its value is left to the database; any null
        /// property is written as ''.
        /// </summary>
        public String insert(ps_adviceDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "advice` (`id_ps_advice`,`id_tab`,`ids_tab`,`validated`,`location`,`selector`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_ps_advice) + "','" + SqlTexto.Escapar(obNuevo.Id_tab) + "','" + SqlTexto.Escapar(obNuevo.Ids_tab) + "','" + SqlTexto.Escapar(obNuevo.Validated) + "','" + SqlTexto.Escapar(obNuevo.Location) + "','" + SqlTexto.Escapar(obNuevo.Selector) + "');";
        }

        /// <summary>
        /// Rewrites every other column, id_ps_advice included, on the row whose id_advice matches.
        /// </summary>
        public String update(ps_adviceDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "advice` set `id_ps_advice`='" + SqlTexto.Escapar(obActualizar.Id_ps_advice) + "', `id_tab`='" + SqlTexto.Escapar(obActualizar.Id_tab) + "', `ids_tab`='" + SqlTexto.Escapar(obActualizar.Ids_tab) + "', `validated`='" + SqlTexto.Escapar(obActualizar.Validated) + "', `location`='" + SqlTexto.Escapar(obActualizar.Location) + "', `selector`='" + SqlTexto.Escapar(obActualizar.Selector) + "'  where `id_advice`= '" + SqlTexto.Escapar(obActualizar.Id_advice) + "';";
        }
       
    }
}
