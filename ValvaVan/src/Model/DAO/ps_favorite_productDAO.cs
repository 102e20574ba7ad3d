/*
 * Reads the prefixed favorite_product table and builds SQL text for adding and rewriting its rows.
 * The selects open a connection, run the query and close the connection in finally. Any exception
 * becomes a MessageBox and a null result. insert and update only return SQL for the caller to
 * execute, and the class builds no delete statement.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_favorite_productDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "favorite_product;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
                abrirConexion(false, false);
                // Looks up one favorite by its own id_favorite_product, not by product or
                // customer.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "favorite_product WHERE id_favorite_product = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// id_favorite_product is left out, so the database supplies it; the two dates go into the
        /// text as whatever string form the DTO values give when concatenated.
        /// </summary>
        public string insert(ps_favorite_productDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "favorite_product` (`id_product`,`id_customer`,`id_shop`,`date_add`,`date_upd`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_customer + "','" + obNuevo.Id_shop + "','" + obNuevo.Date_add + "','" + obNuevo.Date_upd + "');";
        }
        /// <summary>
        /// Every column, date_add included, is overwritten from the DTO, so the caller has to carry
        /// the original date_add forward if it should stay unchanged.
        /// </summary>
        public string update(ps_favorite_productDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "favorite_product` set `id_product`='" + obActualizar.Id_product + "', `id_customer`='" + obActualizar.Id_customer + "', `id_shop`='" + obActualizar.Id_shop + "', `date_add`='" + obActualizar.Date_add + "', `date_upd`='" + obActualizar.Date_upd + "'  where `id_favorite_product`= '" + obActualizar.Id_favorite_product + "';";
        }
    }
}
