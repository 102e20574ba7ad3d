using DevComponents.DotNetBar.SuperGrid;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.View.Herramientas
{
    partial class frmModalImportaciones
    {
        private bool cargar_campos(int entidad, int entidadSelect)
        {
            if (cmbEntidades.SelectedIndex == entidadSelect && dgvCamposDisponibles.PrimaryGrid.Rows.Count > 0)
            {
                return false;
            }

            if (dgvCamposDisponibles.PrimaryGrid.Rows.Count > 0)
            {
                if (MessageBox.Show(PerformTranslate("TOOL_DETECCION_CONFIGURACION_CAMPOS"), "ValvaVan", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return false;
                }
                else
                {
                    dgvCamposDisponibles.PrimaryGrid.Rows.Clear();
                }
            }

            string strIdLang = Properties.Settings.Default.strIdLang;

            DataTable dtTraducciones = new DataTable();
            Model.DAO.ps_productDAO daoProduct = new Model.DAO.ps_productDAO();
            dtTraducciones = daoProduct.ejecutarMainSQL("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "lang WHERE active = 1");

            switch (entidad)
            {
                case 0: // Categorías
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { "ID", "", 0, "", "id_category", strIdLang, 0, 0, "category" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_ACTIVO_0_1"), "", 0, "", "active", strIdLang, 0, 0, "category" }));

                    for (int c = 0; c < dtTraducciones.Rows.Count; c++)
                    {
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("EMP_NOMBRE_INT") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "name", dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "category_lang" }));
                    }

                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_CATEGORIA_PADRE"), "", 0, "", "id_parent", strIdLang, 0, 0, "category" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_CATEGORIA_RAIZ"), "", 0, "", "is_root_category", strIdLang, 0, 0, "category" }));

                    for (int c = 0; c < dtTraducciones.Rows.Count; c++)
                    {
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("PED_DESCRIPCION") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "description", dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "category_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_META_TITULO") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "meta_title", dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "category_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_META_PALABRAS_CLAVES") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "meta_keywords", dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "category_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_META_DESCRIPCION") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "meta_description", dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "category_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_URL_AMIGABLE") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "link_rewrite", dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "category_lang" }));
                    }

                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_ENLACE_IMAGEN"), "", 0, "", "", strIdLang, 0, 0, "" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_ID_NOMBRE_TIENDA"), "", 0, "", "", strIdLang, 0, 0, "" }));
                    break;
                case 1: // Productos
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { "ID", "", 0, "", "id_product", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_ACTIVO_0_1"), "", 0, "", "active", strIdLang, 0, 0, "product" }));

                    for (int c = 0; c < dtTraducciones.Rows.Count; c++)
                    {
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("EMP_NOMBRE_INT") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "name:" + dtTraducciones.Rows[c]["id_lang"].ToString(), dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "product_lang" }));
                    }

                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_CATEGORIAS_COMAS"), "", 0, "", "multivalue:category_product", strIdLang, 0, 0, "category_product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_PRECIO_SIN_IVA_PRVENTA"), "", 0, "", "price", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_PRECIO_IVA_PRVENTA"), "", 0, "", "price_tax", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_ID_REGLA_IMPUESTOS"), "", 0, "", "id_tax_rules_group", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("COM_PRECIO_DE_COMPRA"), "", 0, "", "wholesale_price", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_EN_REBAJAS"), "", 0, "", "on_sale", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_DESCUENTO_IMPORTE"), "", 0, "", "discount:amount", strIdLang, 0, 0, "specific_price" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_DESCUENTO_PORCENTAJE"), "", 0, "", "discount:percentage", strIdLang, 0, 0, "specific_price" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_OFERTA_DESDE"), "", 0, "", "from", strIdLang, 0, 0, "specific_price" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_OFERTA_HASTA"), "", 0, "", "to", strIdLang, 0, 0, "specific_price" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("CAT_REFERENCIA"), "", 0, "", "reference", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_REFERENCIA_PROVEEDOR"), "", 0, "", "supplier_reference", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_PROVEEDOR_NOMBRE"), "", 0, "", "id_supplier", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_FABRICANTE_NOMBRE"), "", 0, "", "Id_manufacturer", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { "EAN13", "", 0, "", "ean13", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { "UPC", "", 0, "", "upc", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_ECOTASA"), "", 0, "", "ecotax", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("CAT_ANCHO"), "", 0, "", "width", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("CAT_ALTO"), "", 0, "", "height", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("CAT_PROFUNDIDAD"), "", 0, "", "depth", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("CAT_PESO"), "", 0, "", "weight", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("CAT_CANTIDAD"), "", 0, "", "quantity", strIdLang, 0, 0, "stock_available" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_CANTIDAD_MINIMA"), "", 0, "", "minimal_quantity", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_FABRICANTE_NOMBRE)"), "", 0, "", "Id_manufacturer", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_COSTE_ADICIONAL_ENVIO"), "", 0, "", "additional_shipping_cost", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_UNIDAD_PRECIO_UNITARIO"), "", 0, "", "unity", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("CAT_PRECIO_UNITARIO"), "", 0, "", "unit_price_ratio", strIdLang, 0, 0, "product" }));

                    for (int c = 0; c < dtTraducciones.Rows.Count; c++)
                    {
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("CAT_DESCRIPCION_CORTA") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "description_short:" + dtTraducciones.Rows[c]["id_lang"].ToString(), dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "product_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_DESCRIPCION_LARGA") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "description:" + dtTraducciones.Rows[c]["id_lang"].ToString(), dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "product_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_META_TITULO") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "meta_title:" + dtTraducciones.Rows[c]["id_lang"].ToString(), dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "product_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_META_DESCRIPCION") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "meta_description:" + dtTraducciones.Rows[c]["id_lang"].ToString(), dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "product_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_URL_AMIGABLE") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "link_rewrite:" + dtTraducciones.Rows[c]["id_lang"].ToString(), dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "product_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_TEXTO_DISPONIBLE") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "available_now:" + dtTraducciones.Rows[c]["id_lang"].ToString(), dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "product_lang" }));
                        dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_TEXTO_AGOTADO") + " [" + dtTraducciones.Rows[c]["name"].ToString() + "]", "", 0, "", "available_later:" + dtTraducciones.Rows[c]["id_lang"].ToString(), dtTraducciones.Rows[c]["id_lang"].ToString(), 0, 0, "product_lang" }));
                    }

                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_ETIQUETAS_COMAS"), "", 0, "", "multivalue:tags", strIdLang, 0, 0, "tag" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_DISPONIBLE_PARA_PEDIDOS"), "", 0, "", "available_for_order", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_FECHA_DISPONIBILIDAD"), "", 0, "", "available_date", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_FECHA_CREACION"), "", 0, "", "date_add", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_MOSTRAR_PRECIO_0_1"), "", 0, "", "show_price", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_URL_IMAGNES_COMAS"), "", 0, "", "multivalue:url_imagenes", strIdLang, 0, 0, "image" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_CARACTERISTICAS_NOMOBRE_VALOR"), "", 0, "", "multivalue:features", strIdLang, 0, 0, "features" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_SOLO_ONLINE"), "", 0, "", "online_only", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_NOMBRE_TIENDA_MULTITIENDA"), "", 0, "", "id_shop", strIdLang, 0, 0, "product_shop" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_GESTION_AVANZADA_STOCK"), "", 0, "", "advanced_stock_management", strIdLang, 0, 0, "product" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_DEPENDE_ALMACEN"), "", 0, "", "depends_on_stock", strIdLang, 0, 0, "stock_available" }));
                    dgvCamposDisponibles.PrimaryGrid.Rows.Add(new GridRow(new object[] { traduce("TOOL_ID_ALMACEN_NOMBRE"), "", 0, "", "id_warehouse", strIdLang, 0, 0, "stock" }));

                    break;
            }

            return true;
        }
    }
}
