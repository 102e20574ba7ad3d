/*
 * Builds printable label rows for the product and manages its combination grid. The two label
 * handlers check the form state, can empty the innova_labels table, and price each row through
 * precioBrutoProductoNew, with hook prices replacing that price when the hooks are enabled. They
 * then insert the label rows as concatenated SQL. The combination handlers keep dgvCombinaciones
 * and lstCombinaciones in step, several of them by row index, so both must hold the same
 * combinations in the same order. Two handlers make EAN-13 codes from a random twelve-digit body
 * plus the standard check digit.
 */
using System;
using System.Collections.Generic;
using ValvaVan.Controller;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using System.Windows.Forms;

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearProductoNew : FormBase
    {
        #region "----- Métodos -----"

        /// <summary>
        /// Writes one label row for each unit of the quantity in each dgvCantidades row, then opens
        /// the preview or reports success. It runs only when blUpdate is set and every combination
        /// in lstCombinaciones has a non-empty Available_date. Otherwise it shows
        /// COM_ETIQUETAS_GUARDAR_PRODUCTO for a combination without that date, or
        /// COM_ETIQUETAS_NUEVA_COMBINACION when blUpdate is false, and writes nothing.
        /// </summary>
        private void btnAEtiquetas1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (blUpdate)
            {
                if (lstCombinaciones != null && lstCombinaciones.Count > 0)
                {
                    foreach (Controller.Productos.CCombinacion obCombinacion in lstCombinaciones)
                    {
                        if (obCombinacion.obProductAttributeDTO.Available_date == null || obCombinacion.obProductAttributeDTO.Available_date == "")
                        {
                            MessageBox.Show(PerformTranslate("COM_ETIQUETAS_GUARDAR_PRODUCTO", ValvaVan.SharedServices.Core.Classes.TranslationType.messages_back_office), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(PerformTranslate("COM_ETIQUETAS_NUEVA_COMBINACION", ValvaVan.SharedServices.Core.Classes.TranslationType.messages_back_office), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The DAO is used here only to run raw SQL through ejecutarMainSQL.
            var obProductoTemporal = new ps_productDAO();
            if (chkVaciar.Checked)
            {
                // With chkVaciar checked, all existing label rows are removed first, so the table
                // ends up holding only this run's labels. Unchecked, the new rows are appended.
                // The table name is built from the configured strBDPrefix.
                obProductoTemporal.ejecutarMainSQL(String.Concat("TRUNCATE TABLE `", ValvaVan.Properties.Settings.Default.strBDPrefix, "innova_labels`"));
            }

            // Row i of dgvCantidades is paired with row i of dgvCombinaciones, so the quantity
            // grid must list combinations in the same order. With no combinations, each row prices
            // the base product with attribute id "0".
            for (int i = 0; i < dgvCantidades.Rows.Count; i++)
            {
                ps_order_detailDTONew obProductoImprimir = new ps_order_detailDTONew();
                // Column 1 holds the quantity. Convert.ToInt32 reads it below, so a non-numeric
                // value throws, and a value of 0 or less inserts no label for that row.
                string strCantidad = dgvCantidades.Rows[i].Cells[1].Value.ToString();
                obProductoImprimir.product_id = strIdProducto;
                if (dgvCombinaciones != null && dgvCombinaciones.Rows.Count > 0)
                {
                    obProductoImprimir.product_attribute_id = dgvCombinaciones.Rows[i].Cells[0].Value.ToString();
                }
                else
                {
                    obProductoImprimir.product_attribute_id = "0";
                }
                // The returned DTO replaces the one built above, and the later steps read
                // product_id and product_attribute_id from it. The lookup uses the default
                // currency setting and the first shop in tiendas. Reference, EAN-13 and name are
                // assigned after this call, so they overwrite whatever it returned.
                obProductoImprimir = obPedido.obProducto.precioBrutoProductoNew(obProductoImprimir.product_id,
                                                                                "0", "0", "0",
                                                                                ValvaVan.Properties.Settings.Default.strDefaultCurrency, "0", 1, tiendas[0], null,
                                                                                obProductoImprimir.product_attribute_id, "0", true);

                //New customer hooks  ADD product_attribute_id
                if (ValvaVan.Properties.Settings.Default.blHabilitarHooksAccionTPV || ValvaVan.Properties.Settings.Default.blForceHook)
                {
                    //Aplicar filtro de new customer hooks
                    var retNceExcl = Tools.ejecutarHookAccion_getProductPriceByCustomer("0", obProductoImprimir.product_id, obProductoImprimir.product_attribute_id, "0",
                        "1", ValvaVan.Properties.Settings.Default.intIdShop.ToString(), "0");
                    // The hook is queried twice, and the two calls differ only in the last
                    // argument. Prices are replaced only when both calls report success in Item1,
                    // so if either call fails the price from precioBrutoProductoNew stays.
                    var retNceIncl = Tools.ejecutarHookAccion_getProductPriceByCustomer("0", obProductoImprimir.product_id, obProductoImprimir.product_attribute_id, "0",
                        "1", ValvaVan.Properties.Settings.Default.intIdShop.ToString(), "1");
                    if (retNceExcl.Item1 && retNceIncl.Item1)
                    {
                        obProductoImprimir.total_price_tax_incl = retNceIncl.Item2;
                        obProductoImprimir.total_price_tax_excl = retNceExcl.Item2;
                        // unit_price_tax_incl is the value written to the label's product_price,
                        // so this assignment is what changes the printed price.
                        obProductoImprimir.unit_price_tax_incl = retNceIncl.Item2;
                    }
                }

                if (dgvCombinaciones != null && dgvCombinaciones.Rows.Count > 0)
                {
                    // Column 4 is the combination reference and column 5 its EAN-13, the same
                    // column order the other handlers use when they add rows.
                    obProductoImprimir.reference = dgvCombinaciones.Rows[i].Cells[4].Value.ToString();
                    obProductoImprimir.product_ean13 = dgvCombinaciones.Rows[i].Cells[5].Value.ToString();
                }
                else
                {
                    obProductoImprimir.reference = txtReferencia.Text;
                    obProductoImprimir.product_ean13 = txtEan13.Text;
                }
                // Falls back to the name typed on the form when the price lookup returned no name.
                if (string.IsNullOrEmpty(obProductoImprimir.product_name))
                {
                    obProductoImprimir.product_name = txtNombreProducto.Text;
                }
                // For example, a quantity of 3 inserts three identical label rows.
                for (int j = 0; j < Convert.ToInt32(strCantidad); j++)
                {
                    // Single quotes in the text values are doubled so they stay inside SQL string
                    // literals. A decimal comma in the price or reduction becomes a dot, so 12,5
                    // under a comma-decimal culture is written as 12.5. The price is first rounded
                    // to two decimals with ps_round, and from_quantity and both date columns get
                    // fixed values.
                    obProductoTemporal.ejecutarMainSQL(String.Concat("INSERT INTO `",
                                                                     ValvaVan.Properties.Settings.Default.strBDPrefix,
                                                                     "innova_labels`(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, `date_from`,`date_to`) VALUES ('",
                                                                     obProductoImprimir.product_name.Replace("'", "''"),
                                                                     "',",
                                                                     Tools.ps_round(obProductoImprimir.unit_price_tax_incl, 2, -1).ToString().Replace(",", "."),
                                                                     ",'",
                                                                     (obProductoImprimir.reference ?? "").Replace("'", "''"),
                                                                     "','",
                                                                     (obProductoImprimir.product_ean13 ?? "").Replace("'", "''"),
                                                                     "',",
                                                                     obProductoImprimir.reduction_percent.ToString().Replace(",", "."),
                                                                     ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')"));
                }
            }
            // With preview checked, the label viewer opens modally with repor as its label text.
            // Otherwise only a translated success message is shown.
            if (chkPrevisualizar.Checked)
            {
                frmModalCrearEtiquetasVisualizar f = new frmModalCrearEtiquetasVisualizar(blTPV);
                f.label.Text = repor;
                Tools.abrirModal(f);
            }
            else
            {
                MessageBox.Show(PerformTranslate("COM_ETIQUETAS_GENERADAS_CORRECTAMENTE_PRODUCTO", ValvaVan.SharedServices.Core.Classes.TranslationType.messages_back_office), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Follows the same flow as btnAEtiquetas1_Click, but inserts exactly one label row for
        /// each dgvCantidades row and does not read the quantity column. Its early exits show
        /// COM_ETIQUETAS_NUEVA_COMBINACION for a combination without Available_date, and
        /// COM_ETIQUETAS_GUARDAR_PRODUCTO when blUpdate is false.
        /// </summary>
        private void btnAEtiquetas2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (blUpdate)
            {
                if (lstCombinaciones != null && lstCombinaciones.Count > 0)
                {
                    foreach (Controller.Productos.CCombinacion obCombinacion in lstCombinaciones)
                    {
                        if (obCombinacion.obProductAttributeDTO.Available_date == null || obCombinacion.obProductAttributeDTO.Available_date == "")
                        {
                            MessageBox.Show(PerformTranslate("COM_ETIQUETAS_NUEVA_COMBINACION", ValvaVan.SharedServices.Core.Classes.TranslationType.messages_back_office), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(PerformTranslate("COM_ETIQUETAS_GUARDAR_PRODUCTO", ValvaVan.SharedServices.Core.Classes.TranslationType.messages_back_office), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var obProductoTemporal = new ps_productDAO();
            if (chkVaciar.Checked)
            {
                // Optionally empties the whole label table before inserting, as in the first label
                // handler.
                obProductoTemporal.ejecutarMainSQL(String.Concat("TRUNCATE TABLE `", ValvaVan.Properties.Settings.Default.strBDPrefix, "innova_labels`"));
            }
            // dgvCantidades only sets how many labels are made. Combination data still comes from
            // row i of dgvCombinaciones, so that grid needs at least as many rows when it has any.
            for (int i = 0; i < dgvCantidades.Rows.Count; i++)
            {
                ps_order_detailDTONew obProductoImprimir = new ps_order_detailDTONew();
                obProductoImprimir.product_id = strIdProducto;
                if (dgvCombinaciones != null && dgvCombinaciones.Rows.Count > 0)
                {
                    obProductoImprimir.product_attribute_id = dgvCombinaciones.Rows[i].Cells[0].Value.ToString();
                }
                else
                {
                    obProductoImprimir.product_attribute_id = "0";
                }
                // Prices the base product or the combination with the same arguments as the first
                // label handler.
                obProductoImprimir = obPedido.obProducto.precioBrutoProductoNew(obProductoImprimir.product_id,
                                                                                "0", "0", "0",
                                                                                ValvaVan.Properties.Settings.Default.strDefaultCurrency, "0", 1, tiendas[0], null,
                                                                                obProductoImprimir.product_attribute_id, "0", true);

                //New customer hooks  ADD product_attribute_id
                if (ValvaVan.Properties.Settings.Default.blHabilitarHooksAccionTPV || ValvaVan.Properties.Settings.Default.blForceHook)
                {
                    //Aplicar filtro de new customer hooks
                    var retNceExcl = Tools.ejecutarHookAccion_getProductPriceByCustomer("0", obProductoImprimir.product_id, obProductoImprimir.product_attribute_id, "0",
                        "1", ValvaVan.Properties.Settings.Default.intIdShop.ToString(), "0");
                    var retNceIncl = Tools.ejecutarHookAccion_getProductPriceByCustomer("0", obProductoImprimir.product_id, obProductoImprimir.product_attribute_id, "0",
                        "1", ValvaVan.Properties.Settings.Default.intIdShop.ToString(), "1");
                    // Hook prices apply only when both calls succeed.
                    if (retNceExcl.Item1 && retNceIncl.Item1)
                    {
                        obProductoImprimir.total_price_tax_incl = retNceIncl.Item2;
                        obProductoImprimir.total_price_tax_excl = retNceExcl.Item2;
                        obProductoImprimir.unit_price_tax_incl = retNceIncl.Item2;
                    }
                }
                // Reference and EAN-13 come from the combination row, or from the form fields when
                // the grid has no rows.
                if (dgvCombinaciones != null && dgvCombinaciones.Rows.Count > 0)
                {
                    obProductoImprimir.reference = dgvCombinaciones.Rows[i].Cells[4].Value.ToString();
                    obProductoImprimir.product_ean13 = dgvCombinaciones.Rows[i].Cells[5].Value.ToString();
                }
                else
                {
                    obProductoImprimir.reference = txtReferencia.Text;
                    obProductoImprimir.product_ean13 = txtEan13.Text;
                }
                if (string.IsNullOrEmpty(obProductoImprimir.product_name))
                {
                    obProductoImprimir.product_name = txtNombreProducto.Text;
                }
                // A single INSERT per row, with the same quote doubling and decimal-point handling
                // as the first label handler.
                obProductoTemporal.ejecutarMainSQL(String.Concat("INSERT INTO `", ValvaVan.Properties.Settings.Default.strBDPrefix, "innova_labels`(`product_name`,`product_price`,`product_reference`,`product_ean13`,`product_reduction`,`from_quantity`, `date_from`,`date_to`) VALUES ('", obProductoImprimir.product_name.Replace("'", "''"), "',", Tools.ps_round(obProductoImprimir.unit_price_tax_incl, 2, -1).ToString().Replace(",", "."), ",'", (obProductoImprimir.reference ?? "").Replace("'", "''"), "','", (obProductoImprimir.product_ean13 ?? "").Replace("'", "''"), "',", obProductoImprimir.reduction_percent.ToString().Replace(",", "."), ",0,'1900-01-01 00:00:00','1900-01-01 00:00:00')"));
            }
            // Shows the preview or the success message, as in the first label handler.
            if (chkPrevisualizar.Checked)
            {
                frmModalCrearEtiquetasVisualizar f = new frmModalCrearEtiquetasVisualizar(blTPV);
                f.label.Text = repor;
                Tools.abrirModal(f);
            }
            else
            {
                MessageBox.Show(PerformTranslate("COM_ETIQUETAS_GENERADAS_CORRECTAMENTE_PRODUCTO", ValvaVan.SharedServices.Core.Classes.TranslationType.messages_back_office), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Eliminar una combinación del producto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBorrarCombinacion_Click(object sender, EventArgs e)
        {
            //Borrar combinación
            if (dgvCombinaciones.SelectedRows.Count > 0)
            {
                // The lookup uses the description text in column 1, so the first combination in
                // lstCombinaciones with that description is the one taken.
                Controller.Productos.CCombinacion obCombinacion = lstCombinaciones.Find(t => t.strDescripcion == dgvCombinaciones.SelectedRows[0].Cells[1].Value.ToString());
                if (obCombinacion != null)
                {
                    // When a match is found, the combination leaves both the list and the grid,
                    // its additional EANs are deleted through obEan straight away, and it is
                    // queued in lstCombinacionesEliminar. If no description matches, nothing
                    // changes.
                    lstCombinaciones.Remove(obCombinacion);
                    dgvCombinaciones.Rows.Remove(dgvCombinaciones.SelectedRows[0]);
                    obEan.eliminarTodoEanCombinacion(obCombinacion.obProductAttributeDTO.Id_product_attribute);
                    lstCombinacionesEliminar.Add(obCombinacion);
                }
            }
        }

        /// <summary>
        /// Closes the form; this handler saves nothing.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the additional-barcode editor for the product, or for a temporary id when the
        /// product has no id yet.
        /// </summary>
        private void btnCodBarrasAdicionales_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (strIdProducto == null)
            {
                Random Dnum = new Random();
                Controller.Productos.Cean obCodigosBarras = new Controller.Productos.Cean();
                // getMaxId() is the lower bound for the temporary id. Random.Next throws
                // ArgumentOutOfRangeException if it is greater than 99999999.
                int maximoIdRegistro = obCodigosBarras.getMaxId();
                // The temporary id is a random value from getMaxId() up to but not including
                // 99999999. It is stored in the id_temporal_producto field and passed to the EAN
                // editor.
                id_temporal_producto = Dnum.Next(maximoIdRegistro, 99999999).ToString();
                Tools.abrirModal(new frmGeneralEan(id_temporal_producto, null));
            }
            else
            {
                Tools.abrirModal(new frmGeneralEan(strIdProducto, null));
            }
        }

        /// <summary>
        /// Makes the selected combination the default and rebuilds the grid from lstCombinaciones,
        /// so that the default checkbox column shows Default_on.
        /// </summary>
        private void btnCombinacionDefecto_Click(object sender, EventArgs e)
        {
            // With no combinations it shows a translated notice. With combinations but no selected
            // row it returns without a message.
            if (dgvCombinaciones.RowCount == 0)
            {
                MessageBox.Show(PerformTranslate("COM_NO_COMBINACIONES_CREADAS", ValvaVan.SharedServices.Core.Classes.TranslationType.messages_back_office), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dgvCombinaciones.SelectedRows.Count == 0)
                return;

            // The selected row's description is captured before the grid is cleared, because
            // clearing removes the selection.
            var getRowSelected = dgvCombinaciones.SelectedRows[0].Cells[1].Value.ToString();

            dgvCombinaciones.Rows.Clear();
            // Every combination whose description equals the captured text gets Default_on "1" and
            // all others get "0". With duplicate descriptions, more than one can become default.
            foreach (Controller.Productos.CCombinacion obCombinacion in lstCombinaciones)
            {
                bool blSelected = false;
                if (obCombinacion.strDescripcion == getRowSelected)
                {
                    obCombinacion.obProductAttributeDTO.Default_on ="1";
                    blSelected = true;
                }
                else
                {
                    obCombinacion.obProductAttributeDTO.Default_on = "0";
                }
                // Each row is rebuilt with eight values, so flag columns 8 to 10 are left without
                // values. The edit handler then reads those empty cells as false through
                // Convert.ToBoolean.
                dgvCombinaciones.Rows.Add(new object[] {
                                          obCombinacion.obProductAttributeDTO.Id_product_attribute,  
                                          obCombinacion.strDescripcion, 
                                          obCombinacion.obProductAttributeDTO.Price, 
                                          obCombinacion.obProductAttributeDTO.Weight,
                                          obCombinacion.obProductAttributeDTO.Reference,
                                          obCombinacion.obProductAttributeDTO.Ean13, 
                                          obCombinacion.obProductAttributeDTO.Upc, 
                                          blSelected 
                });

                // Reselects the new default row so the selection survives the rebuild.
                if (blSelected)
                    dgvCombinaciones.Rows[dgvCombinaciones.Rows.Count-1].Selected = true;
            }            
        }

        /// <summary>
        /// Copies txtReferencia into column 4 of every combination row and into the
        /// lstCombinaciones entry at the same index, so the list must be at least as long as the
        /// grid and in the same order.
        /// </summary>
        private void btnCopiarReferencia_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvCombinaciones.Rows.Count; i++)
            {
                dgvCombinaciones.Rows[i].Cells[4].Value = txtReferencia.Text;
                lstCombinaciones[i].obProductAttributeDTO.Reference = dgvCombinaciones.Rows[i].Cells[4].Value.ToString();
            }
        }

        /// <summary>
        /// Opens the barcode creation dialog, and copies its Barcode into txtEan13 only when the
        /// dialog reports aceptado.
        /// </summary>
        private void btnCreaCodigoBarras_Click(object sender, EventArgs e)
        {
            try
            {
                frmModalCrearCodigoBarras f = new frmModalCrearCodigoBarras();
                Tools.abrirModal(f);
                if (f.aceptado)
                {
                    try
                    {
                        // Errors while assigning the barcode are ignored; other errors in this
                        // handler are shown in a message box with their message.
                        txtEan13.Text = f.Barcode;
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDesglosar_Click(object sender, EventArgs e)
        {
            // Shows a translated message and does nothing else.
            MessageBox.Show(PerformTranslate("COM_EN_DESARROLLO_PRÓXIMAMENTE_DISPONIBLE", ValvaVan.SharedServices.Core.Classes.TranslationType.messages_back_office), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Gives each combination row whose column 5 is empty a random EAN-13, leaving existing
        /// codes as they are, and copies the value into lstCombinaciones by index.
        /// </summary>
        private void btnEan13Aleatorio_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvCombinaciones.Rows.Count; i++)
            {
                if (dgvCombinaciones.Rows[i].Cells[5].Value.ToString() == "")
                {
                    dgvCombinaciones.Rows[i].Cells[5].Value = "";
                    string code;
                    int sum, j, cifra;
                    while (true)
                    {
                        // The LongRandom result is zero-padded to twelve digits with "D12", and a
                        // new Random is created for each attempt.
                        code = LongRandom(0, 999999999999, new Random()).ToString("D12");
                        sum = 0;
                        cifra = 0;
                        // k is the digit position from the left, 1 to 12. Even positions weigh 3
                        // and odd positions weigh 1, as in the EAN-13 check digit. For
                        // 400638133393, the odd positions sum to 20 and the even ones to 23, times
                        // 3 is 69, for a total of 89.
                        for (int k = code.Length; k >= 1; k--)
                        {
                            cifra = Convert.ToInt32(code.Substring(k - 1, 1));
                            if (k % 2 == 0)
                            {
                                sum += cifra * 3;
                            }
                            else
                            {
                                sum += cifra;
                            }
                        }
                        // The check digit makes the weighted total a multiple of ten: (10 - 89 %
                        // 10) % 10 = 1, which gives 4006381333931. A total ending in 0 gives 0
                        // rather than 10.
                        j = (10 - (sum % 10)) % 10;
                        // The first row takes its first code. Later rows retry only when the code
                        // equals the previous row's value; codes in rows further back are not
                        // compared.
                        if (i == 0)
                        {
                            dgvCombinaciones.Rows[i].Cells[5].Value = (code + j.ToString());
                            break;
                        }
                        else if ((code + j.ToString()) == dgvCombinaciones.Rows[i - 1].Cells[5].Value.ToString())
                        {
                            continue;
                        }
                        else
                        {
                            dgvCombinaciones.Rows[i].Cells[5].Value = (code + j.ToString());
                            break;
                        }
                    }
                    // Only rows that were empty are written back to the list, at the same index as
                    // the grid row.
                    lstCombinaciones[i].obProductAttributeDTO.Ean13 = dgvCombinaciones.Rows[i].Cells[5].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Opens the combination editor for the selected row. After it closes with OK or Cancel,
        /// the handler rebuilds the whole grid and reloads each combination's additional EANs into
        /// obProducto.obEanCombinacion.
        /// </summary>
        private void btnEditarCombinaciones_Click(object sender, EventArgs e)
        {
            //Editar combinación nueva
            if (dgvCombinaciones.SelectedRows.Count > 0)
            {
                // Matching is again by description, taking the first combination with that text.
                Controller.Productos.CCombinacion obCombinacion = lstCombinaciones.Find(t => t.strDescripcion == dgvCombinaciones.SelectedRows[0].Cells[1].Value.ToString());
                // Columns 8 to 10 hold three flags per row, which are passed to the editor.
                // Convert.ToBoolean reads an empty cell as false.
                var chkSpecificPricingVolume = Convert.ToBoolean(dgvCombinaciones.SelectedRows[0].Cells[8].Value);
                var chkSpecificPricingPrice = Convert.ToBoolean(dgvCombinaciones.SelectedRows[0].Cells[9].Value);
                var chkSpecificPricingWeight = Convert.ToBoolean(dgvCombinaciones.SelectedRows[0].Cells[10].Value);

                if (obCombinacion != null)
                {
                    string strNombreCombinacion = obCombinacion.strDescripcion;
                    frmModalCrearCombinacion f = new frmModalCrearCombinacion(obCombinacion, dblTax, nudPrecio.Value, bl_all_shops,
                        chkSpecificPricingVolume, chkSpecificPricingPrice, chkSpecificPricingWeight, precio_sin_iva_tienda.Value);
                    f.StartPosition = FormStartPosition.CenterScreen;
                    // Any other dialog result leaves the grid and the list as they are.
                    DialogResult result = f.ShowDialog(this);
                    if (result == DialogResult.OK || result == DialogResult.Cancel)
                    {
                        // Every row's flags are saved by description before the grid is cleared,
                        // because the flags live only in the grid and would otherwise be lost.
                        var dicFlags = new Dictionary<string, object[]>();
                        foreach (DataGridViewRow row in dgvCombinaciones.Rows)
                            dicFlags[Convert.ToString(row.Cells[1].Value)] = new object[] { row.Cells[8].Value, row.Cells[9].Value, row.Cells[10].Value };
                        dgvCombinaciones.Rows.Clear();
                        foreach (Controller.Productos.CCombinacion item in lstCombinaciones)
                        {
                            bool blSelected = false;
                            // If the dialog set blDefaultOn, the edited combination becomes the
                            // default (matched by description) and every other combination gets
                            // "0". Otherwise the existing Default_on values are kept and shown.
                            if (f.blDefaultOn)
                            {
                                if (item.strDescripcion == strNombreCombinacion)
                                {
                                    item.obProductAttributeDTO.Default_on = "1";
                                    blSelected = true;
                                }
                                else
                                {
                                    item.obProductAttributeDTO.Default_on = "0";
                                }
                            }
                            else
                            {
                                if (item.obProductAttributeDTO.Default_on == "1")
                                {
                                    blSelected = true;
                                }
                            }
                            // The edited combination takes its three flags from the dialog and the
                            // others get their saved flags. A combination with a null or unknown
                            // description gets three empty values.
                            object[] flags = item.strDescripcion == strNombreCombinacion
                                ? new object[] { f.chPrecioMayor, f.chImpactoPrecio, f.chImpactoPeso }
                                : (item.strDescripcion != null && dicFlags.ContainsKey(item.strDescripcion) ? dicFlags[item.strDescripcion] : new object[3]);
                            dgvCombinaciones.Rows.Add(new object[] {
                                item.obProductAttributeDTO.Id_product_attribute,
                                item.strDescripcion, 
                                item.obProductAttributeDTO.Price, 
                                item.obProductAttributeDTO.Weight, 
                                item.obProductAttributeDTO.Reference,
                                item.obProductAttributeDTO.Ean13, 
                                item.obProductAttributeDTO.Upc, 
                                blSelected, 
                                flags[0], 
                                flags[1], 
                                flags[2]});
                            
                            // Reselects the edited row.
                            if (item.strDescripcion == strNombreCombinacion)
                                dgvCombinaciones.Rows[dgvCombinaciones.Rows.Count - 1].Selected = true;
                            List<ps_eanDTO> lstEanCombinacionesAdicionales = new List<ps_eanDTO>();
                            // Additional EANs are reloaded for each combination through
                            // obEan.cargar, with a null first argument and the combination id.
                            foreach (System.Data.DataRow eanCombinacionAdicional in obEan.cargar(null, item.obProductAttributeDTO.Id_product_attribute).Rows)
                            {
                                ps_eanDTO obEanCombinacionAdicional = new ps_eanDTO();
                                obEanCombinacionAdicional.Id = Convert.ToInt32(eanCombinacionAdicional["Id"]);
                                obEanCombinacionAdicional.Id_product = Convert.ToInt32(eanCombinacionAdicional["id_product"]);
                                int idx;
                                // Id_product_attribute is held as text, and a value that does not
                                // parse, such as the empty id given to generated combinations,
                                // becomes 0.
                                int.TryParse(item.obProductAttributeDTO.Id_product_attribute, out idx);
                                obEanCombinacionAdicional.Id_product_attribute = idx;
                                obEanCombinacionAdicional.Ean13 = Convert.ToString(eanCombinacionAdicional["ean13"]);
                                lstEanCombinacionesAdicionales.Add(obEanCombinacionAdicional);
                            }
                            
                            int idPa=0;
                            int.TryParse(item.obProductAttributeDTO.Id_product_attribute, out idPa);
                            // The EAN list is stored under the parsed id, so combinations that all
                            // parse to 0 share one entry and the last one processed is kept.
                            obProducto.obEanCombinacion[idPa] = lstEanCombinacionesAdicionales;
                        }
                    }
                }                
            }
        }

        /// <summary>
        /// Appends the combinations from the generator dialog to lstCombinaciones, creating the
        /// list when it is null, and shows them in the grid.
        /// </summary>
        private void btnGenerarCombinaciones_Click(object sender, EventArgs e)
        {
            frmModalGeneradorDeCombinaciones f = new frmModalGeneradorDeCombinaciones();
            if (Tools.abrirModal(f) == DialogResult.OK)
            {
                if (lstCombinaciones == null)
                    lstCombinaciones = new List<Controller.Productos.CCombinacion>();

                // Every returned combination is added to the list, including those with
                // description "-1", which are kept out of the grid below. The list and the grid
                // can then differ in length.
                lstCombinaciones.AddRange(f.lstProductAttribute);

                new ps_idx_product_attribute_shopDAO();
                foreach (Controller.Productos.CCombinacion obCombinacion in f.lstProductAttribute)
                {

                    // The default checkbox column shows whether Default_on is "1".
                    bool blDefaultOn = false;
                    if (obCombinacion.obProductAttributeDTO.Default_on == "1")
                        blDefaultOn = true;

                    if (obCombinacion.strDescripcion != "-1")
                    {
                        // New rows get an empty id in column 0 and no flag values.
                        dgvCombinaciones.Rows.Add(new object[] { "", // attribute ID
                            obCombinacion.strDescripcion, // name combination 
                            obCombinacion.obProductAttributeDTO.Price, //impact price
                            obCombinacion.obProductAttributeDTO.Weight, //impact weight
                            obCombinacion.obProductAttributeDTO.Reference,
                            obCombinacion.obProductAttributeDTO.Ean13, 
                            obCombinacion.obProductAttributeDTO.Upc,
                            blDefaultOn});
                    }
                }
            }
        }

        /// <summary>
        /// Fills txtEan13 with a random EAN-13, using the same twelve-digit body and check-digit
        /// rule as btnEan13Aleatorio_Click. For example, the body 400638133393 gives check digit 1.
        /// </summary>
        private void btnGenerarPlantilla_Click(object sender, EventArgs e)
        {
            var strParteLarga = LongRandom(0, 999999999999, new Random()).ToString("D12");
            var suma = 0;
            var cifra = 0;
            
            for (int k = strParteLarga.Length; k >= 1; k--)
            {
                cifra = Convert.ToInt32(strParteLarga.Substring(k - 1, 1));
                if (k % 2 == 0)
                {
                    suma += cifra * 3;
                }
                else
                {
                    suma += cifra;
                }
            }
            // A weighted total ending in 0 gives a check digit of 0, because of the outer % 10.
            var digito = (10 - (suma % 10)) % 10;
            txtEan13.Text = strParteLarga + digito.ToString();
        }

        #endregion
    }
}
