/*
 * Reads the prefixed attribute_group table and builds SQL text for writing to it, following the
 * same pattern as the attribute DAO. Reads open the connection, query and close it in finally, and
 * show the error and return null on failure. Writes return statements without running them. insert
 * assigns the next table-wide position first, and delete also passes its statement to
 * sincronizarDAO in embedded mode. The two summary reads join the language and shop tables and are
 * limited to the configured language and the selected shops.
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
    class ps_attribute_groupDAO:Accesobd
    {
        #region Metodos
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"attribute_group;", true);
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
                // The filter is on the primary id, so the ORDER BY only matters if several rows
                // share that id.
                DataTable tbLista = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "attribute_group WHERE id_attribute_group = '"+strId+"' ORDER BY position ASC;", true);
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
        /// Both joins are INNER, so a group with no name in strIdLang, or with no shop row among
        /// the selected shops, is left out. GROUP BY collapses the duplicates the shop join
        /// creates: a group in shops 1 and 2 would otherwise appear twice.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("select A.id_attribute_group, B.name from " 
                    + Settings.Default.strBDPrefix + "attribute_group as A INNER JOIN " + Settings.Default.strBDPrefix
                    + "attribute_group_lang as B ON B.id_attribute_group = A.id_attribute_group INNER JOIN " + Settings.Default.strBDPrefix
                    + "attribute_group_shop as C ON C.id_attribute_group = A.id_attribute_group WHERE B.id_lang = '"
                    + Settings.Default.strIdLang + "' AND C.id_shop in ("
                    + Settings.Default.strTiendasSeleccionadas
                    + ")  Group by A.id_attribute_group ORDER BY A.position;", true);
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
        /// Same query as selectResume, mapped into DTOs. sortedByName picks the order: true sorts
        /// by the translated B.name, false by A.position.
        /// </summary>
        public List<ps_attribute_groupDTO> selectResumeLista(bool sortedByName)
        {
            try
            {
                this.abrirConexion(false, false);
                List<ps_attribute_groupDTO> tbLista = Tools.ejecutaConsultaGenericoTabla<ps_attribute_groupDTO>(
                    "select A.id_attribute_group, B.name from " 
                    + Settings.Default.strBDPrefix + "attribute_group as A INNER JOIN " + Settings.Default.strBDPrefix
                    + "attribute_group_lang as B ON B.id_attribute_group = A.id_attribute_group INNER JOIN " + Settings.Default.strBDPrefix
                    + "attribute_group_shop as C ON C.id_attribute_group = A.id_attribute_group WHERE B.id_lang = '" +
                    Settings.Default.strIdLang + "' AND C.id_shop in ("
                    + Settings.Default.strTiendasSeleccionadas
                    + ")  Group by A.id_attribute_group ORDER BY " + (sortedByName? "B.name" : "A.position")+";");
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
        /// The position comes from get_next_position over the whole table, not per group, and is
        /// written into the caller's DTO before the text is built.
        /// </summary>
        public string insert(ps_attribute_groupDTO obNuevo)
        {
            obNuevo.Position = get_next_position();
            return "INSERT INTO `"
                 + Settings.Default.strBDPrefix
                 + "attribute_group` (`is_color_group`,`group_type`,`position`) VALUES('"
                 + obNuevo.Is_color_group
                 + "','" + obNuevo.Group_type
                 + "','" + obNuevo.Position
                 + "');";
        }

        /// <summary>
        /// Changes only is_color_group and group_type; position is never updated here, so
        /// reordering needs separate SQL.
        /// </summary>
        public string update(ps_attribute_groupDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "attribute_group` " +
                "set `is_color_group`='" + obActualizar.Is_color_group + "', `group_type`='" + obActualizar.Group_type + "' " +
                "where id_attribute_group= '" + obActualizar.Id_attribute_group + "';";
        }

        public string delete(string strId)
        {
            string strSQL = "DELETE FROM `" + Settings.Default.strBDPrefix + "attribute_group` where id_attribute_group= '" + strId + "';";
            // In embedded mode the DELETE is also recorded locally through sincronizarDAO before
            // being returned for execution.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO ob = new sincronizarDAO();
                ob.Inserta_deleteLocal(strSQL);
            }

            return strSQL;
        }

        /// <summary>
        /// True when any group in the table already uses this position; position is pasted
        /// unquoted.
        /// </summary>
        private bool exist_position(string position)
        {
            string strSQL = "SELECT `position` from " + ps_ + "attribute_group where `position` = " + position;
            List<string> lstPosition = Tools.ejecutaConsultaGenericoLista(strSQL);
            return lstPosition.Count > 0;
        }

        /// <summary>
        /// MAX(position)+1 over all groups: positions 0 to 6 give "7". An empty table gives NULL,
        /// and a null result becomes "0".
        /// </summary>
        public string get_next_position()
        {
            string strSQL = "SELECT MAX(`position`)+1 from " + ps_ + "attribute_group";
            string next_position = Tools.ejecutaConsultaGenericoCampo<string>(strSQL);
            if (next_position == null)
            {
                next_position = "0";
            }
            return next_position;
        }

        /// <summary>
        /// Captured at construction and used only by the position helpers.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
        #endregion
    }
}
