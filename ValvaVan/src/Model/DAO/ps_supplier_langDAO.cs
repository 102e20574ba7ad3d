/*
 * Builds SQL for the supplier_lang table, whose table name is the configured strBDPrefix plus
 * "supplier_lang". The two select overloads run their query at once and return a DataTable, or
 * null after showing the error in a message box. insert, update and delete run nothing. They only
 * build and return the statement text, so the caller decides when it runs. delete also records its
 * statement through sincronizarDAO when the embedded setting is on.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;


namespace ValvaVan.Model.DAO
{
    class ps_supplier_langDAO : Accesobd
    {
        /// <summary>
        /// Converts any value to text and escapes it with MySqlHelper.EscapeString, so quotes or
        /// backslashes in descriptions stay inside the quoted SQL literal.
        /// </summary>
        private static String escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        /// <summary>
        /// Opens the connection, reads every row and closes the connection in the finally block. A
        /// caller gets null on any exception and must check for it before using the table.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supplier_lang;");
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
        /// Filters on id_supplier, so it returns one row for each language of that supplier.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from `" + Properties.Settings.Default.strBDPrefix + "supplier_lang` WHERE `id_supplier` = '" + escapar(strId) + "' ;");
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
        /// Only returns the INSERT text. The four text columns pass through escapar, and the two
        /// ids are concatenated as they are.
        /// </summary>
        public String insert(ps_supplier_langDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "supplier_lang` (`id_supplier`,`id_lang`,`description`,`meta_title`,`meta_keywords`,`meta_description`) VALUES('" + obNuevo.Id_supplier + "','" + obNuevo.Id_lang + "','" + escapar(obNuevo.Description) + "','" + escapar(obNuevo.Meta_title) + "','" + escapar(obNuevo.Meta_keywords) + "','" + escapar(obNuevo.Meta_description) + "');";
        }
        
        public String update(ps_supplier_langDTO obActualizar)

        {
            // The WHERE clause uses both id_supplier and id_lang, so only that supplier's row in
            // that one language changes.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "supplier_lang` set  `description`='" + escapar(obActualizar.Description) + "', `meta_title`='" + escapar(obActualizar.Meta_title) + "', `meta_keywords`='" + escapar(obActualizar.Meta_keywords) + "', `meta_description`='" + escapar(obActualizar.Meta_description) + "'  where `id_supplier`= '" + obActualizar.Id_supplier + "' and `id_lang`='" + obActualizar.Id_lang + "';";
        }
        public String delete(String strId)
        {
            String sentencia = "Delete from `" + Properties.Settings.Default.strBDPrefix + "supplier_lang` WHERE `id_supplier`= '" + escapar(strId) + "';";
            // With blIsEmbedded set, the DELETE is handed to Inserta_deleteLocal before it is
            // returned, so that step happens even if the caller never runs the statement.
            if (Properties.Settings.Default.blIsEmbedded)
            {
                  sincronizarDAO objSync = new sincronizarDAO();
                  objSync.Inserta_deleteLocal(sentencia);
            }
            return sentencia;
        }
    }
}
