/*
 * Reads and builds SQL for product_attribute_combination, which links attribute ids to combination
 * ids. The selects run immediately: open, query, show any error and return null, then close.
 * insert only returns text for the caller to run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_product_attribute_combinationDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false);
                DataTable dtResultado = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attribute_combination;");
                return dtResultado;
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
        /// Returns every attribute link of one combination. The id passes through SqlTexto.Escapar
        /// before it is quoted.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false);
                DataTable dtResultado = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attribute_combination WHERE id_product_attribute = '" + SqlTexto.Escapar(strId) + "' ;");
                return dtResultado;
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
        /// Returns one INSERT linking an attribute to a combination, with both ids written as
        /// quoted literals exactly as given.
        /// </summary>
        public string insert(ps_product_attribute_combinationDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "product_attribute_combination` (`id_attribute`,`id_product_attribute`) " +
                "VALUES('" + obNuevo.Id_attribute + "','" + obNuevo.Id_product_attribute + "');";
        }
    }
}
