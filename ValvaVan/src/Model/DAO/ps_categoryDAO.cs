/*
 * Reads the prefixed category tables to get the category tree, and builds write statements for the
 * category table. Most reads join category with category_lang and category_shop to return name, id
 * and parent for the configured language and shop, and they leave out id 1. Those reads share one
 * pattern: open the inherited connection, run the query, close it in finally, and on error show
 * the message and return null. The plain variants take the shop from intIdShop, and the TPV
 * variants take it from obTPV.Id_shop. insert asks get_next_position for a position before
 * building its text; the Tools helpers near the end query without the open and close calls used by
 * the selects.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_categoryDAO : Accesobd
    {
        /// <summary>
        /// Returns every category row except id_category 1. The other queries either leave that id
        /// out too or fetch it on its own.
        /// </summary>
        public DataTable select()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "category WHERE `id_category` != 1;", true);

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
        /// Fetches only category 1, with its name, for the configured shop and language. LIMIT 1
        /// caps the result at one row even if the joins repeat it.
        /// </summary>
        public DataTable selectRootShopCategory()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);
                string strSql = "SELECT DISTINCT  B.`name`, A.`id_category`, A.`id_parent` FROM `" + Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` AS B ON  A.`id_category` = B.`id_category` INNER JOIN `" + Settings.Default.strBDPrefix + "category_shop` AS C ON A.`id_category` = C.`id_category` WHERE  C.`id_shop` = " + Settings.Default.intIdShop.ToString() + " AND B.`id_lang` = " + Settings.Default.strIdLang + " AND A.`id_category` = 1 LIMIT 1 ";
                Tabla = this.ejecutarConsulta(strSql, true);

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
        /// Returns, as text, the parent id of an active category in the configured shop. It returns
        /// an empty string when no row matches (the category is inactive, in another shop, or is id
        /// 1) and null after an exception, so callers must tell these two results apart. Example:
        /// category 7 under parent 3 returns "3".
        /// </summary>
        public string getParent(string strIdCategory)
        {
            try
            {
                this.abrirConexion(false, false);
                string strSql = "SELECT DISTINCT A.`id_parent` FROM `" + Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Settings.Default.strBDPrefix + "category_shop` AS C ON A.`id_category` = C.`id_category` WHERE A.`active` = 1 AND C.`id_shop` = " + Settings.Default.intIdShop.ToString() + " AND A.`id_category` != 1 AND A.`id_category` = '" + MySqlHelper.EscapeString(strIdCategory ?? "") + "'  LIMIT 1";
                DataTable dacho = this.ejecutarConsulta(strSql, true);
                if (dacho != null && dacho.Rows.Count > 0)
                {
                    return dacho.Rows[0].ItemArray[0].ToString();
                }
                return "";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Same lookup as getParent, except that the shop comes from Settings.Default.obTPV.Id_shop
        /// instead of intIdShop.
        /// </summary>
        public string getParentTPV(string strIdCategory)
        {
            try
            {
                this.abrirConexion(false, false);
                string strSql = "SELECT DISTINCT A.`id_parent` FROM `" + Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Settings.Default.strBDPrefix + "category_shop` AS C ON A.`id_category` = C.`id_category` WHERE A.`active` = 1 AND C.`id_shop` = " + Settings.Default.obTPV.Id_shop + " AND A.`id_category` != 1 AND A.`id_category` = '" + MySqlHelper.EscapeString(strIdCategory ?? "") + "'  LIMIT 1";
                DataTable dacho = this.ejecutarConsulta(strSql, true);
                if (dacho != null && dacho.Rows.Count > 0)
                {
                    return dacho.Rows[0].ItemArray[0].ToString();
                }
                return "";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Lists the direct children of a parent for the configured shop and language, excluding
        /// category 1, with no ordering. The parent id is escaped and quoted, while the shop and
        /// language ids are inserted straight from settings.
        /// </summary>
        public DataTable selectFromParent(string strIdParent)
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);

                string strSql = "SELECT DISTINCT  B.`name`, A.`id_category`, A.`id_parent` FROM `" + Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` AS B ON A.`id_category` = B.`id_category` INNER JOIN `" + Settings.Default.strBDPrefix + "category_shop` AS C ON A.`id_category` = C.`id_category` WHERE C.`id_shop` = " + Settings.Default.intIdShop.ToString() + " AND B.`id_lang` = " + Settings.Default.strIdLang + "  AND A.`id_category` != 1 AND A.`id_parent` = '" + MySqlHelper.EscapeString(strIdParent ?? "") + "'  ";

                Tabla = this.ejecutarConsulta(strSql, true);
              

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
        /// Child list built from the TPV settings. Unlike selectFromParent, it has no shop filter
        /// unless blMostrarCategoriasMultitienda is false, and it can include inactive categories.
        /// </summary>
        public DataTable selectFromParentTPV(string strIdParent)
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);

                string strSql = "SELECT DISTINCT  B.`name`, A.`id_category`, A.`id_parent` FROM `" + Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` AS B ON A.`id_category` = B.`id_category` INNER JOIN `" + Settings.Default.strBDPrefix + "category_shop` AS C ON A.`id_category` = C.`id_category` WHERE B.`id_lang` = " + Settings.Default.strIdLang + "  AND A.`id_category` != 1 AND A.`id_parent` = '" + MySqlHelper.EscapeString(strIdParent ?? "") + "'";

                // If blCategoriasInactivas is true, inactive categories stay in the result;
                // otherwise the active filter is appended.
                if (!Settings.Default.blCategoriasInactivas)
                {
                    strSql += " AND A.`active` = '1'";
                }
                // With multi-shop display off, both the category_shop link and the category_lang
                // row must belong to the TPV shop. With it on, the language rows of every shop can
                // match.
                if (!Settings.Default.blMostrarCategoriasMultitienda)
                {
                    strSql = strSql + "  AND C.`id_shop` = " + Settings.Default.obTPV.Id_shop + "  AND B.`id_shop` = " + Settings.Default.obTPV.Id_shop ;
                }
                // ORDER BY is appended last because the optional conditions above must stay inside
                // the WHERE clause. Children are sorted by their position in category_shop.
                strSql += " ORDER BY C.`position`";
                Tabla = this.ejecutarConsulta(strSql, true);
              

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
        /// Returns the whole category tree for the configured shop and language, except category 1.
        /// Sorting by id_parent keeps siblings together.
        /// </summary>
        public DataTable selectResume()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);
                string strSql = "SELECT DISTINCT  B.`name`, A.`id_category`, A.`id_parent` FROM `" + Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` AS B ON A.`id_category` = B.`id_category` INNER JOIN  `" + Settings.Default.strBDPrefix + "category_shop` AS C ON A.`id_category` = C.`id_category` WHERE C.`id_shop` = " + Settings.Default.intIdShop.ToString() + " AND B.`id_lang` = " + Settings.Default.strIdLang + "  AND A.`id_category` != 1  ORDER BY A.`id_parent` ASC ";

                Tabla = this.ejecutarConsulta(strSql, true);
               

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
        /// Same list as selectResume but without the category_shop join, so categories of every
        /// shop are returned. DISTINCT drops repeated name/id/parent rows, for example when
        /// category_lang holds the same name for several shops.
        /// </summary>
        public DataTable selectResumeAllShops()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);
                string strSql = "SELECT DISTINCT  B.`name`, A.`id_category`, A.`id_parent` FROM `" + Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` AS B ON A.`id_category` = B.`id_category` WHERE B.`id_lang` = " + Settings.Default.strIdLang + "  AND A.`id_category` != 1  ORDER BY A.`id_parent` ASC ";
                Tabla = this.ejecutarConsulta(strSql, true);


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
        /// Tree for a given shop id, which here is escaped and quoted, unlike the settings-based
        /// variants. With sort true the clause becomes ORDER BY A.`id_parent` , B.`name` ASC, so
        /// siblings are alphabetical within each parent; with false it sorts by id_parent only.
        /// </summary>
        public DataTable selectResume_Id_shop(string id_shop, bool sort = false)
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);
                string strSql = "SELECT DISTINCT  B.`name`, A.`id_category`, A.`id_parent` FROM `" + Settings.Default.strBDPrefix + "category` AS A INNER JOIN `" + Settings.Default.strBDPrefix + "category_lang` AS B ON A.`id_category` = B.`id_category` INNER JOIN  `" + Settings.Default.strBDPrefix + "category_shop` AS C ON A.`id_category` = C.`id_category` WHERE C.`id_shop` = '" + Escape(id_shop) + "' AND B.`id_lang` = " + Settings.Default.strIdLang + "  AND A.`id_category` != 1  ORDER BY A.`id_parent` " + (sort ? ", B.`name` " : "") + "ASC; ";

                Tabla = this.ejecutarConsulta(strSql, true);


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
        /// Reads the raw category row for one id. Unlike select(), this does not exclude category
        /// 1.
        /// </summary>
        public DataTable select(string strId)
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "category WHERE id_category = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);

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
        /// Returns only the id_category column of category_product for one product, that is, every
        /// category the product is linked to.
        /// </summary>
        public DataTable selectCategoriesProduct(string strId)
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
        /// Before the text is built, the DTO's Position is overwritten with the next table-wide
        /// position. Any position the caller set is therefore replaced, and building the statement
        /// already runs a query.
        /// </summary>
        public string insert(ps_categoryDTO obNuevo)
        {
            obNuevo.Position = get_next_position();
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "category` (`id_parent`,`id_shop_default`,`level_depth`,`nleft`,`nright`,`active`,`date_add`,`date_upd`,`position`,`is_root_category`) VALUES('" + Escape(obNuevo.Id_parent) + "','" + Escape(obNuevo.Id_shop_default) + "','" + Escape(obNuevo.Level_depth) + "','" + Escape(obNuevo.Nleft) + "','" + Escape(obNuevo.Nright) + "','" + Escape(obNuevo.Active) + "','" + Escape(obNuevo.Date_add) + "','" + Escape(obNuevo.Date_upd) + "','" + Escape(obNuevo.Position) + "','" + Escape(obNuevo.Is_root_category) + "');";
        }

        /// <summary>
        /// Rewrites every column except id_category from the DTO, including date_add. The caller
        /// must supply the stored values of any field it does not mean to change.
        /// </summary>
        public string update(ps_categoryDTO obActualizar)
        {
           return "Update `" + Settings.Default.strBDPrefix + "category` set `id_parent`='" + Escape(obActualizar.Id_parent) + "', `id_shop_default`='" + Escape(obActualizar.Id_shop_default) + "', `level_depth`='" + Escape(obActualizar.Level_depth) + "', `nleft`='" + Escape(obActualizar.Nleft) + "', `nright`='" + Escape(obActualizar.Nright) + "', `active`='" + Escape(obActualizar.Active) + "', `date_add`='" + Escape(obActualizar.Date_add) + "', `date_upd`='" + Escape(obActualizar.Date_upd) + "', `position`='" + Escape(obActualizar.Position) + "', `is_root_category`='" + Escape(obActualizar.Is_root_category) + "'  where `id_category`= '" + Escape(obActualizar.Id_category) + "';";
        }

        /// <summary>
        /// Targets only the category row. The statement does not touch lang, group or product link
        /// rows.
        /// </summary>
        public string delete(string strId)
        {
            return "DELETE from " + Settings.Default.strBDPrefix + "category WHERE id_category = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;";
        }
        /// <summary>
        /// Maps the joined rows to DTOs through Tools.ejecutaConsultaGenericoTabla. GROUP BY
        /// id_category collapses the extra rows that the shop and language joins give when a
        /// category exists in several shops. The result is ordered by parent.
        /// </summary>
        public List<ps_categoryDTO> getCategorys()
        {
            return Tools.ejecutaConsultaGenericoTabla<ps_categoryDTO>("SELECT cl.name, c.id_category, c.id_parent, c.level_depth, c.position, c.active FROM " + Settings.Default.strBDPrefix + "category_lang AS cl INNER JOIN " + Settings.Default.strBDPrefix + "category AS c ON (c.id_category = cl.id_category) INNER JOIN " + Settings.Default.strBDPrefix + "category_shop cs ON (c.id_category = cs.id_category) WHERE cl.id_lang = " + Settings.Default.strIdLang + " GROUP BY c.id_category order by id_parent");
        }

        /// <summary>
        /// Read from settings once, when the DAO instance is created; the select methods instead
        /// read strBDPrefix on each call.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;
        string table_name = "category";
        /// <summary>
        /// Returns, as text, MAX(position)+1 over the whole category table, not per parent. MAX
        /// over an empty table is NULL in SQL, and a null result becomes "0". Example: a highest
        /// position of 4 gives "5".
        /// </summary>
        public string get_next_position()
        {
            string toret = Tools.ejecutaConsultaGenericoCampo<string>("SELECT MAX(`position`)+1 from " + ps_ + table_name + ";");
            if (toret == null)
            {
                toret = "0";
            }

            return toret;
           
        }

        /// <summary>
        /// True when the list returned by Tools.ejecutaConsultaGenericoLista has any entry, meaning
        /// this id_category already has the given position.
        /// </summary>
        private bool exist_position(string id_category, string position)
        {
            return Tools.ejecutaConsultaGenericoLista("SELECT `position` from " + ps_ + table_name + " where id_category = '" + Escape(id_category) + "' AND `position` = '" + Escape(position) + "'").Count > 0;
         
        }

        /// <summary>
        /// Same escaping as the other DAOs: null becomes an empty string, then
        /// MySqlHelper.EscapeString is applied.
        /// </summary>
        private static string Escape(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Returns the id of the category flagged is_root_category = 1. This query selects by that
        /// flag, not by the id 1 that the other queries exclude.
        /// </summary>
        public int getRootCat()
        {
            return Tools.ejecutaConsultaGenericoCampo<int>("Select id_category from " + ps_ + "category where is_root_category=1");
        }

    }
}
