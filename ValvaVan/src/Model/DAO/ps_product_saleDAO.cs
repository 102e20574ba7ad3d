/*
 * Tracks sales figures per product: quantity, sale count and last update date. select reads all
 * rows or one product's row, using SqlTexto.Escapar on the id, and returns null after showing any
 * error. insert and update return statements built from the DTO without running them; executing
 * them is left to the caller.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_saleDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                // The connection lives only for this call and is closed in finally.
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_sale;", true);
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
                // Unlike most selects in these DAOs, strId goes through SqlTexto.Escapar before it
                // is quoted.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_sale WHERE id_product = '" + SqlTexto.Escapar(strId) + "' ;", true);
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

        public string insert(ps_product_saleDTO obNuevo)
        {
            string strInsersion;

            // Quantity, sale count and date are written through their default string conversion;
            // the date text must be in a form the database accepts.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_sale` (`id_product`,`quantity`,`sale_nbr`,`date_upd`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Quantity + "','" + obNuevo.Sale_nbr + "','" + obNuevo.Date_upd + "');";

            return strInsersion;
        }

        public string update(ps_product_saleDTO obActualizar)
        {
            string strInsersion;

            // Matches on id_product, the only key column written by insert, and overwrites the
            // three figures.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_sale` set `quantity`='" + obActualizar.Quantity + "', `sale_nbr`='" + obActualizar.Sale_nbr + "', `date_upd`='" + obActualizar.Date_upd + "'  where `id_product`= '" + obActualizar.Id_product + "';";

            return strInsersion;
        }
    }
}
