using System;
using System.Linq;
using MySql.Data.MySqlClient;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.View;


namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// DAO for idx_file, which maps one document, given by its type and id, to the location of its
    /// attached file.
    /// </summary>
    class ps_idx_fileDAO: Accesobd
    {
        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Aqui se definen los campos de la tabla.
        /// </summary>
        private string tableName = "idx_file";
        /// <summary>
        /// These properties are not used by any method shown here.
        /// </summary>
        public int id_file { get; set; }
        public int id_document_type { get; set; }
        public int id_document { get; set; }

        

        public string location { get; set; }



        public Boolean create()
        {
            try
            {
                String resulC = "select Table_Name from information_schema.TABLES where Table_Name='" + ps_ + tableName + "'" +
                    " and TABLE_SCHEMA='" + Settings.Default.strBD + "'";


                // The UNIQUE key on document_type plus id_document allows only one file row per
                // document; a second insert for the same pair fails.
                if (ejecutarConsulta(resulC, true).Rows.Count == 0)
                {
                    String consulta = "CREATE TABLE IF NOT EXISTS `" + ps_ + tableName + "` " +
                                     "(`id_file` int(11) NOT NULL AUTO_INCREMENT," +
                                     "`document_type` int(5) unsigned NOT NULL DEFAULT '0'," +
                                     "`id_document` int(11) unsigned NOT NULL DEFAULT '0'," +
                                     "`location` varchar(255) NOT NULL DEFAULT ''," +
                                    "PRIMARY KEY (`id_file`)," +
                                    "UNIQUE KEY `combo tipo-id` (`document_type`,`id_document`)" +
                                    ") ENGINE=InnoDB DEFAULT CHARSET=utf8";
                    abrirConexion(false, false);
                    ejecutarComando(consulta, true);
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        //Actualizar tabla
        /// <summary>
        /// Metodo para actualizar una tabla con datos nuevos que tenga diferentes campos
        /// </summary>
        /// <returns></returns>
        public Boolean AlterTable()
        {
            // Returns false; it makes no changes to the table.
            Boolean respues = false;
            return respues;
        }



        /// <summary>
        /// Método para obtener el directorio de un archivo de un documento en específico
        /// </summary>
        /// <param name="document_type">Tipo del documento</param>
        /// <param name="id_document">ID del documento</param>
        /// <returns></returns>
        public ps_idx_fileDTO GetInfo(int document_type, int id_document)
        {
            var respuesta = new ps_idx_fileDTO();

            // Both keys are integers written straight into the SQL, so no quoting is needed.
            String consulta = string.Format("SELECT * from {0} where document_type={1} and id_document={2}", ps_ + tableName, document_type, id_document);
            respuesta = Tools.ejecutaConsultaGenericoObjeto<ps_idx_fileDTO>(consulta);


            return respuesta;
        }

        /// <summary>
        /// Metodo para actualizar un registro en la tabla de archivos
        /// </summary>
        /// <param name="obNuevo">DTO a actualizar</param>
        /// <returns></returns>
        public Boolean Update(ps_idx_fileDTO obNuevo)
        {
            try
            {
                // Update works as an upsert: it updates an existing row or inserts when GetInfo
                // returns null. Whether a missing row gives null depends on
                // ejecutaConsultaGenericoObjeto.
                if (GetInfo(obNuevo.document_type, obNuevo.id_document) != null)
                {
                    Tools.EjecutaConsulta(
                         string.Format("UPDATE {0} set location='{1}' where document_type={2} and id_document={3}",
                         ps_ + tableName,
                         MySqlHelper.EscapeString(obNuevo.location ?? ""),  
                         obNuevo.document_type,
                         obNuevo.id_document)
                     );
                }
               
                else
                {
                    // The result of Insert is returned, so this method returns false when the
                    // insert fails, for example on the unique key.
                    return Insert(obNuevo);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
       /// <summary>
        /// Metodo que inserta en la base de datos 
       /// </summary>
       /// <param name="obNuevo"></param>
       /// <returns></returns>
        public Boolean Insert(ps_idx_fileDTO obNuevo)
        {
            try
            {
                Tools.EjecutaConsulta("INSERT INTO " + ps_ + tableName + "(document_type,id_document,location) VALUES("+
                    "'" + obNuevo.document_type+ "',"+
                    "'" + obNuevo.id_document + "'," + 
                    "'" + MySqlHelper.EscapeString(obNuevo.location ?? "") + "')"
                   
                   );
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Metodo para eliminar archivo
        /// </summary>
        /// <param name="obNuevo">Archivo que se desea eliminar</param>
        /// <returns></returns>
        public Boolean Delete(ps_idx_fileDTO obNuevo)
        {
            try
            {
                // Deletes by document, not by id_file; this matches the one-row-per-document
                // unique key.
                Tools.EjecutaConsulta("Delete from " + ps_ + tableName + " where document_type=" + obNuevo.document_type + " and id_document=" + obNuevo.id_document);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
