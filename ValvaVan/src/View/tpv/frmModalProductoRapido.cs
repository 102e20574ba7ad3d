/*
 * Runs a modal form that creates a new catalogue product from a scanned barcode, with the origin
 * and destination shop and warehouse ids of a transfer passed in. The constructor fills the combos
 * and the category tree, styles the controls from XML templates and loads the tax rate. While the
 * form is open, the two price boxes keep each other in step through the rate held in dblTax.
 * Pressing save validates the input and then calls rellenarDTO, rellenarShopDTO,
 * rellenarCategoryDTO and addCategory in that order to fill obProducto. It then passes the
 * computed shop list to guardarNew. After an OK result the caller reads id_product and
 * product_name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ValvaVan.Controller.Productos;
using ValvaVan.View.Generics;
using ValvaVan.AppResources.Validations;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Localizacion;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.Controller.Generics;
using MySql.Data.MySqlClient;

namespace ValvaVan.View.Tpv
{
    public partial class frmModalProductoRapido : FormBase
    {
        /// <summary>
        /// Reads styling from XML templates; each getElemento call chooses the section that the
        /// following getColor and getPropiedad calls read from.
        /// </summary>
        private CXml obXml;
        private CReglasImpuestos obTaxRules;
        private CProducto obProducto;
        private CCategorias obCategorias;
        /// <summary>
        /// Supplies one image-legend entry per language when an image is chosen.
        /// </summary>
        private CLang<ps_image_langDTO> obImageLang;
        private ps_imageDAO ps_image;
        private Decimal dblPrecioSinIva;
        private Decimal dblPrecioIva;
        /// <summary>
        /// Tax percentage of the selected tax rules group, for example 21 for 21%; it stays 0 until
        /// cmbReglasImpuesto_SelectedIndexChanged reads a rate.
        /// </summary>
        private Decimal dblTax;
        /// <summary>
        /// Records which price box the user changed last: true for the price without tax, false
        /// (the default) for the price with tax. A change of tax group keeps that box and
        /// recomputes the other.
        /// </summary>
        private Boolean blPrecio;

        /// <summary>
        /// Filled only after a successful save, so the caller should read these two fields only
        /// when ShowDialog returns OK.
        /// </summary>
        public String id_product;
        public String product_name;
        /// <summary>
        /// Transfer endpoints as given by the caller; the value "0" means no shop or no warehouse
        /// and is skipped when the shop and warehouse lists are built.
        /// </summary>
        private String id_tienda_orignen;
        private String id_tienda_destino;
        private String id_almacen_origen;
        private String id_almacen_destino;

        /// <summary>
        /// Comma-separated shop ids such as "1,2"; rellenarDTO rebuilds it before each save, and
        /// actualizar_imagenes_en_prestashop overwrites it.
        /// </summary>
        private String tiendas_seleccionadas;
        /// <summary>
        /// Passed as is to guardarNew.
        /// </summary>
        private Boolean blTPV;


        // Para elevar la ventana al frente
        [DllImport("user32", EntryPoint = "SetForegroundWindow")]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// strEAN13 pre-fills the barcode box; the four ids define the transfer, and TPV is stored
        /// for the save.
        /// </summary>
        public frmModalProductoRapido(String strEAN13, String tiendaOrigen, String tiendaDestino, String almacenOrigen, String AlmacenDestino, bool TPV)
        {
            blTPV = TPV;
            obXml = new CXml();
            obTaxRules = new CReglasImpuestos();
            obProducto = new CProducto();
            obCategorias = new CCategorias();
            obImageLang = new CLang<ps_image_langDTO>();
            // Must run before any statement below, because every control is created inside it.
            InitializeComponent();
            this.DoubleBuffered = true;
            // Replaces the designer texts, which are translation keys such as CAT_PRECIO, with
            // translated text before the template styling is applied.
            this.TranslateForm(this,SharedServices.Core.Classes.TranslationType.Tpv);
            cargarPlantilla();
            txtEan13.Text = strEAN13;

            id_tienda_orignen = tiendaOrigen;
            id_tienda_destino = tiendaDestino;
            id_almacen_origen = almacenOrigen;
            id_almacen_destino = AlmacenDestino;

            // The tax groups offered depend on both transfer shops, joined as
            // "origin,destination", for example "1,3".
            Tools.comboSetter(cmbReglasImpuesto, CReglasImpuestos.loadToCmb((tiendaOrigen + "," + tiendaDestino)), "id_tax_rules_group", "name");
            // The Id values are the stored condition codes read back through SelectedValue in
            // rellenarDTO; only the display names are translated.
            Tools.comboSetter(cmbEstadoProducto, new List<ps_cmbItemDTO>() {
                    new ps_cmbItemDTO(){ Id = "new", Nombre = this.PerformTranslate("CAT_NUEVO",SharedServices.Core.Classes.TranslationType.Tpv) },
                    new ps_cmbItemDTO(){ Id = "used", Nombre = this.PerformTranslate("CAT_USADO", SharedServices.Core.Classes.TranslationType.Tpv) },
                    new ps_cmbItemDTO(){ Id = "refurbished", Nombre = this.PerformTranslate("CAT_RENOVADO", SharedServices.Core.Classes.TranslationType.Tpv)}
            });
            // Same pattern for visibility: the Id is the stored value and the Nombre is what the
            // user sees.
            Tools.comboSetter(cmbVisibleEn, new List<ps_cmbItemDTO>() {
                        new ps_cmbItemDTO(){ Id = "both", Nombre = this.PerformTranslate("CAT_TODA_LA_TIENDA",SharedServices.Core.Classes.TranslationType.Tpv) },
                        new ps_cmbItemDTO(){ Id = "catalog", Nombre = this.PerformTranslate("CAT_EN_CATALOGO",SharedServices.Core.Classes.TranslationType.Tpv) },
                        new ps_cmbItemDTO(){ Id = "search", Nombre = this.PerformTranslate("CAT_EN_BUSCADOR",SharedServices.Core.Classes.TranslationType.Tpv) },
                        new ps_cmbItemDTO(){ Id = "none", Nombre = this.PerformTranslate("CAT_OCULTO",SharedServices.Core.Classes.TranslationType.Tpv) }
            });
            // Called by hand so dblTax holds the rate of the group selected first, before the user
            // edits any price.
            this.cmbReglasImpuesto_SelectedIndexChanged(null, null);


            // The category tree and the default-category combo come from separate loads; checkNode
            // links them by matching each node's Tag to the combo's id_category value.
            DataTable obCatRes = obCategorias.cargarResumen();
            obCategorias.LoadCategoryTreeView(trvCategorias);
            cbxCategoriaDefecto.DataSource = obCatRes;
            cbxCategoriaDefecto.ValueMember = "id_category";
            cbxCategoriaDefecto.DisplayMember = "name";
            // Setting the index raises SelectedIndexChanged, which ticks the matching tree node
            // unless the first category's id is "0".
            cbxCategoriaDefecto.SelectedIndex = 0;

            // Setting Checked raises chkGestionAvanzadaStock_CheckedChanged, so the warehouse
            // panel also appears when this setting is on.
            if (Settings.Default.blAvancedStokNewProducts)
            {
                chkGestionAvanzadaStock.Checked = true;
            }
        }

        //Inicio metodos formulario
        private void cargarPlantilla()
        {
            // Any failure shows its message and stops the styling, so the controls not yet reached
            // keep their designer look.
            try
            {
                // This first template styles the form, the panels, the labels, the group boxes,
                // the check boxes and the image buttons.
                obXml.abrirDocumento(@"View/default605por405.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                this.Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                lblNombre.BackColor = obXml.getColor("BackColor");
                lblNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");
                lblReferencia.BackColor = obXml.getColor("BackColor");
                lblReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblReferencia.ForeColor = obXml.getColor("ForeColor");
                lblEan13.BackColor = obXml.getColor("BackColor");
                lblEan13.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblEan13.ForeColor = obXml.getColor("ForeColor");
                lblUpc.BackColor = obXml.getColor("BackColor");
                lblUpc.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblUpc.ForeColor = obXml.getColor("ForeColor");
                lblCategoriaDefecto.BackColor = obXml.getColor("BackColor");
                lblCategoriaDefecto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCategoriaDefecto.ForeColor = obXml.getColor("ForeColor");
                lblPvpSinIva.BackColor = obXml.getColor("BackColor");
                lblPvpSinIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPvpSinIva.ForeColor = obXml.getColor("ForeColor");
                lblPrecioCompra.BackColor = obXml.getColor("BackColor");
                lblPrecioCompra.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPrecioCompra.ForeColor = obXml.getColor("ForeColor");
                lblImpuesto.BackColor = obXml.getColor("BackColor");
                lblImpuesto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblImpuesto.ForeColor = obXml.getColor("ForeColor");
                lblPvpIva.BackColor = obXml.getColor("BackColor");
                lblPvpIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblPvpIva.ForeColor = obXml.getColor("ForeColor");
                lblCrearProducto.BackColor = obXml.getColor("BackColor");
                lblCrearProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblCrearProducto.ForeColor = obXml.getColor("ForeColor");

                gbxInformacion.BackColor = obXml.getColor("BackColor");
                gbxInformacion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxInformacion.ForeColor = obXml.getColor("ForeColor");
                gbxPrecio.BackColor = obXml.getColor("BackColor");
                gbxPrecio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxPrecio.ForeColor = obXml.getColor("ForeColor");
                gbxImagen.BackColor = obXml.getColor("BackColor");
                gbxImagen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxImagen.ForeColor = obXml.getColor("ForeColor");
                gbxCategorias.BackColor = obXml.getColor("BackColor");
                gbxCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxCategorias.ForeColor = obXml.getColor("ForeColor");
                gbxOpciones.BackColor = obXml.getColor("BackColor");
                gbxOpciones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxOpciones.ForeColor = obXml.getColor("ForeColor");
                gbxTiendas.BackColor = obXml.getColor("BackColor");
                gbxTiendas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxTiendas.ForeColor = obXml.getColor("ForeColor");

                chkDisponibleCompra.BackColor = obXml.getColor("BackColor");
                chkDisponibleCompra.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkDisponibleCompra.ForeColor = obXml.getColor("ForeColor");
                chkSoloInternet.BackColor = obXml.getColor("BackColor");
                chkSoloInternet.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkSoloInternet.ForeColor = obXml.getColor("ForeColor");

                gbxCantidades.BackColor = obXml.getColor("BackColor");
                gbxCantidades.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                gbxCantidades.ForeColor = obXml.getColor("ForeColor");

                chkMostrarPrecio.BackColor = obXml.getColor("BackColor");
                chkMostrarPrecio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkMostrarPrecio.ForeColor = obXml.getColor("ForeColor");
                chkHabilitado.BackColor = obXml.getColor("BackColor");
                chkHabilitado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkHabilitado.ForeColor = obXml.getColor("ForeColor");

                chkGestionAvanzadaStock.BackColor = obXml.getColor("BackColor");
                chkGestionAvanzadaStock.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                chkGestionAvanzadaStock.ForeColor = obXml.getColor("ForeColor");

                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("panelNumerico");
                obXml.getElemento("btnCambiarImagen");
                btnCambiarImagen.BackColor = obXml.getColor("BackColor");
                btnCambiarImagen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnCambiarImagen.ForeColor = obXml.getColor("ForeColor");
                btnLimpiar.BackColor = obXml.getColor("BackColor");
                btnLimpiar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnLimpiar.ForeColor = obXml.getColor("ForeColor");
                // Opening the second template replaces the current document, so the text boxes,
                // combos and save button take their style from it.
                obXml.abrirDocumento(@"View/default185por360.xml", "ventana");
                obXml.getElemento("textbox");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtNombre.ForeColor = obXml.getColor("ForeColor");
                txtUpc.BackColor = obXml.getColor("BackColor");
                txtUpc.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtUpc.ForeColor = obXml.getColor("ForeColor");
                txtEan13.BackColor = obXml.getColor("BackColor");
                txtEan13.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtEan13.ForeColor = obXml.getColor("ForeColor");
                txtReferencia.BackColor = obXml.getColor("BackColor");
                txtReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                txtReferencia.ForeColor = obXml.getColor("ForeColor");
                cbxCategoriaDefecto.BackColor = obXml.getColor("BackColor");
                cbxCategoriaDefecto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                cbxCategoriaDefecto.ForeColor = obXml.getColor("ForeColor");
                cmbReglasImpuesto.BackColor = obXml.getColor("BackColor");
                cmbReglasImpuesto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
                cmbReglasImpuesto.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("textBoxClaro");
                obXml.getElemento("panelTextBox");
                obXml.getElemento("button");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");


            }
            catch (Exception exc)
            {
                // Only the message is shown; the constructor goes on, so the form still opens.
                MessageBox.Show(exc.Message);
            }
        }


        /// <summary>
        /// Ticks the chosen default category in the tree so that it is also saved as one of the
        /// product's categories; earlier ticks are left as they are.
        /// </summary>
        private void cbxCategoriaDefecto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An id of "0" is skipped, so no tree node is ticked for that entry.
            if (cbxCategoriaDefecto.SelectedValue.ToString() != "0")
            {
                checkNode();
            }
        }

        #region metodos privados
        /// <summary>
        /// Walks the tree depth-first; with no argument it starts at the root nodes, otherwise it
        /// scans the children of nodos.
        /// </summary>
        private void checkNode(TreeNode nodos = null)
        {
            if (nodos == null)
            {
                foreach (TreeNode nodo in trvCategorias.Nodes)
                {
                    // A node whose Tag equals the selected id is ticked and its subtree is not
                    // searched; every other node is searched further down.
                    if (nodo.Tag.ToString() == cbxCategoriaDefecto.SelectedValue.ToString())
                    {
                        nodo.Checked = true;
                    }
                    else
                    {
                        checkNode(nodo);
                    }
                }
            }
            else
            {
                foreach (TreeNode nodo in nodos.Nodes)
                {
                    if (nodo.Tag.ToString() == cbxCategoriaDefecto.SelectedValue.ToString())
                    {
                        nodo.Checked = true;
                    }
                    else
                    {
                        checkNode(nodo);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the form into obProducto.obProductDTO and its language, warehouse and shop data,
        /// then goes on to rellenarShopDTO. Later assignments in this method override the defaults
        /// set above them.
        /// </summary>
        private void rellenarDTO()
        {
            ps_product_langDTO obProductLang = new ps_product_langDTO();
            // One language row only, in the configured language and shop; the name also serves as
            // the description, the meta fields and the link text.
            obProductLang.Id_lang = Settings.Default.strIdLang;
            obProductLang.Id_shop = Settings.Default.intIdShop.ToString();
            obProductLang.Name = txtNombre.Text;
            // The name passes through CParser.ToUrlAmigable for the URL slug and the keywords,
            // while the other fields keep the raw text.
            obProductLang.Link_rewrite = CParser.ToUrlAmigable(txtNombre.Text);
            obProductLang.Meta_description = txtNombre.Text;
            obProductLang.Meta_title = txtNombre.Text;
            obProductLang.Meta_keywords = CParser.ToUrlAmigable(txtNombre.Text);
            obProductLang.Description = txtNombre.Text;
            obProductLang.Description_short = txtNombre.Text;
            obProducto.lstProductLangDTO = new List<ps_product_langDTO>();
            obProducto.lstProductLangDTO.Add(obProductLang);

            // Supplier and manufacturer are set to "0", and most product flags get fixed default
            // values below.
            obProducto.obProductDTO.Id_supplier = "0";
            obProducto.obProductDTO.Id_manufacturer = "0";

            //zona dependiente del producto:
            if (cbxCategoriaDefecto.SelectedValue != null)
            {
                // When SelectedValue is null, the default category keeps whatever value the DTO
                // already had.
                obProducto.obProductDTO.Id_category_default = cbxCategoriaDefecto.SelectedValue.ToString();
            }
            obProducto.obProductDTO.Id_shop_default = Settings.Default.int_SHOP_DEFAULT.ToString();
            obProducto.obProductDTO.On_sale = "0";
            obProducto.obProductDTO.Online_only = "0";
            obProducto.obProductDTO.Ean13 = txtEan13.Text;
            obProducto.obProductDTO.Upc = txtUpc.Text;
            obProducto.obProductDTO.Ecotax = 0;
            obProducto.obProductDTO.Quantity = "0";
            obProducto.obProductDTO.Minimal_quantity = "1";
            obProducto.obProductDTO.Unity = "";
            obProducto.obProductDTO.Unit_price_ratio = 0;
            obProducto.obProductDTO.Additional_shipping_cost = 0;
            obProducto.obProductDTO.Reference = txtReferencia.Text;
            obProducto.obProductDTO.Supplier_reference = "";
            obProducto.obProductDTO.Location = "";
            obProducto.obProductDTO.Width = 0;
            obProducto.obProductDTO.Height = 0;
            obProducto.obProductDTO.Depth = 0;
            obProducto.obProductDTO.Weight = 0;
            obProducto.obProductDTO.Out_of_stock = "0";
            obProducto.obProductDTO.Quantity_discount = "0";
            obProducto.obProductDTO.Customizable = "0";
            obProducto.obProductDTO.Uploadable_files = "0";
            obProducto.obProductDTO.Text_fields = "0";
            obProducto.obProductDTO.Redirect_type = "404";
            obProducto.obProductDTO.Id_product_redirected = "0";
            obProducto.obProductDTO.Available_date = "0000-00-00";
            obProducto.obProductDTO.Indexed = "1";
            obProducto.obProductDTO.Cache_is_pack = "0";
            obProducto.obProductDTO.Cache_has_attachments = "0";
            obProducto.obProductDTO.Is_virtual = "0";
            obProducto.obProductDTO.Cache_default_attribute = "0";
            // The add and update dates are taken from two separate DateTime.Now reads.
            obProducto.obProductDTO.Date_add = CTime.toMysqlDateTime(System.DateTime.Now);
            obProducto.obProductDTO.Date_upd = CTime.toMysqlDateTime(System.DateTime.Now);
            obProducto.obProductDTO.Advanced_stock_management = "0";
            obProducto.obProductDTO.Id_tax_rules_group = cmbReglasImpuesto.SelectedValue.ToString();




            // Each check box becomes "1" or "0" through Convert.ToInt32 on a bool; these lines
            // override the "0" defaults set above.
            obProducto.obProductDTO.On_sale = Convert.ToInt32(chkEnRebajas.Checked).ToString();
            obProducto.obProductDTO.Online_only = Convert.ToInt32(chkSoloInternet.Checked).ToString();
            obProducto.obProductDTO.Price = nudPrecio.Value;
            obProducto.obProductDTO.Wholesale_price = nudPrecioProveedor.Value;
            obProducto.obProductDTO.Active = Convert.ToInt32(chkHabilitado.Checked).ToString();
            obProducto.obProductDTO.Available_for_order = Convert.ToInt32(chkDisponibleCompra.Checked).ToString();
            obProducto.obProductDTO.Condition = cmbEstadoProducto.SelectedValue.ToString();
            obProducto.obProductDTO.Show_price = Convert.ToInt32(chkMostrarPrecio.Checked).ToString();
            obProducto.obProductDTO.Visibility = cmbVisibleEn.SelectedValue.ToString();

            
            // Overrides the "0" set earlier, so only the check box decides this flag.
            obProducto.obProductDTO.Advanced_stock_management = Convert.ToInt32(chkGestionAvanzadaStock.Checked).ToString();

            // A new warehouse list is created only when advanced stock is on; otherwise
            // lstWarehouseProductLocation is left as it was.
            if (chkGestionAvanzadaStock.Checked)
            {
                obProducto.lstWarehouseProductLocation = new List<ps_warehouse_product_locationDTO>();


                // "All warehouses" queries every row of the prefixed warehouse table. A null or
                // empty result leaves the list empty.
                if (rdbTodosAlmacenes.Checked)
                {
                    //introduce todos los almacenes
                    List<ps_warehouseDTO> todosAlmacenes = Tools.ejecutaConsultaGenericoTabla<ps_warehouseDTO>("Select id_warehouse from " + Settings.Default.strBDPrefix + "warehouse");
                    if (todosAlmacenes != null && todosAlmacenes.Count > 0)
                    {
                        foreach (ps_warehouseDTO almacen in todosAlmacenes)
                        {
                            ps_warehouse_product_locationDTO obWarPr = new ps_warehouse_product_locationDTO();
                            obWarPr.Id_warehouse = almacen.Id_warehouse;
                            obProducto.lstWarehouseProductLocation.Add(obWarPr);
                        }
                    }
                }
                else
                {
                    //introduce los almacenes del traspaso
                    if (id_almacen_origen != "0")
                    {
                        // Transfer mode adds the origin and the destination warehouse, each only
                        // when its id is not "0".
                        ps_warehouse_product_locationDTO obWarPr1 = new ps_warehouse_product_locationDTO();
                        obWarPr1.Id_warehouse = id_almacen_origen;
                        obProducto.lstWarehouseProductLocation.Add(obWarPr1);
                    }

                    if (id_almacen_destino != "0")
                    {
                        ps_warehouse_product_locationDTO obWarPr2 = new ps_warehouse_product_locationDTO();
                        obWarPr2.Id_warehouse = id_almacen_destino;
                        obProducto.lstWarehouseProductLocation.Add(obWarPr2);
                    }
                }
            }


            // The string is reset on each call, so a second save attempt does not add to the
            // result of the first.
            tiendas_seleccionadas = "";
            // All shops: every id_shop is appended with a trailing comma, for example "1,2,3,",
            // and the last comma is trimmed. An empty query result leaves the string "".
            if (rdbTodasTiendas.Checked)
            {
                //saco todas las tiendas
                List<ps_shopDTO> todasTiendas = Tools.ejecutaConsultaGenericoTabla<ps_shopDTO>("Select id_shop from " + Settings.Default.strBDPrefix + "shop");
                if (todasTiendas != null && todasTiendas.Count > 0)
                {
                    foreach (ps_shopDTO tienda in todasTiendas)
                    {
                        tiendas_seleccionadas = tiendas_seleccionadas + tienda.id_shop + ",";
                    }
                    tiendas_seleccionadas = tiendas_seleccionadas.TrimEnd(',');
                }                 
            }
            else
            {
                // Transfer shops are built between guard commas so the Contains test matches whole
                // ids. Origin 2 and destination 2 give ",2," and the destination is skipped,
                // leaving "2"; origin 2 and destination 5 give "2,5"; both "0" give "".
                tiendas_seleccionadas = ",";
                if (id_tienda_orignen != "0")
                {
                    tiendas_seleccionadas = tiendas_seleccionadas + id_tienda_orignen + ",";
                }
                if (id_tienda_destino != "0" && !(tiendas_seleccionadas.Contains("," + id_tienda_destino + ",")))
                {
                    tiendas_seleccionadas = tiendas_seleccionadas + id_tienda_destino + ",";
                }
                tiendas_seleccionadas = tiendas_seleccionadas.TrimEnd(',');
                tiendas_seleccionadas = tiendas_seleccionadas.TrimStart(',');
            }

            

            // Continues the chain: shop data, then categories.
            rellenarShopDTO();
        }

        /// <summary>
        /// Fills the per-shop product row with the same price, tax, flag and category values as the
        /// main row, then calls rellenarCategoryDTO.
        /// </summary>
        private void rellenarShopDTO()
        {
            if (cbxCategoriaDefecto.SelectedValue != null)
            {
                obProducto.obProductShopDTO.Id_category_default = cbxCategoriaDefecto.SelectedValue.ToString();
            }
            obProducto.obProductShopDTO.Ecotax = 0;
            obProducto.obProductShopDTO.Minimal_quantity = "1";
            obProducto.obProductShopDTO.Unity = "0";
            obProducto.obProductShopDTO.Unit_price_ratio = "0";
            obProducto.obProductShopDTO.Additional_shipping_cost = 0;
            obProducto.obProductShopDTO.Customizable = "0";
            obProducto.obProductShopDTO.Uploadable_files = "0";
            obProducto.obProductShopDTO.Text_fields = "0";
            // Active is set here and set again from the same check box further down, so both lines
            // give the same value.
            obProducto.obProductShopDTO.Active = chkHabilitado.Checked ? "1" : "0";
            obProducto.obProductShopDTO.Redirect_type = "404";
            obProducto.obProductShopDTO.Id_product_redirected = "0";
            obProducto.obProductShopDTO.Available_date = "0000-00-00";
            obProducto.obProductShopDTO.Indexed = "1";
            obProducto.obProductShopDTO.Cache_default_attribute = "0";
            obProducto.obProductShopDTO.Date_add = CTime.toMysqlDateTime(System.DateTime.Now);
            obProducto.obProductShopDTO.Date_upd = CTime.toMysqlDateTime(System.DateTime.Now);
            obProducto.obProductShopDTO.Id_tax_rules_group = cmbReglasImpuesto.SelectedValue.ToString();


            obProducto.obProductShopDTO.On_sale = Convert.ToInt32(chkEnRebajas.Checked).ToString();
            obProducto.obProductShopDTO.Online_only = Convert.ToInt32(chkSoloInternet.Checked).ToString();
            obProducto.obProductShopDTO.Price = nudPrecio.Value;
            obProducto.obProductShopDTO.Wholesale_price = nudPrecioProveedor.Value;
            obProducto.obProductShopDTO.Active = Convert.ToInt32(chkHabilitado.Checked).ToString();
            obProducto.obProductShopDTO.Available_for_order = Convert.ToInt32(chkDisponibleCompra.Checked).ToString();
            obProducto.obProductShopDTO.Condition = cmbEstadoProducto.SelectedValue.ToString();
            obProducto.obProductShopDTO.Show_price = Convert.ToInt32(chkMostrarPrecio.Checked).ToString();
            obProducto.obProductShopDTO.Visibility = cmbVisibleEn.SelectedValue.ToString();
            obProducto.obProductShopDTO.Advanced_stock_management = Convert.ToInt32(chkGestionAvanzadaStock.Checked).ToString();



            // Categories are gathered last, after both product rows are filled.
            rellenarCategoryDTO();
        }

        /// <summary>
        /// Starts a new category list on each save, so ticks from an earlier attempt are not
        /// counted twice.
        /// </summary>
        private void rellenarCategoryDTO()
        {
            obProducto.lstCategoryProduct = new List<ps_category_productDTO>();
            addCategory();
        }

        /// <summary>
        /// Adds every ticked node at any depth, in depth-first order, each with position "0".
        /// Unlike checkNode, it always descends, so ticked children of a ticked parent are added
        /// too.
        /// </summary>
        private void addCategory(TreeNode nodos = null)
        {
            if (nodos == null)
            {
                foreach (TreeNode nodo in trvCategorias.Nodes)
                {
                    if (nodo.Checked)
                    {
                        ps_category_productDTO obCatProd = new ps_category_productDTO();
                        obCatProd.Id_category = nodo.Tag.ToString();
                        obCatProd.Position = "0";
                        obProducto.lstCategoryProduct.Add(obCatProd);
                        // Recursion goes on after a ticked node as well, so its subcategories are
                        // still checked.
                        addCategory(nodo);

                    }
                    else
                    {
                        addCategory(nodo);
                    }
                }
            }
            else
            {
                foreach (TreeNode nodo in nodos.Nodes)
                {
                    if (nodo.Checked)
                    {
                        ps_category_productDTO obCatProd = new ps_category_productDTO();
                        obCatProd.Id_category = nodo.Tag.ToString();
                        obCatProd.Position = "0";
                        obProducto.lstCategoryProduct.Add(obCatProd);
                        addCategory(nodo);
                    }
                    else
                    {
                        addCategory(nodo);
                    }
                }
            }
        }




        /// <summary>
        /// Runs the checks in order (name, duplicate barcode, at least one category); the first one
        /// that fails shows a warning and returns with nothing saved.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Any early return below leaves the form open so the user can correct the input and
            // press save again.
            Cursor.Current = Cursors.WaitCursor;
            ps_shop_groupDAO ps_SHOP_GROUP = new ps_shop_groupDAO();
            ps_productDAO ps_PRODUCT = new ps_productDAO();

            // Only null or "" is rejected; a name of spaces passes this check.
            if (string.IsNullOrEmpty(txtNombre.Text))
            {
                frmWaiting.ocultar();
                MessageBox.Show(this.PerformTranslate("COM_APARCAR_NO_NOMBRE",SharedServices.Core.Classes.TranslationType.Tpv), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The duplicate check runs only when a barcode was entered and the setting that allows
            // duplicates is off.
            if (txtEan13.Text != "" && !Settings.Default.blDuplicadosCodigosBarras)
            {
                //control de duplicados
                DataTable busquedaDuplicados = new DataTable();

                // The barcode is escaped with MySqlHelper.EscapeString before it goes into the
                // query; any matching row stops the save.
                busquedaDuplicados = ps_PRODUCT.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "product WHERE ean13 = '" + MySqlHelper.EscapeString(txtEan13.Text) + "'");
                if (busquedaDuplicados.Rows.Count > 0)
                {
                    frmWaiting.ocultar();
                    MessageBox.Show(this.PerformTranslate("COM_EL_CÓDIGO_DE_BARRAS_YA_FUE_ASIGNADO_A_OTRO_PRODUCTO",SharedServices.Core.Classes.TranslationType.Tpv), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }


            // Tools.anyNodeChecked decides whether at least one category node is ticked; an empty
            // tree fails this check as well.
            if (trvCategorias.Nodes == null || trvCategorias.Nodes.Count == 0 || !Tools.anyNodeChecked(trvCategorias.Nodes))
            {
                frmWaiting.ocultar();
                MessageBox.Show(this.PerformTranslate("COM_DEBES_SELECCIONAR_UNA_CATEGORIA",SharedServices.Core.Classes.TranslationType.Tpv), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Fills all the DTOs and computes tiendas_seleccionadas, which guardarNew receives
            // next.
            rellenarDTO();

            // When guardarNew returns false, the form stays open with its data unchanged.
            if (obProducto.guardarNew(tiendas_seleccionadas, blTPV, "", "0", "0", ""))
            {
                // The new id is read from the DTO after the save, so guardarNew is expected to
                // write it there before returning true.
                id_product = obProducto.obProductDTO.Id_product;
                product_name = txtNombre.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion 

        /// <summary>
        /// Also handles clicks on the picture box. A cancelled dialog changes nothing.
        /// </summary>
        private void btnCambiarImagen_Click(object sender, EventArgs e)
        {
            if (ofdImagen.ShowDialog(this) == DialogResult.OK)
            {
                ps_productDAO ps_PRODUCT = new ps_productDAO();
                // Image rows with id_product '0' are the images staged for a product that is not
                // saved yet. They are deleted so only the newly chosen image remains staged.
                ps_PRODUCT.ejecutarMainSQL("DELETE FROM " + Settings.Default.strBDPrefix + "image where id_product = '0'");
                try
                {
                    // Any error from the image_shop delete is ignored, so the image can still be
                    // staged.
                    ps_PRODUCT.ejecutarMainSQL("DELETE FROM " + Settings.Default.strBDPrefix + "image_shop where id_product = '0'");
                }catch{}
                // Only one pending image is kept: the list is cleared before the new image is
                // added, and that image is marked as cover at position 1.
                obProducto.lstImagenes.Clear();

                String strRuta = ofdImagen.FileName;
                CImagenProducto obImagen = new CImagenProducto();
                obImagen.obImageDTO.Cover = "1";
                obImagen.obImageDTO.Position = "1";
                // The legend in each language is the name typed at this moment; a name changed
                // later does not update it.
                obImagen.lstImageLangDTO = obImageLang.getListLang();
                foreach (ps_image_langDTO obIL in obImagen.lstImageLangDTO)
                {
                    obIL.Legend = txtNombre.Text;
                }
                obImagen.ruta = strRuta;
                // The preview is scaled to 110 by 110 and shown as the background of the picture
                // box, which stretches it into its 100 by 100 area.
                pbxImagen.BackgroundImage = CImage.FixedSize(CImage.OpenImage(strRuta), 110, 110);
                obProducto.lstImagenes.Add(obImagen);
                // Sends the staged image on at once, under product id "0".
                actualizar_imagenes_en_prestashop(obImagen.obImageDTO);
            }
        }

        /// <summary>
        /// Pushes the pending images under product id "0" to the shops in the
        /// strTiendasSeleccionadas setting. The field is overwritten here, but rellenarDTO rebuilds
        /// it before any save.
        /// </summary>
        private void actualizar_imagenes_en_prestashop(ps_imageDTO obImageDTO)
        {
            String id_product = "0";

            tiendas_seleccionadas = Settings.Default.strTiendasSeleccionadas;
            obProducto.actualizar_imagenes_prestashop(tiendas_seleccionadas, id_product);           
         }


        /// <summary>
        /// Clears only the preview and the pending list; image rows already written under id '0'
        /// are deleted the next time an image is chosen.
        /// </summary>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            pbxImagen.BackgroundImage = null;
            obProducto.lstImagenes.Clear();
        }

        /// <summary>
        /// Price without tax to price with tax: 10 at 21% gives 10 × 1.21 = 12.10.
        /// </summary>
        private void nudPrecio_ValueChanged(object sender, EventArgs e)
        {
            // Setting the other box raises its ValueChanged, which computes this value back;
            // NumericUpDown raises the event only when the value changes, so in the example 12.10
            // / 1.21 = 10 ends the exchange. A result above the 9999999 maximum makes the
            // assignment throw.
            nudPrecioIVA.Value = nudPrecio.Value * (1 + (dblTax / 100));
            dblPrecioIva = nudPrecioIVA.Value;
            dblPrecioSinIva = nudPrecio.Value;
            blPrecio = true;
        }

        /// <summary>
        /// Lets either '.' or ',' act as the decimal separator by turning both into the first
        /// character of the current culture's separator.
        /// </summary>
        private void nudPrecio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        /// <summary>
        /// Price with tax to price without tax: 12.10 at 21% gives 12.10 / 1.21 = 10. When this
        /// handler runs because nudPrecio_ValueChanged set the box, that handler runs on afterwards
        /// and sets blPrecio back to true.
        /// </summary>
        private void nudPrecioIVA_ValueChanged(object sender, EventArgs e)
        {
            nudPrecio.Value = nudPrecioIVA.Value / (1 + (dblTax / 100));
            dblPrecioIva = nudPrecioIVA.Value;
            dblPrecioSinIva = nudPrecio.Value;
            blPrecio = false;
        }


        /// <summary>
        /// Shows the warehouse choice only when advanced stock is ticked; rellenarDTO reads the
        /// radio buttons only in that case.
        /// </summary>
        private void chkGestionAvanzadaStock_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGestionAvanzadaStock.Checked)
            {
                pnlAlmacenar.Visible = true;
            }
            else
            {
                pnlAlmacenar.Visible = false;
            }
        }

        /// <summary>
        /// Same separator change as nudPrecio_KeyPress, for the price with tax.
        /// </summary>
        private void nudPrecioIVA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        /// <summary>
        /// Same separator change for the supplier price, which does not take part in the tax
        /// calculation.
        /// </summary>
        private void nudPrecioProveedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        /// <summary>
        /// Loads the rate of the selected tax group into dblTax and recomputes one price box,
        /// according to blPrecio.
        /// </summary>
        private void cmbReglasImpuesto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips entries whose value is not numeric, and the state before the combo is filled,
            // leaving dblTax unchanged.
            if (cmbReglasImpuesto.SelectedValue != null && CValidations.isDecimal(cmbReglasImpuesto.SelectedValue.ToString()))
            {
                try
                {
                    // The items are expected to be ps_tax_rules_groupDTO objects; an item of
                    // another type throws and lands in the catch below.
                    ps_tax_rules_groupDTO obTax = ((ps_tax_rules_groupDTO)cmbReglasImpuesto.SelectedItem);
                    dblTax = Tools.ConvertToDecimal(obTax.Rate, false);
                    // If the user last typed the price without tax, it is kept and the price with
                    // tax is recomputed; otherwise the price with tax is kept. The assignment
                    // raises the other box's ValueChanged as well.
                    if (blPrecio)
                    {
                        nudPrecioIVA.Value = nudPrecio.Value * (1 + (dblTax / 100));
                    }
                    else
                    {
                        nudPrecio.Value = nudPrecioIVA.Value / (1 + (dblTax / 100));
                    }
                }
                catch (Exception excp)
                {
                    // Failures in reading the rate or setting a price only show the message;
                    // dblTax keeps whatever value it held when the error occurred.
                    MessageBox.Show(excp.Message);
                }
            }
        }
    }
}
