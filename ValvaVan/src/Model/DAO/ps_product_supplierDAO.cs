/*
 * Reads rows of the prefixed product_supplier table and builds INSERT and UPDATE statements for it
 * without running them. The read methods open a connection through Accesobd and run one query. On
 * any exception they show it in a message box and return null, and the connection is always closed
 * in finally. getProductSuplierByProduct maps one matching row to a ps_product_supplierDTO through
 * Tools.ejecutaConsultaGenericoObjeto. The supplier reference is the only value passed through
 * SqlTexto.Escapar; the ids, price and currency go in as they are.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_product_supplierDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_supplier;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Matches on the key id_product_supplier, not on the product id.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_supplier WHERE id_product_supplier = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// The product, product attribute and supplier together identify the row, and all three are
        /// compared as quoted strings. The result comes back as a DTO, or as null after a message
        /// box if the query throws.
        /// </summary>
        public ValvaVan.Model.Object.ps_product_supplierDTO getProductSuplierByProduct(string productId,string productAttributeId, string supplierId)
        {
            try
            {
                abrirConexion();
                return ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto<ValvaVan.Model.Object.ps_product_supplierDTO>("SELECT * from " + Settings.Default.strBDPrefix + "product_supplier WHERE id_supplier = '" + supplierId + "' and id_product='"+productId+"' and id_product_attribute='"+productAttributeId+"'  ;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// The column list and the value list follow the same order. The price goes in as its own
        /// text, without the comma-to-dot change applied to the product_shop money columns.
        /// </summary>
        public string insert(ps_product_supplierDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "product_supplier` " +
                                        "(`id_product`,`id_product_attribute`,`id_supplier`,`product_supplier_reference`,`product_supplier_price_te`,`id_currency`) " +
                                        "VALUES(" +
                                        "'" + obNuevo.Id_product + "'," +
                                        "'" + obNuevo.Id_product_attribute + "'," +
                                        "'" + obNuevo.Id_supplier + "'," +
                                        "'" + SqlTexto.Escapar(obNuevo.Product_supplier_reference) + "'," +
                                        "'" + obNuevo.Product_supplier_price_te + "'," +
                                        "'" + obNuevo.Id_currency + "');";
        }

        /// <summary>
        /// Rewrites every column, including the id fields, and matches the row on
        /// Id_product_supplier, so the DTO must carry that key.
        /// </summary>
        public string update(ps_product_supplierDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "product_supplier` set " +
                                        "`id_product`='" + obActualizar.Id_product + "', " +
                                        "`id_product_attribute`='" + obActualizar.Id_product_attribute + "', " +
                                        "`id_supplier`='" + obActualizar.Id_supplier + "', " +
                                        "`product_supplier_reference`='" + SqlTexto.Escapar(obActualizar.Product_supplier_reference) + "', " +
                                        "`product_supplier_price_te`='" + obActualizar.Product_supplier_price_te + "', " +
                                        "`id_currency`='" + obActualizar.Id_currency + "'  where `id_product_supplier`= '" + obActualizar.Id_product_supplier + "';";
        }

    }
}
