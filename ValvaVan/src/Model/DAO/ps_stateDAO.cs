/*
 * Queries the prefixed state table and builds statements for it. The select methods open a
 * connection, run a query and close it in finally, returning null after showing any error.
 * selectResume joins states to the zone table to get each zone's name. insert, update, updateState
 * and delete do not touch the database themselves; they return SQL text for the caller to execute.
 * delete also passes its statement to sincronizarDAO when the blIsEmbedded setting is on.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_stateDAO: Accesobd
    {
        public DataTable select() {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "state;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
                // LIMIT 1 caps the result at one row, even if id_state matched several.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "state WHERE id_state = '" + escapar(strId) + "' LIMIT 1;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns only the id_zone column for the given state, with at most one row.
        /// </summary>
        public DataTable selectZone(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT `id_zone` from " + Settings.Default.strBDPrefix + "state WHERE id_state = '" + escapar(strId) + "' LIMIT 1;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Despite the parameter name, strId is matched against id_country. The result lists
        /// id_state and name for every state of that country, sorted alphabetically by name.
        /// </summary>
        public DataTable selectName(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT `id_state`,`name` from " + Settings.Default.strBDPrefix + "state WHERE `id_country`= '"+ escapar(strId) + "' ORDER BY `name` ASC;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns only the name of one state, with at most one row.
        /// </summary>
        public DataTable stateName(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT `name` from "+ Settings.Default.strBDPrefix + "state WHERE `id_state`= '" + escapar(strId) + "' LIMIT 1;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public DataTable selectResume()
        {
            try
            {
                this.abrirConexion(false, false);
                // The comma join with B.id_zone = A.id_zone behaves as an inner join, so a state
                // whose id_zone has no row in the zone table is left out. The zone name is
                // returned under the column alias zone, and rows are ordered by id_state.
                return this.ejecutarConsulta("select A.id_state,A.name,A.iso_code,B.name AS 'zone',A.active from " +
                    Settings.Default.strBDPrefix + "state as A, " +
                    Settings.Default.strBDPrefix + "zone as B where "+
                    " B.id_zone = A.id_zone ORDER BY A.id_state; " , true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Builds the INSERT but does not run it. id_state is omitted from the columns, and the
        /// caller must execute the string and handle any error.
        /// </summary>
        public string insert(ps_stateDTO obNuevo)
        {
            String QueryInsert = "INSERT INTO `" + Settings.Default.strBDPrefix + "state` (`id_country`,`id_zone`,`name`,`iso_code`,`tax_behavior`,`active`) VALUES('" + escapar(obNuevo.Id_country) + "','" + escapar(obNuevo.Id_zone) + "','" + escapar(obNuevo.Name) + "','" + escapar(obNuevo.Iso_code) + "','" + escapar(obNuevo.Tax_behavior) + "','" + escapar(obNuevo.Active) + "');";
            return QueryInsert;
        }
        /// <summary>
        /// Returns an UPDATE that rewrites every data column of the state identified by Id_state.
        /// </summary>
        public string update(ps_stateDTO obActualizar)
        {
            String QueryUpdate = "Update `" + Settings.Default.strBDPrefix + "state` set `id_country`='" + escapar(obActualizar.Id_country) + "', `id_zone`='" + escapar(obActualizar.Id_zone) + "', `name`='" + escapar(obActualizar.Name) + "', `iso_code`='" + escapar(obActualizar.Iso_code) + "', `tax_behavior`='" + escapar(obActualizar.Tax_behavior) + "', `active`='" + escapar(obActualizar.Active) + "'  where `id_state`= '" + escapar(obActualizar.Id_state) + "';";
            return QueryUpdate;
        }
        /// <summary>
        /// Produces an UPDATE that changes only the active flag of one state and leaves the other
        /// columns untouched.
        /// </summary>
        public string updateState(ps_stateDTO obActualizar)
        {
            String QueryUpdate = "Update `" + Settings.Default.strBDPrefix + "state` set `active`='" + escapar(obActualizar.Active) + "'  where `id_state`= '" + escapar(obActualizar.Id_state) + "';";
            return QueryUpdate;
        }
        public string delete(string strId)
        {
            String QueryBorrar = "DELETE from `" + Settings.Default.strBDPrefix + "state` WHERE id_state = '" + escapar(strId) + "' ;";
            // When embedded, the DELETE text is also handed to sincronizarDAO.Inserta_deleteLocal.
            // The same string is returned either way.
            if (Settings.Default.blIsEmbedded)
            {
                 sincronizarDAO Sincronizacion = new sincronizarDAO();
                Sincronizacion.Inserta_deleteLocal(QueryBorrar);
            }
            return QueryBorrar;
        }
        /// <summary>
        /// Null becomes an empty string before MySqlHelper.EscapeString escapes quotes for the
        /// single-quoted literals above.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
