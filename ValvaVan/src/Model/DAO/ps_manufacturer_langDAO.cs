/*
 * Reads the prefixed manufacturer_lang table and builds insert, update and delete text for it. Its
 * rows are keyed by id_manufacturer and id_lang. The selects manage their own connection and
 * return null after showing any error. delete returns its statement and, when blIsEmbedded is set,
 * also hands it to sincronizarDAO.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_manufacturer_langDAO : Accesobd
    {
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "manufacturer_lang" + " ;");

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
                this.abrirConexion();
                // Matches on id_manufacturer only, returning every language row for that
                // manufacturer.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "manufacturer_lang" + " WHERE " + "id_manufacturer" + " = '" + escapar(strId) + "' ;");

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

        //------Insert------
        public string insert(ps_manufacturer_langDTO obNuevo)
        {
            // All five text fields go through escapar. A null field becomes an empty string,
            // because C# string concatenation treats null as empty.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "manufacturer_lang` (`id_manufacturer`,`id_lang`,`description`,`short_description`,`meta_title`,`meta_keywords`,`meta_description`) VALUES('" + obNuevo.Id_manufacturer + "','" + obNuevo.Id_lang + "','" + escapar(obNuevo.Description) + "','" + escapar(obNuevo.Short_description) + "','" + escapar(obNuevo.Meta_title) + "','" + escapar(obNuevo.Meta_keywords) + "','" + escapar(obNuevo.Meta_description) + "');";
        }

        //------Update------
        public string update(ps_manufacturer_langDTO obActualizar)
        {
            // The row is located by both id_manufacturer and id_lang, and id_lang is rewritten
            // with the same value, so only the text columns actually change.
            return "Update `" + Settings.Default.strBDPrefix + "manufacturer_lang" + "` set `id_lang`='" + obActualizar.Id_lang + "', `description`='" + escapar(obActualizar.Description) + "', `short_description`='" + escapar(obActualizar.Short_description) + "', `meta_title`='" + escapar(obActualizar.Meta_title) + "', `meta_keywords`='" + escapar(obActualizar.Meta_keywords) + "', `meta_description`='" + escapar(obActualizar.Meta_description) + "'  where `id_manufacturer`= '" + obActualizar.Id_manufacturer + "' and `id_lang`= '" + obActualizar.Id_lang + "';";
        }
        //------Delete------
        public string delete(string strId)
        {
            // Removes every language row of the manufacturer at once, because the filter is
            // id_manufacturer alone.
            string strDelete = "Delete from `" + Settings.Default.strBDPrefix + "manufacturer_lang" + "` WHERE `id_manufacturer`= '" + escapar(strId) + "';";
            // When embedded, the statement is also passed to sincronizarDAO.Inserta_deleteLocal;
            // the returned text is the same in both cases.
            if (Settings.Default.blIsEmbedded == true)
            {
                sincronizarDAO objSincronizarDAO = new sincronizarDAO();
                objSincronizarDAO.Inserta_deleteLocal(strDelete);
            }
            return strDelete;
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped; null stays null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

    }
}
