using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Productos;
using ValvaVan.Controller.Proveedores;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearProductoNew : FormBase
    {
        /// <summary>Runs parameterised SQL (:p0, :p1…) on the main connection.</summary>
        private CConsultasManuales obBD = new CConsultasManuales();
        private bool blCargando = true;

        private void estadoNodos(TreeNodeCollection nodos, bool estado)
        {
            foreach (TreeNode nodo in nodos)
            {
                nodo.Checked = estado;
                estadoNodos(nodo.Nodes, estado);
            }
        }

        private void rellenarCategoryDTO()
        {
            obProducto.lstCategoryProduct = new List<ps_category_productDTO>();
            addCategory();
        }

        private static DataTable tablaValores(params string[] pares)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            for (int i = 0; i + 1 < pares.Length; i += 2) dt.Rows.Add(pares[i], pares[i + 1]);
            return dt;
        }

        private static void enlazar(ComboBox cmb, object datos, string texto, string valor)
        {
            cmb.DataSource = datos;
            cmb.DisplayMember = texto;
            cmb.ValueMember = valor;
        }


        /// <summary>Copy of a table with text columns, so the combos can be set by id as text whatever the column type.</summary>
        private static DataTable comoTexto(DataTable dt)
        {
            DataTable t = new DataTable();
            if (dt == null) return t;
            foreach (DataColumn c in dt.Columns) t.Columns.Add(c.ColumnName, typeof(string));
            foreach (DataRow r in dt.Rows) t.Rows.Add(Array.ConvertAll(r.ItemArray, v => v == DBNull.Value ? null : Convert.ToString(v)));
            return t;
        }
        /// <summary>Fills the lists and trees, and on edit shows the stored product.</summary>
        private void frmModalCrearProducto_Load(object sender, EventArgs e)
        {
            string ps_ = Settings.Default.strBDPrefix;
            string tienda = tiendas[0];
            if (string.IsNullOrEmpty(strLenguajeActual)) strLenguajeActual = Settings.Default.strIdLang;
            enlazar(cmbLang, comoTexto(obLang.getLangsDataTable()), "name", "id_lang");
            enlazar(cmbIdiomaInscripcion, comoTexto(obLang.getLangsDataTable()), "name", "id_lang");
            enlazar(cmbEstadoProducto, tablaValores("new", PerformTranslate("CAT_NUEVO"), "used", PerformTranslate("CAT_USADO"), "refurbished", PerformTranslate("CAT_REACONDICIONADO")), "name", "id");
            enlazar(cmbVisibleEn, tablaValores("both", PerformTranslate("CAT_EN_TODAS_PARTES"), "catalog", PerformTranslate("CAT_SOLO_CATALOGO"), "search", PerformTranslate("CAT_SOLO_BUSQUEDA"), "none", PerformTranslate("CAT_EN_NINGUNA_PARTE")), "name", "id");
            enlazar(cmbImpuesto, Tools.ejecutaConsultaGenericoTabla<ps_tax_rules_groupDTO>("SELECT * FROM `" + ps_ + "tax_rules_group` WHERE `active` = 1 AND `deleted` = 0 ORDER BY `name`"), "Name", "Id_tax_rules_group");
            List<ps_manufacturerDTO> fabricantes = CFabricantes.loadToCmb();
            fabricantes.Insert(0, new ps_manufacturerDTO { Id_manufacturer = "0", Name = "--" });
            enlazar(cmbFabricante, fabricantes, "Name", "Id_manufacturer");
            List<ps_supplierDTO> proveedores = CProveedores.loadToCmb();
            proveedores.Insert(0, new ps_supplierDTO { Id_supplier = "0", Name = "--" });
            enlazar(cmbProveedor, proveedores, "Name", "Id_supplier");
            enlazar(cmbCategoriaDefecto, CCategorias.loadToCmb(tienda), "Name", "Id_category");
            new CCategorias().LoadCategoryTreeViewByShop(trvCategorias, tienda);

            trvTransportistas.Nodes.Clear();
            foreach (DataRow dr in obBD.consultar("SELECT `id_carrier`, `name` FROM `" + ps_ + "carrier` WHERE `deleted` = 0 AND `active` = 1").Rows)
                trvTransportistas.Nodes.Add(new TreeNode(dr["name"].ToString()) { Tag = dr["id_carrier"].ToString() });
            trvAlmacenes.Nodes.Clear();
            DataTable almacenes = new CAlmacenes().cargarResumen(tienda);
            if (almacenes != null)
                foreach (DataRow dr in almacenes.Rows)
                    trvAlmacenes.Nodes.Add(new TreeNode(dr["name"].ToString()) { Tag = dr["id_warehouse"].ToString() });

            if (!blUpdate)
            {
                obProducto.lstProductLangDTO = obLang.getListLang();
                obProducto.obImagen.lstImageLangDTO = obImageLang.getListLang();
                chkHabilitado.Checked = chkMostrarPrecio.Checked = chkDisponibleCompra.Checked = true;
                SetImpuestoPorDefecto();
                cmbImpuesto_SelectedIndexChanged(null, null);
                cmbCategoriaDefecto.SelectedIndex = cmbCategoriaDefecto.Items.Count > 0 ? 0 : -1;
                dgvCantidades.Rows.Add(txtNombreProducto.Text, "0", "0", "0", "");
            }
            else
            {
                obProducto.cargarIdToDTONew(strIdProducto, tienda);
                obProducto.obImagen.lstImageLangDTO = obImageLang.getListLang();
                ps_productDTO p = obProducto.obProductDTO;
                txtReferencia.Text = p.Reference;
                txtEan13.Text = p.Ean13;
                txtUpc.Text = p.Upc;
                txtAncho.Text = p.Width.ToString();
                txtAlto.Text = p.Height.ToString();
                txtProfundo.Text = p.Depth.ToString();
                txtPeso.Text = p.Weight.ToString();
                txtCosteAdicional.Text = p.Additional_shipping_cost.ToString();
                txtUnidad.Text = p.Unity;
                chkHabilitado.Checked = p.Active == "1";
                chkEnRebajas.Checked = p.On_sale == "1";
                chkSoloInternet.Checked = p.Online_only == "1";
                chkDisponibleCompra.Checked = p.Available_for_order == "1";
                chkMostrarPrecio.Checked = p.Show_price == "1";
                chkGestionAvanzadaStock.Checked = p.Advanced_stock_management == "1";
                cmbEstadoProducto.SelectedValue = p.Condition ?? "new";
                cmbVisibleEn.SelectedValue = p.Visibility ?? "both";
                cmbFabricante.SelectedValue = p.Id_manufacturer ?? "0";
                cmbProveedor.SelectedValue = p.Id_supplier ?? "0";
                cmbCategoriaDefecto.SelectedValue = p.Id_category_default ?? "";
                string grupoImpuesto = obProducto.obProductShopDTO != null ? obProducto.obProductShopDTO.Id_tax_rules_group : p.Id_tax_rules_group;
                cmbImpuesto.SelectedValue = grupoImpuesto ?? "0";
                cmbImpuesto_SelectedIndexChanged(null, null);
                nudPrecioProveedor.Value = Math.Max(nudPrecioProveedor.Minimum, Math.Min(nudPrecioProveedor.Maximum, p.Wholesale_price));
                nudPrecio.Value = Math.Max(nudPrecio.Minimum, Math.Min(nudPrecio.Maximum, obProducto.obProductShopDTO != null ? obProducto.obProductShopDTO.Price : p.Price));
                dblPrecioSinIva = nudPrecio.Value;
                if (p.Unit_price_ratio > 0) txtPrecioUnitario.Text = Math.Round(nudPrecioIva.Value / p.Unit_price_ratio, 2).ToString();
                selectCategory(null);
                foreach (TreeNode nodo in trvTransportistas.Nodes)
                    nodo.Checked = obBD.consultar("SELECT 1 FROM `" + ps_ + "product_carrier` WHERE `id_product` = :p0 AND `id_carrier_reference` = :p1", strIdProducto, nodo.Tag).Rows.Count > 0;
                if (obProducto.lstWarehouseProductLocation != null)
                {
                    foreach (TreeNode nodo in trvAlmacenes.Nodes)
                        nodo.Checked = obProducto.lstWarehouseProductLocation.Any(w => w.Id_warehouse == nodo.Tag.ToString());
                    chkAlmacenar.Checked = obProducto.lstWarehouseProductLocation.Count > 0;
                }
                mostrarIdioma(strLenguajeActual);

                lstCombinaciones = obProducto.lstCombinaciones ?? new List<CCombinacion>();
                foreach (CCombinacion c in lstCombinaciones)
                    dgvCombinaciones.Rows.Add(c.obProductAttributeDTO.Id_product_attribute, c.strDescripcion, c.obProductAttributeDTO.Price, c.obProductAttributeDTO.Weight,
                        c.obProductAttributeDTO.Reference, c.obProductAttributeDTO.Ean13, c.obProductAttributeDTO.Upc, c.obProductAttributeDTO.Default_on == "1", false, false, false);

                List<string> control = obStockControl.getControlStock(strIdProducto, "0");
                string minimo = control[0] == "" ? "0" : control[0];
                string maximo = control[1] == "" ? "0" : control[1];
                string ubicacion = control[2];
                // As in Recargar filas, a product stored in warehouses shows the stock they hold (the default warehouse is only a TPV terminal's).
                bool almacenado = obProducto.lstWarehouseProductLocation != null && obProducto.lstWarehouseProductLocation.Count > 0;
                dgvCantidades.Rows.Add(txtNombreProducto.Text, almacenado ? (object)obStock.sumatorioStockAlmacenes(strIdProducto, "0", tienda) : obStock.getStockProductoCrearProducto(strIdProducto, "0", "0", "0", "0", null, null, false, false), minimo, maximo, ubicacion);

                if (obProducto.lstImagenes != null)
                    foreach (CImagenProducto img in obProducto.lstImagenes)
                    {
                        string leyenda = img.lstImageLangDTO != null && img.lstImageLangDTO.Count > 0 ? img.lstImageLangDTO[0].Legend : "";
                        System.Drawing.Image imagen = CImage.GetImage(img.obImageDTO.Id_image, CImagesType.PRODUCT);
                        dgvImagenes.Rows.Add(img.obImageDTO.Id_image, imagen == null ? null : CImage.FixedSize(imagen, 80, 80), leyenda, "", img.obImageDTO.Cover == "1");
                    }
                cargarCaracteristicas();
                modificarInterfaz();
            }
            cmbLang.SelectedValue = strLenguajeActual;
            blCargando = false;
        }

        private void mostrarIdioma(string idLang)
        {
            ps_product_langDTO l = obProducto.lstProductLangDTO == null ? null : obProducto.lstProductLangDTO.Find(x => x.Id_lang == idLang);
            if (l == null) return;
            txtNombreProducto.Text = l.Name;
            htmDescripcion.InnerHtml = l.Description;
            htmDescripcionCorta.InnerHtml = l.Description_short;
            txtUrlAmigable.Text = l.Link_rewrite;
            txtMetaDescripcion.Text = l.Meta_description;
            txtMetaTitulo.Text = l.Meta_title;
            txtMetaPalabras.Text = l.Meta_keywords;
            txtAvailableNow.Text = l.Available_now;
            txtAvailableLater.Text = l.Available_later;
        }

        private void cargarCaracteristicas()
        {
            string ps_ = Settings.Default.strBDPrefix;
            dgvCaracteristicas.Rows.Clear();
            DataTable dt = obBD.consultar("SELECT f.`id_feature`, fl.`name`, IFNULL(fp.`id_feature_value`, 0) AS id_feature_value, fvl.`value`, fv.`custom` FROM `" + ps_ + "feature` f "
                + "INNER JOIN `" + ps_ + "feature_lang` fl ON fl.`id_feature` = f.`id_feature` AND fl.`id_lang` = :p1 "
                + "LEFT JOIN `" + ps_ + "feature_product` fp ON fp.`id_feature` = f.`id_feature` AND fp.`id_product` = :p0 "
                + "LEFT JOIN `" + ps_ + "feature_value` fv ON fv.`id_feature_value` = fp.`id_feature_value` "
                + "LEFT JOIN `" + ps_ + "feature_value_lang` fvl ON fvl.`id_feature_value` = fp.`id_feature_value` AND fvl.`id_lang` = :p1 ORDER BY f.`position`", strIdProducto, Settings.Default.strIdLang);
            foreach (DataRow dr in dt.Rows)
            {
                int fila = dgvCaracteristicas.Rows.Add();
                DataGridViewRow r = dgvCaracteristicas.Rows[fila];
                r.Cells["id_feature"].Value = dr["id_feature"].ToString();
                r.Cells["name"].Value = dr["name"].ToString();
                r.Cells["id_feature_value"].Value = dr["id_feature_value"].ToString();
                r.Cells["id_product"].Value = strIdProducto;
                DataGridViewComboBoxCell combo = r.Cells["combo_value"] as DataGridViewComboBoxCell;
                if (combo != null)
                {
                    DataTable valores = obBD.consultar("SELECT '0' AS id_feature_value, '' AS value UNION ALL SELECT CAST(fv.`id_feature_value` AS CHAR), fvl.`value` FROM `" + ps_ + "feature_value` fv INNER JOIN `" + ps_ + "feature_value_lang` fvl ON fvl.`id_feature_value` = fv.`id_feature_value` AND fvl.`id_lang` = :p1 WHERE fv.`id_feature` = :p0 AND fv.`custom` = 0", dr["id_feature"], Settings.Default.strIdLang);
                    combo.DataSource = valores;
                    combo.DisplayMember = "value";
                    combo.ValueMember = "id_feature_value";
                    if (dr["custom"].ToString() != "1") combo.Value = dr["id_feature_value"].ToString();
                }
                if (dr["custom"].ToString() == "1") r.Cells["value"].Value = dr["value"].ToString();
            }
        }

        /// <summary>Saving ends with Dispose, which skips FormClosing; the result is set when the window goes away.</summary>
        private void frmModalCrearProducto_Shown(object sender, EventArgs e)
        {
            HandleDestroyed += (s, a) => { if (!cancelado) DialogResult = DialogResult.OK; };
            txtNombreProducto.Focus();
        }

        private void frmModalCrearProducto_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = cancelado ? DialogResult.Cancel : DialogResult.OK;
        }

        /// <summary>Keeps the texts of the language left and shows the ones of the language chosen.</summary>
        private void cmbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blCargando || cmbLang.SelectedValue == null || obProducto.lstProductLangDTO == null || cmbLang.SelectedValue is DataRowView) return;
            ps_product_langDTO anterior = obProducto.lstProductLangDTO.Find(x => x.Id_lang == strLenguajeActual);
            if (anterior != null)
            {
                anterior.Name = txtNombreProducto.Text;
                anterior.Description = htmDescripcion.InnerHtml;
                anterior.Description_short = htmDescripcionCorta.InnerHtml;
                anterior.Link_rewrite = CParser.ToUrlAmigable(txtUrlAmigable.Text);
                anterior.Meta_description = txtMetaDescripcion.Text;
                anterior.Meta_title = txtMetaTitulo.Text;
                anterior.Meta_keywords = txtMetaPalabras.Text;
                anterior.Available_now = txtAvailableNow.Text;
                anterior.Available_later = txtAvailableLater.Text;
            }
            strLenguajeActual = cmbLang.SelectedValue.ToString();
            ps_product_langDTO nuevo = obProducto.lstProductLangDTO.Find(x => x.Id_lang == strLenguajeActual);
            if (nuevo != null && !string.IsNullOrEmpty(nuevo.Name)) mostrarIdioma(strLenguajeActual);
        }

        private void cmbIdiomaInscripcion_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idioma = cmbIdiomaInscripcion.SelectedIndex;
            if (idioma < 0 || obProducto.lstImagenes == null) return;
            for (int fila = 0; fila < dgvImagenes.Rows.Count && fila < obProducto.lstImagenes.Count; fila++)
            {
                List<ps_image_langDTO> leyendas = obProducto.lstImagenes[fila].lstImageLangDTO;
                if (leyendas != null && idioma < leyendas.Count) dgvImagenes.Rows[fila].Cells[2].Value = leyendas[idioma].Legend;
            }
        }

        /// <summary>Reads the tax rate of the chosen tax rule for the shop's country and refreshes the price with tax.</summary>
        private void cmbImpuesto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbImpuesto.SelectedValue == null || cmbImpuesto.SelectedValue is ps_tax_rules_groupDTO) return;
            DataTable dt = obBD.consultar("SELECT t.`rate` FROM `" + Settings.Default.strBDPrefix + "tax_rule` tr INNER JOIN `" + Settings.Default.strBDPrefix + "tax` t ON t.`id_tax` = tr.`id_tax` "
                + "WHERE tr.`id_tax_rules_group` = :p0 AND tr.`id_country` = :p1 LIMIT 1", cmbImpuesto.SelectedValue.ToString(), Settings.Default.strIdCountry);
            dblTax = dt.Rows.Count > 0 ? Tools.ConvertToDecimal(dt.Rows[0][0]) : 0;
            nudPrecio_ValueChanged(null, null);
            precio_sin_iva_tienda_ValueChanged(null, null);
        }

        private void nudPrecio_ValueChanged(object sender, EventArgs e)
        {
            if (blPrecio) return;
            blPrecio = true;
            nudPrecioIva.Value = Math.Min(nudPrecioIva.Maximum, Math.Round(nudPrecio.Value * (1 + dblTax / 100), 6));
            dblPrecioSinIva = nudPrecio.Value;
            dblPrecioIva = nudPrecioIva.Value;
            blPrecio = false;
        }

        private void nudPrecioIva_ValueChanged(object sender, EventArgs e)
        {
            if (blPrecio) return;
            blPrecio = true;
            nudPrecio.Value = Math.Round(nudPrecioIva.Value / (1 + dblTax / 100), 6);
            dblPrecioSinIva = nudPrecio.Value;
            dblPrecioIva = nudPrecioIva.Value;
            blPrecio = false;
        }

        private void nudPrecio_KeyPress(object sender, KeyPressEventArgs e) { precio_sin_iva_tienda_KeyPress(sender, e); }
        private void nudPrecioIva_KeyPress(object sender, KeyPressEventArgs e) { precio_sin_iva_tienda_KeyPress(sender, e); }
        private void nudPrecioProveedor_KeyPress(object sender, KeyPressEventArgs e) { precio_sin_iva_tienda_KeyPress(sender, e); }

        private void chkGestionAvanzadaStock_CheckedChanged(object sender, EventArgs e)
        {
            chkAlmacenar.Enabled = trvAlmacenes.Enabled = chkGestionAvanzadaStock.Checked;
            chkAlmacenar.Visible = trvAlmacenes.Visible = chkGestionAvanzadaStock.Checked;
            if (!chkGestionAvanzadaStock.Checked) chkAlmacenar.Checked = false;
        }

        private void chkAlmacenar_CheckedChanged(object sender, EventArgs e)
        {
            trvAlmacenes.Enabled = chkAlmacenar.Checked;
            cmbAlmacenInicial.Enabled = chkAlmacenar.Checked;
        }

        private void chkSeleccionaTodos_CheckedChanged(object sender, EventArgs e) { }

        /// <summary>Ticks or unticks every warehouse.</summary>
        private void chkSeleccionaTodas_Click(object sender, EventArgs e)
        {
            bool marcar = chkSeleccionaTodos.Checked;
            foreach (TreeNode nodo in trvAlmacenes.Nodes) nodo.Checked = marcar;
        }

        private void ComboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            repor = ComboBoxEx2.Text;
        }

        private void dgvCantidades_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object valor = dgvCantidades.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (e.ColumnIndex >= 1 && e.ColumnIndex <= 3 && !CValidations.isDecimal(Convert.ToString(valor)))
                dgvCantidades.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
            rellenarStockDTO();
        }

        private void dgvCaracteristicas_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dropdownValueCharacteristic = dgvCaracteristicas.Rows[e.RowIndex].Cells["combo_value"].Value;
            textboxValueCharacteristic = dgvCaracteristicas.Rows[e.RowIndex].Cells["value"].Value;
        }

        /// <summary>A feature takes either a listed value or a custom text: choosing one clears the other.</summary>
        private void dgvCaracteristicas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow r = dgvCaracteristicas.Rows[e.RowIndex];
            string col = dgvCaracteristicas.Columns[e.ColumnIndex].Name;
            // Under Mono the list cell keeps the text picked ("Lana"), not its id: the id is found in the cell's values by that text.
            if (col == "combo_value" && r.Cells["combo_value"] is DataGridViewComboBoxCell lista)
                foreach (DataRow v in ((DataTable)lista.DataSource).Rows)
                    if (v["value"].ToString() == Convert.ToString(lista.Value)) { lista.Value = v["id_feature_value"].ToString(); break; }
            if (col == "combo_value" && !Equals(r.Cells["combo_value"].Value, dropdownValueCharacteristic) && Convert.ToString(r.Cells["combo_value"].Value) != "0")
                r.Cells["value"].Value = null;
            else if (col == "value" && !Equals(r.Cells["value"].Value, textboxValueCharacteristic) && !string.IsNullOrEmpty(Convert.ToString(r.Cells["value"].Value)) && r.Cells["combo_value"] is DataGridViewComboBoxCell)
                r.Cells["combo_value"].Value = "0";
        }

        /// <summary>The list cell holds the value's id, which Mono shows as it is: the text of that id is shown instead.</summary>
        private void dgvCaracteristicas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvCaracteristicas.Columns[e.ColumnIndex].Name == "combo_value" && dgvCaracteristicas.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell lista && lista.DataSource is DataTable valores)
                foreach (DataRow v in valores.Rows)
                    if (v["id_feature_value"].ToString() == Convert.ToString(e.Value)) { e.Value = v["value"].ToString(); e.FormattingApplied = true; break; }
        }

        private void dgvCombinaciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) dgvCombinaciones.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>Keeps reference, EAN13, UPC and the default mark of the combinations in step with the grid.</summary>
        private void dgvCombinaciones_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || lstCombinaciones == null) return;
            dgvCombinaciones.CommitEdit(DataGridViewDataErrorContexts.Commit);
            DataGridViewRow r = dgvCombinaciones.Rows[e.RowIndex];
            CCombinacion c = lstCombinaciones.Find(t => t.strDescripcion == Convert.ToString(r.Cells[1].Value));
            if (c == null) return;
            c.obProductAttributeDTO.Reference = Convert.ToString(r.Cells[4].Value);
            c.obProductAttributeDTO.Ean13 = Convert.ToString(r.Cells[5].Value);
            c.obProductAttributeDTO.Upc = Convert.ToString(r.Cells[6].Value);
            if (e.ColumnIndex == 7 && Convert.ToBoolean(r.Cells[7].Value))
            {
                foreach (DataGridViewRow otra in dgvCombinaciones.Rows) if (otra != r) otra.Cells[7].Value = false;
                foreach (CCombinacion otra in lstCombinaciones) otra.obProductAttributeDTO.Default_on = otra == c ? "1" : "0";
            }
        }

        private void dgvCombinaciones_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
            e.Row.Selected = true;
            btnBorrarCombinacion.PerformClick();
        }

        private void dgvCombinaciones_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            btnCombinacionDefecto.Enabled = dgvCombinaciones.Rows.Count > 0;
        }

        /// <summary>Ticking the cover column makes that image the only cover.</summary>
        private void dgvImagenes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 4) return;
            dgvImagenes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            foreach (DataGridViewRow r in dgvImagenes.Rows) r.Cells[4].Value = r.Index == e.RowIndex;
            actualizar_imagenes_en_prestashop();
        }

        private void dgvImagenes_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (obProducto.lstImagenes == null) return;
            for (int i = 0; i < e.RowCount && e.RowIndex < obProducto.lstImagenes.Count; i++)
                obProducto.lstImagenes.RemoveAt(e.RowIndex);
        }

        private void ntcPestanas_SelectedTabChanged(object sender, EventArgs e)
        {
            if (!blCargando && blUpdate && ntcPestanas.SelectedTab == tbpFuncionalidades && dgvCaracteristicas.Rows.Count == 0) cargarCaracteristicas();
        }

        // The extra flags (alert, tracking, component) are read on save.
        private void tbpInnova_Click(object sender, EventArgs e) { }
    }
}
