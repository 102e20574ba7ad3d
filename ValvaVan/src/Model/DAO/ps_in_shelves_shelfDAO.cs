using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Shelf positions (in_shelves_shelf), each in a shelving unit. Reads run here; insert, update and delete
    /// only build the SQL text for the caller.
    /// </summary>
    public class ps_in_shelves_shelfDAO : Accesobd
    {
        private static string tabla { get { return Settings.Default.strBDPrefix + "in_shelves_shelf"; } }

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
            return consultar("CREATE TABLE IF NOT EXISTS `" + tabla + "` (`id_shelf` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT, `id_shelves` INT(10) UNSIGNED NOT NULL DEFAULT '0', "
                + "`reference` VARCHAR(24) NOT NULL DEFAULT '0', `description` MEDIUMTEXT NOT NULL, PRIMARY KEY (`id_shelf`)) COLLATE='utf8_general_ci';") != null;
        }

        public DataTable select()
        {
            return consultar("SELECT * FROM `" + tabla + "`;");
        }

        public DataTable select(string strId)
        {
            return consultar("SELECT * FROM `" + tabla + "` WHERE `id_shelf` = :p0;", strId);
        }

        public DataTable selectEstanteria(string strIdEstanteria)
        {
            return consultar("SELECT * FROM `" + tabla + "` WHERE `id_shelves` = :p0;", strIdEstanteria);
        }

        /// <summary>Grid list: id_shelf, reference, estante (shelving reference), almacen (warehouse name), description.</summary>
        public DataTable selectResume()
        {
            return consultar("SELECT A.`id_shelf`, A.`reference`, B.`reference` AS estante, D.`name` AS almacen, A.`description` FROM `" + tabla + "` AS A LEFT JOIN `"
                + Settings.Default.strBDPrefix + "in_shelves` AS B ON B.`id_shelves` = A.`id_shelves` LEFT JOIN `" + Settings.Default.strBDPrefix + "in_aisle` AS C ON C.`id_aisle` = B.`id_aisle` LEFT JOIN `"
                + Settings.Default.strBDPrefix + "warehouse` AS D ON D.`id_warehouse` = C.`id_warehouse`;");
        }

        public string insert(ps_in_shelves_shelfDTO obNuevo)
        {
            return "INSERT INTO `" + tabla + "` (`id_shelves`,`reference`,`description`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_shelves) + "','" + SqlTexto.Escapar(obNuevo.Reference) + "','" + SqlTexto.Escapar(obNuevo.Description) + "');";
        }

        public string update(ps_in_shelves_shelfDTO obActualizar)
        {
            return "UPDATE `" + tabla + "` SET `id_shelves`='" + SqlTexto.Escapar(obActualizar.Id_shelves) + "', `reference`='" + SqlTexto.Escapar(obActualizar.Reference) + "', `description`='"
                + SqlTexto.Escapar(obActualizar.Description) + "' WHERE `id_shelf`= '" + SqlTexto.Escapar(obActualizar.Id_shelf) + "';";
        }

        /// <summary>In embedded mode the statement is also queued for the next synchronisation.</summary>
        public string delete(string strId)
        {
            string qry = "DELETE FROM `" + tabla + "` WHERE `id_shelf`= '" + SqlTexto.Escapar(strId) + "';";
            if (Settings.Default.blIsEmbedded)
            {
                new sincronizarDAO().Inserta_deleteLocal(qry);
            }
            return qry;
        }
    }
}
