/*
 * Holds the grade a comment received for each criterion, keyed by comment and criterion together.
 * select can list all grades or those of one comment. insert and update return SQL text without
 * running it; the select methods manage the connection themselves and return null after showing
 * any error.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_comment_gradeDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                // abrirConexion is given false, false here, exactly as in every other select of
                // these DAOs.
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_grade;", true);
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
                // Filters by comment, giving one row per criterion graded in that comment.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_grade WHERE id_product_comment = '" + strId + "' ;", true);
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

        public string insert(ps_product_comment_gradeDTO obNuevo)
        {
            string strInsersion;

            // The grade is written through its default string conversion and quoted like the ids.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_grade` (`id_product_comment`,`id_product_comment_criterion`,`grade`) VALUES('" + obNuevo.Id_product_comment + "','" + obNuevo.Id_product_comment_criterion + "','" + obNuevo.Grade + "');";

            return strInsersion;
        }

        public string update(ps_product_comment_gradeDTO obActualizar)
        {
            string strInsersion;

            // Only grade changes, and both key parts are in the WHERE clause, so exactly one
            // comment-and-criterion pair is affected.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_grade` set `grade`='" + obActualizar.Grade + "'  where `id_product_comment`= '" + obActualizar.Id_product_comment + "' and `id_product_comment_criterion`='" + obActualizar.Id_product_comment_criterion + "';";

            return strInsersion;
        }
    }
}
