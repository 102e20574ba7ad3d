/*
 * Reads group_lang, the table holding each group's name per language, and builds the SQL that
 * changes it. The three select methods open the connection, run a query and close it in finally.
 * On failure they return null after a message box. insert, update, updateInline and delete only
 * return SQL text for the caller to run, with the name passed through SqlTexto.Escapar. In
 * embedded mode delete also forwards its statement to sincronizarDAO.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_group_langDAO : Accesobd
    {

        #region Metodos Ctrl
        /// <summary>
        /// Returns the names of every group in every language.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "group_lang;",true);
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
        /// The inner join with the group table keeps only names whose group row exists. The
        /// language filter then leaves one id/name pair per group for the configured language.
        /// </summary>
        public DataTable selectNombres()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT A.`id_group`, A.`name` from `" + Properties.Settings.Default.strBDPrefix + "group_lang` as A inner join `" + 
                    Properties.Settings.Default.strBDPrefix + "group` as B on A.id_group = B.id_group  where `id_lang`= " + Properties.Settings.Default.strIdLang + ";",true);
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
        /// Returns one row per language for the given group.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "group_lang WHERE id_group = '" + strId + "' ;",true);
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
        /// Builds the insert text for one name in one language. The DTO supplies id_group and
        /// id_lang explicitly.
        /// </summary>
        public string insert(ps_group_langDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "group_lang` (`id_group`,`id_lang`,`name`) VALUES('" + obNuevo.Id_group + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Name) + "');";
        }

        /// <summary>
        /// id_lang is set to the same value the WHERE clause matches on, so the row keeps its
        /// language and in effect only name changes.
        /// </summary>
        public string update(ps_group_langDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "group_lang` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) + "'  where `id_group`= '" + obActualizar.Id_group + "' and `id_lang`= '" + obActualizar.Id_lang + "';";
        }

        /// <summary>
        /// Matches on id_group alone, so the new name is written to that group's rows in every
        /// language. A group with names in languages 1 and 2 ends up with the same name in both.
        /// </summary>
        public string updateInline(ps_group_langDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "group_lang` set `name`='" + SqlTexto.Escapar(obActualizar.Name) + "'  where `id_group`= '" + obActualizar.Id_group + "';";
        }

        /// <summary>
        /// Removes the group's names in all languages. In embedded mode the statement is also
        /// handed to sincronizarDAO before being returned for the caller to run.
        /// </summary>
        public string delete(ps_group_langDTO obActualizar)
        {
            string consulta = "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "group_lang` where `id_group`= '" + obActualizar.Id_group + "';";
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sincronizar = new sincronizarDAO();
                sincronizar.Inserta_deleteLocal(consulta);
            }
            return consulta;
        }
        #endregion
               
    }
}
