/*
 * Handles the prefixed image_shop table, which links images to shops and carries a per-shop cover
 * value. The select methods open a connection, query and close it, returning null after showing
 * any error. The other methods return SQL text for the caller to run. insert first reads the
 * table's columns through a new ps_productDAO. The single-argument update also runs a statement of
 * its own, clearing the product's existing cover in that shop, before it hands back its text.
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
    class ps_image_shopDAO : Accesobd
    {
        private static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "image_shop;");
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
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "image_shop WHERE id_image = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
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
        
        public string insert(ps_image_shopDTO obNuevo)
        {
            Boolean blNull = false, blIdproduct = false;
            // blNull is set by any column of image_shop reported with Null = YES, not only by
            // cover; blIdproduct records whether an id_product column exists.
            DataTable dtCover = (new ps_productDAO().ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "image_shop"));
            foreach (DataRow dr in dtCover.Rows)
            {
                if (dr["Field"].ToString() == "id_product")
                {
                    blIdproduct = true;
                }
                if (dr["Null"].ToString().ToLower() == "yes")
                {
                    blNull = true;
                }
            }
            String strComplemento = "Null";
            // Cover "1" writes 1; otherwise the value is NULL when blNull is set and 0 when it is
            // not. The value is left unquoted.
            if (obNuevo.Cover != "1")
            {
                strComplemento = blNull == true ? "Null" : "0";
            }
            else
            {
                strComplemento = "1";
            }

            if (blIdproduct)
            {
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "image_shop` (`id_product`,`id_image`,`id_shop`,`cover`) VALUES('" + Escapar(obNuevo.Id_product) + "','" + Escapar(obNuevo.Id_image) + "','" + Escapar(obNuevo.Id_shop) + "'," + strComplemento + ");";    
            }
            else
            {
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "image_shop` (`id_image`,`id_shop`,`cover`) VALUES('" + Escapar(obNuevo.Id_image) + "','" + Escapar(obNuevo.Id_shop) + "'," + strComplemento + ");";
            }
        }
        
        public string update(ps_image_shopDTO obActualizar)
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
            // Unlike the other builders, this method opens a connection and, for a cover image, runs a statement
            // immediately, before it returns its SQL.
            this.abrirConexion(false, false);
            string[] strVersion = Settings.Default.strVersionPrestashop.Split('.');
            if (obActualizar.Cover == "1" && ((Convert.ToInt32(strVersion[0]) != 1) || ((Convert.ToInt32(strVersion[1]) >= 6) && ((Convert.ToInt32(strVersion[1]) != 6) || (Convert.ToInt32(strVersion[2]) != 0) || (Convert.ToInt32(strVersion[3]) > 6)))))
            {
                // Sets cover to NULL on every image of this product in this shop, so once the
                // returned statement runs, this image is the only cover there.
                this.ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "image_shop SET `cover` = Null where `id_product` = '" + Escapar(obActualizar.Id_product) + "' and `id_shop` = '" + Escapar(obActualizar.Id_shop) + "'", true);
            }
            this.cerrarConexion();
            // Any Cover other than "1" is written as NULL here, with no check of the column.
            return "Update `" + Settings.Default.strBDPrefix + "image_shop` set  `cover`= " + strCompImagen + "  where `id_image`= '" + Escapar(obActualizar.Id_image) + "' and `id_shop`='" + Escapar(obActualizar.Id_shop) + "';";
        }

        public string setear_cover(string id_imagenes, string id_shop)
        {
            // Both arguments go into IN as given; for example, 3,7 and 1,2 clear cover for images
            // 3 and 7 in shops 1 and 2.
            return ("UPDATE " + Settings.Default.strBDPrefix + "image_shop SET `cover` = Null where `id_image` in (" + id_imagenes + ") and `id_shop` in (" + id_shop + ");");
        }

        /// <summary>
        /// Sets one image's cover across the listed shops without clearing the other images' covers
        /// or checking the version.
        /// </summary>
        public string update(ps_image_shopDTO obActualizar, string id_shops)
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
            
            return "Update `" + Settings.Default.strBDPrefix + "image_shop` set  `cover`= " + strCompImagen + "  where `id_image`= '" + Escapar(obActualizar.Id_image) + "' and `id_shop` in (" + id_shops + ");";
        }
        
    }
}
