/*
 * Reads the shop's customer groups and builds the SQL that changes them. Table names are the
 * configured strBDPrefix followed by "group" or "group_lang". The select methods run their query
 * between abrirConexion and cerrarConexion and return a DataTable. On failure they show the
 * exception text in a message box and return null. insert, update, updateInline, delete and
 * getById execute nothing: they only return SQL text, so the caller must run it. In embedded mode
 * delete also passes its statement to sincronizarDAO before returning it.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_groupDAO : Accesobd
    {

        #region Metodos Ctrl
        /// <summary>
        /// Joins each group with its name row for the configured language id (strIdLang), so a
        /// group with no name in that language is left out. DISTINCT removes repeated rows produced
        /// by the join.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT DISTINCT A.`id_group`,B.`name`,A.`reduction`,A.`price_display_method`,A.`show_prices`,A.`date_add` FROM `" + Properties.Settings.Default.strBDPrefix + "group` AS A, `" + Properties.Settings.Default.strBDPrefix + "group_lang` AS B WHERE A.`id_group` = B.`id_group` AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + ";",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                // Because this sits in finally, it runs after a successful return and also after
                // the catch has shown an error.
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Any filtro other than "tarifas" is appended straight after the language id, so it has to
        /// continue the WHERE clause. With strIdLang 1 and filtro " AND A.`id_group` &gt; 2" the
        /// query ends "B.`id_lang` = 1 AND A.`id_group` &gt; 2". An empty filtro leaves only the
        /// language filter.
        /// </summary>
        public DataTable selectPorGrupo(string filtro)
        {
            try
            {
                this.abrirConexion(false, false);
                // For "tarifas", only groups that also have a row in ps_lansato_rates_group are
                // listed. That table's name is written out in full, not built from strBDPrefix.
                if (filtro == "tarifas")
                    return this.ejecutarConsulta("SELECT DISTINCT A.`id_group`,B.`name`,A.`reduction`,A.`price_display_method`,A.`show_prices`,A.`date_add` FROM `" + Properties.Settings.Default.strBDPrefix + "group` AS A, `" + Properties.Settings.Default.strBDPrefix + "group_lang` AS B, `ps_lansato_rates_group` AS C WHERE A.`id_group` = B.`id_group` AND B.`id_lang` = " + Properties.Settings.Default.strIdLang +" AND A.`id_group` = C.`id_group`", true);
                else
                    return this.ejecutarConsulta("SELECT DISTINCT A.`id_group`,B.`name`,A.`reduction`,A.`price_display_method`,A.`show_prices`,A.`date_add` FROM `" + Properties.Settings.Default.strBDPrefix + "group` AS A, `" + Properties.Settings.Default.strBDPrefix + "group_lang` AS B WHERE A.`id_group` = B.`id_group` AND B.`id_lang` = " + Properties.Settings.Default.strIdLang + filtro,true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
         /// <summary>
         /// Returns at most one row (LIMIT 1) holding the group's reduction column, or an empty
         /// table when no group has that id. strIdGroup goes through SqlTexto.Escapar and is
         /// quoted.
         /// </summary>
         public DataTable selectGroupReduction(string strIdGroup)
         {
             try
             {
                 this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT `reduction` from `" + Properties.Settings.Default.strBDPrefix + "group` WHERE `id_group` = '" + SqlTexto.Escapar(strIdGroup) + "' LIMIT 1; ",true);
             }
             catch (Exception x)
             {
                 MessageBox.Show(x.Message);
                 return null;
             }
             finally
             {
                 this.cerrarConexion();
             }
         }
          /// <summary>
          /// Loads every column of the group whose id matches strId, without the language name.
          /// </summary>
          public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from `" + Properties.Settings.Default.strBDPrefix + "group` WHERE id_group = '" + SqlTexto.Escapar(strId) + "' ;",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
          /// <summary>
          /// Builds the insert text but does not run it. id_group is not among the supplied
          /// columns.
          /// </summary>
          public string insert(ps_groupDTO obNuevo)
        {
            // show_prices is stored as "1" only when the DTO holds exactly "True" or "1". The
            // match is case-sensitive, so "true", "False", "" or null all become "0".
            string Show_prices="0";
            if (obNuevo.Show_prices == "True" || obNuevo.Show_prices == "1")
            {
                Show_prices = "1";
            }
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "group` (`reduction`,`price_display_method`,`show_prices`,`date_add`,`date_upd`) VALUES('" + obNuevo.Reduction + "','" + obNuevo.Price_display_method + "','" + Show_prices + "','" + obNuevo.Date_add + "','" + obNuevo.Date_upd + "');";
        }
        /// <summary>
        /// Rewrites every editable column of the row with Id_group, date_add included. The returned
        /// text must be executed by the caller.
        /// </summary>
        public string update(ps_groupDTO obActualizar)
        {
            string Show_prices="0";
            if (obActualizar.Show_prices == "True" || obActualizar.Show_prices == "1")
            {
                Show_prices = "1";
            }
            return "Update `" + Properties.Settings.Default.strBDPrefix + "group` set `reduction`='" + obActualizar.Reduction + "', `price_display_method`='" + obActualizar.Price_display_method + "', `show_prices`='" + Show_prices + "', `date_add`='" + obActualizar.Date_add + "', `date_upd`='" + obActualizar.Date_upd + "'  where `id_group`= '" + obActualizar.Id_group + "';";
        }

        /// <summary>
        /// Works like update but leaves date_add and date_upd untouched. It changes only reduction,
        /// price_display_method and show_prices, using the same "True"/"1" rule.
        /// </summary>
        public string updateInline(ps_groupDTO obActualizar)
        {
            string Show_prices="0";
            if (obActualizar.Show_prices == "True" || obActualizar.Show_prices == "1")
            {
                Show_prices = "1";
            }
            return "Update `" + Properties.Settings.Default.strBDPrefix + "group` set `reduction`='" + obActualizar.Reduction + "', `price_display_method`='" + obActualizar.Price_display_method + "', `show_prices`='" + Show_prices + "' where `id_group`= '" + obActualizar.Id_group + "';";
        }

        /// <summary>
        /// Deletes by id_group only, so Id_group is the only field of the DTO that is read.
        /// </summary>
        public string delete(ps_groupDTO obActualizar)
        {
            string consulta = "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "group` where `id_group`= '" + obActualizar.Id_group + "';";
            // In embedded mode the same statement is passed to sincronizarDAO.Inserta_deleteLocal
            // before it is returned. The caller still has to run it.
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sincronizar = new sincronizarDAO();
                sincronizar.Inserta_deleteLocal(consulta);
            }
            return consulta;
        }
        /// <summary>
        /// Only builds the select text for strId, whereas select(string) runs a similar query. If
        /// building the string throws, the catch shows the message and returns null.
        /// </summary>
        public string getById(string strId)
        {
            try
            {

                return "SELECT * from `" + Properties.Settings.Default.strBDPrefix + "group` WHERE id_group = '" + strId + "' ;";
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }

        }
        #endregion
               
    }
}
