/*
 * Reads cart lines from the cart_product table and builds insert and update statements for them,
 * naming the table with the strBDPrefix setting. The selects open a connection (abrirConexion, or
 * abrirConexionLocal with ejecutarConsultaLocal in selectLocal), run the query, close the
 * connection in finally, and return null after showing any error. insert returns a complete
 * statement, while insertOnlyValues returns only a value tuple that starts with a comma. A caller
 * can therefore append several tuples to one insert, because both use the same column order. When
 * moduloPpropeties is set, Tools.calculateFractional splits the quantity into integer and
 * fractional columns.
 */
using ValvaVan.Model.BD;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_cart_productDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_product;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            return null;
        }

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                // Returns every line of cart strId, not a single row.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_product WHERE id_cart = '" + strId + "' ;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            return null;
        }

        public DataTable selectLocal(string strId)
        {
            try
            {
                abrirConexionLocal();
                return ejecutarConsultaLocal("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_product WHERE id_cart = '" + strId + "' ;");
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                // cerrarConexion is also the close step after the local connection.
                cerrarConexion();
            }
            return null;
        }

        public string insert(ps_cart_productDTO obNuevo)
        {
            // A quantity containing a minus sign becomes 0; for example, "-2" becomes "0". This
            // also changes the DTO the caller passed in.
            if (obNuevo.Quantity.Contains("-"))
            {
                obNuevo.Quantity = "0";
            }

            string strFracciones = "`quantity`";
            // Without the fractional module, commas become dots (1,5 becomes 1.5) and the value is
            // inserted without quotes.
            string strValorFracciones = obNuevo.Quantity.Replace(",",".");

            if (Settings.Default.moduloPpropeties)
            {
                // With the module on, the intValue and fractionalValue entries fill quantity and
                // quantity_fractional, each quoted; the column list is switched to match.
                Dictionary<string, string> fraccion = Tools.calculateFractional(obNuevo.Quantity);
                strFracciones = "`quantity`,`quantity_fractional`";
                strValorFracciones = "'" + fraccion["intValue"] + "'," +
                "'" + fraccion["fractionalValue"] + "'";
            }



            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "cart_product` (`id_cart`,`id_product`,`id_address_delivery`,`id_shop`,`id_product_attribute`," +
                strFracciones + ",`date_add`) " +
                    "VALUES(" +
                    "'" + obNuevo.Id_cart + "'," +
                    "'" + obNuevo.Id_product + "'," +
                    "'" + obNuevo.Id_address_delivery + "'," +
                    "'" + obNuevo.Id_shop + "'," +
                    "'" + obNuevo.Id_product_attribute + "'," +
                    strValorFracciones + "," +
                    "'" + obNuevo.Date_add + "')";

        }

        public string insertOnlyValues(ps_cart_productDTO obNuevo)
        {
            // Here the quantity has no minus check and no comma replacement, and the plain value
            // is quoted.
            string strValorFracciones = "'" + obNuevo.Quantity + "'";
            if (Settings.Default.moduloPpropeties)
            {
                Dictionary<string, string> fraccion = Tools.calculateFractional(obNuevo.Quantity);
                strValorFracciones = "'" + fraccion["intValue"] + "','" + fraccion["fractionalValue"] + "'";
            }
            return ", ('" + obNuevo.Id_cart + "','" + obNuevo.Id_product + "','" + obNuevo.Id_address_delivery + "','" + obNuevo.Id_shop + "','" + obNuevo.Id_product_attribute + "'," + strValorFracciones + ",'" + obNuevo.Date_add + "')";
        }

        public string update(ps_cart_productDTO obActualizar)
        {

            // The row is matched on both id_cart and id_cart_product, and only id_cart_product
            // goes through SqlTexto.Escapar. The quantity is written as given, with no fractional
            // column.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_product` set `id_product`='" + obActualizar.Id_product + "', `id_address_delivery`='" + obActualizar.Id_address_delivery + "', `id_shop`='" + obActualizar.Id_shop + "', `id_product_attribute`='" + obActualizar.Id_product_attribute + "', `quantity`='" + obActualizar.Quantity + "', `date_add`='" + obActualizar.Date_add + "'  where `id_cart`= '" + obActualizar.Id_cart + "' AND `id_cart_product`= '" + SqlTexto.Escapar(obActualizar.id_cart_product) + "';";
        }




    }
}
