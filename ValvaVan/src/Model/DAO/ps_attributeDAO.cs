/*
 * Reads the prefixed attribute table and builds SQL text for writing to it. Each read opens a
 * connection through the inherited Accesobd helpers, runs one query and always closes the
 * connection in finally. On any exception a read shows the message in a box and returns null.
 * insert, update and delete execute nothing themselves: they return the statement for the caller
 * to run, except that insert first queries the next free position in the attribute's group. delete
 * also passes its statement to sincronizarDAO when the embedded setting is on.
 */
using System;
using System.Collections.Generic;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_attributeDAO:Accesobd
    {
        #region Metodos
        /// <summary>
        /// Returns every row of the attribute table; a null result means the query threw and the
        /// user has already seen the message.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"attribute;", true);
                return tbLista;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                // Runs on every path, including after the catch has returned null, so the
                // connection opened above never stays open.
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Filters on id_attribute with strId placed between single quotes, so the result holds at
        /// most the rows with that id.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "attribute WHERE id_attribute = '"+strId+"' ;", true);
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
        /// strId is an attribute group id here, not an attribute id. The LEFT JOIN keeps attributes
        /// with no name in Settings.Default.strIdLang, giving them a null name. EXISTS keeps only
        /// attributes with an attribute_shop row for one of the selected shops. Rows come out in
        /// position order.
        /// </summary>
        public DataTable selectResume(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // strTiendasSeleccionadas is pasted unquoted inside IN (...), so it must be a
                // comma list of shop ids such as "1,2". An empty value yields "IN ()", which MySQL
                // rejects, so control lands in the catch and null is returned.
                string strSQL = "SELECT SQL_CALC_FOUND_ROWS a.id_attribute , b.name FROM `"
                    + Settings.Default.strBDPrefix + "attribute` a LEFT JOIN `"
                    + Settings.Default.strBDPrefix + "attribute_lang` b ON (b.`id_attribute` = a.`id_attribute` AND b.`id_lang` = "
                    + Settings.Default.strIdLang + ") WHERE 1 AND a.`id_attribute_group` = '"
                    + strId + "' AND EXISTS ( SELECT 1 FROM `"
                    + Settings.Default.strBDPrefix + "attribute_shop` sa WHERE a.id_attribute = sa.id_attribute AND sa.id_shop IN ("
                    + Settings.Default.strTiendasSeleccionadas + ") ) ORDER BY a.`position`";
                DataTable tbLista = this.ejecutarConsulta(strSQL, true);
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
        /// Builds the same SQL as selectResume but maps rows into ps_attributeDTO objects through
        /// Tools.ejecutaConsultaGenericoTabla, so a change to either query should be copied to the
        /// other.
        /// </summary>
        public List<ps_attributeDTO> selectResumenLista(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                string strSQL = "SELECT SQL_CALC_FOUND_ROWS a.id_attribute , b.name FROM `"
                    + Settings.Default.strBDPrefix + "attribute` a LEFT JOIN `"
                    + Settings.Default.strBDPrefix + "attribute_lang` b ON (b.`id_attribute` = a.`id_attribute` AND b.`id_lang` = "
                    + Settings.Default.strIdLang + ") WHERE 1 AND a.`id_attribute_group` = '"
                    + strId + "' AND EXISTS ( SELECT 1 FROM `"
                    + Settings.Default.strBDPrefix + "attribute_shop` sa WHERE a.id_attribute = sa.id_attribute AND sa.id_shop IN ("
                    + Settings.Default.strTiendasSeleccionadas + ") ) ORDER BY a.`position`";
                List<ps_attributeDTO> tbLista = Tools.ejecutaConsultaGenericoTabla<ps_attributeDTO>(strSQL);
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
        /// Read once when the DAO is constructed and used only by the position helpers; the other
        /// methods read the setting on every call.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;

        /// <summary>
        /// Side effect: the caller's DTO gets its Position overwritten before the statement is
        /// built. The position query runs now, even though the INSERT itself only runs when the
        /// caller executes the returned text.
        /// </summary>
        public string insert(ps_attributeDTO obNuevo)
        {
            obNuevo.Position = get_next_position(obNuevo.Id_attribute_group);

            string strSQLNuevo = "INSERT INTO `"
                 + Settings.Default.strBDPrefix
                 + "attribute` (`id_attribute_group`,`color`,`position`) VALUES('"
                 + obNuevo.Id_attribute_group
                 + "','" + obNuevo.Color
                 + "','" + obNuevo.Position
                 + "');";
            return strSQLNuevo;
        }

        /// <summary>
        /// Writes id_attribute_group, color and position from the DTO, keyed on id_attribute;
        /// unlike insert, it takes the position as given.
        /// </summary>
        public string update(ps_attributeDTO obActualizar)
        {
            string strSQL = "Update `" + Settings.Default.strBDPrefix + "attribute` " +
                "set `id_attribute_group`='" + obActualizar.Id_attribute_group + "', `color`='" + obActualizar.Color + "', `position`='" + obActualizar.Position + "' " +
                " where `id_attribute`= '" + obActualizar.Id_attribute + "';";
            return strSQL;
        }

        public string delete(string strId)
        {
            string strSQL = "DELETE FROM `" + Settings.Default.strBDPrefix + "attribute` where id_attribute= '" + strId + "';";
            // In embedded mode the same DELETE text is also recorded through
            // sincronizarDAO.Inserta_deleteLocal; the caller must still execute the returned
            // statement.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO ob = new sincronizarDAO();
                ob.Inserta_deleteLocal(strSQL);
            }

            return strSQL;
        }

        /// <summary>
        /// Computes MAX(position)+1 within one group, so positions 0, 1 and 4 give "5". For a group
        /// with no rows, MAX is NULL and a null helper result becomes "0", which makes the first
        /// attribute's position 0. id_attribute_group is unquoted, so it must be numeric text.
        /// </summary>
        public string get_next_position(string id_attribute_group)
        {
            string strSQL = "SELECT MAX(`position`)+1 from " + ps_ + "attribute where id_attribute_group = " + id_attribute_group;
            string next_position = Tools.ejecutaConsultaGenericoCampo<string>(strSQL);
            if (next_position == null)
            {
                next_position = "0";
            }
            return next_position;
        }

        /// <summary>
        /// True when at least one row of the group already holds the given position; both arguments
        /// are pasted unquoted.
        /// </summary>
        private bool exist_position(string id_attribute_group, string position)
        {
            string strSQL = "SELECT `position` from " + ps_ + "attribute where id_attribute_group = " + id_attribute_group + " AND `position` = " + position;
            List<string> lstPosition = Tools.ejecutaConsultaGenericoLista(strSQL);
            return lstPosition.Count > 0;
        }
        #endregion
    }
}
