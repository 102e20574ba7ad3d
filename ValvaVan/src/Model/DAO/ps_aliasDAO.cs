/*
 * Reads and builds SQL for the alias table, whose rows carry alias, search and active columns.
 * Reads return a DataTable, or null after showing the error, and close the connection in finally.
 * insert and update only return SQL text.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.Model.DAO
{
    class ps_aliasDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "alias;", true);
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
        /// Looks up by id_alias, with no filter on active, so inactive entries are returned too.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "alias WHERE id_alias = '" + SqlTexto.Escapar(strId) + "' ;", true);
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
        /// id_alias is left out, so the database supplies it. Active is sent quoted like the text
        /// fields, and a null field becomes ''.
        /// </summary>
        public String insert(ps_aliasDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "alias` (`alias`,`search`,`active`) VALUES('" + SqlTexto.Escapar(obNuevo.Alias) + "','" + SqlTexto.Escapar(obNuevo.Search) + "','" + SqlTexto.Escapar(obNuevo.Active) + "');";
        }

        /// <summary>
        /// Updates all three columns on the row matching Id_alias.
        /// </summary>
        public String update(ps_aliasDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "alias` set `alias`='" + SqlTexto.Escapar(obActualizar.Alias) + "', `search`='" + SqlTexto.Escapar(obActualizar.Search) + "', `active`='" + SqlTexto.Escapar(obActualizar.Active) + "'  where `id_alias`= '" + SqlTexto.Escapar(obActualizar.Id_alias) + "';";
        }
       
    }
}
