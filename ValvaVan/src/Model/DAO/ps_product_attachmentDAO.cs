/*
 * Reads the product-to-attachment link table and builds insert and update statements for it. Both
 * select methods open a connection, run the query and close the connection in finally; on an error
 * they show the message box and return null instead of throwing. insert and update only return SQL
 * text with values escaped by escapeSqlValue, leaving execution to the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Devart.Data.MySql;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;
using System.Data.Sql;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    internal class ps_product_attachmentDAO : Accesobd
    {
        /// <summary>
        /// Escapa un valor para usarlo dentro de un literal SQL entre comillas
        /// </summary>
        private static String escapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        public System.Data.DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attachment;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Callers must check for null before reading rows.
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public System.Data.DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attachment WHERE id_product = '" + escapeSqlValue(strId) + "' ;", true);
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

        /// <summary>
        /// Returns the statement text only; nothing is executed here.
        /// </summary>
        public String insert(ps_product_attachmentDTO obNuevo)
        {
            String strIns = "INSERT INTO `" + Settings.Default.strBDPrefix + "product_attachment` " +
                "(`id_product`,`id_attachment`) VALUES" +
                "('" + escapeSqlValue(obNuevo.Id_product) + "','" + escapeSqlValue(obNuevo.Id_attachment) + "');";
            return strIns;
        }

        public String update(ps_product_attachmentDTO obActualizar)
        {
            // The WHERE matches id_product only, so every attachment row of that product gets the
            // same id_attachment.
            String strUpd = "Update `" + Settings.Default.strBDPrefix + "product_attachment` set " +
                "`id_attachment`='" + escapeSqlValue(obActualizar.Id_attachment) + "' " +
                " where `id_product`= '" + escapeSqlValue(obActualizar.Id_product) + "';";
            return strUpd;
        }
    }
}
