/*
 * Manages the prefixed category_product table, which links products to categories with a position
 * inside each category. Reads use the inherited connection calls and return null after showing any
 * error, while writes are returned as SQL text. Positions come from MAX(position)+1 within a
 * category. insert fills the DTO through get_next_position, while the static GetNextPosition first
 * reuses a product's existing position. Escape and EscapeList prepare values for single-quoted
 * literals and IN lists.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_category_productDAO : Accesobd
    {
        public DataTable select()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "category_product;", true);


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                this.cerrarConexion();
            }
            return Tabla;
        }

        public DataTable select(string strId)
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);
                // Returns every category link of one product, including its position.
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "category_product WHERE id_product = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                this.cerrarConexion();
            }
            return Tabla;
        }
        
        /// <summary>
        /// Same filter as select(strId), but only the id_category column is returned.
        /// </summary>
        public DataTable selectProductsCategory(string strId)
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);

                Tabla = this.ejecutarConsulta("SELECT `id_category` from " + Settings.Default.strBDPrefix + "category_product WHERE `id_product` = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                this.cerrarConexion();
            }
            return Tabla;
        }
        /// <summary>
        /// Given a product id, returns that product's stored position in the category, so a re-link
        /// keeps it. If the product is null or no row comes back, it falls back to MAX(position)+1
        /// for the category. Example: positions 0 to 2 and a new product give "3". Unlike
        /// get_next_position, this does not replace a null result with "1".
        /// </summary>
        public static string GetNextPosition(string id_category, string id_product)
        {
            string posicion = "";
            if (id_product != null)
            {
                posicion = Tools.ejecutaConsultaGenericoCampo<string>("SELECT position from " + Settings.Default.strBDPrefix + "category_product where id_category ='" + Escape(id_category) + "' and id_product='" + Escape(id_product) + "'");

            }
            if (posicion == null || id_product == null)
            {
                posicion = Tools.ejecutaConsultaGenericoCampo<string>("SELECT MAX(position)+1 from " + Settings.Default.strBDPrefix + "category_product where id_category ='" + Escape(id_category) + "'");
            }

            return posicion;

        }
        public string insert(ps_category_productDTO obNuevo)
        {
            // Position is always recomputed as the next slot in the category, even if the product
            // is already linked there.
            obNuevo.Position = get_next_position(obNuevo.Id_category, obNuevo.Id_product);
            // ON DUPLICATE KEY UPDATE sets id_category to itself. If the key already exists, the
            // row is left unchanged instead of the insert failing with a duplicate-key error.
            string consulta = "INSERT INTO `" + Settings.Default.strBDPrefix + "category_product` (`id_category`,`id_product`,`position`) VALUES('" + Escape(obNuevo.Id_category) + "','" + Escape(obNuevo.Id_product) + "','" + Escape(obNuevo.Position) + "') ON DUPLICATE KEY UPDATE Id_category=Id_category;";
            return consulta;
        }

        public string update(ps_category_productDTO obActualizar)
        {
            // Matches the single link identified by id_category and id_product.
            return "Update `" + Settings.Default.strBDPrefix + "category_product` set `id_product`='" + Escape(obActualizar.Id_product) + "', `position`='" + Escape(obActualizar.Position) + "'  where `id_category`= '" + Escape(obActualizar.Id_category) + "' and `id_product`= '" + Escape(obActualizar.Id_product) + "';";
        }

        /// <summary>
        /// Unlinks the product from every category that is not in the comma-separated list, which
        /// is escaped item by item. For example, "2, 5" keeps the links to 2 and 5.
        /// </summary>
        public string delete(string strId, string listaCategoriasQueNoSeBorran)
        {
            return "delete from `" + Settings.Default.strBDPrefix + "category_product` where `id_product`= '" + MySqlHelper.EscapeString(strId ?? "") + "' and id_category not in(" + EscapeList(listaCategoriasQueNoSeBorran) + ");";
        }

        private static string Escape(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Splits on commas, trims spaces and surrounding single quotes from each item, escapes it
        /// and quotes it again, so "3, '5'" becomes '3','5'. Null or blank input is returned as it
        /// is.
        /// </summary>
        private static string EscapeList(string valores)
        {
            if (string.IsNullOrWhiteSpace(valores))
            {
                return valores;
            }
            return string.Join(",", valores.Split(',').Select(v => "'" + Escape(v.Trim().Trim('\'')) + "'"));
        }

        public ps_idx_logDAO idx_logDAO = new ps_idx_logDAO();
        /// <summary>
        /// The prefix is captured when the instance is built, not on each call.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;
        string table_name = "category_product";
       /// <summary>
       /// Scoped to one category, unlike the table-wide version in ps_categoryDAO. Example: a
       /// highest position of 4 gives "5". MAX over a category with no links is NULL in SQL, which
       /// is why the result is checked for null.
       /// </summary>
       public string get_next_position(string id_category, string id_product)
        {
            // Get next position in category
            string toret = Tools.ejecutaConsultaGenericoCampo<string>("SELECT MAX(`position`)+1 from " + ps_ + table_name + " WHERE id_category = '" + Escape(id_category) + "';");
            if (toret == null)
            {
                // If this is the first position, set it to 1
                toret = "1";
            }

            return toret;
        }
        /// <summary>
        /// True when the query returns any row, that is, when this category/product pair already
        /// holds the given position.
        /// </summary>
        private bool exist_position(string id_category, string id_product, string position)
        {
            return Tools.ejecutaConsultaGenericoLista("SELECT `position` from " + ps_ + table_name  + " where id_category = '" + Escape(id_category) + "' AND id_product = '" + Escape(id_product) + "' AND `position` = '" + Escape(position) + "';").Count >0 ;
        }
    }
}
