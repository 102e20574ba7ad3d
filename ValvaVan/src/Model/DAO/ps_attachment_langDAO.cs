/*
 * Reads and writes the prefixed attachment_lang table, which holds a name and description per
 * attachment and language. The select methods each open a connection, run one query and close it
 * in finally, showing any error in a message box and returning null. insert and update return SQL
 * strings built from a DTO with every value escaped and quoted; they do not touch the database, so
 * the caller decides when to run them.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Name and description of each attachment, one row per attachment and language.
    /// </summary>
    class ps_attachment_langDAO : BD.Accesobd
    {
        /// <summary>
        /// Loads the whole table, every attachment in every language, in one query.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "attachment_lang;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                // Because it sits in finally, the close happens after both the returned result and
                // the null from the catch.
                this.cerrarConexion();
            }
        }

        public DataTable select(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every language row of the attachment, since only id_attachment is
                // filtered.
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "attachment_lang WHERE id_attachment = '" + SqlTexto.Escapar(strId) + "' ;", true);
            }
            catch (Exception E)
            {
                // The error reaches the user only through this box; the caller sees just null and
                // cannot tell which failure it was.
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Column order here, id_attachment, id_lang, name, description, must match the order of
        /// the values that follow.
        /// </summary>
        public String insert(ps_attachment_langDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "attachment_lang` (`id_attachment`,`id_lang`,`name`,`description`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_attachment) + "','" + SqlTexto.Escapar(obNuevo.Id_lang) + "','" + SqlTexto.Escapar(obNuevo.Name) + "','" + SqlTexto.Escapar(obNuevo.Description) + "');";
        }

        /// <summary>
        /// id_lang is set to the value it is matched on, so it never moves the row to another
        /// language.
        /// </summary>
        public String update(ps_attachment_langDTO obActualizar)
        {
            // The WHERE uses id_attachment and id_lang, so only the row of that language gets the
            // new name and description.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "attachment_lang` set `id_lang`='" + SqlTexto.Escapar(obActualizar.Id_lang) + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `description`='" + SqlTexto.Escapar(obActualizar.Description) + "'  where `id_attachment`= '" + SqlTexto.Escapar(obActualizar.Id_attachment) + "' and `id_lang`= '" + SqlTexto.Escapar(obActualizar.Id_lang) + "';";
        }
       
    }
}
