using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Data access for the supplier table. Reads run here; insert, update and delete only build
    /// SQL text for the caller to execute.
    /// </summary>
    public class ps_supplierDAO : Accesobd
    {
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

        public DataTable select()
        {
            return consultar("SELECT * FROM `" + Settings.Default.strBDPrefix + "supplier`;");
        }

        /// <summary>Suppliers of the current shop, by name.</summary>
        public DataTable selectShort()
        {
            return consultar("SELECT `id_supplier`,`name`,`active` FROM `" + Settings.Default.strBDPrefix + "supplier` WHERE `id_supplier` IN (SELECT `id_supplier` FROM `"
                + Settings.Default.strBDPrefix + "supplier_shop` WHERE `id_shop` = :p0) ORDER BY `name`;", Settings.Default.intIdShop);
        }

        public DataTable select(string strId)
        {
            return consultar("SELECT * FROM `" + Settings.Default.strBDPrefix + "supplier` WHERE `id_supplier` = :p0;", strId);
        }

        public string insert(ps_supplierDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "supplier` (`name`,`date_add`,`date_upd`,`active`) VALUES('" + SqlTexto.Escapar(obNuevo.Name) + "','"
                + SqlTexto.Escapar(obNuevo.Date_add) + "','" + SqlTexto.Escapar(obNuevo.Date_upd) + "','" + SqlTexto.Escapar(obNuevo.Active) + "');";
        }

        public string update(ps_supplierDTO obActualizar)
        {
            return "UPDATE `" + Settings.Default.strBDPrefix + "supplier` SET `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `date_add`='" + SqlTexto.Escapar(obActualizar.Date_add)
                + "', `date_upd`='" + SqlTexto.Escapar(obActualizar.Date_upd) + "', `active`='" + SqlTexto.Escapar(obActualizar.Active) + "' WHERE `id_supplier`= '" + SqlTexto.Escapar(obActualizar.Id_supplier) + "';";
        }

        /// <summary>The grid edit: name, active flag and update date; date_add is kept.</summary>
        public string updateInline(ps_supplierDTO obActualizar)
        {
            return "UPDATE `" + Settings.Default.strBDPrefix + "supplier` SET `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `date_upd`='" + SqlTexto.Escapar(obActualizar.Date_upd)
                + "', `active`='" + SqlTexto.Escapar(obActualizar.Active) + "' WHERE `id_supplier`= '" + SqlTexto.Escapar(obActualizar.Id_supplier) + "';";
        }

        /// <summary>In embedded mode the statement is also queued for the next synchronisation.</summary>
        public string delete(string strId)
        {
            string strDelete = "DELETE FROM `" + Settings.Default.strBDPrefix + "supplier` WHERE `id_supplier`= '" + SqlTexto.Escapar(strId) + "';";
            if (Settings.Default.blIsEmbedded)
            {
                new sincronizarDAO().Inserta_deleteLocal(strDelete);
            }
            return strDelete;
        }
    }
}
