/*
 * Maps products to a tax per country in the prefixed product_country_tax table. Each select opens
 * the connection, runs one query and closes it in finally, returning null after showing an error.
 * insert and update return statements built from the DTO's three ids for the caller to run.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_country_taxDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                // Any exception, including one from opening the connection, ends in the catch
                // block below.
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_country_tax;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public System.Data.DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // Filters by product, so rows for every country of that product are returned.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_country_tax WHERE id_product = '" + strId + "' ;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public string insert(ps_product_country_taxDTO obNuevo)
        {
            string strInsersion;

            // All three ids are quoted and unescaped.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_country_tax` (`id_product`,`id_country`,`id_tax`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_country + "','" + obNuevo.Id_tax + "');";

            return strInsersion;
        }

        public string update(ps_product_country_taxDTO obActualizar)
        {
            string strInsersion;

            // Matching on id_product alone sets the same country and tax on every row of the
            // product.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_country_tax` set `id_country`='" + obActualizar.Id_country + "', `id_tax`='" + obActualizar.Id_tax + "'  where `id_product`= '" + obActualizar.Id_product + "';";

            return strInsersion;
        }
    }
}
