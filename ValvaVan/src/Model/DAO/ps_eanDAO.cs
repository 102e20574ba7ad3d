/*
 * Maintains a prefixed in_ean table that links an EAN13 code to a product and, optionally, to one
 * of its combinations. create and exists set the table up. Each select overload opens a
 * connection, runs its query and closes it in finally; on error it shows a message box and returns
 * null. Every other method only builds SQL text and returns it, leaving execution and any
 * transaction to the caller, so several statements can be run as one batch. Only the EAN code
 * passes through SqlTexto.Escapar; the ids are concatenated as given.
 */
using System;
using System.Linq;

using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;
using Velvavan;

namespace ValvaVan.Model.DAO
{
    class ps_eanDAO : Accesobd
    {
        /// <summary>
        /// Returns false when ejecutarComando reports 0 and true otherwise. Because the statement
        /// uses IF NOT EXISTS, calling it again does not fail.
        /// </summary>
        public bool create()
        {
            // The column order is Id, id_product, id_product_attribute, ean13. insertNew fills the
            // table by position and depends on this order.
            string Query = "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "in_ean` (" +
"`Id` int( 11 ) NOT NULL AUTO_INCREMENT,  `id_product` int( 11 ) DEFAULT NULL,  `id_product_attribute` int( 11 ) DEFAULT NULL,  `ean13` varchar( 25 ) COLLATE latin1_spanish_ci DEFAULT NULL,  PRIMARY KEY(`Id`)" +
") ENGINE = InnoDB DEFAULT CHARSET = latin1";

            abrirConexion(false, false);
            int nInsertar = ejecutarComando(Query);
            cerrarConexion();
            if (nInsertar == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Looks the prefixed table up in information_schema for the configured schema. Errors are
        /// swallowed with no message and read as false.
        /// </summary>
        public bool exists()
        {
            DataTable dtresult = new DataTable();
            bool bCreada = false;
            try
            {
                abrirConexion(false, false);

                dtresult = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "in_ean' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'");
                if (dtresult.Rows.Count > 0)
                {
                    bCreada = true;
                }
                return bCreada;
            }
            catch (Exception ex)
            {
                return bCreada;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * FROM `" + Properties.Settings.Default.strBDPrefix + "in_ean`;");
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
        /// Returns the rows of one product, with the id compared as quoted text, for example '12'.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * FROM `" + Properties.Settings.Default.strBDPrefix + "in_ean` WHERE id_product = '" + strId + "' ;");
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
        /// Returns the rows of one combination, matched on id_product_attribute rather than on
        /// id_product.
        /// </summary>
        public DataTable selectWithIdProductAttribute(string strId)
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * FROM `" + Properties.Settings.Default.strBDPrefix + "in_ean` WHERE id_product_attribute = '" + strId + "' ;");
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
        /// Returns the row with this Id only if it also belongs to id_product, so a mismatched pair
        /// returns no row.
        /// </summary>
        public DataTable select(string id, string id_product)
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * FROM `" + Properties.Settings.Default.strBDPrefix + "in_ean` WHERE Id = '" + id + "' and id_product = '" + id_product + "';");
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
        /// Only returns the SQL text. The caller runs it and reads the single value, the highest
        /// id_product in the product table.
        /// </summary>
        public string getMaxPostion()
        {
            return "SELECT MAX(id_product) FROM `" + Properties.Settings.Default.strBDPrefix + "product`;";
        }

        /// <summary>
        /// Works like getMaxPostion, but for the highest id_product_attribute in product_attribute.
        /// </summary>
        public string getMaxPostionCombination()
        {
            return "SELECT MAX(id_product_attribute) FROM `" + Properties.Settings.Default.strBDPrefix + "product_attribute`;";
        }

        /// <summary>
        /// Leaves Id out so that the table's auto-increment assigns it. id_product is written bare
        /// and must be numeric, while id_product_attribute is quoted.
        /// </summary>
        public string insert(ps_eanDTO obNuevo)
        {
            return  "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "in_ean` (`id_product`,`id_product_attribute`,`ean13`) VALUES(" + obNuevo.Id_product + ",'" + obNuevo.Id_product_attribute + "','"+SqlTexto.Escapar(obNuevo.Ean13)+"');";
        }
        /// <summary>
        /// Writes all four columns by position with an explicit Id, for rows that must keep a known
        /// key. A duplicate Id fails on the primary key.
        /// </summary>
        public string insertNew(ps_eanDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "in_ean` VALUES(" + obNuevo.Id + "," + obNuevo.Id_product + ",'" + obNuevo.Id_product_attribute + "','" + SqlTexto.Escapar(obNuevo.Ean13) + "');";
        }

        /// <summary>
        /// Overwrites the product, combination and code of the row whose id equals obActualizar.Id.
        /// </summary>
        public string update(ps_eanDTO obActualizar)
        {
            return "UPDATE `" + Properties.Settings.Default.strBDPrefix + "in_ean` SET `id_product`='" + obActualizar.Id_product + "', `id_product_attribute`='" + obActualizar.Id_product_attribute + "', `ean13`='" + SqlTexto.Escapar(obActualizar.Ean13) + "' where `id`= '" + obActualizar.Id + "';";
        }

        /// <summary>
        /// Both delete overloads remove the single row with that id; this one reads the id from the
        /// DTO.
        /// </summary>
        public string delete(ps_eanDTO obActualizar)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_ean` where `id`= '" + obActualizar.Id + "';";
        }
        public string delete(string  strId)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_ean` where `id`= '" + strId + "';";
        }

        /// <summary>
        /// Removes every code of one product, including the codes of all its combinations.
        /// </summary>
        public string deleteForProduct(string strId)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_ean` where `id_product`= '" + strId + "';";
        }

        public string deleteForCombinacionEan(string strId)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_ean` where `id_product_attribute`= '" + strId + "';";
        }

        /// <summary>
        /// Moves rows from a temporary product id to the real one. For example, every row saved
        /// under id_product 900 gets 120 when the arguments are ("900", "120").
        /// </summary>
        public string updateforProduct(string id_temporal_producto, string id_product)
        {
            return "UPDATE `" + Properties.Settings.Default.strBDPrefix + "in_ean` SET id_product = '" + id_product + "'  where `id_product`= '" + id_temporal_producto + "';";
        }
 
        /// <summary>
        /// Reads only Id from the DTO. The new product and combination values come from the other
        /// two arguments.
        /// </summary>
        public string updateforProductEanCombinacion(ps_eanDTO obActualizar, string id_product, string id_product_attribute)
        {
            return "UPDATE `" + Properties.Settings.Default.strBDPrefix + "in_ean` SET id_product = '" + id_product + "', id_product_attribute = '" + id_product_attribute + "'  where `id`= '" + obActualizar.Id + "';";
        }
        /// <summary>
        /// Produces the same statement as deleteForCombinacionEan.
        /// </summary>
        public string deleteforProductEanCombinacion(string id_product_attribute)
        {
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "in_ean` where `id_product_attribute`= '" + id_product_attribute + "';";
        }
    }
}
