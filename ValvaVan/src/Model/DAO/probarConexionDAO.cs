/*
 * Checks that the database answers by opening a connection and running a select on the prefixed
 * access table, returning true on success.
 */
using System;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class probarConexionDAO: Accesobd
    {
        // mostrar todos
        public bool select()
        {
             bool estado = true;
            try
            {
                abrirConexion();
                ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "access;", true);
                return estado;
            }
            catch (Exception error)
            {
                // Any failure, including opening the connection, is shown to the user and turns
                // the result false; the finally block still closes the connection.
                MessageBox.Show(error.Message);
                estado = false;
                return estado;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
