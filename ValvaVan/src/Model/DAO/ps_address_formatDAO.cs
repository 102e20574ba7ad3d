/*
 * Reads and builds SQL for the address_format table, which holds a format value keyed by country.
 * Both reads open a connection and return a DataTable, or on error show the message and return
 * null, and the connection is closed in finally either way. insert and update only return
 * statement strings for the caller to run.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.Model.DAO
{
    class ps_address_formatDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "address_format;", true);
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
        /// Filters by id_country rather than by an id of its own, so the string passed must be a
        /// country id.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "address_format WHERE id_country = '" + SqlTexto.Escapar(strId) + "' ;", true);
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

        public String insert(ps_address_formatDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "address_format` (`id_country`,`format`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_country) + "','" + SqlTexto.Escapar(obNuevo.Format) + "');";
        }

        /// <summary>
        /// Only format is changed; id_country serves as the key and cannot be altered through this
        /// method.
        /// </summary>
        public String update(ps_address_formatDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "address_format` set `format`='" + SqlTexto.Escapar(obActualizar.Format) + "'  where `id_country`= '" + SqlTexto.Escapar(obActualizar.Id_country) + "';";
        }
       
    }
}
