/*
 * Copies the product editor's controls into the DTOs held in obProducto and keeps a few related
 * controls in step. rellenarDTO fills the main product record and the warehouse list, then calls
 * rellenarShopDTO, which fills the per-shop record and then calls rellenarCategoryDTO, so one call
 * fills all three. Other methods fill the carrier and stock lists, sync the language records with
 * the text boxes, check category nodes from the product's category list, and flip groups of
 * multistore checkboxes from a switch. The pair of shop price boxes converts between with-tax and
 * without-tax using dblTax. The specific price buttons open, reload or delete rows, and two timer
 * methods fade forms in and out. blUpdate, set elsewhere, separates editing an existing product
 * from creating a new one.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ValvaVan.AppResources;
using ValvaVan.AppResources.Operations;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar;
using ValvaVan.Model;

#endregion

namespace ValvaVan.View.Catalogo
{
    public partial class frmModalCrearProductoNew : FormBase
    {
        /// <summary>
        /// Combo values are copied only when something is selected; an empty combo leaves the DTO's
        /// earlier value in place. Check boxes are stored as "1" or "0" text, because
        /// Convert.ToInt32 turns true into 1 and false into 0.
        /// </summary>
        void rellenarDTO()
        {
            // The supplier is reset to "0" before the combo is read, so an empty supplier combo
            // stores "0". Manufacturer, default category and tax instead keep whatever the DTO
            // already held.
            obProducto.obProductDTO.Id_supplier = "0";
            if (cmbFabricante.SelectedValue != null)
            {
                obProducto.obProductDTO.Id_manufacturer = cmbFabricante.SelectedValue.ToString();
            }
            if (cmbProveedor.SelectedValue != null)
            {
                obProducto.obProductDTO.Id_supplier = cmbProveedor.SelectedValue.ToString();
            }
            if (cmbCategoriaDefecto.SelectedValue != null)
            {
                obProducto.obProductDTO.Id_category_default = cmbCategoriaDefecto.SelectedValue.ToString();
            }
            obProducto.obProductDTO.Id_shop_default = Settings.Default.int_SHOP_DEFAULT.ToString();
            if (cmbImpuesto.SelectedValue != null)
            {
                obProducto.obProductDTO.Id_tax_rules_group = cmbImpuesto.SelectedValue.ToString();
            }
            obProducto.obProductDTO.On_sale = Convert.ToInt32(chkEnRebajas.Checked).ToString();
            obProducto.obProductDTO.Online_only = Convert.ToInt32(chkSoloInternet.Checked).ToString();
            obProducto.obProductDTO.Ean13 = txtEan13.Text;
            obProducto.obProductDTO.Upc = txtUpc.Text;
            obProducto.obProductDTO.Ecotax = 0m;
            // Total stock is the sum of column 1 over every row of dgvCantidades. For example,
            // rows holding 3 and 2.5 give a Quantity of 5.5. Each row's cell must hold a value,
            // because ToString is called on Value directly. rellenarStockDTO also writes Quantity,
            // so whichever of the two runs last decides the stored value.
            decimal dblQuantity = 0;                         
            foreach (DataGridViewRow row in dgvCantidades.Rows)
            {
                dblQuantity += Tools.ConvertToDecimal(row.Cells[1].Value.ToString(), false);
            }

            obProducto.obProductDTO.Quantity = dblQuantity.ToString();
            obProducto.obProductDTO.Minimal_quantity = "1";
            obProducto.obProductDTO.Price = nudPrecio.Value;
            obProducto.obProductDTO.Wholesale_price = nudPrecioProveedor.Value;

            // The shop index price is the without-tax shop box value. rellenarShopDTO assigns the
            // same value again.
            obProducto.obIdxProductShopDTO.price = precio_sin_iva_tienda.Value;

            // A unit price ratio is computed only when txtPrecioUnitario holds a non-empty
            // decimal. Otherwise the unit and ratio are cleared below.
            if (CValidations.isDecimal(txtPrecioUnitario.Text) && !CValidations.isVoid(txtPrecioUnitario.Text))
            {
                try
                {
                    // The unit text and a ratio of 0 are stored before the division. If the
                    // division throws, the empty catch leaves these values in place.
                    obProducto.obProductDTO.Unity = txtUnidad.Text;
                    decimal dblUnidadRatio = 0;
                    obProducto.obProductDTO.Unit_price_ratio = dblUnidadRatio;
                    // Only the exact text "0" skips the division. Text such as "0.0" still divides
                    // by zero, the exception is caught, and the ratio stays at 0.
                    if (txtPrecioUnitario.Text != "0")
                    {
                        // The ratio is the with-tax price divided by the unit price. Dots are
                        // replaced by commas in both texts before conversion. For example, "12.10"
                        // and "2" become 12,10 / 2 = 6.05.
                        dblUnidadRatio = Tools.ConvertToDecimal(nudPrecioIva.Text.Replace('.', ','), false) / Tools.ConvertToDecimal(txtPrecioUnitario.Text.Replace('.', ','), false);
                        obProducto.obProductDTO.Unit_price_ratio = dblUnidadRatio;
                    }
                }
                catch { }
            }
            else
            {
                obProducto.obProductDTO.Unity = "";
                obProducto.obProductDTO.Unit_price_ratio = 0;
            }

            // Shipping cost and the four dimensions are converted from free text with the same
            // Tools.ConvertToDecimal call used for quantities.
            obProducto.obProductDTO.Additional_shipping_cost = Tools.ConvertToDecimal(txtCosteAdicional.Text, false);
            obProducto.obProductDTO.Reference = txtReferencia.Text;
            obProducto.obProductDTO.Supplier_reference = "";
            obProducto.obProductDTO.Location = "";
            obProducto.obProductDTO.Width = Tools.ConvertToDecimal(txtAncho.Text, false);
            obProducto.obProductDTO.Height = Tools.ConvertToDecimal(txtAlto.Text, false);
            obProducto.obProductDTO.Depth = Tools.ConvertToDecimal(txtProfundo.Text, false);
            obProducto.obProductDTO.Weight = Tools.ConvertToDecimal(txtPeso.Text, false);
            obProducto.obProductDTO.Out_of_stock = "0";
            obProducto.obProductDTO.Quantity_discount = "0";
            obProducto.obProductDTO.Customizable = "0";
            obProducto.obProductDTO.Uploadable_files = "0";
            obProducto.obProductDTO.Text_fields = "0";
            obProducto.obProductDTO.Active = Convert.ToInt32(chkHabilitado.Checked).ToString();
            obProducto.obProductDTO.Redirect_type = "404";
            obProducto.obProductDTO.Id_product_redirected = "0";
            obProducto.obProductDTO.Available_for_order = Convert.ToInt32(chkDisponibleCompra.Checked).ToString();
            obProducto.obProductDTO.Available_date = "0000-00-00";
            // cmbEstadoProducto and cmbVisibleEn are read without a null check, so both must have
            // a selection before this runs.
            obProducto.obProductDTO.Condition = cmbEstadoProducto.SelectedValue.ToString();
            obProducto.obProductDTO.Show_price = Convert.ToInt32(chkMostrarPrecio.Checked).ToString();
            obProducto.obProductDTO.Indexed = "1";
            obProducto.obProductDTO.Visibility = cmbVisibleEn.SelectedValue.ToString();
            obProducto.obProductDTO.Cache_is_pack = "0";
            obProducto.obProductDTO.Cache_has_attachments = "0";
            obProducto.obProductDTO.Is_virtual = "0";
            obProducto.obProductDTO.Cache_default_attribute = "0";

            // The creation stamp is written only for a new product, so editing keeps the original
            // value. The update stamp is refreshed on every call.
            if (!blUpdate)
            {
                obProducto.obProductDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
            }
            obProducto.obProductDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);

            if (chkGestionAvanzadaStock.Checked)
            {
                obProducto.obProductDTO.Advanced_stock_management = "1";
            }
            else
            {
                obProducto.obProductDTO.Advanced_stock_management = "0";
            }

            // The warehouse list is replaced on every call. It gets entries only when both
            // advanced stock management and chkAlmacenar are checked. Only top-level nodes of
            // trvAlmacenes are examined, and each checked node's Tag supplies the warehouse id.
            obProducto.lstWarehouseProductLocation = new List<ps_warehouse_product_locationDTO>();

            if (chkGestionAvanzadaStock.Checked && chkAlmacenar.Checked == true)
            {
                foreach (TreeNode nod in trvAlmacenes.Nodes)
                {
                    if (nod.Checked == true)
                    {
                        ps_warehouse_product_locationDTO objData = new ps_warehouse_product_locationDTO();
                        objData.Id_warehouse = nod.Tag.ToString();
                        obProducto.lstWarehouseProductLocation.Add(objData);
                    }
                }
            }

            // Filling the shop record here means one call to rellenarDTO also fills the shop and
            // category DTOs.
            rellenarShopDTO();
        }

        /// <summary>
        /// Mirrors most of the product fields into obProductShopDTO, which has no supplier,
        /// manufacturer, EAN, UPC, dimensions or stock-list fields. Here Unit_price_ratio is stored
        /// as text, not as a decimal.
        /// </summary>
        void rellenarShopDTO()
        {
            if (cmbCategoriaDefecto.SelectedValue != null)
            {
                obProducto.obProductShopDTO.Id_category_default = cmbCategoriaDefecto.SelectedValue.ToString();
            }
            if (cmbImpuesto.SelectedValue != null)
            {
                obProducto.obProductShopDTO.Id_tax_rules_group = cmbImpuesto.SelectedValue.ToString();
            }
            obProducto.obProductShopDTO.On_sale = Convert.ToInt32(chkEnRebajas.Checked).ToString();
            obProducto.obProductShopDTO.Online_only = Convert.ToInt32(chkSoloInternet.Checked).ToString();
            obProducto.obProductShopDTO.Ecotax = 0;
            obProducto.obProductShopDTO.Minimal_quantity = "1";
            obProducto.obProductShopDTO.Price = nudPrecio.Value;
            obProducto.obProductShopDTO.Wholesale_price = nudPrecioProveedor.Value;

            obProducto.obIdxProductShopDTO.price = precio_sin_iva_tienda.Value;

            if (CValidations.isDecimal(txtPrecioUnitario.Text) && !CValidations.isVoid(txtPrecioUnitario.Text))
            {
                try
                {
                    obProducto.obProductShopDTO.Unity = txtUnidad.Text;
                    decimal dblUnidadRatio = 0;
                    // The ratio is written as "0" first, so a failed division caught below still
                    // leaves a value. It is written again after the division.
                    obProducto.obProductShopDTO.Unit_price_ratio = dblUnidadRatio.ToString();
                    if (txtPrecioUnitario.Text != "0")
                    {
                        dblUnidadRatio = Tools.ConvertToDecimal(nudPrecioIva.Text.Replace('.', ','), false) / Tools.ConvertToDecimal(txtPrecioUnitario.Text.Replace('.', ','), false);
                    }
                    obProducto.obProductShopDTO.Unit_price_ratio = dblUnidadRatio.ToString();
                }
                catch { }
            }
            else
            {
                obProducto.obProductShopDTO.Unity = "";
                obProducto.obProductShopDTO.Unit_price_ratio = decimal.Zero.ToString();
            }

            obProducto.obProductShopDTO.Additional_shipping_cost = Tools.ConvertToDecimal(txtCosteAdicional.Text, false);
            obProducto.obProductShopDTO.Customizable = "0";
            obProducto.obProductShopDTO.Uploadable_files = "0";
            obProducto.obProductShopDTO.Text_fields = "0";
            obProducto.obProductShopDTO.Active = Convert.ToInt32(chkHabilitado.Checked).ToString();
            obProducto.obProductShopDTO.Redirect_type = "404";
            obProducto.obProductShopDTO.Id_product_redirected = "0";
            obProducto.obProductShopDTO.Available_for_order = Convert.ToInt32(chkDisponibleCompra.Checked).ToString();
            obProducto.obProductShopDTO.Available_date = "0000-00-00";
            // As in rellenarDTO, these two combos must have a selection or ToString throws on a
            // null SelectedValue.
            obProducto.obProductShopDTO.Condition = cmbEstadoProducto.SelectedValue.ToString();
            obProducto.obProductShopDTO.Show_price = Convert.ToInt32(chkMostrarPrecio.Checked).ToString();
            obProducto.obProductShopDTO.Indexed = "1";
            obProducto.obProductShopDTO.Visibility = cmbVisibleEn.SelectedValue.ToString();
            obProducto.obProductShopDTO.Cache_default_attribute = "0";

            if (!blUpdate)
            {
                obProducto.obProductShopDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
            }
            obProducto.obProductShopDTO.Date_upd = CTime.toMysqlDateTime(DateTime.Now);

            if (chkGestionAvanzadaStock.Checked)
            {
                obProducto.obProductShopDTO.Advanced_stock_management = "1";
            }
            else
            {
                obProducto.obProductShopDTO.Advanced_stock_management = "0";
            }

            // Runs last in the chain started by rellenarDTO, after the shop record is complete.
            rellenarCategoryDTO();
        }

        /// <summary>
        /// Rebuilds the carrier id list from scratch. When trvTransportistas is null the list stays
        /// empty. Only checked top-level nodes are added, each by its Tag text.
        /// </summary>
        void rellenarTransportistas()
        {
            obProducto.lstTransportistasIDs = new List<string>();
            if (trvTransportistas != null)
            {
                foreach (TreeNode node in trvTransportistas.Nodes)
                {
                    if (node.Checked == true)
                    {
                        obProducto.lstTransportistasIDs.Add(node.Tag.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// With combinations present, each combination's quantity, minimum, maximum and location
        /// come from the quantities row whose column 0 matches its description. The product
        /// Quantity becomes the running total of matched quantities. For example, combinations
        /// matched to rows of 4 and 6 give "10". With no combinations, the quantity is taken from
        /// the first quantities row alone.
        /// </summary>
        private void rellenarStockDTO()
        {
            decimal dblQuantity = 0;                     
            // When the combinations grid has rows but the quantities grid is empty, nothing is
            // changed.
            if (dgvCombinaciones.Rows.Count > 0)
            {
                if (dgvCantidades.Rows.Count > 0)
                {
                    foreach (CCombinacion combinacion in lstCombinaciones)
                    {
                        foreach (DataGridViewRow row in dgvCantidades.Rows)
                        {
                            // Rows are paired with combinations by their description text. A
                            // combination whose description is absent from the quantities grid
                            // keeps its previous quantity, minimum, maximum and location.
                            if (row.Cells[0].Value.ToString() == combinacion.strDescripcion.ToString())
                            {
                                // A description that appears in two rows is counted twice, and the
                                // later row's values overwrite the earlier ones.
                                dblQuantity += Tools.ConvertToDecimal(row.Cells[1].Value.ToString(), false);
                                combinacion.obProductAttributeDTO.Quantity = row.Cells[1].Value.ToString();
                                combinacion.stockMinimo = Convert.ToString(row.Cells[2].Value);
                                combinacion.stockMaximo = Convert.ToString(row.Cells[3].Value);
                                combinacion.ubicacion = Convert.ToString(row.Cells[4].Value);
                            }
                        }
                        // This is assigned after every combination, so the value left at the end
                        // is the total over all combinations.
                        obProducto.obProductDTO.Quantity = dblQuantity.ToString();
                    }
                }
            }
            else
            {
                if (dgvCantidades.Rows.Count > 0)
                {
                    // Only row 0 is read here; any further rows are ignored.
                    obProducto.obProductDTO.Quantity = dgvCantidades.Rows[0].Cells[1].Value.ToString();
                }
            }
        }

        /// <summary>
        /// For each language record, every field syncs in one direction. An empty field is filled
        /// from its control, and a filled field is pushed into its control. Because the controls
        /// carry over between iterations, a later language with an empty field receives the
        /// previous language's value. For example, A.Name "Mesa" followed by an empty B.Name sets
        /// the text box to "Mesa" and then B.Name to "Mesa".
        /// </summary>
        void repasarIdiomas()
        {
            foreach (ps_product_langDTO obProductLang in obProducto.lstProductLangDTO)
            {
                if (obProductLang.Name == null || obProductLang.Name.Length == 0)
                {
                    obProductLang.Name = txtNombreProducto.Text;
                }
                else
                {
                    txtNombreProducto.Text = obProductLang.Name;
                }

                if (obProductLang.Description == null || obProductLang.Description.Length == 0)
                {
                    obProductLang.Description = htmDescripcion.InnerHtml;
                }
                else
                {
                    htmDescripcion.InnerHtml = obProductLang.Description;
                }

                if (obProductLang.Link_rewrite == null || obProductLang.Link_rewrite.Length == 0)
                {
                    // Unlike the other fields, the URL is converted with CParser.ToUrlAmigable
                    // when stored. In the other direction, the stored value is shown as is.
                    obProductLang.Link_rewrite = CParser.ToUrlAmigable(txtUrlAmigable.Text);
                }
                else
                {
                    txtUrlAmigable.Text = obProductLang.Link_rewrite;
                }

                if (obProductLang.Description_short == null || obProductLang.Description_short.Length == 0)
                {
                    obProductLang.Description_short = htmDescripcionCorta.InnerHtml;
                }
                else
                {
                    htmDescripcionCorta.InnerHtml = obProductLang.Description_short;
                }

                if (obProductLang.Meta_title == null || obProductLang.Meta_title.Length == 0)
                {
                    obProductLang.Meta_title = txtMetaTitulo.Text;
                }
                else
                {
                    txtMetaTitulo.Text = obProductLang.Meta_title;
                }

                if (obProductLang.Meta_description == null || obProductLang.Meta_description.Length == 0)
                {
                    obProductLang.Meta_description = txtMetaDescripcion.Text;
                }
                else
                {
                    txtMetaDescripcion.Text = obProductLang.Meta_description;
                }

                if (obProductLang.Meta_keywords == null || obProductLang.Meta_keywords.Length == 0)
                {
                    obProductLang.Meta_keywords = txtMetaPalabras.Text;
                }
                else
                {
                    txtMetaPalabras.Text = obProductLang.Meta_keywords;
                }

                if (obProductLang.Available_now == null || obProductLang.Available_now.Length == 0)
                {
                    obProductLang.Available_now = txtAvailableNow.Text;
                }
                else
                {
                    txtAvailableNow.Text = obProductLang.Available_now;
                }

                if (obProductLang.Available_later == null || obProductLang.Available_later.Length == 0)
                {
                    obProductLang.Available_later = txtAvailableLater.Text;
                }
                else
                {
                    txtAvailableLater.Text = obProductLang.Available_later;
                }
            }
        }

        /// <summary>
        /// Walks the category tree depth-first. A null argument starts at the root nodes; otherwise
        /// the walk covers the children of the given node. A node is checked when its Tag text
        /// equals an Id_category in lstCategoryProduct. Both branches recurse, so every descendant
        /// is visited whether or not its parent matched. Nodes are never unchecked, and each
        /// programmatic check raises the tree's AfterCheck event.
        /// </summary>
        void selectCategory(TreeNode nodos = null)
        {
            if (nodos == null)
            {
                foreach (TreeNode nodo in trvCategorias.Nodes)
                {
                    // Find scans the list linearly for every node, so the cost grows with the
                    // number of nodes times the number of product categories.
                    var objCategoryProduct = obProducto.lstCategoryProduct.Find(x => x.Id_category == nodo.Tag.ToString());
                    if (objCategoryProduct != null)
                    {
                        nodo.Checked = true;
                        this.selectCategory(nodo);
                    }
                    else
                    {
                        this.selectCategory(nodo);
                    }
                }
            }
            else
            {
                foreach (TreeNode nodo in nodos.Nodes)
                {
                    var objCategoryProduct = obProducto.lstCategoryProduct.Find(x => x.Id_category == nodo.Tag.ToString());
                    if (objCategoryProduct != null)
                    {
                        nodo.Checked = true;
                        this.selectCategory(nodo);
                    }
                    else
                    {
                        this.selectCategory(nodo);
                    }
                }
            }
        }

        private void swcMultitiendaPagina1_ValueChanged(object sender, EventArgs e)
        {
            // Sets all of page 1's multistore field check boxes to match the switch, either all on
            // or all off.
            if (swcMultitiendaPagina1.Value == true)
            {
                chkNombre.Checked = true;
                chkDescripcionCorta.Checked = true;
                chkDescripcionLarga.Checked = true;
                chkDisponibleAhora.Checked = true;
                chkNoDisponible.Checked = true;
                chkUrlAmigable.Checked = true;                
                chkMetaDescripcion.Checked = true;
                chkMetaTitulo.Checked = true;
                chkMetaPalabras.Checked = true;
            }
            else
            {
                chkNombre.Checked = false;
                chkDescripcionCorta.Checked = false;
                chkDescripcionLarga.Checked = false;
                chkDisponibleAhora.Checked = false;
                chkNoDisponible.Checked = false;
                chkUrlAmigable.Checked = false;                
                chkMetaDescripcion.Checked = false;
                chkMetaTitulo.Checked = false;
                chkMetaPalabras.Checked = false;
            }
        }

        private void swcMultitiendaPagina2_ValueChanged(object sender, EventArgs e)
        {
            // Same as page 1, for the status, visibility, price and tax check boxes on page 2.
            if (swcMultitiendaPagina2.Value == true)
            {
                chkMultitiendaActivado.Checked = true;
                chkMultitiendaRebajas.Checked = true;
                chkVisibleEn.Checked = true;
                chkDisponibleCompraMult.Checked = true;
                chkSoloInternetMult.Checked = true;
                chkMostrarPrecioMult.Checked = true;
                chkPrecioCoste.Checked = true;
                chkPrecioSinIVA.Checked = true;
                chkPrecioConIva.Checked = true;
                chkImpuesto.Checked = true;
                chkPrecioUnitaro.Checked = true;

            }
            else
            {
                chkMultitiendaActivado.Checked = false;
                chkMultitiendaRebajas.Checked = false;
                chkVisibleEn.Checked = false;
                chkDisponibleCompraMult.Checked = false;
                chkSoloInternetMult.Checked = false;
                chkMostrarPrecioMult.Checked = false;
                chkPrecioCoste.Checked = false;
                chkPrecioSinIVA.Checked = false;
                chkPrecioConIva.Checked = false;
                chkImpuesto.Checked = false;
                chkPrecioUnitaro.Checked = false;
            }
        }

        private void switchButton1_ValueChanged(object sender, EventArgs e)
        {
            // Although the handler is named switchButton1, it reads swcMultitiendaPagina3 and sets
            // the two category check boxes from it.
            if (swcMultitiendaPagina3.Value == true)
            {
                chkCategoriaDefecto.Checked = true;
                chkCategorias.Checked = true;                
            }
            else
            {
                chkCategoriaDefecto.Checked = false;
                chkCategorias.Checked = false;
            }
        }

        private void tbpAsociaciones_Paint(object sender, PaintEventArgs e)
        {

        }

        

        private void tbpImagenes_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Returns false at the first unchecked top-level warehouse node. An empty tree returns
        /// true.
        /// </summary>
        private bool todosMarcados()
        {
            foreach (TreeNode nodo in this.trvAlmacenes.Nodes)
            {
                if (nodo.Checked == false)
                {
                    return false;
                }
            }
            return true;
        }

        private void ToolStripButton33_Click(object sender, EventArgs e)
        {
            carga_grilla_precios_especificos();
        }

        private void trvAlmacenes_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!blUpdate)
            {
                DataTable dtMostrar = new DataTable();
                dtMostrar.Columns.Add("id_warehouse");
                dtMostrar.Columns.Add("name");

                foreach (TreeNode node in trvAlmacenes.Nodes)
                {
                    if (node.Checked == true)
                    {
                        DataRow drRow = dtMostrar.NewRow();
                        drRow["id_warehouse"] = node.Tag;
                        drRow["name"] = node.Text;
                        dtMostrar.Rows.Add(drRow);
                    }
                }

                if (dtMostrar.Rows.Count > 0)
                {
                    try
                    {
                        // DataSource is assigned before DisplayMember and ValueMember, and any
                        // exception from the binding is discarded.
                        cmbAlmacenInicial.DataSource = dtMostrar;
                        cmbAlmacenInicial.DisplayMember = "name";
                        cmbAlmacenInicial.ValueMember = "id_warehouse";                        
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    cmbAlmacenInicial.DataSource = null;
                }
            }

            this.chkSeleccionaTodos.Checked = todosMarcados();
        }

        private void chkVaciar_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is saved immediately on every toggle, not when the form closes.
            Settings.Default.blEliminarEtiquetas = chkVaciar.Checked;
            Settings.Default.Save();
        }

        private void trvAlmacenes_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void txtNombreProducto_Leave(object sender, EventArgs e)
        {
            // PerformClick raises the button's Click event, so leaving the name box runs
            // btnUrlAmigable's handler.
            this.btnUrlAmigable.PerformClick();
        }

        private void tbpLansato_Click(object sender, EventArgs e)
        {

        }       

        private void chkTrackingEcologico_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtPrecioProveedor_TextChanged(object sender, EventArgs e)
        {

        }

        private void precio_sin_iva_tienda_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both '.' and ',' are replaced with the first character of the current culture's
            // decimal separator, so either key types a separator the control accepts.
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        private void precio_sin_iva_tienda_ValueChanged(object sender, EventArgs e)
        {
            // With-tax equals without-tax times (1 + dblTax / 100); for example, 10 at a tax of 21
            // gives 12.1. Setting the other box raises its ValueChanged handler, which divides
            // back. NumericUpDown raises ValueChanged only when the value actually changes, so the
            // exchange stops once a recomputed value matches the one already shown.
            precio_con_iva_tienda.Value = precio_sin_iva_tienda.Value * (1 + (dblTax / 100));
            dblPrecioConIvaTienda = precio_con_iva_tienda.Value;
            dblPrecioSinIvaTienda = precio_sin_iva_tienda.Value;
            // Records that a shop price change has passed through either handler.
            blPrecioTienda = true;
        }

        private void precio_con_iva_tienda_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        private void precio_con_iva_tienda_ValueChanged(object sender, EventArgs e)
        {
            // This is the inverse of the without-tax handler. For example, 121 at a tax of 21
            // gives 121 / 1.21 = 100.
            precio_sin_iva_tienda.Value = precio_con_iva_tienda.Value / (1 + (dblTax / 100));
            dblPrecioConIvaTienda = precio_con_iva_tienda.Value;
            dblPrecioSinIvaTienda = precio_sin_iva_tienda.Value;
            blPrecioTienda = true;
        }

        void LoadExtraInfo()
        {
            
        }

        public void formOpacity(object sender, EventArgs e)
        {
            // sender must be a Form or the cast throws. The fade runs over 40 steps with an
            // Interval of 200 / 40 = 5 ms, starting from fully transparent.
            Form frmInstancia = (Form)sender;
            int intDuracionAnimacion = 200;
            int steps = 40;            
            System.Windows.Forms.Timer tmrTiempoFade;
            tmrTiempoFade = new System.Windows.Forms.Timer();
            tmrTiempoFade.Interval = intDuracionAnimacion / steps;
            frmInstancia.Opacity = 0.0;
            int currentStep = 0;
            tmrTiempoFade.Tick += (arg1, arg2) =>
            {
                // Opacity rises by 1/40 per tick. The tick that sets it to 1.0 also stops the
                // timer.
                frmInstancia.Opacity = currentStep / (double)steps;
                if (currentStep >= steps)
                    tmrTiempoFade.Stop();
                ++currentStep;
            };
            tmrTiempoFade.Start();
        }

        public void formOpacityClose(object sender, FormClosingEventArgs e)
        {
            // This is the closing counterpart. Opacity falls from 1 by 1/40 per tick, and step 40
            // forces it to exactly 0 and stops the timer.
            Form frmInstancia = (Form)sender;
            int intDuracionAnimacion = 200;
            int steps = 40;
            System.Windows.Forms.Timer tmrTiempoFade;
            tmrTiempoFade = new System.Windows.Forms.Timer();
            tmrTiempoFade.Interval = intDuracionAnimacion / steps;
            frmInstancia.Opacity = 1;
            int currentStep = 0;
            tmrTiempoFade.Tick += (arg1, arg2) =>
            {
                frmInstancia.Opacity = 1.0 - (currentStep / (double)steps);
                if (currentStep >= steps)
                {
                    frmInstancia.Opacity = 0.0;
                    tmrTiempoFade.Stop();
                }
                ++currentStep;
            };
            // The loop pumps messages until the timer stops. Windows Forms timer ticks arrive
            // through that message pump, so the fade can run, and the closing handler returns only
            // after the form is fully transparent.
            tmrTiempoFade.Start();
            while (tmrTiempoFade.Enabled) Application.DoEvents();
        }

        private void ToolStrip6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both branches open the specific price dialog with "0" as the price id, then reload the
        /// grid through ToolStripButton33's click. For a new product, strIdProducto is first
        /// overwritten with a fixed id, and that value stays in the field afterwards.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            if (blUpdate)
            {
                frmModalCrearPrecioEspecifico frmInstancia = new frmModalCrearPrecioEspecifico(dblPrecioSinIva.ToString(), this.strIdProducto, "0");
                frmInstancia.ShowDialog();
                this.ToolStripButton33.PerformClick();
            }
            else
            {
                strIdProducto = "999999999";
                frmModalCrearPrecioEspecifico frmInstancia = new frmModalCrearPrecioEspecifico(dblPrecioSinIva.ToString(), this.strIdProducto, "0");
                frmInstancia.ShowDialog();
                this.ToolStripButton33.PerformClick();
            }
        }

        /// <summary>
        /// Takes the specific price id from column 9 of the active row and opens the dialog on it.
        /// The grid is reloaded after the modal dialog closes. Nothing happens when no row is
        /// active.
        /// </summary>
        private void ToolStripButton35_Click(object sender, EventArgs e)
        {
            if (this.SuperGridControl1.PrimaryGrid.ActiveRow != null)
            {
                string strIdSpecificPrice = ((GridContainer)this.SuperGridControl1.PrimaryGrid).GetCell(this.SuperGridControl1.PrimaryGrid.ActiveRow.RowIndex, 9).Value.ToString();
                
                frmModalCrearPrecioEspecifico frmInstancia = new frmModalCrearPrecioEspecifico(dblPrecioSinIva.ToString(), this.strIdProducto, strIdSpecificPrice)
                {
                    Text = "Gestión del precio específico"
                };

                frmInstancia.ShowDialog();
                ToolStripButton33.PerformClick();

            }

        }

        /// <summary>
        /// The confirmation appears even when no row is active. In that case the empty id fails
        /// TryParse and the method returns without deleting. Only an id that parses as a long
        /// reaches the statement, which deletes one row inside a transaction from the table named
        /// by strBDPrefix. The grid is then reloaded.
        /// </summary>
        private void ToolStripButton36_Click(object sender, EventArgs e)
        {
            string strIdSpecificPrice = "";
            if (this.SuperGridControl1.PrimaryGrid.ActiveRow != null)
            {
                strIdSpecificPrice = ((GridContainer)this.SuperGridControl1.PrimaryGrid).GetCell(this.SuperGridControl1.PrimaryGrid.ActiveRow.RowIndex, 9).Value.ToString();
            }

            if (MessageBox.Show(PerformTranslate("COM_ESTA_SEGURO_ELIMINAR", TranslationType.Document, 0), "valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            long lngIdSpecificPrice;
            if (!long.TryParse(strIdSpecificPrice, out lngIdSpecificPrice))
            {
                return;
            }

            string strSQL = "";

            strSQL = "START TRANSACTION;DELETE FROM " + Settings.Default.strBDPrefix + "specific_price WHERE id_specific_price = " +
                lngIdSpecificPrice
                + ";COMMIT;";

            ps_productDAO objProductDAO = new ps_productDAO();
            objProductDAO.ejecutarMainSQL(strSQL);
            ToolStripButton33.PerformClick();
        }

        private void SetImpuestoPorDefecto()
        {
            // Looks up the configured default tax rules group by the id in intPorcentajeImpuesto.
            ps_tax_rules_groupDTO objDataTaxRuleDTO = Tools.ejecutaConsultaGenericoObjeto<ps_tax_rules_groupDTO>("SELECT * FROM " + Settings.Default.strBDPrefix + "tax_rules_group where id_tax_rules_group = " + Settings.Default.intPorcentajeImpuesto);
            if (objDataTaxRuleDTO != null)
            {
                //obtener el tipo del impuesto por defecto configurado, recorrer el combo y establecer uno de esos valores
                int intCont = 0;
                // Every combo item must be a ps_tax_rules_groupDTO or the cast throws. If several
                // items match the id, the last one is selected. If none match, the current
                // selection is left unchanged.
                foreach (var item in cmbImpuesto.Items)
                {
                    if (((ps_tax_rules_groupDTO)item).Id_tax_rules_group == objDataTaxRuleDTO.Id_tax_rules_group)
                    {
                        cmbImpuesto.SelectedIndex = intCont;
                    }
                    intCont++;
                }
            }
            else
            {
                // When the configured group is not found, the first tax is selected. With no taxes
                // loaded, a warning is shown instead.
                if (cmbImpuesto.Items.Count > 0)
                {
                    cmbImpuesto.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show(PerformTranslate("IMPUESTOS_NO_CONFIGURADOS", TranslationType.Document, 0), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void modificarInterfaz()
        {
            // Shows the eco tracking box according to the setting, then reloads and redraws the
            // specific price grid.
            this.chkTrackingEcologico.Visible = Settings.Default.blTrakingEco;
            carga_grilla_precios_especificos();
            this.SuperGridControl1.Refresh();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
