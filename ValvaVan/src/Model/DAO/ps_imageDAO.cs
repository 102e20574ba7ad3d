/*
 * Works with the prefixed image table in two ways. The select methods open a connection, run a
 * query and close it, returning a DataTable, or null after showing the error. insert, update,
 * setear_cover and update_consulta instead return SQL text and leave running it to the caller.
 * Before building their statements, insert and update read the table's column list through a new
 * ps_productDAO. This tells them whether id_product exists and whether cover accepts NULL.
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
    class ps_imageDAO : Accesobd
    {
        /// <summary>
        /// A null value becomes '' and embedded quotes are backslash-escaped; the callers then wrap
        /// the result in quotes.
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
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "image;");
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
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "image WHERE id_image = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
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

        public DataTable selectProducto(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns the id of the product's cover image. LIMIT 1 keeps it to one row, and a
                // product with no row where cover = 1 yields an empty table.
                DataTable dt = this.ejecutarConsulta("SELECT `id_image` from " + Settings.Default.strBDPrefix + "image WHERE `id_product` = '" + MySqlHelper.EscapeString(strId ?? "") + "' AND `cover`= '1' LIMIT 1;");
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

        public DataTable selectAllProducto(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Joins image_shop so each image comes with its shop id. strTiendasSeleccionadas
                // is a comma-separated list placed inside IN, and an image linked to several of
                // those shops appears once per shop.
                DataTable dt = this.ejecutarConsulta("SELECT a.*, b.id_shop from " + Settings.Default.strBDPrefix + "image a inner join " + Settings.Default.strBDPrefix + "image_shop b on a.id_image = b.id_image WHERE a.`id_product` = '" + MySqlHelper.EscapeString(strId ?? "") + "' and b.id_shop In (" + Settings.Default.strTiendasSeleccionadas + ");");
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
        
        public string insert(ps_imageDTO obNuevo)
        {
            Boolean blNull = false, blIdproduct = false;
            // SHOW COLUMNS returns one row per column, with its name in Field and YES or NO in
            // Null; both flags below are read from those rows.
            DataTable dtCover = (new ps_productDAO().ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "image"));
            foreach (DataRow dr in dtCover.Rows)
            {
                if (dr["Field"].ToString() == "id_product")
                {
                    blIdproduct = true;
                }
                if (dr["Field"].ToString() == "cover")
                {
                    if (dr["Null"].ToString().ToLower() == "yes")
                    {
                        blNull = true;
                    }
                }
            }
            String strComplemento = "Null";
            // Cover "1" writes 1. Anything else writes NULL when the cover column allows NULL and
            // 0 when it does not; Cover "0" on a NOT NULL column gives 0. The value is left
            // unquoted so NULL stays a keyword.
            if (obNuevo.Cover != "1")
            {
                strComplemento = blNull == true ? "Null" : "0";
            }
            else
            {
                strComplemento = "1";
            }

            // Without an id_product column the row is created from position and cover only.
            if (blIdproduct)
            {
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "image` (`id_product`,`position`,`cover`) VALUES ('" + Escapar(obNuevo.Id_product) + "','" + Escapar(obNuevo.Position) + "'," + strComplemento + ");";
            }
            else
            {
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "image` (`position`,`cover`) VALUES ('" + Escapar(obNuevo.Position) + "'," + strComplemento + ");";
            }
        }

        public string update(ps_imageDTO obActualizar)
        {
            String strCompImagen = "Null";
            Boolean blNull = false;
            // Only the nullability of cover is probed here; id_product is written whatever the
            // columns are.
            DataTable dtCover = (new ps_productDAO().ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "image"));
            foreach (DataRow dr in dtCover.Rows)
            {
                if (dr["Field"].ToString() == "cover" && dr["Null"].ToString().ToLower() == "yes")
                {
                    blNull = true;
                }
            }
            // In updates any value other than "1" becomes NULL when the column accepts NULL,
            // otherwise 0.
            if (obActualizar.Cover != "1")
            {
                strCompImagen = blNull == true ? "Null" : "0";
            }
            else
            {
                strCompImagen = "1";
            }
            return "Update `" + Settings.Default.strBDPrefix + "image` set `cover` = " + strCompImagen + ", `position` = '" + Escapar(obActualizar.Position) + "',`id_product`='" + Escapar(obActualizar.Id_product) + "' where `id_image`= '" + Escapar(obActualizar.Id_image) + "';";
        }

        public string setear_cover(string id_imagenes)
        {
            // id_imagenes goes into IN as given, so the caller passes a ready list: 3,7 clears
            // cover on images 3 and 7.
            return ("UPDATE " + Settings.Default.strBDPrefix + "image SET `cover` = Null where `id_image` in (" + id_imagenes + ");");
        }

        /// <summary>
        /// Returns two statements in one string. The first sets this image's cover to NULL, and the
        /// second writes the new cover and id_product; position is left alone. Unlike update, no
        /// schema check is made, so a cover other than "1" is always NULL.
        /// </summary>
        public string update_consulta(ps_imageDTO obActualizar)
        {
            String strCompImagen = "Null";
            if (obActualizar.Cover != "1")
            {
                strCompImagen = "Null";
            }
            else
            {
                strCompImagen = "1";
            }

            String code = "UPDATE " + Settings.Default.strBDPrefix + "image SET `cover` = Null where `id_image` = '" + Escapar(obActualizar.Id_image) + "';";
            // With Id_image 5 and Cover "1", the text is the clearing UPDATE on image 5 followed
            // directly by the one setting cover = 1, so whatever runs it must accept several
            // statements in one string.
            code += "Update `" + Settings.Default.strBDPrefix + "image` set `cover` = " + strCompImagen + ", `id_product`='" + Escapar(obActualizar.Id_product) + "' where `id_image`= '" + Escapar(obActualizar.Id_image) + "';";
            return code;
        }

    }
}
