/*
 * Reads and builds SQL for the attachment table. The reads return a DataTable, or show the
 * exception message and return null, and close the connection in finally. insert and update only
 * build statement strings, escaping and quoting each value.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.AppResources.Operations;

namespace ValvaVan.Model.DAO
{
    class ps_attachmentDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "attachment;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Looks up by id_attachment; the id is escaped and quoted like the other values.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "attachment WHERE id_attachment = '" + SqlTexto.Escapar(strId) + "' ;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Stores file, file_name and mime as quoted, escaped strings; id_attachment is left to the
        /// database.
        /// </summary>
        public String insert(ps_attachmentDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "attachment` (`file`,`file_name`,`mime`) VALUES('" + SqlTexto.Escapar(obNuevo.File) + "','" + SqlTexto.Escapar(obNuevo.File_name) + "','" + SqlTexto.Escapar(obNuevo.Mime) + "');";
        }

        /// <summary>
        /// Overwrites all three columns for the matching id_attachment; a null property is written
        /// as ''.
        /// </summary>
        public String update(ps_attachmentDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "attachment` set `file`='" + SqlTexto.Escapar(obActualizar.File) + "', `file_name`='" + SqlTexto.Escapar(obActualizar.File_name) + "', `mime`='" + SqlTexto.Escapar(obActualizar.Mime) + "'  where `id_attachment`= '" + SqlTexto.Escapar(obActualizar.Id_attachment) + "';";
        }
       
    }
}
