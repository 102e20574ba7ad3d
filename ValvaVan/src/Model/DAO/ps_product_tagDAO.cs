/*
 * Reads the prefixed product_tag link table and builds INSERT and UPDATE statements for
 * product-tag pairs without running them. Reads open a connection through Accesobd and run one
 * query. They return null after a message box on error and close the connection in finally.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_product_tagDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_tag;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns every tag link of one product, with the product id compared as a quoted string.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_tag WHERE id_product = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public string insert(ps_product_tagDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "product_tag` " +
                                        "(`id_product`,`id_tag`) " +
                                        "VALUES(" +
                                        "'" + obNuevo.Id_product + "'," +
                                        "'" + obNuevo.Id_tag + "');";
        }

        /// <summary>
        /// The WHERE clause names only id_product, so every tag row of that product gets the same
        /// new id_tag. A product linked to tags 3 and 7 has both rows set to the one value given.
        /// </summary>
        public string update(ps_product_tagDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "product_tag` set " +
                                        "`id_tag`='" + obActualizar.Id_tag + "'  where `id_product`= '" + obActualizar.Id_product + "';";
        }

    }
}
