/*
 * Reads product comments and builds INSERT and UPDATE text for them. Title, content, customer name
 * and the id given to select pass through the local escaparTexto before they are placed inside
 * quotes. Ids, grade, flags and date use their default string conversion. Only the select methods
 * open and close a connection.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_commentDAO : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// Exceptions are caught and shown in a message box, and null is returned instead of
        /// rethrowing, so callers must test for null before reading rows.
        /// </summary>
        public System.Data.DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment;", true);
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
                // Because of escaparTexto, an id such as 12'3 is sent as 12\'3 and stays inside
                // the quoted literal.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment WHERE id_product_comment = '" + escaparTexto(strId) + "' ;", true);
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

        public string insert(ps_product_commentDTO obNuevo)
        {
            string strInsersion;

            // id_product_comment is not in the column list, so the database supplies its value.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment` (`id_product`,`id_customer`,`id_guest`,`title`,`content`,`customer_name`,`grade`,`validate`,`deleted`,`date_add`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_customer + "','" + obNuevo.Id_guest + "','" + escaparTexto(obNuevo.Title) + "','" + escaparTexto(obNuevo.Content) + "','" + escaparTexto(obNuevo.Customer_name) + "','" + obNuevo.Grade + "','" + obNuevo.Validate + "','" + obNuevo.Deleted + "','" + obNuevo.Date_add + "');";

            return strInsersion;
        }

        public string update(ps_product_commentDTO obActualizar)
        {
            string strInsersion;

            // Every column except the key is rewritten, so the DTO must carry all current values.
            // Any field left empty overwrites the stored one.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment` set `id_product`='" + obActualizar.Id_product + "', `id_customer`='" + obActualizar.Id_customer + "', `id_guest`='" + obActualizar.Id_guest + "', `title`='" + escaparTexto(obActualizar.Title) + "', `content`='" + escaparTexto(obActualizar.Content) + "', `customer_name`='" + escaparTexto(obActualizar.Customer_name) + "', `grade`='" + obActualizar.Grade + "', `validate`='" + obActualizar.Validate + "', `deleted`='" + obActualizar.Deleted + "', `date_add`='" + obActualizar.Date_add + "'  where `id_product_comment`= '" + obActualizar.Id_product_comment + "';";

            return strInsersion;
        }

        /// <summary>
        /// Doubles backslashes first and only then escapes single quotes. In the other order, the
        /// backslash added before a quote would itself be doubled, turning ' into \\' and leaving
        /// the quote bare. Example: it's a\b becomes it\'s a\\b.
        /// </summary>
        private static string escaparTexto(object valor)
        {
            // Returning null makes the concatenation insert nothing, so a null field is written as
            // an empty literal ''.
            if (valor == null)
            {
                return null;
            }
            return valor.ToString().Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
