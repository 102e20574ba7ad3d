/*
 * Validates and saves the product form into obProducto, then writes the extra product, shop-price
 * and combination-price rows keyed by the saved product id. It also saves the product's features,
 * adds images and their legends, and loads the specific-price grid. Image handling relies on
 * obProducto.obImagen being a pending image: each added picture appends it to
 * obProducto.lstImagenes and replaces it with a fresh one, so list position N matches image grid
 * row N. actualizar_imagenes_en_prestashop reads that pairing, so anything that adds or removes
 * grid rows must keep the list in step.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Model.Objects;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Localizacion;
using MySql.Data.MySqlClient;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearProductoNew : FormBase
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure with a message: name,
        /// barcode format, barcode duplicates, category, stock settings, default combination. Only
        /// after all of them pass does it copy the form into obProducto, save through guardarNew or
        /// actualizarNew, and write the index tables.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Used only by the barcode duplicate query below.
            ps_productDAO productoDAO = new ps_productDAO();

            if (string.IsNullOrEmpty(txtNombreProducto.Text))
            {
                MessageBox.Show(PerformTranslate("COM_APARCAR_NO_NOMBRE", TranslationType.Generic, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string codigoBarras = txtEan13.Text;
            bool soloDigitos = Regex.IsMatch(codigoBarras, "\\d{0,13}$");
            bool contieneLetras = Regex.IsMatch(codigoBarras, "[a-z]+", RegexOptions.IgnoreCase);
            bool contieneSimbolos = Regex.IsMatch(codigoBarras, "[-!$%^&*()_+|~=`{}\\[\\]:; '<>?,.\\/]", RegexOptions.IgnoreCase);
            // The combined test rejects any letter, any listed punctuation or a space, and any
            // barcode of 14 or more characters; an empty barcode passes. For example
            // "8412345678901" (13 digits) passes, while "84-12" fails on the dash.
            if (!soloDigitos || contieneLetras || contieneSimbolos || codigoBarras.Length >= 14)
            {
                MessageBox.Show("El código de barras asignado es incorrecto");
                return;
            }

            // The duplicate lookup runs only for a non-empty barcode, and only while the
            // blDuplicadosCodigosBarras setting is off.
            if (codigoBarras != "" && !Settings.Default.blDuplicadosCodigosBarras)
            {
                // Excludes the product being edited, so re-saving its own barcode does not count
                // as a duplicate; with a null strIdProducto the comparison is against an empty id.
                string consultaDuplicados = "SELECT * FROM " + Settings.Default.strBDPrefix + "product WHERE ean13 = '"
                    + MySqlHelper.EscapeString(codigoBarras) + "' AND not id_product = '"
                    + MySqlHelper.EscapeString(strIdProducto ?? "") + "'";
                if (productoDAO.ejecutarMainSQL(consultaDuplicados).Rows.Count > 0)
                {
                    MessageBox.Show(PerformTranslate("COM_EL_CÓDIGO_DE_BARRAS_YA_FUE_ASIGNADO_A_OTRO_PRODUCTO", TranslationType.Generic, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // At least one category node must be checked, at any depth that Tools.anyNodeChecked
            // inspects.
            if (trvCategorias.Nodes == null || trvCategorias.Nodes.Count == 0 || !Tools.anyNodeChecked(trvCategorias.Nodes))
            {
                MessageBox.Show(PerformTranslate("COM_DEBES_SELECCIONAR_UNA_CATEGORIA", TranslationType.Generic, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Advanced stock management also needs the product marked to be stored in a warehouse.
            if (chkGestionAvanzadaStock.Checked && !chkAlmacenar.Checked)
            {
                MessageBox.Show(PerformTranslate("COM_DEBES_ALMACENAR_ESTE_PRODUCTO_EN_AL_MENOS_UN_ALMACÉN_DE_LA_LISTA", TranslationType.Generic, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // When the combinations grid has rows, one combination in lstCombinaciones must be the
            // default; Default_on counts as set when it reads either "1" or "True".
            if (dgvCombinaciones.RowCount > 0)
            {
                bool hayCombinacionPorDefecto = false;
                foreach (CCombinacion combinacion in lstCombinaciones)
                {
                    string porDefecto = combinacion.obProductAttributeDTO.Default_on;
                    if (porDefecto == "1" || porDefecto == "True")
                    {
                        hayCombinacionPorDefecto = true;
                        break;
                    }
                }
                if (!hayCombinacionPorDefecto)
                {
                    MessageBox.Show(PerformTranslate("COM_HAS_CREADO_COMBINACIONES_PARA_ESTE_PRODUCTO_PERO_NO_HAY_COMBINACIÓN_POR_DEFECTO", TranslationType.Generic, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The all-shops flags record which field groups the user ticked for the save. They are
            // copied only when the product is saved for all shops.
            obProducto.allShops = bl_all_shops;
            if (bl_all_shops)
            {
                obProducto.chkNombre = chkNombre.Checked;
                obProducto.chkDescripcionCorta = chkDescripcionCorta.Checked;
                obProducto.chkDescripcionLarga = chkDescripcionLarga.Checked;
                obProducto.chkDisponibleAhora = chkDisponibleAhora.Checked;
                obProducto.chkNoDisponible = chkNoDisponible.Checked;
                obProducto.chkUrlAmigable = chkUrlAmigable.Checked;
                obProducto.chkMetaDescripcion = chkMetaDescripcion.Checked;
                obProducto.chkMetaTitulo = chkMetaTitulo.Checked;
                obProducto.chkMetaPalabras = chkMetaPalabras.Checked;
                obProducto.chkMultitiendaActivado = chkMultitiendaActivado.Checked;
                obProducto.chkMultitiendaRebajas = chkMultitiendaRebajas.Checked;
                obProducto.chkVisibleEn = chkVisibleEn.Checked;
                obProducto.chkDisponibleParaCompraMult = chkDisponibleCompraMult.Checked;
                obProducto.chkSoloEnInternetMult = chkSoloInternetMult.Checked;
                obProducto.chkMostrarPrecioMult = chkMostrarPrecioMult.Checked;
                obProducto.chkPrecioCoste = chkPrecioCoste.Checked;
                obProducto.chkPrecioSinIva = chkPrecioSinIVA.Checked;
                obProducto.chkPrecioConIva = chkPrecioConIva.Checked;
                obProducto.chkprecioUnitario = chkPrecioUnitaro.Checked;
                obProducto.chkImpuesto = chkImpuesto.Checked;
                obProducto.chkCategoria = chkCategorias.Checked;
                obProducto.chkCategoriaDefecto = chkCategoriaDefecto.Checked;

                // One entry per combinations grid row, in row order, read from the checkbox
                // columns 8, 9 and 10.
                int totalFilas = dgvCombinaciones.Rows.Count;
                obProducto.chkPrecioMayorComb = new bool[totalFilas];
                obProducto.chkImpactoPrecio = new bool[totalFilas];
                obProducto.chkImpactoPeso = new bool[totalFilas];
                for (int fila = 0; fila < totalFilas; fila++)
                {
                    DataGridViewCellCollection celdas = dgvCombinaciones.Rows[fila].Cells;
                    obProducto.chkPrecioMayorComb[fila] = Convert.ToBoolean(celdas[8].Value);
                    obProducto.chkImpactoPrecio[fila] = Convert.ToBoolean(celdas[9].Value);
                    obProducto.chkImpactoPeso[fila] = Convert.ToBoolean(celdas[10].Value);
                }
            }

            try
            {
                // Updates the entry for the language currently shown. If no entry has that id,
                // Find returns null, the next line throws, and the catch below shows the exception
                // text.
                ps_product_langDTO idiomaActual = obProducto.lstProductLangDTO.Find(x => x.Id_lang == strLenguajeActual);
                idiomaActual.Name = txtNombreProducto.Text;
                idiomaActual.Description = htmDescripcion.InnerHtml;
                idiomaActual.Description_short = htmDescripcionCorta.InnerHtml;
                // The friendly URL is normalised by CParser before it is stored, so text typed
                // with spaces or capitals is not saved as typed.
                idiomaActual.Link_rewrite = CParser.ToUrlAmigable(txtUrlAmigable.Text);
                idiomaActual.Meta_description = txtMetaDescripcion.Text;
                idiomaActual.Meta_title = txtMetaTitulo.Text;
                idiomaActual.Meta_keywords = txtMetaPalabras.Text;

                // These run after the current-language fields are filled in, so they operate on a
                // DTO that already holds the edited text.
                rellenarDTO();
                repasarIdiomas();
                rellenarTransportistas();

                // The first id in the comma-separated shop list, e.g. "1,3" gives "1"; the stock
                // hooks below receive it as the shop.
                string tiendaPrincipal = tiendas_seleccionadas.Split(',')[0];
                // Row 0 holds the product's own minimum, maximum and location only without combinations:
                // with them every row is a combination's, and the product's own row gets none.
                DataGridViewRow filaProducto = new DataGridViewRow();
                filaProducto.CreateCells(dgvCantidades, "", "0", "0", "0", "");
                // Columns 2, 3 and 4 of the chosen row are passed as minimum, maximum and
                // location. With combinations the empty filaProducto supplies "0", "0" and "".
                DataGridViewCellCollection celdasCantidad = (dgvCombinaciones.Rows.Count == 0 ? dgvCantidades.Rows[0] : filaProducto).Cells;

                // Creating a product: the advanced-stock path needs an initial warehouse, the
                // other path passes an empty one.
                if (!blUpdate)
                {
                    // An empty or null local list is not assigned, so obProducto keeps whatever
                    // combination list it already holds.
                    if (lstCombinaciones != null && lstCombinaciones.Count > 0)
                    {
                        obProducto.lstCombinaciones = lstCombinaciones;
                    }

                    if (chkGestionAvanzadaStock.Checked)
                    {
                        // Without a selected initial warehouse nothing is saved; the user is told
                        // and the handler returns.
                        if (cmbAlmacenInicial.SelectedValue != null)
                        {
                            string almacenInicial = cmbAlmacenInicial.SelectedValue.ToString();
                            // On success the two stock hooks get the new id, quantity "0", the
                            // first shop and a tag naming this branch. cancelado is set to false
                            // and the form is disposed.
                            if (obProducto.guardarNew(tiendas_seleccionadas, blTPV, almacenInicial, celdasCantidad[2].Value.ToString(), celdasCantidad[3].Value.ToString(), celdasCantidad[4].Value.ToString()))
                            {
                                Tools.ejecutarHookAccion_actionUpdateQuantity(obProducto.obProductDTO.Id_product, "0", tiendaPrincipal, "frmModalCrearProductoNew.Guardar_click.GestionAvanzada");
                                Tools.ejecutarHookAccion_psStockSyncronize(obProducto.obProductDTO.Id_product, false, "CStock.actualiza_stock");
                                cancelado = false;
                                Dispose();
                            }
                        }
                        else
                        {
                            MessageBox.Show(PerformTranslate("COM_DEBES_ALMACENAR_ESTE_PRODUCTO_EN_AL_MENOS_UN_ALMACÉN_DE_LA_LISTA", TranslationType.Generic, 0), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    else if (obProducto.guardarNew(tiendas_seleccionadas, blTPV, "", celdasCantidad[2].Value.ToString(), celdasCantidad[3].Value.ToString(), celdasCantidad[4].Value.ToString()))
                    {
                        Tools.ejecutarHookAccion_actionUpdateQuantity(obProducto.obProductDTO.Id_product, "0", tiendaPrincipal, "frmModalCrearProductoNew.Guardar_click.NOGestionAvanzada");
                        Tools.ejecutarHookAccion_psStockSyncronize(obProducto.obProductDTO.Id_product, false, "CStock.actualiza_stock");
                        cancelado = false;
                        Dispose();
                    }
                }
                else
                {
                    if (lstCombinaciones != null && lstCombinaciones.Count > 0)
                    {
                        obProducto.lstCombinaciones = lstCombinaciones;
                    }

                    // Combinations are skipped only when several shops are selected and the box is
                    // unticked. For example "1" gives true whatever the box says, while "1,3" with
                    // the box unticked gives false.
                    bool guardarCombinaciones = !(tiendas_seleccionadas.Contains(",") && !chkGuardarCombinaciones.Checked);

                    if (obProducto.actualizarNew(tiendas_seleccionadas, guardarCombinaciones, celdasCantidad[2].Value.ToString(), celdasCantidad[3].Value.ToString(), celdasCantidad[4].Value.ToString()))
                    {
                        Tools.ejecutarHookAccion_actionUpdateQuantity(obProducto.obProductDTO.Id_product, "0", tiendaPrincipal, "frmModalCrearProductoNew.Guardar_click.EditarProducto");
                        Tools.ejecutarHookAccion_psStockSyncronize(obProducto.obProductDTO.Id_product, false, "CStock.actualiza_stock");
                        cancelado = false;
                        Dispose();
                    }
                }

                // The steps from here run after whichever save branch ran. They take the product
                // id from the DTO, and a non-numeric id throws into the catch.
                int idProducto = int.Parse(obProducto.obProductDTO.Id_product);

                // Stores the three extra flags for this product through the shared
                // obIdx_Product_Extra_Info_DAO.
                obIdx_Product_Extra_InfoDTO = new ps_idx_product_extra_infoDTO();
                obIdx_Product_Extra_InfoDTO.id_product = idProducto;
                obIdx_Product_Extra_InfoDTO.tracking_ecologico = chkTrackingEcologico.Checked;
                obIdx_Product_Extra_InfoDTO.alert = chkAlert.Checked;
                obIdx_Product_Extra_InfoDTO.componente = chkComponente.Checked;
                obIdx_Product_Extra_Info_DAO.Insert(obIdx_Product_Extra_InfoDTO);

                // Records the product's price from obIdxProductShopDTO in its own index row.
                ps_idx_product_shopDTO productoTienda = new ps_idx_product_shopDTO();
                ps_idx_product_shopDAO productoTiendaDAO = new ps_idx_product_shopDAO();
                productoTienda.id_product = idProducto;
                productoTienda.price = obProducto.obIdxProductShopDTO.price;
                productoTiendaDAO.Insert(productoTienda);

                // One attribute-shop price row is inserted per combination, keyed by product and
                // attribute ids converted with Tools.ConvertToInt32.
                if (lstCombinaciones != null)
                {
                    foreach (CCombinacion combinacion in lstCombinaciones)
                    {
                        ps_idx_product_attribute_shopDTO atributoTienda = new ps_idx_product_attribute_shopDTO();
                        ps_idx_product_attribute_shopDAO atributoTiendaDAO = new ps_idx_product_attribute_shopDAO();
                        atributoTienda.id_product = Tools.ConvertToInt32(combinacion.obProductAttributeDTO.Id_product);
                        atributoTienda.id_product_attribute = Tools.ConvertToInt32(combinacion.obProductAttributeDTO.Id_product_attribute);
                        atributoTienda.price = Tools.ConvertToDecimal((object)combinacion.ObIdxProductAttributeShopDTO.price);
                        atributoTiendaDAO.Insert(atributoTienda);
                    }
                }

                // Combinations the user removed are deleted from the attribute-shop index by their
                // attribute id.
                foreach (CCombinacion combinacionEliminada in lstCombinacionesEliminar)
                {
                    ps_idx_product_attribute_shopDAO atributoTiendaDAO = new ps_idx_product_attribute_shopDAO();
                    atributoTiendaDAO.Delete(Tools.ConvertToInt32(combinacionEliminada.obProductAttributeDTO.Id_product_attribute));
                }

                // Called with the saved product's id as the final step of the save.
                obFabricacionDAO.UpdatePrecioCosteFabricacionByIdComponente(idProducto);
            }
            catch (Exception ex)
            {
                // Any exception in the save block ends up here, and only its message text is
                // shown.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Walks every feature row and picks one of three actions per row: change the value, save a
        /// text value, or delete. It then reloads the grid.
        /// </summary>
        private void btnGuradarCambiosCaracteristicas_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (DataGridViewRow fila in dgvCaracteristicas.Rows)
            {
                object valorCombo = fila.Cells["combo_value"].Value;
                object valorTexto = fila.Cells["value"].Value;

                // && binds tighter than ||. A row is kept when it has a combo value other than
                // "0", or has any text value. For example combo "0" with text "red" is kept, and
                // combo null with text null is deleted.
                if (valorCombo != null && valorCombo.ToString() != "0" || valorTexto != null)
                {
                    // A combo choice that differs from the stored id_feature_value is treated as a
                    // change. The new id, the old id and the text are all passed along.
                    if (valorCombo != null && Convert.ToString(valorCombo) != Convert.ToString(fila.Cells["id_feature_value"].Value))
                    {
                        obCaracteristicas.modificarCaracteristicasProductoUpdate(
                            Convert.ToString(fila.Cells["id_feature"].Value),
                            Convert.ToString(fila.Cells["id_product"].Value),
                            Convert.ToString(valorCombo),
                            Convert.ToString(fila.Cells["id_feature_value"].Value),
                            Convert.ToString(valorTexto));
                    }
                    else if (valorTexto != null)
                    {
                        // Cells left empty are passed as null, not as empty strings.
                        string idCaracteristica = null;
                        string idProducto = null;
                        string idValorCaracteristica = null;
                        string valor = null;

                        if (fila.Cells["id_feature"].Value != null)
                        {
                            idCaracteristica = fila.Cells["id_feature"].Value.ToString();
                        }
                        if (fila.Cells["id_product"].Value != null)
                        {
                            idProducto = fila.Cells["id_product"].Value.ToString();
                        }
                        if (fila.Cells["id_feature_value"].Value != null)
                        {
                            idValorCaracteristica = fila.Cells["id_feature_value"].Value.ToString();
                        }
                        if (fila.Cells["value"].Value != null)
                        {
                            valor = fila.Cells["value"].Value.ToString();
                        }

                        obCaracteristicas.guardarCaracteristicasProducto(idCaracteristica, idProducto, 1, idValorCaracteristica, valor);
                    }
                }
                else
                {
                    // The delete path calls ToString on all three id cells, so each must hold a
                    // value.
                    obCaracteristicas.borrarTodo(fila.Cells["id_feature"].Value.ToString(), fila.Cells["id_product"].Value.ToString(), fila.Cells["id_feature_value"].Value.ToString());
                }
            }
            // Reloading rebuilds the grid from the saved data, so the stored ids reflect the
            // changes just made.
            cargarCaracteristicas();
        }

        /// <summary>
        /// Opens the import dialog seeded with the current EAN and reference. The returned fields
        /// are used only when the dialog ends with OK.
        /// </summary>
        private void btnIceCat_Click(object sender, EventArgs e)
        {
            frmModalImportarIcecat importador = new frmModalImportarIcecat(txtEan13.Text, txtReferencia.Text);
            importador.ShowDialog();
            if (importador.DialogResult != DialogResult.OK)
            {
                return;
            }

            // Only non-empty imported values overwrite the form; empty ones leave the existing
            // text.
            if (importador.nombreProducto != "")
            {
                txtNombreProducto.Text = importador.nombreProducto;
            }
            if (importador.descripcionCorta != "")
            {
                htmDescripcionCorta.InnerHtml = importador.descripcionCorta;
            }
            if (importador.descripcionLarga != "")
            {
                htmDescripcion.InnerHtml = importador.descripcionLarga;
            }

            // Adds the imported picture the same way btnSeleccionarImagen does, but this handler
            // does not call actualizar_imagenes_en_prestashop afterwards.
            if (importador.uriFicheroImagenAAgregar != "")
            {
                // The first image in an empty grid becomes the cover.
                bool esPortada = dgvImagenes.Rows.Count == 0;
                string leyenda = txtInscripcion.Text;
                if (leyenda == "")
                {
                    leyenda = txtNombreProducto.Text;
                }

                string rutaImagen = importador.uriFicheroImagenAAgregar;
                // Columns are id, 80×80 thumbnail, legend, file path and cover flag;
                // actualizar_imagenes_en_prestashop later reads the path (3) and cover (4).
                dgvImagenes.Rows.Add("", CImage.FixedSize(CImage.OpenImage(rutaImagen), 80, 80), leyenda, rutaImagen, esPortada);

                // Appending the pending image before replacing it keeps lstImagenes index N paired
                // with grid row N.
                obProducto.lstImagenes.Add(obProducto.obImagen);
                obProducto.obImagen = new CImagenProducto();
                obProducto.obImagen.lstImageLangDTO = obImageLang.getListLang();
                // The legend goes only into the language selected in cmbIdiomaInscripcion.
                obProducto.obImagen.lstImageLangDTO[cmbIdiomaInscripcion.SelectedIndex].Legend = leyenda;

                // Item 0 means every image and items 1..n are positions. For example 3 images give
                // 4 items, and item 2 targets grid row 1.
                cmbPosicionActualizar.Items.Clear();
                cmbPosicionActualizar.Items.Add(PerformTranslate("CAT_TODAS_POSICIONES", TranslationType.Generic, 0));
                for (int posicion = 0; posicion < obProducto.lstImagenes.Count; posicion++)
                {
                    cmbPosicionActualizar.Items.Add(posicion + 1);
                }
                cmbPosicionActualizar.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens the tax-rules window. The tax combo is reloaded for the selected shops only when a
        /// tax was already chosen, and any exception ends the handler silently.
        /// </summary>
        private void btnImpuestos_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbImpuesto.SelectedValue == null)
                {
                    Tools.abrirModal(new frmGeneralReglasImpuestos());
                }
                else
                {
                    Tools.abrirModal(new frmGeneralReglasImpuestos());
                    Tools.comboSetter(cmbImpuesto, CReglasImpuestos.loadToCmb(tiendas_seleccionadas), "id_tax_rules_group", "name");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unchecks every category node through estadoNodos.
        /// </summary>
        private void btnNinguno_Click(object sender, EventArgs e)
        {
            estadoNodos(trvCategorias.Nodes, false);
        }

        /// <summary>
        /// Rebuilds the quantities grid after confirmation. Its rows hold description, quantity,
        /// minimum, maximum and location.
        /// </summary>
        private void btnRecargarFilas_Click(object sender, EventArgs e)
        {
            DialogResult respuesta = MessageBox.Show(PerformTranslate("COM_ESTÁ_SEGURO_DE_RECARGAR_LAS_FILAS_DE_CANTIDADES", TranslationType.Generic, 0), "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (respuesta == DialogResult.No)
            {
                return;
            }

            dgvCantidades.Rows.Clear();

            // With no combination list on obProducto, the rows come from the combinations grid,
            // using its column 1 as the description. With an empty grid a single product row is
            // added instead.
            if (obProducto.lstCombinaciones == null)
            {
                if (dgvCombinaciones.Rows.Count == 0)
                {
                    dgvCantidades.Rows.Add(txtNombreProducto.Text, "0", "0", "0", "");
                }
                else
                {
                    foreach (DataGridViewRow filaCombinacion in dgvCombinaciones.Rows)
                    {
                        dgvCantidades.Rows.Add(filaCombinacion.Cells[1].Value.ToString(), "0", "0", "0", "");
                    }
                }
                return;
            }

            // An empty list gives one zeroed row named after the product.
            if (obProducto.lstCombinaciones.Count == 0)
            {
                dgvCantidades.Rows.Add(txtNombreProducto.Text, "0", "0", "0", "");
                return;
            }

            foreach (CCombinacion combinacion in obProducto.lstCombinaciones)
            {
                string idProducto = combinacion.obProductAttributeDTO.Id_product;
                string idAtributo = combinacion.obProductAttributeDTO.Id_product_attribute;
                // Quantities come from the warehouse totals when the product has any warehouse
                // locations, and from plain product stock otherwise.
                bool usaAlmacenes = obProducto.lstWarehouseProductLocation.Count > 0;

                // A combination without an attribute id gets a zeroed row and no stock lookup.
                if (idAtributo == "")
                {
                    dgvCantidades.Rows.Add(combinacion.strDescripcion, "0", "0", "0", "");
                }
                else if (usaAlmacenes)
                {
                    // Warehouse totals are summed for the first entry of tiendas.
                    dgvCantidades.Rows.Add(combinacion.strDescripcion, obStock.sumatorioStockAlmacenesCombinacion(idProducto, idAtributo, tiendas[0]), combinacion.stockMinimo, combinacion.stockMaximo, combinacion.ubicacion);
                }
                else
                {
                    dgvCantidades.Rows.Add(combinacion.strDescripcion, obStock.getStockProductoCrearProducto(idProducto, idAtributo, "0", "0", "0", null, null, false, false), combinacion.stockMinimo, combinacion.stockMaximo, combinacion.ubicacion);
                }
            }
        }

        /// <summary>
        /// Only when editing: clears all categories through the "none" button, then calls
        /// selectCategory with null.
        /// </summary>
        private void btnRestaurarSeleccion_Click(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                btnNingunaCategoría.PerformClick();
                selectCategory(null);
            }
        }

        /// <summary>
        /// Copies cover, position, path and pending legends from the grid into lstImagenes, then
        /// sends the images for the selected shops.
        /// </summary>
        private void actualizar_imagenes_en_prestashop()
        {
            // A new product is sent with id "0".
            string idProducto = blUpdate ? obProducto.obProductDTO.Id_product : "0";

            for (int fila = 0; fila < dgvImagenes.Rows.Count; fila++)
            {
                // Indexes lstImagenes by grid row, so both must have the same count and order.
                CImagenProducto imagen = obProducto.lstImagenes[fila];
                DataGridViewCellCollection celdas = dgvImagenes.Rows[fila].Cells;
                // The cover checkbox becomes "1" or "0", and the position is 1-based, e.g. row 0
                // gives "1".
                imagen.obImageDTO.Cover = Convert.ToInt32(celdas[4].Value).ToString();
                imagen.obImageDTO.Position = (fila + 1).ToString();
                imagen.ruta = celdas[3].Value.ToString();

                // When editing, every non-empty legend held on the pending obImagen is copied into
                // the same language of every image.
                for (int idioma = 0; idioma < cmbIdiomaInscripcion.Items.Count; idioma++)
                {
                    string leyendaPendiente = obProducto.obImagen.lstImageLangDTO[idioma].Legend;
                    if (!string.IsNullOrEmpty(leyendaPendiente) && blUpdate)
                    {
                        imagen.lstImageLangDTO[idioma].Legend = leyendaPendiente;
                    }
                }
            }

            obProducto.actualizar_imagenes_prestashop(tiendas_seleccionadas, idProducto);

            // After the send, every row's path column is emptied.
            for (int fila = 0; fila < dgvImagenes.Rows.Count; fila++)
            {
                dgvImagenes.Rows[fila].Cells[3].Value = "";
            }
        }

        /// <summary>
        /// Adds each chosen file as an image row with its pending-image bookkeeping, then syncs all
        /// images once after the loop.
        /// </summary>
        private void btnSeleccionarImagen_Click(object sender, EventArgs e)
        {
            ofdImagen.Multiselect = true;
            if (ofdImagen.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            foreach (string rutaImagen in ofdImagen.FileNames)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Evaluated per file, so in an empty grid only the first file of the batch becomes
                // the cover.
                bool esPortada = dgvImagenes.Rows.Count == 0;
                string leyenda = txtInscripcion.Text;
                if (leyenda == "")
                {
                    leyenda = txtNombreProducto.Text;
                }

                dgvImagenes.Rows.Add("", CImage.FixedSize(CImage.OpenImage(rutaImagen), 80, 80), leyenda, rutaImagen, esPortada);

                obProducto.lstImagenes.Add(obProducto.obImagen);
                obProducto.obImagen = new CImagenProducto();
                obProducto.obImagen.lstImageLangDTO = obImageLang.getListLang();
                obProducto.obImagen.lstImageLangDTO[cmbIdiomaInscripcion.SelectedIndex].Legend = leyenda;

                cmbPosicionActualizar.Items.Clear();
                cmbPosicionActualizar.Items.Add(PerformTranslate("CAT_TODAS_POSICIONES", TranslationType.Generic, 0));
                for (int posicion = 0; posicion < obProducto.lstImagenes.Count; posicion++)
                {
                    cmbPosicionActualizar.Items.Add(posicion + 1);
                }
                cmbPosicionActualizar.SelectedIndex = 0;
            }

            // A single sync runs after every file has been added.
            actualizar_imagenes_en_prestashop();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Checks every category node through estadoNodos.
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            estadoNodos(trvCategorias.Nodes, true);
        }

        /// <summary>
        /// Builds the friendly URL from the product name; with an empty name the URL field is left
        /// as it is.
        /// </summary>
        private void btnUrlAmigable_Click(object sender, EventArgs e)
        {
            if (txtNombreProducto.TextLength == 0)
            {
                return;
            }
            txtUrlAmigable.Text = CParser.ToUrlAmigable(txtNombreProducto.Text);
        }

        /// <summary>
        /// Applies the typed legend to one image or all images in the selected language, then syncs
        /// the images.
        /// </summary>
        private void btnActualizarLeyendas_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtInscripcion.Text) || dgvImagenes.Rows.Count == 0)
            {
                return;
            }

            int idioma = cmbIdiomaInscripcion.SelectedIndex;
            // Index 0 targets every row. Any other index N targets row N-1, e.g. index 3 updates
            // the third image.
            if (cmbPosicionActualizar.SelectedIndex == 0)
            {
                for (int fila = 0; fila < dgvImagenes.Rows.Count; fila++)
                {
                    dgvImagenes.Rows[fila].Cells[2].Value = txtInscripcion.Text;
                    obProducto.lstImagenes[fila].lstImageLangDTO[idioma].Legend = txtInscripcion.Text;
                }
            }
            else
            {
                int fila = cmbPosicionActualizar.SelectedIndex - 1;
                dgvImagenes.Rows[fila].Cells[2].Value = txtInscripcion.Text;
                obProducto.lstImagenes[fila].lstImageLangDTO[idioma].Legend = txtInscripcion.Text;
            }

            actualizar_imagenes_en_prestashop();
            CPopupAlert.mostrar("Valvavan", "Leyenda actualizada correctamente", this);
        }

        /// <summary>
        /// Fills the specific-price grid with this product's rules for the selected shops and for
        /// shop 0.
        /// </summary>
        private void carga_grilla_precios_especificos()
        {
            CProducto producto = new CProducto();
            ps_productDAO productoDAO = new ps_productDAO();
            string prefijo = Settings.Default.strBDPrefix;

            // The field itself is overwritten, so any later code that reads strIdProducto sees the
            // replacement.
            if (strIdProducto == "" || strIdProducto == null)
            {
                strIdProducto = "999999999";
            }

            SuperGridControl1.PrimaryGrid.Rows.Clear();
            SuperGridControl1.Refresh();

            // The query builds impacto as reduction × -100 and importe as -reduction. Which one is
            // shown depends on reduction_type.
            DataTable preciosEspecificos = productoDAO.ejecutarMainSQL(
                "SELECT id_specific_price, id_product_attribute, id_currency, id_country, id_group, id_customer, price, (reduction*100)*-1 as impacto, reduction*-1 as importe, CONCAT(`from`-`to`) as peiodo, `from`, `to`, from_quantity, reduction_type FROM "
                + prefijo + "specific_price WHERE id_product = " + strIdProducto
                + " and id_shop in(" + Settings.Default.strTiendasSeleccionadas + ",0)");

            // The same cell objects are reused for every record; each row is built only from their
            // current Values.
            GridCell celdaCombinacion = new GridCell();
            GridCell celdaDivisa = new GridCell();
            GridCell celdaPais = new GridCell();
            GridCell celdaGrupo = new GridCell();
            GridCell celdaCliente = new GridCell();
            GridCell celdaPrecio = new GridCell();
            GridCell celdaImpacto = new GridCell();
            GridCell celdaPeriodo = new GridCell();
            GridCell celdaDesdeCantidad = new GridCell();
            GridCell celdaIdPrecio = new GridCell();

            foreach (DataRow registro in preciosEspecificos.Rows)
            {
                if (Convert.ToInt32(registro["id_product_attribute"]) == 0)
                {
                    celdaCombinacion.Value = "Todas";
                }
                else
                {
                    celdaCombinacion.Value = COperations.GetCombinationName(registro["id_product_attribute"].ToString());
                }

                int idDivisa = Convert.ToInt32(registro["id_currency"]);
                celdaDivisa.Value = idDivisa == 0 ? (object)"Todas" : producto.tomar_divisa(idDivisa);

                int idPais = Convert.ToInt32(registro["id_country"]);
                celdaPais.Value = idPais == 0 ? (object)"Todos" : producto.tomar_pais(idPais);

                int idGrupo = Convert.ToInt32(registro["id_group"]);
                celdaGrupo.Value = idGrupo == 0 ? (object)"Todos" : producto.tomar_grupo(idGrupo);

                int idCliente = Convert.ToInt32(registro["id_customer"]);
                celdaCliente.Value = idCliente == 0 ? (object)"Todos" : producto.tomar_cliente(idCliente);

                celdaPrecio.Value = registro["price"];

                // For a percentage reduction of 0.15 the cell reads "-15 %". For an amount
                // reduction of 5 it reads "-5" followed by the configured currency symbol.
                if (registro["reduction_type"].ToString() == "percentage")
                {
                    celdaImpacto.Value = registro["impacto"].ToString() + " %";
                }
                else
                {
                    celdaImpacto.Value = registro["importe"].ToString() + " " + Settings.Default.strCurrencySymbol;
                }

                string desde = registro["from"].ToString();
                string hasta = registro["to"].ToString();
                // Equal from and to values show as "Ilimitado"; otherwise the cell reads "from -
                // to".
                celdaPeriodo.Value = desde == hasta ? "Ilimitado" : desde + " - " + hasta;

                celdaDesdeCantidad.Value = registro["from_quantity"];
                celdaIdPrecio.Value = registro["id_specific_price"];
                celdaIdPrecio.Visible = false;

                // Value order must match the grid's columns, ending with the specific-price id.
                GridRow filaPrecio = new GridRow(new object[]
                {
                    celdaCombinacion.Value, celdaDivisa.Value, celdaPais.Value, celdaGrupo.Value, celdaCliente.Value,
                    celdaPrecio.Value, celdaImpacto.Value, celdaPeriodo.Value, celdaDesdeCantidad.Value, celdaIdPrecio.Value
                });
                SuperGridControl1.PrimaryGrid.Rows.Add(filaPrecio);
            }

            SuperGridControl1.Refresh();
        }
    }
}
