/*
 * Reads the prefixed badge table and builds SQL text for inserting and updating it. Reads open the
 * connection, query and close it in finally, and show the error and return null on failure. insert
 * and update only return statements, and there is no delete.
 */
using System;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_badgeDAO:Accesobd
    {
        #region Metodos
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"badge;", true);
                return tbLista;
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
                // strId goes through SqlTexto.Escapar before it is quoted, unlike most id lookups
                // in these DAOs.
                DataTable tbLista = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "badge WHERE id_badge = '"+SqlTexto.Escapar(strId)+"' ;", true);
                return tbLista;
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
        /// The list writes id_ps_badge but not id_badge; id_badge is the key update uses in its
        /// WHERE.
        /// </summary>
        public string insert(ps_badgeDTO obNuevo)
        {
            string strSQLNuevo= "INSERT INTO `"
                 + Settings.Default.strBDPrefix
                 + "badge` (`id_ps_badge`,`type`,`id_group`,`group_position`,`scoring`,`validated`) VALUES('"
                 + obNuevo.Id_ps_badge
                 + "','" + obNuevo.Type
                 + "','" + obNuevo.Id_group
                 + "','" + obNuevo.Group_position
                 + "','" + obNuevo.Scoring
                 + "','" + obNuevo.Validated
                 + "');";
            return strSQLNuevo;
        }

        public string update(ps_badgeDTO obActualizar)
        {
            // Overwrites all six columns, including id_ps_badge, for the row whose id_badge
            // matches.
            string strSQL = "Update `" + Settings.Default.strBDPrefix + "badge` " +
                "set `id_ps_badge`='" + obActualizar.Id_ps_badge + "', `type`='" + obActualizar.Type + "', `id_group`='" + obActualizar.Id_group + "', `group_position`='" + obActualizar.Group_position + "', `scoring`='" + obActualizar.Scoring + "', `validated`='" + obActualizar.Validated + "'  where `id_badge`= '" + obActualizar.Id_badge + "';";
            return strSQL;
        }
        #endregion
    }
}
