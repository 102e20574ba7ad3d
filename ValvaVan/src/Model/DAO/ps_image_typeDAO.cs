/*
 * Reads and writes rows of the prefixed image_type table, which lists named image sizes with
 * width, height and usage columns such as products and categories. Every method opens a connection
 * for one statement and closes it in finally. Reads return a DataTable, or null after the error is
 * shown in a message box. insert and update run inside a transaction; on an exception they roll it
 * back, show the message and return false.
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
    class ps_image_typeDAO : Accesobd
    {
        /// <summary>
        /// Convert.ToString gives numeric properties such as Width their text form before escaping,
        /// so a Width of 98 is sent as '98'; null gives ''.
        /// </summary>
        private static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "image_type;");
                return dt;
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

        public DataTable selectProductos()
        {
            try
            {
                this.abrirConexion(false, false);
                // Keeps only types whose products column is 1 and returns just their id, name,
                // width and height.
                DataTable dt = this.ejecutarConsulta("SELECT `id_image_type`,`name`,`width`,`height` FROM `" + Settings.Default.strBDPrefix + "image_type` WHERE `products` = 1;");
                return dt;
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
                this.abrirConexion(false, false);
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "image_type WHERE id_image_type = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
                return dt;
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
        
        public bool insert(ps_image_typeDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // The nine columns and nine values are listed in the same order. A value added to
                // one list must be added at the same place in the other, or columns receive the
                // wrong data.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "image_type` (`name`,`width`,`height`,`products`,`categories`,`manufacturers`,`suppliers`,`scenes`,`stores`) VALUES('" + Escapar(obNuevo.Name) + "','" + Escapar(obNuevo.Width) + "','" + Escapar(obNuevo.Height) + "','" + Escapar(obNuevo.Products) + "','" + Escapar(obNuevo.Categories) + "','" + Escapar(obNuevo.Manufacturers) + "','" + Escapar(obNuevo.Suppliers) + "','" + Escapar(obNuevo.Scenes) + "','" + Escapar(obNuevo.Stores) + "');");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Undoes the transaction begun above before the message is shown; the finally
                // block then closes the connection.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public bool update(ps_image_typeDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Overwrites every column but id_image_type from the DTO, so all nine properties
                // need values; a null one is written as ''.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "image_type` set `name`='" + Escapar(obActualizar.Name) + "', `width`='" + Escapar(obActualizar.Width) + "', `height`='" + Escapar(obActualizar.Height) + "', `products`='" + Escapar(obActualizar.Products) + "', `categories`='" + Escapar(obActualizar.Categories) + "', `manufacturers`='" + Escapar(obActualizar.Manufacturers) + "', `suppliers`='" + Escapar(obActualizar.Suppliers) + "', `scenes`='" + Escapar(obActualizar.Scenes) + "', `stores`='" + Escapar(obActualizar.Stores) + "'  where `id_image_type`= '" + Escapar(obActualizar.Id_image_type) + "';");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

    }
}
