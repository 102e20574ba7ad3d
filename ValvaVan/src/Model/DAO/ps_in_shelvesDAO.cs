using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Shelving units (in_shelves), each in an aisle. Reads run here; insert, update and delete
    /// only build the SQL text for the caller.
    /// </summary>
    public class ps_in_shelvesDAO : Accesobd
    {
        private static string tabla { get { return Settings.Default.strBDPrefix + "in_shelves"; } }

        private DataTable consultar(string strSql, params object[] valores)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta(conexion, strSql, valores);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public bool create()
        {
            return consultar("CREATE TABLE IF NOT EXISTS `" + tabla + "` (`id_shelves` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT, `id_aisle` INT(10) UNSIGNED NOT NULL DEFAULT '0', "
                + "`reference` VARCHAR(24) NOT NULL DEFAULT '0', `description` MEDIUMTEXT NOT NULL, PRIMARY KEY (`id_shelves`)) COLLATE='utf8_general_ci';") != null;
        }

        public DataTable select()
        {
            return consultar("SELECT * FROM `" + tabla + "`;");
        }

        public DataTable select(string strId)
        {
            return consultar("SELECT * FROM `" + tabla + "` WHERE `id_shelves` = :p0;", strId);
        }

        public DataTable selectPasillo(string strIdPasillo)
        {
            return consultar("SELECT * FROM `" + tabla + "` WHERE `id_aisle` = :p0;", strIdPasillo);
        }

        /// <summary>Grid list: id_shelves, reference, pasillo (aisle reference), almacen (warehouse name), description.</summary>
        public DataTable selectResume()
        {
            return consultar("SELECT A.`id_shelves`, A.`reference`, B.`reference` AS pasillo, C.`name` AS almacen, A.`description` FROM `" + tabla + "` AS A LEFT JOIN `"
                + Settings.Default.strBDPrefix + "in_aisle` AS B ON B.`id_aisle` = A.`id_aisle` LEFT JOIN `" + Settings.Default.strBDPrefix + "warehouse` AS C ON C.`id_warehouse` = B.`id_warehouse`;");
        }

        public string insert(ps_in_shelvesDTO obNuevo)
        {
            return "INSERT INTO `" + tabla + "` (`id_aisle`,`reference`,`description`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_aisle) + "','" + SqlTexto.Escapar(obNuevo.Reference) + "','" + SqlTexto.Escapar(obNuevo.Description) + "');";
        }

        public string update(ps_in_shelvesDTO obActualizar)
        {
            return "UPDATE `" + tabla + "` SET `id_aisle`='" + SqlTexto.Escapar(obActualizar.Id_aisle) + "', `reference`='" + SqlTexto.Escapar(obActualizar.Reference) + "', `description`='"
                + SqlTexto.Escapar(obActualizar.Description) + "' WHERE `id_shelves`= '" + SqlTexto.Escapar(obActualizar.Id_shelves) + "';";
        }

        /// <summary>In embedded mode the statement is also queued for the next synchronisation.</summary>
        public string delete(string strId)
        {
            string qry = "DELETE FROM `" + tabla + "` WHERE `id_shelves`= '" + SqlTexto.Escapar(strId) + "';";
            if (Settings.Default.blIsEmbedded)
            {
                new sincronizarDAO().Inserta_deleteLocal(qry);
            }
            return qry;
        }
    }
}
