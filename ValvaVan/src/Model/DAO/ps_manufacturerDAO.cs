/*
 * Reads the prefixed manufacturer table and builds insert, update and delete text for it. The
 * select methods open a connection, query, and close it in finally. On error they show a message
 * box and return null. The write methods return SQL for a caller to run. delete also hands its
 * statement to sincronizarDAO when the program runs with blIsEmbedded set.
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
    class ps_manufacturerDAO : Accesobd
    {
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "manufacturer" + ";");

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

        /// <summary>
        /// Returns only id_manufacturer, name and active for manufacturers linked to the shop
        /// Settings.Default.intIdShop through manufacturer_shop, sorted by name.
        /// </summary>
        public DataTable selectShort() //Esta funcion devuelve datatable con todos los registros de la tienda actual
        {
            try
            {
                this.abrirConexion();
                // intIdShop is placed in the subquery without quotes, so it is compared as a
                // number.
                return this.ejecutarConsulta("SELECT `id_manufacturer`,`name`,`active` FROM `" + Settings.Default.strBDPrefix + "manufacturer` WHERE `id_manufacturer` in (select `id_manufacturer` from `" + Settings.Default.strBDPrefix + "manufacturer_shop` where `id_shop`= " + Settings.Default.intIdShop + ") ORDER BY name;");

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
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "manufacturer" + " WHERE " + "id_manufacturer" + " = '" + escapar(strId) + "' ;");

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
        public string insert(ps_manufacturerDTO obNuevo)
        {
            // Only Name is escaped. The dates and Active are written as their plain text inside
            // quotes.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "manufacturer` (`name`,`date_add`,`date_upd`,`active`) VALUES('" + escapar(obNuevo.Name) + "','" + obNuevo.Date_add + "','" + obNuevo.Date_upd + "','" + obNuevo.Active + "');";
        }

        //------Update------
        public string update(ps_manufacturerDTO obActualizar)
        {
            // A full update that overwrites date_add as well as the editable columns.
            return "Update `" + Settings.Default.strBDPrefix + "manufacturer" + "` set `name`='" + escapar(obActualizar.Name) + "', `date_add`='" + obActualizar.Date_add + "', `date_upd`='" + obActualizar.Date_upd + "', `active`='" + obActualizar.Active + "'  where `id_manufacturer`= '" + obActualizar.Id_manufacturer + "';";
        }

        //------UpdateInline------
        public string updateInline(ps_manufacturerDTO obActualizar)
        {
            // Leaves date_add out of the SET list, so the stored creation date is kept and only
            // name, date_upd and active change.
            return "Update `" + Settings.Default.strBDPrefix + "manufacturer" + "` set `name`='" + escapar(obActualizar.Name) + "', `date_upd`='" + obActualizar.Date_upd + "', `active`='" + obActualizar.Active + "'  where `id_manufacturer`= '" + obActualizar.Id_manufacturer + "';";
        }

        //------Delete------
        public string delete(string strID)
        {
            // The id is escaped and quoted; one statement removes the manufacturer row with that
            // id.
            string strdelete = "Delete From `" + Settings.Default.strBDPrefix + "manufacturer" + "` where `id_manufacturer`= '" + escapar(strID) + "';";

            // Only when blIsEmbedded is true, the same statement text is passed to a new
            // sincronizarDAO's Inserta_deleteLocal before it is returned; it is returned either
            // way and is not executed here.
            if (Settings.Default.blIsEmbedded == true)
            {
                sincronizarDAO objSincronizarDAO = new sincronizarDAO();
                objSincronizarDAO.Inserta_deleteLocal(strdelete);
            }
            return strdelete;
        }

        /// <summary>
        /// Doubles backslashes, then prefixes each single quote with a backslash; null yields null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

    }
}
