/*
 * Reads and writes the per-shop, per-language texts of products: name, descriptions, link rewrite,
 * meta fields and availability messages. Text fields are escaped with SqlTexto.Escapar before
 * quoting, while ids and the two availability values go in through their default string
 * conversion. The single-product select is restricted to the shop configured in intIdShop. update
 * has two modes: one rewrites every text column of one row, the other writes only the columns
 * selected by its flags. Like the other DAOs, insert and update only return SQL for the caller to
 * run.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_langDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                // Returns every language row of every shop, with no intIdShop filter, unlike the
                // overload below.
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang;", true);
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
                // The shop id comes from settings, not from the caller, and is added without
                // quotes. The result holds one row per language of that product in that shop.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang WHERE id_product = '" + strId + "' and id_shop = " + ValvaVan.Properties.Settings.Default.intIdShop.ToString() + ";", true);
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

        public string insert(ps_product_langDTO obNuevo)
        {
            string strInsersion;

            // Every column of the row is given, including the composite key of product, shop and
            // language.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` (`id_product`,`id_shop`,`id_lang`,`description`,`description_short`,`link_rewrite`,`meta_description`,`meta_keywords`,`meta_title`,`name`,`available_now`,`available_later`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_shop + "','" + obNuevo.Id_lang + "','" + SqlTexto.Escapar(obNuevo.Description) + "','" + SqlTexto.Escapar(obNuevo.Description_short) + "','" + SqlTexto.Escapar(obNuevo.Link_rewrite) + "','" + SqlTexto.Escapar(obNuevo.Meta_description) + "','" + SqlTexto.Escapar(obNuevo.Meta_keywords) + "','" + SqlTexto.Escapar(obNuevo.Meta_title) + "','" + SqlTexto.Escapar(obNuevo.Name) + "','" + obNuevo.Available_now + "','" + obNuevo.Available_later + "');";

            return strInsersion;
        }

        /// <summary>
        /// allShops chooses the mode, and the nine chk flags matter only when allShops is true.
        /// Each flag selects one column; the order of the arguments does not affect the order of
        /// columns in the statement.
        /// </summary>
        public string update(ps_product_langDTO obActualizar, bool allShops = false, bool chkNombre = false, bool chkDescripcionCorta = false, bool chkDescripcionLarga = false, bool chkDisponibleAhora = false, bool chkNoDisponible = false, bool chkUrlAmigable = false, bool chkMetaDescripcion = false, bool chkMetaTitulo = false, bool chkMetaPalabras = false)
        {
            string strInsersion;

            // Full mode: all nine text and availability columns are overwritten from the DTO,
            // regardless of the flags.
            if (!allShops)
            {
                strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` set " +
                        " `description`='" + SqlTexto.Escapar(obActualizar.Description) + "', `description_short`='" + SqlTexto.Escapar(obActualizar.Description_short) + "', " +
                        "`link_rewrite`='" + SqlTexto.Escapar(obActualizar.Link_rewrite) + "', `meta_description`='" + SqlTexto.Escapar(obActualizar.Meta_description) + "', `meta_keywords`='" + SqlTexto.Escapar(obActualizar.Meta_keywords) + "', " +
                        "`meta_title`='" + SqlTexto.Escapar(obActualizar.Meta_title) + "', `name`='" + SqlTexto.Escapar(obActualizar.Name) + "', `available_now`='" + obActualizar.Available_now + "', " +
                        "`available_later`='" + obActualizar.Available_later + "'" +
                        "  where `id_product`= '" + obActualizar.Id_product + "' AND `id_shop`= '" + obActualizar.Id_shop + "' AND `id_lang`= '" + obActualizar.Id_lang + "';";
            }
            else
            {
                // With no column selected there is nothing to set, so a SELECT that matches no
                // rows is returned instead. The caller can run it with no effect on the data.
                if (!chkNombre && !chkDescripcionCorta && !chkDescripcionLarga && !chkDisponibleAhora && !chkNoDisponible && !chkUrlAmigable && !chkMetaDescripcion && !chkMetaTitulo && !chkMetaPalabras)
                {
                    return "select * from `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` where 1 = 0";
                }

                // From here at least one flag is true, so at least one assignment follows "set".
                strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang` set ";

                // Columns are appended in a fixed order, each followed by a comma, except
                // available_later, which comes last and has none.
                if (chkDescripcionLarga)
                {
                    strInsersion = strInsersion + "`description`='" + SqlTexto.Escapar(obActualizar.Description) + "'," ;
                }

                if (chkDescripcionCorta)
                {
                    strInsersion = strInsersion + "`description_short`='" + SqlTexto.Escapar(obActualizar.Description_short) + "',";
                }

                if (chkUrlAmigable)
                {
                    strInsersion = strInsersion + "`link_rewrite`='" + SqlTexto.Escapar(obActualizar.Link_rewrite) + "',";
                }

                if (chkMetaDescripcion)
                {
                    strInsersion = strInsersion + "`meta_description`='" + SqlTexto.Escapar(obActualizar.Meta_description) + "',";
                }

                if (chkMetaPalabras)
                {
                    strInsersion = strInsersion + "`meta_keywords`='" + SqlTexto.Escapar(obActualizar.Meta_keywords) + "',";
                }

                if (chkMetaTitulo)
                {
                    strInsersion = strInsersion + "`meta_title`='" + SqlTexto.Escapar(obActualizar.Meta_title) + "',";
                }

                if (chkNombre)
                {
                    strInsersion = strInsersion + "`name`='" + SqlTexto.Escapar(obActualizar.Name) + "',";
                }

                if (chkDisponibleAhora)
                {
                    strInsersion = strInsersion + "`available_now`='" + obActualizar.Available_now + "',";
                }

                if (chkNoDisponible)
                {
                    // When chkNoDisponible is set, the statement ends without a trailing comma, so
                    // the check below leaves it alone.
                    strInsersion = strInsersion + "`available_later`='" + obActualizar.Available_later + "'";
                }

                // Example: with only chkNombre set, the text is ...set `name`='X', and this step
                // removes the final comma, giving ...set `name`='X'. The string is never empty
                // here, so Substring has a character to read.
                if (strInsersion.Substring(strInsersion.Length - 1, 1) == ",")
                {
                    strInsersion = strInsersion.Substring(0, strInsersion.Length - 1); // quito la ultima coma
                }

                if (strInsersion.Substring(strInsersion.Length - 3, 3) == "set")
                {
                    strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_lang`";
                }

                // Both modes match one row by the product, shop and language taken from the DTO.
                strInsersion = strInsersion + " where `id_product`= '" + obActualizar.Id_product + "' AND `id_shop`= '" + obActualizar.Id_shop + "' AND `id_lang`= '" + obActualizar.Id_lang + "'; ";
            }            

            return strInsersion;
        }
    }
}
