/*
 * Reads localized profile names from the prefixed profile_lang table and builds INSERT, UPDATE and
 * DELETE statements for them without running them. Every read method opens a connection, runs one
 * query and closes the connection in finally, with a message box and null on failure. The two
 * summary reads return only id_profile and name for the language in Settings.Default.strIdLang.
 * That value goes in unquoted, so it must be numeric text.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_profile_langDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "profile_lang;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns one row per profile in the configured language, with only the id and name
        /// columns.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT id_profile,name from " + Settings.Default.strBDPrefix + "profile_lang where id_lang=" + Settings.Default.strIdLang + ";", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Same as selectResume, but it keeps only rows with id_profile greater than 1, so profile
        /// 1 is left out.
        /// </summary>
        public DataTable selectResumeNoSuper()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT id_profile,name from " + Settings.Default.strBDPrefix + "profile_lang where id_lang=" + Settings.Default.strIdLang + " and id_profile > 1;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "profile_lang WHERE id_profile = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// The name passes through SqlTexto.Escapar, while the ids are quoted as they are.
        /// </summary>
        public string insert(ps_profile_langDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "profile_lang` " +
                                        "(`id_lang`,`id_profile`,`name`) " +
                                        "VALUES(" +
                                        "'" + obNuevo.Id_lang + "'," +
                                        "'" + obNuevo.Id_profile + "'," +
                                        "'" + SqlTexto.Escapar(obNuevo.Name) + "');";
        }

        /// <summary>
        /// A row is identified by id_lang and id_profile together. id_profile is set to the same
        /// value it is matched on, so in effect only name changes.
        /// </summary>
        public string update(ps_profile_langDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "profile_lang` set " +
                                        "`id_profile`='" + obActualizar.Id_profile + "', " +
                                        "`name`='" + SqlTexto.Escapar(obActualizar.Name) + "'  where `id_lang`= '" + obActualizar.Id_lang + "' and `id_profile`= '" + obActualizar.Id_profile + "';";
        }
        /// <summary>
        /// Only id_profile is matched, so this removes the profile's name in every language at
        /// once.
        /// </summary>
        public string delete(string strId)
        {
            return "Delete From `" + Settings.Default.strBDPrefix + "profile_lang`  where `id_profile`= '" + strId + "';";
        }
    }
}
