/*
 * Loads, saves and prices products, their combinations, images, stock rows and warehouse
 * locations. It builds SQL through DAO objects and runs it with the connection methods inherited
 * from Accesobd. A form fills the public DTOs, lists and chk flags, usually through cargarIdToDTO
 * or cargarIdToDTONew. It then calls guardarNew for a new product or actualizarNew for a stored
 * one. Both read the same shared fields and write rows for every selected shop.
 * precioBrutoProducto and precioBrutoProductoNew turn tax rules, specific prices, group rates and
 * discounts into a sale line, check stock and may ask the user through MessageBox. Most other
 * members wrap a ps_productDAO query and read its result columns by position.
 */
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Model.Objects;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View;
using ValvaVan.View.Generics;
using ValvaVan.View.Tpv;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Controller.Productos
{
    /// <summary>
    /// Holds the state of one product between loading and saving. Several fields keep their values
    /// from one call to the next, among them obStockAvailableDTO, obProductAttributeDTO,
    /// obProductShopDTO and listaDeSeleccionadas. A value left by one method can therefore reach
    /// the next one, which matters when an instance is reused for another product.
    /// </summary>
    internal class CProducto : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// Stock-control DAO holding minimum, maximum and location per product and combination.
        /// actualizarNew calls existeRegistro and then insert or update through this instance.
        /// guardarNew and the two combination loaders create their own local instances instead.
        /// </summary>
        private ValvaVan.Model.DAO.ps_innova_stock_control obControlStock = new ValvaVan.Model.DAO.ps_innova_stock_control();
        /// <summary>
        /// Receives a copy of the category, stock_available and delete statements, together with
        /// the employee id from Settings and a text naming the calling method. The constructor
        /// assigns a new instance again, replacing the one created by this initializer.
        /// </summary>
        public ValvaVan.Model.DAO.ps_idx_logDAO idx_logDAO = new ValvaVan.Model.DAO.ps_idx_logDAO();

        /// <summary>
        /// Reads a rate's description. Both pricing methods take its Global_rate and use a non-zero
        /// value as a percentage markup on the tax-included price.
        /// </summary>
        private ps_innova_rates_descriptionDAO obRatesDecription = new ps_innova_rates_descriptionDAO();

        /// <summary>
        /// Ecotax lookup used by precioBrutoProductoNew, and there only when
        /// Settings.Default.blActivarEcotasa is on.
        /// </summary>
        private ps_deluxeecotaxDAO obDeluxeEcotaxDAO = new ps_deluxeecotaxDAO();

        /// <summary>
        /// Gives the per-article price stored in a rate. The pricing methods use it when the
        /// group's rate has a Global_rate of 0.
        /// </summary>
        private ps_innova_rates_priceDAO obRatesPrice = new ps_innova_rates_priceDAO();

        /// <summary>
        /// Finds the rate assigned to a customer group in a shop. The pricing methods use it before
        /// they fall back to the product's own shop price.
        /// </summary>
        private ps_innova_rates_groupDAO obtarifasGrupo = new ps_innova_rates_groupDAO();

        /// <summary>
        /// Set by cargarIdToDTO before it calls rellenarCombinacionesDTO. That method reads it to
        /// choose between per-shop combinations and combinacionesTodasTiendas, and between the
        /// default_on and default_on_all columns.
        /// </summary>
        public bool allShops;

        /// <summary>
        /// chkCategoria, chkCategoriaDefecto, chkImpuesto, chkPrecio*, chkMultitienda*,
        /// chkVisibleEn and the other *Mult flags are read here and never set. actualizarNew passes
        /// them, with the multishop flag, to obProductShopDAO.update for each selected shop.
        /// </summary>
        public bool chkCategoria;

        public bool chkCategoriaDefecto;

        /// <summary>
        /// chkNombre, the two description flags, chkDisponibleAhora, chkNoDisponible,
        /// chkUrlAmigable and the chkMeta* flags are passed with the multishop flag to
        /// obProductLangDAO.update in actualizarNew. Callers set them before saving.
        /// </summary>
        public bool chkDescripcionCorta;

        public bool chkDescripcionLarga;

        public bool chkDisponibleAhora;

        public bool chkDisponibleParaCompraMult;

        /// <summary>
        /// Indexed by a combination's position in lstCombinaciones, through the counter val in
        /// actualizarNew. When several shops are selected and a shop-row insert throws, the
        /// fallback reads this array. It then needs at least as many elements as lstCombinaciones,
        /// or the fallback throws and the whole save is rolled back.
        /// </summary>
        public bool[] chkImpactoPeso;

        /// <summary>
        /// Indexed the same way as chkImpactoPeso. It is passed with it to
        /// obProductAttributeShopDAO.update when a multishop shop-row insert fails.
        /// </summary>
        public bool[] chkImpactoPrecio;

        public bool chkImpuesto;

        public bool chkMetaDescripcion;

        public bool chkMetaPalabras;

        public bool chkMetaTitulo;

        public bool chkMostrarPrecioMult;

        public bool chkMultitiendaActivado;

        public bool chkMultitiendaRebajas;

        public bool chkNoDisponible;

        public bool chkNombre;

        public bool chkPrecioConIva;

        public bool chkPrecioCoste;

        /// <summary>
        /// Third per-combination flag array passed to the multishop fallback update. Its length
        /// rule is the same as for chkImpactoPeso.
        /// </summary>
        public bool[] chkPrecioMayorComb;

        public bool chkPrecioSinIva;

        public bool chkprecioUnitario;

        public bool chkSoloEnInternetMult;

        public bool chkUrlAmigable;

        public bool chkVisibleEn;

        /// <summary>
        /// The full set of categories the product should end up in. Both save methods insert every
        /// entry, then build a delete for the product from the joined category ids. This list must
        /// not be null when saving, because both methods iterate it directly.
        /// </summary>
        public List<ps_category_productDTO> lstCategoryProduct;

        /// <summary>
        /// Combinations to save. An empty Id_product_attribute means a new combination to insert. A
        /// strDescripcion of "-1" means a combination to remove from the selected shops. Any other
        /// entry is updated. The loaders rebuild this list from the database.
        /// </summary>
        public List<CCombinacion> lstCombinaciones;

        /// <summary>
        /// Carrier ids. Each id is written once per selected shop. actualizarNew clears the shops'
        /// carrier rows first, so a null or empty list leaves the product with no carriers in those
        /// shops.
        /// </summary>
        public List<string> lstTransportistasIDs;

        /// <summary>
        /// An entry with an empty ruta is an image already stored in the database. An entry with a
        /// ruta still has its file to be uploaded by actualizar_imagenes_prestashop.
        /// </summary>
        public List<CImagenProducto> lstImagenes;

        /// <summary>
        /// One entry per language. The save methods write each entry once per selected shop by
        /// overwriting its Id_shop on the same object.
        /// </summary>
        public List<ps_product_langDTO> lstProductLangDTO;

        public List<ps_stock_availableDTO> lstStockAvailableDTO;

        /// <summary>
        /// Warehouse locations written for the product, under attribute "0", and for each
        /// combination. The save methods overwrite Id_product and Id_product_attribute on these
        /// same objects every time they write them.
        /// </summary>
        public List<ps_warehouse_product_locationDTO> lstWarehouseProductLocation;

        /// <summary>
        /// Stays null until guardarNew creates a fresh instance for each EAN row it re-points.
        /// </summary>
        public ps_eanDAO obEanDAO;

        /// <summary>
        /// Keyed by a combination's numeric id from before guardarNew inserts it. Each list holds
        /// EAN rows that guardarNew moves to the new product and combination ids. Keys are looked
        /// up with Convert.ToInt32, so a non-numeric old id makes the save fail.
        /// </summary>
        public Dictionary<int, List<ps_eanDTO>> obEanCombinacion = new Dictionary<int, List<ps_eanDTO>>();

        public CImagenProducto obImagen;

        public ps_product_attribute_imageDTO obProductAtributeImageDTO;

        public ps_product_attachmentDTO obProductAttachmentDTO;

        public ps_product_attribute_combinationDTO obProductAttributeCombinationDTO;

        /// <summary>
        /// A scratch DTO reused by actualizarNew for every existing combination in turn. Fields
        /// that a branch does not copy, such as Minimal_quantity, keep what an earlier combination
        /// or load put there. actualizarPrecioCosteCombinacion replaces it with a new DTO.
        /// </summary>
        public ps_product_attributeDTO obProductAttributeDTO;

        public ps_product_attribute_shopDTO obProductAttributeShopDTO;

        public ps_product_carrierDTO obProductCarrierDTO;

        public ps_product_country_taxDTO obProductCountryTaxDTO;

        public ps_product_downloadDTO obProductDownloadDTO;

        /// <summary>
        /// The product being edited. actualizarNew, guardarNew and the two cost updates throw
        /// ErrorObjetoVacioException when Date_add is the empty string. CargarProductoToDTO fills
        /// Date_add from column 43 of the product query.
        /// </summary>
        public ps_productDTO obProductDTO;

        public ps_product_group_reduction_cacheDTO obProductGroupReductionDTO;

        public ps_product_saleDTO obProductSaleDTO;

        /// <summary>
        /// After actualizarNew's per-shop loop, its Id_shop holds the last selected shop. The later
        /// stock-control inserts and updates use that value.
        /// </summary>
        public ps_product_shopDTO obProductShopDTO;

        public Dictionary<string, string> tax_GroupShop;

        /// <summary>
        /// Rebuilt by guardarNew for every save. Its ids are overwritten once per combination, so
        /// the single product_supplier insert after the loop uses the last combination's ids, or
        /// attribute "0" when there are no combinations.
        /// </summary>
        public ps_product_supplierDTO obProductSupplierDTO;

        public ps_product_tagDTO obProductTagDTO;

        private ps_category_productDAO obCategoryProductDAO;

        /// <summary>
        /// Filled by addCategory with the tags of checked category nodes. cargarProductosAvanzado
        /// clears it before each search and passes this same list object to the DAO.
        /// </summary>
        private List<string> listaDeSeleccionadas = new List<string>();

        private ps_groupDAO obGroupDAO;

        public ps_idx_product_attribute_shopDTO obIdxProductAttributeShopDTO;

        public ps_idx_product_attribute_shopDAO obIdxProductAttributeShopDAO;

        public ps_idx_product_extra_infoDAO obIdxProductExtraInfoDAO;

        public ps_idx_product_shopDTO obIdxProductShopDTO;

        /// <summary>
        /// Gives the shop-level price from the ps_idx tables. precioBrutoProductoNew uses it
        /// instead of the shop price when bPreciosTiendafisica is true, and on some invoice paths.
        /// </summary>
        public ps_idx_product_shopDAO obIdxProductShopDAO;

        private ps_group_reductionDAO obGroupReductionDAO;

        private ps_imageDAO obImageDAO;

        private ps_image_langDAO obImageLangDAO;

        private ps_image_shopDAO obImageShopDAO;

        private ps_product_attribute_imageDAO obProductAtributeImageDAO;

        private ps_product_attachmentDAO obProductAttachmentDAO;

        private ps_product_attribute_combinationDAO obProductAttributeCombinationDAO;

        private ps_product_attributeDAO obProductAttributeDAO;

        private ps_product_attribute_shopDAO obProductAttributeShopDAO;

        private ps_product_carrierDAO obProductCarrierDAO;

        private ps_product_country_taxDAO obProductCountryTaxDAO;
        /// <summary>
        /// Source of most read queries in this class. Several wrappers read its results by column
        /// position, so a change to a query's column order changes what those wrappers return.
        /// </summary>
        private ps_productDAO obProductDAO;

        private ps_product_downloadDAO obProductDownloadDAO;

        private ps_product_group_reduction_cacheDAO obProductGroupReductionDAO;

        private ps_product_langDAO obProductLangDAO;

        private ps_product_saleDAO obProductSaleDAO;

        private ps_product_shopDAO obProductShopDAO;

        private ps_product_supplierDAO obProductSupplierDAO;

        private ps_product_tagDAO obProductTagDAO;

        /// <summary>
        /// Supplies stock counts to the pricing methods. getStockProducto gives warehouse or shop
        /// stock, and getQuantityAvailableByProduct gives the available quantity under advanced
        /// stock management.
        /// </summary>
        private CStock obStock;

        private ps_stock_availableDAO obStockAvailableDAO;

        /// <summary>
        /// A single DTO reused for every stock_available statement in both save methods. A field
        /// that a path does not assign keeps the value of the previous statement. In guardarNew
        /// this applies to Depends_on_stock when warehouseInicial is empty.
        /// </summary>
        private ps_stock_availableDTO obStockAvailableDTO;

        private ps_tax_ruleDAO obTaxRuleDAO;

        private ps_warehouse_shopDAO obWarehouseDAO;

        private ps_warehouse_product_locationDAO obWarehouseProductLocationDAO;


        /// <summary>
        /// Creates the DAOs and scratch DTOs used by the load and save methods. lstCombinaciones,
        /// lstCategoryProduct, lstProductLangDTO, lstTransportistasIDs, the chk arrays, obEanDAO
        /// and obProductSupplierDAO stay null here. The loaders, the caller or the save methods
        /// fill them before use.
        /// </summary>
        public CProducto()
        {
            obProductDAO = new ps_productDAO();
            obProductDTO = new ps_productDTO();
            obProductLangDAO = new ps_product_langDAO();
            obProductShopDAO = new ps_product_shopDAO();
            obProductShopDTO = new ps_product_shopDTO();
            lstImagenes = new List<CImagenProducto>();
            obImagen = new CImagenProducto();
            obImageDAO = new ps_imageDAO();
            obImageLangDAO = new ps_image_langDAO();
            obImageShopDAO = new ps_image_shopDAO();
            obWarehouseDAO = new ps_warehouse_shopDAO();
            obGroupReductionDAO = new ps_group_reductionDAO();
            obGroupDAO = new ps_groupDAO();
            obTaxRuleDAO = new ps_tax_ruleDAO();
            obCategoryProductDAO = new ps_category_productDAO();
            obStockAvailableDTO = new ps_stock_availableDTO();
            obStockAvailableDAO = new ps_stock_availableDAO();
            obProductAttributeDTO = new ps_product_attributeDTO();
            obProductAttributeDAO = new ps_product_attributeDAO();
            obProductAttributeCombinationDAO = new ps_product_attribute_combinationDAO();
            obProductAttributeShopDAO = new ps_product_attribute_shopDAO();
            obWarehouseProductLocationDAO = new ps_warehouse_product_locationDAO();
            lstWarehouseProductLocation = new List<ps_warehouse_product_locationDTO>();
            lstStockAvailableDTO = new List<ps_stock_availableDTO>();
            obProductCarrierDAO = new ps_product_carrierDAO();
            obStock = new CStock();
            obIdxProductShopDTO = new ps_idx_product_shopDTO();
            obIdxProductShopDAO = new ps_idx_product_shopDAO();
            obIdxProductAttributeShopDTO = new ps_idx_product_attribute_shopDTO();
            obIdxProductAttributeShopDAO = new ps_idx_product_attribute_shopDAO();
            obIdxProductExtraInfoDAO = new ps_idx_product_extra_infoDAO();
            idx_logDAO = new ps_idx_logDAO();
            tax_GroupShop = new Dictionary<string, string>();
        }

        /// <summary>
        /// Writes lstImagenes to the image, image_shop and image_lang tables for the
        /// comma-separated shop ids. It first sets the cover flags for every image that already has
        /// an id. Then, image by image, it either updates the stored rows or inserts new rows and
        /// uploads the file. Each ejecutarComando call runs on its own here, with no transaction
        /// opened by this method.
        /// </summary>
        public void actualizar_imagenes_prestashop(string tiendas_seleccionadas, string id_product)
        {
            // String.Split returns at least one element even for an empty string, so
            // lstTiendas.Count > 0 holds below. For example, "3,5" gives ["3","5"].
            List<string> lstTiendas = tiendas_seleccionadas.Split(',').ToList();

            // Example: images with ids 4 and 7 plus one new image with no id give "4,7," and then
            // "4,7" after TrimEnd. New images are left out of the cover update.
            var idImagentes = "";
            foreach (var obImagenProducto in this.lstImagenes)
            {
                if (!string.IsNullOrEmpty(obImagenProducto.obImageDTO.Id_image))
                {
                    idImagentes = idImagentes + obImagenProducto.obImageDTO.Id_image + ",";
                }
            }

            idImagentes = idImagentes.TrimEnd(',');

            var query = "";

            if (lstTiendas.Count > 0)
            {
                query += obImageDAO.setear_cover(idImagentes);
            }

            // The image_shop cover statement is appended even when there are no ids. The combined
            // query runs only when at least one image already has an id.
            query += obImageShopDAO.setear_cover(idImagentes, tiendas_seleccionadas);
            if (!string.IsNullOrEmpty(idImagentes))
            {
                ejecutarComando(query);
            }

            foreach (CImagenProducto obImagenProducto in this.lstImagenes)
            {
                // A stored image gets one combined statement string: the image update (one tienda
                // is always present), the image_shop update for the selected shops, then one
                // image_lang update per language, all run by a single ejecutarComando.
                if (string.IsNullOrEmpty(obImagenProducto.ruta)) //esta en bbdd ps
                {
                    query = "";
                    obImagenProducto.obImageDTO.Id_product = id_product;
                    if (lstTiendas.Count > 0)
                        query += obImageDAO.update(obImagenProducto.obImageDTO);
                    obImagenProducto.obImageShopDTO.Id_image = obImagenProducto.obImageDTO.Id_image;
                    obImagenProducto.obImageShopDTO.Id_product = this.obProductDTO.Id_product;
                    obImagenProducto.obImageShopDTO.Cover = obImagenProducto.obImageDTO.Cover;
                    query += obImageShopDAO.update(obImagenProducto.obImageShopDTO, tiendas_seleccionadas);
                    var cont = 0;
                    foreach (ps_image_langDTO obImageLangDTO in obImagenProducto.lstImageLangDTO)
                    {
                        obImageLangDTO.Id_image = obImagenProducto.obImageDTO.Id_image;
                        obImageLangDTO.Legend = obImagenProducto.lstImageLangDTO[cont].Legend;
                        query += obImageLangDAO.update(obImageLangDTO);
                        cont++;
                    }
                    ejecutarComando(query);
                }
                else
                {
                    // A new image. After the insert, the value returned by ejecutarComando becomes
                    // Id_image. The image_shop rows, the image_lang rows and CImage.UploadImage
                    // all use that id.
                    obImagenProducto.obImageDTO.Id_product = id_product;

                    //Si no recibe id de imagen, la crea y sube la imagen y despues vincula las imagenes a cada tienda
                    if (string.IsNullOrEmpty(obImagenProducto.obImageDTO.Id_image))
                    {
                        // An empty id is replaced by "0" before the insert. The id kept afterwards
                        // is the one taken from the insert's result on the next line.
                        obImagenProducto.obImageDTO.Id_image = "0";
                    }
                    obImagenProducto.obImageDTO.Id_image = ejecutarComando(obImageDAO.insert(obImagenProducto.obImageDTO)).ToString();

                    foreach (string lstTienda in lstTiendas)
                    {
                        // The product id falls back to "0" while obProductDTO has no id.
                        // guardarNew later runs an UPDATE that moves image_shop rows with
                        // id_product '0' to the new product.
                        obImagenProducto.obImageShopDTO.Id_product = this.obProductDTO.Id_product == null ? "0" : this.obProductDTO.Id_product;
                        obImagenProducto.obImageShopDTO.Id_image = obImagenProducto.obImageDTO.Id_image;
                        obImagenProducto.obImageShopDTO.Id_shop = lstTienda;
                        obImagenProducto.obImageShopDTO.Cover = obImagenProducto.obImageDTO.Cover;
                        ejecutarComando(obImageShopDAO.insert(obImagenProducto.obImageShopDTO));
                    }

                    foreach (ps_image_langDTO obImageLangDTO in obImagenProducto.lstImageLangDTO)
                    {
                        obImageLangDTO.Id_image = obImagenProducto.obImageDTO.Id_image;
                        ejecutarComando(obImageLangDAO.insert(obImageLangDTO));
                    }

                    // Por ultimo subimos la imagen
                    if (CImage.UploadImage(CImagesType.PRODUCT, obImagenProducto.ruta, obImagenProducto.obImageDTO.Id_image))
                    {
                        // Clearing ruta marks the image as stored, so a later call takes the
                        // update branch. When the upload returns false, ruta stays set and the
                        // next call inserts another image row for this entry.
                        obImagenProducto.ruta = "";
                    }
                }
            }
        }

        /// <summary>
        /// Saves a product that is already stored to the comma-separated shops, inside one
        /// transaction. In order it writes the product, lang and shop rows, the categories, then,
        /// for a single shop, stock_available and locations. It then writes stock control, the
        /// combinations and the carriers. Returns true after the commit. Any exception rolls back
        /// the statements run through ejecutarComando, shows its message and returns false. With
        /// several shops, guardarCombinaciones decides whether combination resets, updates and shop
        /// rows are written.
        /// </summary>
        public bool actualizarNew(string tiendas_seleccionadas, bool guardarCombinaciones, string strStockMinimo = "0", string strStockMaximo = "0", string strUbicacion = "0")
        {
            // A null Date_add also passes this test. Only the empty string leads to
            // ErrorObjetoVacioException at the end.
            if (this.obProductDTO.Date_add != "")
            {
                try
                {
                    List<string> idshops = tiendas_seleccionadas.Split(',').ToList();
                    // Example: "1" gives one shop and ismultishop false, while "1,2" gives true.
                    // The stock_available, location and single-shop combination steps below depend
                    // on this flag.
                    bool ismultishop = idshops.Count > 1;

                    // The connection and transaction are opened before the first ejecutarComando,
                    // so this method's ejecutarComando calls run inside the transaction that
                    // aceptarTransaccion or rechazarTransaccion ends.
                    abrirConexion(false);
                    iniciarTransaccion();

                    //Producto
                    var id = ejecutarComando(this.obProductDAO.update(this.obProductDTO));
                    var rd = id.ToString();

                    //Producto Lang
                    if (this.lstProductLangDTO.Count > 0)
                    {
                        foreach (ps_product_langDTO li in this.lstProductLangDTO)
                        {

                            // The same lang DTO is written once per shop by changing only its
                            // Id_shop. After the loop, each lang entry carries the last shop id.
                            foreach (var lid in idshops)
                            {
                                li.Id_shop = lid;
                                ejecutarComando(obProductLangDAO.update(li, ismultishop, chkNombre, chkDescripcionCorta, chkDescripcionLarga, chkDisponibleAhora, chkNoDisponible, chkUrlAmigable, chkMetaDescripcion, chkMetaTitulo, chkMetaPalabras));
                            }

                        }
                    }

                    //Producto shop
                    obProductShopDTO.Id_product = this.obProductDTO.Id_product;
                    // obProductShopDTO.Id_shop ends as the last shop in the list. The
                    // product-level stock-control call below uses that value.
                    foreach (var tiendaId in idshops)
                    {
                        this.obProductShopDTO.Id_shop = tiendaId;
                        ejecutarComando(obProductShopDAO.update(obProductShopDTO, ismultishop, chkMultitiendaActivado, chkMultitiendaRebajas, chkVisibleEn, chkDisponibleParaCompraMult, chkSoloEnInternetMult, chkMostrarPrecioMult, chkPrecioCoste, chkPrecioSinIva, chkPrecioConIva, chkprecioUnitario, chkImpuesto, chkCategoria, chkCategoriaDefecto));
                    }

                    //Categoria Productos
                    List<string> lstCatProd = new List<string>();
                    // Each category row is inserted and logged first. Then a delete statement is
                    // built from the product id and the joined category ids (for example "2,5" for
                    // categories 2 and 5), logged and run.
                    foreach (ps_category_productDTO categoryProduct in this.lstCategoryProduct)
                    {
                        lstCatProd.Add(categoryProduct.Id_category);

                        categoryProduct.Id_product = this.obProductDTO.Id_product;
                        string query = this.obCategoryProductDAO.insert(categoryProduct);
                        idx_logDAO.insert(Settings.Default.strIdEmpleado, "0", query, "CProducto actualizarNew");
                        ejecutarComando(query);
                    }

                    string lstCatProd2 = string.Join(",", lstCatProd);
                    string query2 = this.obCategoryProductDAO.delete(this.obProductDTO.Id_product, lstCatProd2);
                    idx_logDAO.insert(Settings.Default.strIdEmpleado, "0", query2, "CProducto actualizarNew");
                    ejecutarComando(query2);
                    //ps_Stock_available
                    if (!ismultishop)
                    {

                        obStockAvailableDTO.Id_product = this.obProductDTO.Id_product;
                        obStockAvailableDTO.Id_product_attribute = "0";
                        // si estan todas compartiendo stock se pone 0 en tienda y se guarda el grupo de las tiendas
                        ps_shop_groupDTO groupShop = View.Tools.share_stock(tiendas_seleccionadas);
                        // When the shop's group shares stock, the row is keyed by the group and
                        // Id_shop becomes "0". Otherwise it is keyed by the shop and Id_shop_group
                        // becomes "0". Example: shop 3 in sharing group 1 gives Id_shop "0" and
                        // Id_shop_group "1".
                        if (groupShop.Share_stock == "1")
                        {
                            obStockAvailableDTO.Id_shop = "0";
                            obStockAvailableDTO.Id_shop_group = groupShop.Id_shop_group;
                        }
                        else
                        {
                            obStockAvailableDTO.Id_shop = tiendas_seleccionadas;
                            obStockAvailableDTO.Id_shop_group = "0";
                        }
                        obStockAvailableDTO.Out_of_stock = "2";
                        obStockAvailableDTO.Quantity = this.obProductDTO.Quantity;
                        obStockAvailableDTO.Depends_on_stock = "0";

                        // With locations given, the shop's existing location rows for the product
                        // are deleted first. Each location is then inserted unless a row with the
                        // same product, attribute "0" and warehouse is found. Depends_on_stock
                        // becomes "1" after that.
                        if (lstWarehouseProductLocation != null && lstWarehouseProductLocation.Count > 0)
                        {
                            ejecutarComando(this.obWarehouseProductLocationDAO.deleteByShop(obProductDTO.Id_product, obStockAvailableDTO.Id_shop));
                            foreach (ps_warehouse_product_locationDTO obWar in this.lstWarehouseProductLocation)
                            {
                                obWar.Id_product = obProductDTO.Id_product;
                                obWar.Id_product_attribute = "0";

                                ps_productDAO prof = new ps_productDAO();
                                DataTable d = new DataTable();
                                // The existence check goes through a new ps_productDAO and its
                                // ejecutarMainSQL call. An insert happens only when that query
                                // returns no rows.
                                var t = prof.ejecutarMainSQL("SELECT * FROM `" + Settings.Default.strBDPrefix + "warehouse_product_location` WHERE " + "`id_product` = '" + obWar.Id_product + "' and " + "`id_product_attribute` = '" + obWar.Id_product_attribute + "' and " + "`id_warehouse` = '" + obWar.Id_warehouse + "';");

                                if (t.Rows.Count == 0)
                                    ejecutarComando(this.obWarehouseProductLocationDAO.insert(obWar));
                            }
                            obStockAvailableDTO.Depends_on_stock = "1";
                        }

                        string query = this.obStockAvailableDAO.updateStockAvailable(obStockAvailableDTO);
                        ejecutarComando(query);
                        idx_logDAO.insert(Settings.Default.strIdEmpleado, "0", query, "CProducto actualizarNew");
                    }

                    //Control de stock del producto (minimo, maximo y ubicacion)
                    if (!obControlStock.existeRegistro(obProductDTO.Id_product, "0"))
                        obControlStock.insert(this.obProductDTO.Id_product, "0", this.obProductShopDTO.Id_shop, strStockMinimo, strStockMaximo, strUbicacion);
                    else
                        obControlStock.update(this.obProductDTO.Id_product, "0", this.obProductShopDTO.Id_shop, strStockMinimo, strStockMaximo, strUbicacion);

                    if (!ismultishop)
                    {
                        // With a single shop, resetDefaultOn and deleteIdProduct get the
                        // combination list and the shop id. With several shops they get an empty
                        // shop string and run only when guardarCombinaciones is true.
                        ejecutarComando(obProductAttributeDAO.resetDefaultOn(obProductDTO.Id_product, lstCombinaciones, tiendas_seleccionadas));
                        ejecutarComando(obProductAttributeDAO.deleteIdProduct(lstCombinaciones, obProductDTO.Id_product, tiendas_seleccionadas));
                    }
                    else
                    {
                        if (guardarCombinaciones)
                        {
                            ejecutarComando(obProductAttributeDAO.resetDefaultOn(obProductDTO.Id_product, lstCombinaciones, ""));
                            ejecutarComando(obProductAttributeDAO.deleteIdProduct(lstCombinaciones, obProductDTO.Id_product, ""));
                        }

                    }
                    //Combinaciones
                    int val = 0;
                    // With a single shop the locations were already deleted above, before the
                    // product's own ones were inserted.
                    bool ubicacionesBorradas = !ismultishop;
                    // Each combination takes one of three paths. A strDescripcion of "-1" removes
                    // it from the selected shops. A non-empty id updates it. An empty id inserts
                    // it. val counts every combination so it matches the chk array positions.
                    foreach (CCombinacion obCombinacion in lstCombinaciones)
                    {

                        if (obCombinacion.strDescripcion != "-1")
                        {
                            if (!string.IsNullOrEmpty(obCombinacion.obProductAttributeDTO.Id_product_attribute))
                            {
                                obCombinacion.obProductAttributeDTO.Id_product = this.obProductDTO.Id_product;

                                obCombinacion.ObIdxProductAttributeShopDTO.id_product = Tools.ConvertToInt32(this.obProductDTO.Id_product);
                                obCombinacion.ObIdxProductAttributeShopDTO.id_product_attribute = Tools.ConvertToInt32(obCombinacion.obProductAttributeDTO.Id_product_attribute);
                                obCombinacion.ObIdxProductAttributeShopDTO.price = Tools.ConvertToDecimal(obCombinacion.ObIdxProductAttributeShopDTO.price);
                                // With a single shop, the product_attribute row and its shop row
                                // are each tried as an insert first, and any exception falls back
                                // to an update. Stock control, stock_available and the locations
                                // are written for the combination after that.
                                if (idshops.Count == 1)
                                {
                                    ps_product_attribute_shopDTO obProductAttributeShopDTO = new ps_product_attribute_shopDTO();
                                    obProductAttributeShopDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                    obProductAttributeShopDTO.Id_shop = tiendas_seleccionadas;
                                    obProductAttributeShopDTO.Unit_price_impact = obCombinacion.obProductAttributeDTO.Unit_price_impact;
                                    obProductAttributeShopDTO.Weight = obCombinacion.obProductAttributeDTO.Weight;
                                    obProductAttributeShopDTO.Wholesale_price = obCombinacion.obProductAttributeDTO.Wholesale_price;
                                    obProductAttributeShopDTO.Price = obCombinacion.obProductAttributeDTO.Price;
                                    obProductAttributeShopDTO.Id_product = obCombinacion.obProductAttributeDTO.Id_product;
                                    obProductAttributeShopDTO.Default_on = obCombinacion.obProductAttributeDTO.Default_on;
                                    // This fills the shared obProductAttributeDTO rather than the
                                    // combination's own DTO. Any field not copied here is written
                                    // with whatever an earlier combination or load left in it.
                                    obProductAttributeDTO.Reference = obCombinacion.obProductAttributeDTO.Reference;
                                    obProductAttributeDTO.Ean13 = obCombinacion.obProductAttributeDTO.Ean13;
                                    obProductAttributeDTO.Id_product = obCombinacion.obProductAttributeDTO.Id_product;
                                    obProductAttributeDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                    obProductAttributeDTO.Quantity = obCombinacion.obProductAttributeDTO.Quantity;
                                    obProductAttributeDTO.Default_on = obCombinacion.obProductAttributeDTO.Default_on;
                                    obProductAttributeDTO.Price = obCombinacion.obProductAttributeDTO.Price;
                                    obProductAttributeDTO.Weight = obCombinacion.obProductAttributeDTO.Weight;
                                    obProductAttributeDTO.Wholesale_price = obCombinacion.obProductAttributeDTO.Wholesale_price;
                                    obProductAttributeDTO.Unit_price_impact = obCombinacion.obProductAttributeDTO.Unit_price_impact;
                                    obProductAttributeDTO.Upc = obCombinacion.obProductAttributeDTO.Upc;
                                    // Any exception from the insert leads to an update of the same
                                    // row instead. The catch swallows the first exception.
                                    try
                                    {
                                        ejecutarComando(obProductAttributeDAO.insert(obProductAttributeDTO));//Inserto en product_attribute
                                    }
                                    catch
                                    {
                                        ejecutarComando(obProductAttributeDAO.update(obProductAttributeDTO));
                                    }
                                    try
                                    {

                                        ejecutarComando(obProductAttributeShopDAO.insert(obProductAttributeShopDTO));//Inserto en product_attribute_shop
                                    }
                                    catch (Exception)
                                    {
                                        ejecutarComando(obProductAttributeShopDAO.update(obProductAttributeShopDTO, false, false, false, false));
                                    }

                                    //en caso de existir lo actualizo si no lo inserto.
                                    if (!obControlStock.existeRegistro(obProductDTO.Id_product, obCombinacion.obProductAttributeDTO.Id_product_attribute))
                                    {
                                        obControlStock.insert(this.obProductDTO.Id_product, obCombinacion.obProductAttributeDTO.Id_product_attribute, this.obProductShopDTO.Id_shop, obCombinacion.stockMinimo, obCombinacion.stockMaximo, obCombinacion.ubicacion);
                                    }
                                    else
                                    {
                                        obControlStock.update(this.obProductDTO.Id_product, obCombinacion.obProductAttributeDTO.Id_product_attribute, this.obProductShopDTO.Id_shop, obCombinacion.stockMinimo, obCombinacion.stockMaximo, obCombinacion.ubicacion);
                                    }
                                    //ps_Stock_available
                                    obStockAvailableDTO.Id_product = obProductDTO.Id_product;
                                    obStockAvailableDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                    // This repeats the shared-stock choice made for the product
                                    // row, now for this combination's stock_available row.
                                    ps_shop_groupDTO grou = View.Tools.share_stock(tiendas_seleccionadas);
                                    if (grou.Share_stock == "1")
                                    {
                                        obStockAvailableDTO.Id_shop = "0";
                                        obStockAvailableDTO.Id_shop_group = grou.Id_shop_group;
                                    }
                                    else
                                    {
                                        obStockAvailableDTO.Id_shop = tiendas_seleccionadas;
                                        obStockAvailableDTO.Id_shop_group = "0";
                                    }

                                    obStockAvailableDTO.Out_of_stock = "2";
                                    obStockAvailableDTO.Quantity = obCombinacion.obProductAttributeDTO.Quantity;
                                    obStockAvailableDTO.Depends_on_stock = "0";

                                    // In this branch existing locations are not deleted. Each
                                    // product, combination and warehouse triple with no row yet is
                                    // inserted, and Depends_on_stock becomes "1".
                                    if (lstWarehouseProductLocation != null && lstWarehouseProductLocation.Count > 0)
                                    {
                                        foreach (ps_warehouse_product_locationDTO obWar in lstWarehouseProductLocation)
                                        {
                                            obWar.Id_product = obProductDTO.Id_product;
                                            obWar.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;

                                            ps_productDAO prof = new ps_productDAO();
                                            DataTable d = new DataTable();
                                            var t = prof.ejecutarMainSQL("SELECT * FROM `" + Settings.Default.strBDPrefix + "warehouse_product_location` WHERE " + "`id_product` = '" + obWar.Id_product + "' and " + "`id_product_attribute` = '" + obWar.Id_product_attribute + "' and " + "`id_warehouse` = '" + obWar.Id_warehouse + "';");

                                            if (t.Rows.Count == 0)
                                                ejecutarComando(obWarehouseProductLocationDAO.insert(obWar));


                                        }
                                        obStockAvailableDTO.Depends_on_stock = "1";
                                    }

                                    // Always an update of stock_available here. The combination's
                                    // quantity comes from its own DTO, not from the product.
                                    string query = obStockAvailableDAO.updateStockAvailable(obStockAvailableDTO);
                                    ejecutarComando(query);
                                    idx_logDAO.insert(Settings.Default.strIdEmpleado, "0", query, "CProducto actualizarNew");
                                }
                                else
                                {
                                    // Several shops and guardarCombinaciones true: the
                                    // combination's product_attribute row is updated. Then one
                                    // shop row per shop is inserted, or, if that throws, updated
                                    // with the chk flags at position val. With
                                    // guardarCombinaciones false, nothing is written for an
                                    // existing combination.
                                    if (guardarCombinaciones)
                                    {
                                        id = this.ejecutarComando(this.obProductAttributeDAO.update(obCombinacion.obProductAttributeDTO));
                                        id.ToString();
                                        foreach (string str in idshops)
                                        {
                                            ps_product_attribute_shopDTO obPASd = new ps_product_attribute_shopDTO();
                                            obPASd.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                            obPASd.Id_shop = str;
                                            obPASd.Unit_price_impact = obCombinacion.obProductAttributeDTO.Unit_price_impact;
                                            obPASd.Weight = obCombinacion.obProductAttributeDTO.Weight;
                                            obPASd.Wholesale_price = obCombinacion.obProductAttributeDTO.Wholesale_price;
                                            obPASd.Price = obCombinacion.obProductAttributeDTO.Price;
                                            obPASd.Id_product = obCombinacion.obProductAttributeDTO.Id_product;
                                            obPASd.Default_on = obCombinacion.obProductAttributeDTO.Default_on;

                                            ps_idx_product_attribute_shopDTO wer = new ps_idx_product_attribute_shopDTO();
                                            wer.id_product = Tools.ConvertToInt32(this.obProductDTO.Id_product);
                                            wer.id_product_attribute = Tools.ConvertToInt32(obCombinacion.obProductAttributeDTO.Id_product_attribute);
                                            wer.price = Tools.ConvertToInt32(obCombinacion.ObIdxProductAttributeShopDTO.price);

                                            try
                                            {
                                                this.ejecutarComando(this.obProductAttributeShopDAO.insert(obPASd));
                                            }
                                            catch
                                            {
                                                this.ejecutarComando(this.obProductAttributeShopDAO.update(obPASd, true, this.chkPrecioMayorComb[val], this.chkImpactoPrecio[val], this.chkImpactoPeso[val]));
                                            }
                                        }
                                        // After the shop rows, the shared DTO gets the
                                        // combination's values and is tried as an insert, with an
                                        // update as the fallback, just as in the single-shop
                                        // branch.
                                        obProductAttributeDTO.Reference = obCombinacion.obProductAttributeDTO.Reference;
                                        obProductAttributeDTO.Ean13 = obCombinacion.obProductAttributeDTO.Ean13;
                                        obProductAttributeDTO.Id_product = obCombinacion.obProductAttributeDTO.Id_product;
                                        obProductAttributeDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                        obProductAttributeDTO.Price = obCombinacion.obProductAttributeDTO.Price;
                                        obProductAttributeDTO.Weight = obCombinacion.obProductAttributeDTO.Weight;
                                        obProductAttributeDTO.Wholesale_price = obCombinacion.obProductAttributeDTO.Wholesale_price;
                                        obProductAttributeDTO.Unit_price_impact = obCombinacion.obProductAttributeDTO.Unit_price_impact;
                                        obProductAttributeDTO.Upc = obCombinacion.obProductAttributeDTO.Upc;
                                        try
                                        {
                                            this.ejecutarComando(this.obProductAttributeDAO.insert(this.obProductAttributeDTO));
                                        }
                                        catch
                                        {
                                            this.ejecutarComando(this.obProductAttributeDAO.update(this.obProductAttributeDTO));
                                        }

                                    }
                                }
                            }
                            else
                            {
                                //combinaciones
                                obCombinacion.obProductAttributeDTO.Id_product_attribute = "";
                                // New combination: its id is cleared and the product id set before
                                // the insert. The value ejecutarComando returns is then stored as
                                // Id_product_attribute, and the shop, stock and attribute-link
                                // rows below use it.
                                obCombinacion.obProductAttributeDTO.Id_product = this.obProductDTO.Id_product;
                                ps_product_attributeDTO obProductAttributeDTONew = obCombinacion.obProductAttributeDTO;


                                id = ejecutarComando(this.obProductAttributeDAO.insert(obCombinacion.obProductAttributeDTO));
                                obProductAttributeDTONew.Id_product_attribute = id.ToString();
                                // Single shop: one shop row, one stock-control insert and one
                                // stock_available insert (not an update) are written for the new
                                // combination.
                                if (idshops.Count == 1)
                                {
                                    ps_product_attribute_shopDTO obPASd = new ps_product_attribute_shopDTO();
                                    obPASd.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                    obPASd.Id_product = obCombinacion.obProductAttributeDTO.Id_product;
                                    obPASd.Id_shop = tiendas_seleccionadas;
                                    obPASd.Unit_price_impact = obCombinacion.obProductAttributeDTO.Unit_price_impact;
                                    obPASd.Weight = obCombinacion.obProductAttributeDTO.Weight;
                                    obPASd.Wholesale_price = obCombinacion.obProductAttributeDTO.Wholesale_price;
                                    obPASd.Price = obCombinacion.obProductAttributeDTO.Price;
                                    obPASd.Default_on = obCombinacion.obProductAttributeDTO.Default_on;
                                    this.ejecutarComando(this.obProductAttributeShopDAO.insert(obPASd));
                                    obControlStock.insert(this.obProductDTO.Id_product, obCombinacion.obProductAttributeDTO.Id_product_attribute, tiendas_seleccionadas, obCombinacion.stockMinimo, obCombinacion.stockMaximo, obCombinacion.ubicacion);

                                    obStockAvailableDTO.Id_product = this.obProductDTO.Id_product;
                                    obStockAvailableDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                    // The same shared-stock choice as for existing combinations
                                    // decides whether the new stock_available row is keyed by shop
                                    // or by group.
                                    ps_shop_groupDTO group = View.Tools.share_stock(tiendas_seleccionadas);
                                    if (group.Share_stock == "1")
                                    {
                                        obStockAvailableDTO.Id_shop = "0";
                                        obStockAvailableDTO.Id_shop_group = group.Id_shop_group;
                                    }
                                    else
                                    {
                                        obStockAvailableDTO.Id_shop = tiendas_seleccionadas;
                                        obStockAvailableDTO.Id_shop_group = "0";
                                    }

                                    obStockAvailableDTO.Out_of_stock = "2";
                                    obStockAvailableDTO.Quantity = obCombinacion.obProductAttributeDTO.Quantity;
                                    var gh = this.obStockAvailableDAO.insert(this.obStockAvailableDTO);
                                    this.ejecutarComando(gh);
                                    idx_logDAO.insert(Settings.Default.strIdEmpleado, "0", gh, "CProducto actualizarNew");
                                }
                                else
                                {
                                    // Several shops: a shop row and a stock-control row are
                                    // written per shop, but only when guardarCombinaciones is
                                    // true. No stock_available row is written for the new
                                    // combination on this path.
                                    if (guardarCombinaciones)
                                    {
                                        foreach (string str in idshops)
                                        {
                                            ps_product_attribute_shopDTO obPASd = new ps_product_attribute_shopDTO();

                                            obPASd.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                            obPASd.Id_product = obCombinacion.obProductAttributeDTO.Id_product;
                                            obPASd.Id_shop = str;
                                            obPASd.Unit_price_impact = obCombinacion.obProductAttributeDTO.Unit_price_impact;
                                            obPASd.Weight = obCombinacion.obProductAttributeDTO.Weight;
                                            obPASd.Wholesale_price = obCombinacion.obProductAttributeDTO.Wholesale_price;
                                            obPASd.Price = obCombinacion.obProductAttributeDTO.Price;
                                            obPASd.Default_on = obCombinacion.obProductAttributeDTO.Default_on;
                                            ejecutarComando(obProductAttributeShopDAO.insert(obPASd));
                                            obControlStock.insert(this.obProductDTO.Id_product, obCombinacion.obProductAttributeDTO.Id_product_attribute, str, obCombinacion.stockMinimo, obCombinacion.stockMaximo, obCombinacion.ubicacion);
                                        }
                                    }
                                }

                                // Links the new combination to each of its attribute values by
                                // inserting product_attribute_combination rows that carry the new
                                // id.
                                foreach (ps_product_attribute_combinationDTO product_attribute_combinationDTO in obCombinacion.obProductAttributeDTO.LstProductAttributeCombination)
                                {
                                    product_attribute_combinationDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                    obCombinacion.obProductAttributeDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                    ejecutarComando(obProductAttributeCombinationDAO.insert(product_attribute_combinationDTO)); //Inserto en product_attribute_combination
                                }

                                if (lstWarehouseProductLocation != null && lstWarehouseProductLocation.Count > 0)
                                {
                                    // ubicacionesBorradas makes the shop's location rows be
                                    // deleted at most once per call, before the first new
                                    // combination writes its own. Later combinations therefore
                                    // keep the rows written before them.
                                    // obStockAvailableDTO.Id_shop here is whatever the last
                                    // stock_available step assigned.
                                    if (!ubicacionesBorradas)
                                    {
                                        ejecutarComando(this.obWarehouseProductLocationDAO.deleteByShop(obProductDTO.Id_product, obStockAvailableDTO.Id_shop));
                                        ubicacionesBorradas = true;
                                    }
                                    foreach (ps_warehouse_product_locationDTO obWar in this.lstWarehouseProductLocation)
                                    {
                                        obWar.Id_product = obProductDTO.Id_product;
                                        obWar.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                        ejecutarComando(this.obWarehouseProductLocationDAO.insert(obWar));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Combinations marked "-1" that have an id get deletePorTienda for
                            // each selected shop. Marked ones with no id were never stored and
                            // need nothing.
                            if (!string.IsNullOrEmpty(obCombinacion.obProductAttributeDTO.Id_product_attribute))
                            {
                                foreach (var shopId in idshops)
                                {
                                    obProductAttributeDAO.deletePorTienda(obCombinacion.obProductAttributeDTO, shopId);
                                }
                            }
                        }
                        // val advances for every combination, including removed ones, so it always
                        // equals the combination's position in lstCombinaciones.
                        val++;
                    }

                    // Carrier rows for the selected shops are cleared first. Each carrier id is
                    // then inserted once per shop, so with two carriers and shops "1,2" four rows
                    // are written.
                    ejecutarComando("DELETE FROM " + Settings.Default.strBDPrefix + "product_carrier WHERE id_product = '" + obProductDTO.Id_product + "' AND id_shop in (" + tiendas_seleccionadas + ")");

                    if (lstTransportistasIDs != null && lstTransportistasIDs.Count > 0)
                    {
                        foreach (var lsttid in lstTransportistasIDs)
                        {
                            foreach (var tsh in idshops)
                            {
                                ejecutarComando(obProductCarrierDAO.insert(obProductDTO.Id_product, lsttid, tsh));

                            }
                        }
                    }

                    // Commits only after every step above has run. Any exception before this point
                    // reaches the catch, which rolls back.
                    aceptarTransaccion();
                    return true;
                }
                catch (Exception exception)
                {
                    rechazarTransaccion();
                    MessageBox.Show(exception.Message);
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            throw new ErrorObjetoVacioException();
        }

        /// <summary>
        /// Sets one combination's wholesale price in both product_attribute and
        /// product_attribute_shop, inside a single transaction. obProductAttributeDTO is replaced
        /// by a new DTO carrying only the id and the converted price, so data loaded earlier into
        /// that field is lost. The Date_add guard reads obProductDTO, not the combination.
        /// </summary>
        public bool actualizarPrecioCosteCombinacion(string strIdAttribute, string strWholesalePrice)
        {
            if (this.obProductDTO.Date_add != "")
            {
                try
                {

                    abrirConexion(false);
                    iniciarTransaccion();

                    //Producto
                    this.obProductAttributeDTO = new ValvaVan.Model.Object.ps_product_attributeDTO();
                    this.obProductAttributeDTO.Id_product_attribute = strIdAttribute;
                    this.obProductAttributeDTO.Wholesale_price = Tools.ConvertToDecimal(strWholesalePrice, false);
                    var id = this.ejecutarComando(this.obProductAttributeDAO.updateWholesalePrice(this.obProductAttributeDTO));
                    var idTra = id.ToString();

                    id = this.ejecutarComando(this.obProductAttributeDAO.updateWholesalePriceShop(this.obProductAttributeDTO));
                    idTra = id.ToString();

                    aceptarTransaccion();
                    return true;
                }
                catch (Exception exception)
                {
                    rechazarTransaccion();
                    MessageBox.Show(exception.Message);
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            throw new ErrorObjetoVacioException();
        }

        /// <summary>
        /// Sets a product's wholesale price in the product and product_shop tables, inside one
        /// transaction. Afterwards obProductDTO holds only Id_product and Wholesale_price. A loaded
        /// product must be loaded again before actualizarNew or guardarNew use this instance.
        /// </summary>
        public bool actualizarPrecioCosteProducto(string strIdProducto, string strWholesalePrice)
        {
            if (this.obProductDTO.Date_add != "")
            {
                try
                {

                    abrirConexion(false);
                    iniciarTransaccion();

                    //Producto
                    this.obProductDTO = new ValvaVan.Model.Object.ps_productDTO();
                    this.obProductDTO.Id_product = strIdProducto;
                    this.obProductDTO.Wholesale_price = Tools.ConvertToDecimal(strWholesalePrice, false);
                    var id = this.ejecutarComando(this.obProductDAO.updateWholesalePrice(this.obProductDTO));
                    var idTra = id.ToString();

                    id = this.ejecutarComando(this.obProductDAO.updateWholesalePriceShop(this.obProductDTO));
                    idTra = id.ToString();

                    aceptarTransaccion();
                    return true;
                }
                catch (Exception exception)
                {
                    rechazarTransaccion();
                    MessageBox.Show(exception.Message);
                    return false;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            throw new ErrorObjetoVacioException();
        }

        /// <summary>
        /// Adds the Tag of every checked node, at any depth of categorias, to listaDeSeleccionadas,
        /// in depth-first order. Unchecked nodes are still searched, so a checked child under an
        /// unchecked parent is included. Pass null as nodos to start at the root. Example: A
        /// (checked) with child B (checked), and C (unchecked) with child D (checked), gives A, B,
        /// D. The list is not cleared here.
        /// </summary>
        public void addCategory(TreeView categorias, TreeNode nodos = null)
        {
            if (null == nodos)
            {
                foreach (TreeNode treeNode in categorias.Nodes)
                {
                    if (treeNode.Checked)
                    {
                        this.listaDeSeleccionadas.Add(treeNode.Tag.ToString());
                        this.addCategory(categorias, treeNode);
                    }
                    else
                    {
                        this.addCategory(categorias, treeNode);
                    }
                }
            }
            else
            {
                foreach (TreeNode treeNode in nodos.Nodes)
                {
                    if (treeNode.Checked)
                    {
                        this.listaDeSeleccionadas.Add(treeNode.Tag.ToString());
                        this.addCategory(categorias, treeNode);
                    }
                    else
                    {
                        this.addCategory(categorias, treeNode);
                    }
                }
            }
        }

        /// <summary>
        /// Barcode search limited to one shop. The overload below filters by a numeric code type
        /// instead.
        /// </summary>
        public DataTable barcodeFiltro(string strFiltro, string id_shop)
        {
            return this.obProductDAO.filtroBarcode(strFiltro, id_shop);
        }

        public DataTable barcodeFiltro(string strFiltro, int tipoCodigo)
        {
            return this.obProductDAO.filtroBarcode(strFiltro, tipoCodigo);
        }

        public DataTable cargar(string strId)
        {
            return this.obProductDAO.select(strId);
        }

        public DataTable cargarCombinacionesFiltro(string strFiltro)
        {
            return this.obProductDAO.selectFiltroCombination(strFiltro);
        }

        public DataTable cargarCombinacionesFiltroNew(string strFiltro, string id_shop)
        {
            return this.obProductDAO.selectFiltroCombinationNew(strFiltro, id_shop);
        }

        public DataTable cargarCombinacionesFiltroEspecial(string strFiltro)
        {
            return this.obProductDAO.selectFiltroCombinationEspecial(strFiltro);
        }

        public DataTable cargarCombinacionesFiltroEspecialProveedor(string strFiltro, string strProveedor)
        {
            return this.obProductDAO.selectFiltroCombinationEspecialProveedor(strFiltro, strProveedor);
        }

        /// <summary>
        /// Returns the product's stock rows joined to their warehouses. The product filter sits
        /// inside the join's ON clause. This instance's connection is opened before the query and
        /// closed after it.
        /// </summary>
        public DataView cargarDesgloseAlmacenes(string strIdProduct)
        {
            new DataView();
            this.abrirConexion(false);
            string str = (ValvaVan.Properties.Settings.Default.strBDPrefix ?? "");
            DataView item = this.ejecutarConsultaDw(string.Concat(new string[] { "SELECT a.*,b.* FROM ", str, "stock a INNER JOIN ", str, "warehouse b on (a.id_warehouse = b.id_warehouse) and a.id_product = ", strIdProduct }));
            this.cerrarConexion();
            return item;
        }

        /// <summary>
        /// Loads a product into the public fields: the product row, the lang and shop rows for
        /// strIdShop (or shop '1' when allshops is true), categories, images, combinations and
        /// warehouse locations. allShops is set before rellenarCombinacionesDTO runs, because that
        /// method reads it.
        /// </summary>
        public void cargarIdToDTO(string strId, string strIdShop = "1", bool allshops = false)
        {
            this.obProductDTO = Tools.ejecutaConsultaGenericoObjeto<ps_productDTO>(string.Concat("SELECT * from `", Settings.Default.strBDPrefix, "product` WHERE `id_product` = '", strId, "' LIMIT 1;"));
            if (!allshops)
            {
                this.lstProductLangDTO = Tools.ejecutaConsultaGenericoTabla<ps_product_langDTO>(string.Concat(new string[] { "SELECT * from ", Settings.Default.strBDPrefix, "product_lang WHERE id_product = '", strId, "' and id_shop = ", strIdShop, ";" }));
                this.obProductShopDTO = Tools.ejecutaConsultaGenericoObjeto<ps_product_shopDTO>(string.Concat(new string[] { "SELECT * from ", Settings.Default.strBDPrefix, "product_shop WHERE id_product = '", strId, "' and id_shop = ", strIdShop, ";" }));
            }
            else
            {
                this.lstProductLangDTO = Tools.ejecutaConsultaGenericoTabla<ps_product_langDTO>(string.Concat(new string[] { "SELECT * from ", Settings.Default.strBDPrefix, "product_lang WHERE id_product = '", strId, "' and id_shop = '1';" }));
                this.obProductShopDTO = Tools.ejecutaConsultaGenericoObjeto<ps_product_shopDTO>(string.Concat(new string[] { "SELECT * from ", Settings.Default.strBDPrefix, "product_shop WHERE id_product = '", strId, "' and id_shop = '1';" }));
            }
            // This must come before rellenarCombinacionesDTO, which uses allShops to choose the
            // query and the default_on column.
            this.allShops = allshops;
            this.lstCategoryProduct = Tools.ejecutaConsultaGenericoTabla<ps_category_productDTO>(string.Concat("SELECT * from ", Settings.Default.strBDPrefix, "category_product WHERE id_product = '", strId, "' ;"));
            this.rellenarImagenes(strId);
            this.rellenarCombinacionesDTO(strId);
            lstWarehouseProductLocation = Tools.ejecutaConsultaGenericoTabla<ps_warehouse_product_locationDTO>("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_product_location WHERE id_product = '" + strId + "' ;");

        }

        /// <summary>
        /// A shop-aware load. When id_shop is a list such as "1,2", the lang, shop and image rows
        /// come from Settings.Default.int_SHOP_DEFAULT, while the combinations receive the whole
        /// list. Warehouse locations load only when Advanced_stock_management is "1". Otherwise
        /// lstWarehouseProductLocation keeps its previous contents.
        /// </summary>
        public void cargarIdToDTONew(string id_product, string id_shop)
        {
            this.obProductDTO = Tools.ejecutaConsultaGenericoObjeto<ps_productDTO>("SELECT * from `" + Settings.Default.strBDPrefix + "product` WHERE `id_product` = '" + id_product + "' LIMIT 1;");

            string idshop = "";

            if (id_shop.Contains(","))
            {
                idshop = Settings.Default.int_SHOP_DEFAULT.ToString();
            }
            else
            {
                idshop = id_shop;
            }

            this.lstProductLangDTO = Tools.ejecutaConsultaGenericoTabla<ps_product_langDTO>("SELECT * from " + Settings.Default.strBDPrefix + "product_lang WHERE id_product = '" + id_product + "' and id_shop = " + idshop + ";");
            this.obProductShopDTO = Tools.ejecutaConsultaGenericoObjeto<ps_product_shopDTO>("SELECT * from " + Settings.Default.strBDPrefix + "product_shop WHERE id_product = '" + id_product + "' and id_shop = " + idshop + ";");
            this.lstCategoryProduct = Tools.ejecutaConsultaGenericoTabla<ps_category_productDTO>("SELECT * from " + Settings.Default.strBDPrefix + "category_product WHERE id_product = '" + id_product + "' ;");
            this.rellenarImagenesNew(id_product, idshop);
            this.rellenarCombinacionesDTONnew(id_product, id_shop);
            if (obProductDTO.Advanced_stock_management == "1")
            {
                lstWarehouseProductLocation = Tools.ejecutaConsultaGenericoTabla<ps_warehouse_product_locationDTO>("SELECT * from " + Settings.Default.strBDPrefix + "warehouse_product_location WHERE id_product = '" + id_product + "' ;");
            }
        }

        /// <summary>
        /// Returns the first column of every category row for the product, or an empty list when
        /// the query returns null or no rows.
        /// </summary>
        public List<string> cargarListaCategoriasProducto(string strId)
        {
            List<string> strCatgoriaProducto = new List<string>();
            DataTable dt = this.obCategoryProductDAO.selectProductsCategory(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    strCatgoriaProducto.Add(dr.ItemArray[0].ToString());
                }
            }
            return strCatgoriaProducto;
        }

        /// <summary>
        /// Returns the first column of every row that selectCategoryOnlyId gives for the id, or an
        /// empty list.
        /// </summary>
        public List<string> cargarListaProductosCategoria(string strId)
        {
            List<string> strCategoriaProducto = new List<string>();
            DataTable dt = this.obProductDAO.selectCategoryOnlyId(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    strCategoriaProducto.Add(dr.ItemArray[0].ToString());
                }
            }
            return strCategoriaProducto;
        }

        /// <summary>
        /// The name is read from column 2 of the first row. An empty string means no row was found.
        /// </summary>
        public string cargarNombre(string strIdProduct, string strIdCombinacion)
        {
            DataTable dt = this.obProductDAO.selectName(strIdProduct, strIdCombinacion);
            if (dt != null && dt.Rows.Count > 0)
                return dt.Rows[0].ItemArray[2].ToString();
            return "";
        }

        public DataTable cargarProductos(string registros)
        {
            return this.obProductDAO.select(registros, true);
        }

        /// <summary>
        /// Clears listaDeSeleccionadas, refills it from the checked category nodes, and passes that
        /// same list object, together with the checked manufacturers and suppliers and the search
        /// text, to the advanced search.
        /// </summary>
        public DataTable cargarProductosAvanzado(CheckedListBox.CheckedItemCollection fabricantesSeleccionados, CheckedListBox.CheckedItemCollection proveedoresSeleccionados, TreeView categorias, string textoBusqueda)
        {
            var lstrCat = new List<string>();
            this.listaDeSeleccionadas.Clear();
            this.addCategory(categorias, null);
            lstrCat = this.listaDeSeleccionadas;
            return this.obProductDAO.selectAdvancedSearchProducts(fabricantesSeleccionados, proveedoresSeleccionados, lstrCat, textoBusqueda);
        }

        public DataTable cargarProductosCategoriaTPV(string strId)
        {
            return this.obProductDAO.selectCategoryTPV(strId);
        }

        public List<ps_productButtonsDTO> cargarProductosCategoriaTPV_Buttons(string strId)
        {
            return this.obProductDAO.selectCategoryTPV_para_buttons_TPV(strId);
        }

        public DataTable cargarProductosCategoriaERP(string strId, string registros = "Todos")
        {
            return this.obProductDAO.selectCategoryERP(strId, registros);
        }

        public DataTable cargarProductosCategoriaLista(string strId)
        {
            return this.obProductDAO.selectCategory(strId);
        }

        /// <summary>
        /// Overload for several categories. It returns the first column of each row, or an empty
        /// list.
        /// </summary>
        public List<string> cargarProductosCategoriaLista(List<string> lstIds)
        {
            List<string> strProducto = new List<string>();
            DataTable tabla = this.obProductDAO.selectCategory(lstIds);
            if (tabla != null && tabla.Rows.Count > 0)
            {
                foreach (DataRow fila in tabla.Rows)
                {
                    strProducto.Add(fila.ItemArray[0].ToString());
                }
            }
            return strProducto;
        }

        public DataTable cargarProductosCategoriaOld(string strId)
        {
            return this.obProductDAO.selectCategoryTPVold(strId);
        }

        public DataTable cargarProductosCompradosPorCliente(string strIdCustomer)
        {
            return this.obProductDAO.selectProductosCompradosPorCliente(strIdCustomer);
        }

        public DataTable cargarProductosFabricantesERP(string manufacturerId)
        {
            return this.obProductDAO.selectManufacturerERP(manufacturerId);
        }

        public DataTable cargarProductosFiltro(string strFiltro, string id_shop, string id_warehouse = "0")
        {
            return this.obProductDAO.selectFiltro(strFiltro, id_shop, id_warehouse);
        }

        public DataTable cargarProductosFiltroConPeso(string strFiltro)
        {
            return this.obProductDAO.selectFiltroConPeso(strFiltro);
        }

        public DataTable cargarProductosFiltroEspecial(string strFiltro)
        {
            return this.obProductDAO.selectFiltroEspecial(strFiltro);
        }

        public DataTable cargarProductosFiltroEspecialCategoria(string strFiltro, string strCategoria)
        {
            return this.obProductDAO.selectFiltroEspecialCategoria(strFiltro, strCategoria);
        }

        public DataTable cargarProductosFiltroEspecialCategoriaProveedor(string strFiltro, string strCategoria, string strProveedor)
        {
            return this.obProductDAO.selectFiltroEspecialCategoriaProveedor(strFiltro, strCategoria, strProveedor);
        }

        public DataTable cargarProductosFiltroEspecialConPeso(string strFiltro)
        {
            return this.obProductDAO.selectFiltroEspecialConPeso(strFiltro);
        }

        public DataTable cargarProductosFiltroEspecialProveedor(string strFiltro, string strIdSupplier)
        {
            return this.obProductDAO.selectFiltroEspecialProveedor(strFiltro, strIdSupplier);
        }

        public DataTable cargarProductosPedido(string strIdPedido)
        {
            return this.obProductDAO.selectProductosPedido(strIdPedido);
        }

        public DataTable cargarProductosProveedoresERP(string supplierId)
        {
            return this.obProductDAO.selectSupplierERP(supplierId);
        }

        /// <summary>
        /// Maps the first row of obProductDAO.select into a new ps_productDTO by column position,
        /// from column 0 up to column 45. The mapping depends on that query's column order. When no
        /// row is found, obProductDTO keeps its previous object.
        /// </summary>
        public void CargarProductoToDTO(string strId)
        {
            DataTable dt = this.cargar(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                this.obProductDTO = new ps_productDTO();
                // Rellenamos los datos del DTO
                this.obProductDTO.Id_product = dt.Rows[0].ItemArray[0].ToString();
                this.obProductDTO.Id_supplier = dt.Rows[0].ItemArray[1].ToString();
                this.obProductDTO.Id_manufacturer = dt.Rows[0].ItemArray[2].ToString();
                this.obProductDTO.Id_category_default = dt.Rows[0].ItemArray[3].ToString();
                this.obProductDTO.Id_shop_default = dt.Rows[0].ItemArray[4].ToString();
                this.obProductDTO.Id_tax_rules_group = dt.Rows[0].ItemArray[5].ToString();
                this.obProductDTO.On_sale = dt.Rows[0].ItemArray[6].ToString();
                this.obProductDTO.Online_only = dt.Rows[0].ItemArray[7].ToString();
                this.obProductDTO.Ean13 = dt.Rows[0].ItemArray[8].ToString();
                this.obProductDTO.Upc = dt.Rows[0].ItemArray[9].ToString();
                this.obProductDTO.Ecotax = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[10].ToString(), false);
                this.obProductDTO.Quantity = dt.Rows[0].ItemArray[11].ToString();
                this.obProductDTO.Minimal_quantity = dt.Rows[0].ItemArray[12].ToString();
                this.obProductDTO.Price = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[13].ToString(), false);
                this.obProductDTO.Wholesale_price = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[14].ToString(), false);
                this.obProductDTO.Unity = dt.Rows[0].ItemArray[15].ToString();
                this.obProductDTO.Unit_price_ratio = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[16].ToString(), false);
                this.obProductDTO.Additional_shipping_cost = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[17].ToString(), false);
                this.obProductDTO.Reference = dt.Rows[0].ItemArray[18].ToString();
                this.obProductDTO.Supplier_reference = dt.Rows[0].ItemArray[19].ToString();
                this.obProductDTO.Location = dt.Rows[0].ItemArray[20].ToString();
                this.obProductDTO.Width = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[21].ToString(), false);
                this.obProductDTO.Height = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[22].ToString(), false);
                this.obProductDTO.Depth = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[23].ToString(), false);
                this.obProductDTO.Weight = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[24].ToString(), false);
                this.obProductDTO.Out_of_stock = dt.Rows[0].ItemArray[25].ToString();
                this.obProductDTO.Quantity_discount = dt.Rows[0].ItemArray[26].ToString();
                this.obProductDTO.Customizable = dt.Rows[0].ItemArray[27].ToString();
                this.obProductDTO.Uploadable_files = dt.Rows[0].ItemArray[28].ToString();
                this.obProductDTO.Text_fields = dt.Rows[0].ItemArray[29].ToString();
                this.obProductDTO.Active = dt.Rows[0].ItemArray[30].ToString();
                this.obProductDTO.Redirect_type = dt.Rows[0].ItemArray[31].ToString();
                this.obProductDTO.Id_product_redirected = dt.Rows[0].ItemArray[32].ToString();
                this.obProductDTO.Available_for_order = dt.Rows[0].ItemArray[33].ToString();
                this.obProductDTO.Available_date = dt.Rows[0].ItemArray[34].ToString();
                this.obProductDTO.Condition = dt.Rows[0].ItemArray[35].ToString();
                this.obProductDTO.Show_price = dt.Rows[0].ItemArray[36].ToString();
                this.obProductDTO.Indexed = dt.Rows[0].ItemArray[37].ToString();
                this.obProductDTO.Visibility = dt.Rows[0].ItemArray[38].ToString();
                this.obProductDTO.Cache_is_pack = dt.Rows[0].ItemArray[39].ToString();
                this.obProductDTO.Cache_has_attachments = dt.Rows[0].ItemArray[40].ToString();
                this.obProductDTO.Is_virtual = dt.Rows[0].ItemArray[41].ToString();
                this.obProductDTO.Cache_default_attribute = dt.Rows[0].ItemArray[42].ToString();
                this.obProductDTO.Date_add = dt.Rows[0].ItemArray[43].ToString();
                this.obProductDTO.Date_upd = dt.Rows[0].ItemArray[44].ToString();
                this.obProductDTO.Advanced_stock_management = dt.Rows[0].ItemArray[45].ToString();
            }
        }

        /// <summary>
        /// Attribute "0" reads the product row. Any other value reads EAN and data for that
        /// combination id, and strIdProducto is not used then.
        /// </summary>
        public DataTable cargarPsProduct(string strIdProducto, string strIdAttribute = "0")
        {
            if (strIdAttribute != "0")
                return this.obProductAttributeDAO.selectEan13yDatos(strIdAttribute);
            else
                return this.obProductDAO.select(strIdProducto);
        }

        public DataTable combinaciones(string strIdProducto)
        {
            return this.obProductDAO.selectCombinaciones(strIdProducto);
        }

        public DataTable combinacionesTPV(string strIdProducto)
        {
            return this.obProductDAO.selectCombinacionesTPV(strIdProducto);
        }

        public DataTable combinacionesEspecifico(string strIdProducto, string strIdCombinacion)
        {
            return this.obProductDAO.selectCombinacionesEspecifica(strIdProducto, strIdCombinacion);
        }

        public DataTable combinacionesName(string strIdProducto, string strIdCombinacion)
        {
            return this.obProductDAO.selectCombinacionesName(strIdProducto, strIdCombinacion);
        }

        public List<ps_product_attribute_shopDTO> combinacionesNameNew(string strIdProducto, string strIdCombinacion)
        {
            return this.obProductDAO.selectCombinacionesNameNew(strIdProducto, strIdCombinacion);
        }

        public DataTable combinacionesTodasTiendas(string strIdProducto)
        {
            return this.obProductDAO.selectCombinacionesTodasTiendas(strIdProducto);
        }

        public bool TieneCombinaciones_by_shop(string strIdProducto, string id_shop)
        {
            return this.obProductDAO.esxiteCombinaciones_by_shop(strIdProducto, id_shop);
        }

        public DataTable desgloseCombinaciones()
        {
            return this.obProductDAO.selectCombinaciones();
        }

        /// <summary>
        /// Returns column 1 of selectByIdProduct. referenceByIdProduct reads column 0 of the same
        /// query. An empty string means no row.
        /// </summary>
        public string ean13ByIdProduct(string strId)
        {
            DataTable dt = this.obProductDAO.selectByIdProduct(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0].ItemArray[1].ToString();
            }
            return "";
        }

        /// <summary>
        /// Combination form of ean13ByIdProduct: column 1 of selectByIdProductAttribute, or an
        /// empty string when no row is found.
        /// </summary>
        public string ean13ByIdProductAttribute(string strId, string strIdAttribute)
        {
            DataTable dt = this.obProductDAO.selectByIdProductAttribute(strId, strIdAttribute);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0].ItemArray[1].ToString();
            }
            return "";
        }

        /// <summary>
        /// Attribute "0" returns the product's reference. Any other value returns the combination's
        /// reference from the attribute query.
        /// </summary>
        public string getReference(string strIdProduct, string strIdAttribute = "0")
        {
            if (strIdAttribute == "0")
                return this.referenceByIdProduct(strIdProduct);
            else
                return this.referenceByIdProductAttribute(strIdProduct, strIdAttribute);
        }


        /// <summary>
        /// Inserts obProductDTO as a new product and writes its lang, shop, stock_available,
        /// location, category, combination, EAN, stock-control, supplier and carrier rows for each
        /// selected shop. When warehouseInicial is set, stock depends on warehouses, and the
        /// initial stock is recorded through CMercancia.guardarInicial. A connection is opened but
        /// no transaction, so when a step fails the rows already written stay, the message is shown
        /// and false is returned.
        /// </summary>
        public bool guardarNew(string tiendas_seleccionadas, bool TPV, string warehouseInicial = "", string strStockMinimo = "0", string strStockMaximo = "0", string strUbicacion = "")
        {

            if (this.obProductDTO.Date_add != "")
            {
                //SUPPLIER
                this.obProductSupplierDTO = new ps_product_supplierDTO();
                this.obProductSupplierDTO.Id_product = "";
                this.obProductSupplierDTO.Id_product_attribute = "";
                this.obProductSupplierDTO.Id_supplier = "";
                this.obProductSupplierDTO.Product_supplier_reference = "";
                this.obProductSupplierDTO.Product_supplier_price_te = "0";
                // The supplier row's currency is intIdCurrencyTPV when TPV is true, otherwise
                // strDefaultCurrency.
                this.obProductSupplierDTO.Id_currency = (TPV) ? ValvaVan.Properties.Settings.Default.intIdCurrencyTPV.ToString() : ValvaVan.Properties.Settings.Default.strDefaultCurrency;
                var tiendas_seleccionadas2 = tiendas_seleccionadas.Split(',').ToList();

                var commaSum = tiendas_seleccionadas2.Count;

                // Compared below against each selected shop id. An empty result turns off the
                // quantity zeroing for shops outside the warehouse.
                var lstProductosAlmacenes = this.obWarehouseDAO.selectTiendasAsociadasAlmacen(warehouseInicial);

                try
                {
                    this.abrirConexion(false);
                    //Producto

                    this.obProductDTO.Id_product = "";
                    // Id_product is cleared before the insert. The value ejecutarComando returns
                    // then becomes the product id that every later row uses.
                    this.obProductDTO.Id_product = this.ejecutarComando(this.obProductDAO.insert(this.obProductDTO)).ToString();

                    if (this.lstProductLangDTO.Count > 0)
                    {
                        foreach (ps_product_langDTO productLangDTO in this.lstProductLangDTO)
                        {

                            foreach (var tiendaId in tiendas_seleccionadas2)
                            {
                                productLangDTO.Id_product = this.obProductDTO.Id_product;
                                productLangDTO.Id_shop = tiendaId;
                                this.ejecutarComando(this.obProductLangDAO.insert(productLangDTO));
                            }

                        }
                    }
                    // Moves specific_price, image and image_shop rows that hold the fixed
                    // id_product values written in these statements onto the new product id. An
                    // exception from the image_shop update is swallowed.
                    this.ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "specific_price SET id_product = " + this.obProductDTO.Id_product + " where id_product = 999999999");
                    this.ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "image SET id_product = " + this.obProductDTO.Id_product + " where id_product = '0'");
                    try
                    {
                        this.ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "image_shop SET id_product = " + this.obProductDTO.Id_product + " where id_product = '0'");
                    }
                    catch (Exception)
                    {
                    }
                    //Producto Tienda

                    foreach (var tiendaId in tiendas_seleccionadas2)
                    {

                        // For each shop this writes the product_shop row, then a stock_available
                        // row for attribute "0" through insertORupdate, and logs it.
                        this.obProductShopDTO.Id_product = this.obProductDTO.Id_product;
                        this.obProductShopDTO.Id_shop = tiendaId;
                        this.ejecutarComando(this.obProductShopDAO.insert(this.obProductShopDTO));

                        //ps_Stock_available
                        this.obStockAvailableDTO.Id_product = this.obProductDTO.Id_product;
                        this.obStockAvailableDTO.Id_product_attribute = "0";
                        // si estan todas compartiendo stock se pone 0 en tienda y se guarda el grupo de las tiendas
                        ps_shop_groupDTO groupShop = View.Tools.share_stock(tiendaId);
                        if (groupShop.Share_stock == "1")
                        {
                            this.obStockAvailableDTO.Id_shop = "0";
                            this.obStockAvailableDTO.Id_shop_group = groupShop.Id_shop_group;
                        }
                        else
                        {
                            this.obStockAvailableDTO.Id_shop = tiendaId;
                            this.obStockAvailableDTO.Id_shop_group = "0";
                        }
                        this.obStockAvailableDTO.Out_of_stock = "2";
                        this.obStockAvailableDTO.Quantity = this.obProductDTO.Quantity;
                        // Depends_on_stock is set only when warehouseInicial is given. Otherwise
                        // it keeps whatever the shared obStockAvailableDTO already holds.
                        if (warehouseInicial != "")
                        {
                            this.obStockAvailableDTO.Depends_on_stock = "1";
                        }
                        // Example: the warehouse is linked to shop 1 and the selected shops are
                        // "1,2". Shop 1 gets obProductDTO.Quantity and shop 2 gets "0". With no
                        // linked shops, every shop gets the quantity.
                        if (!lstProductosAlmacenes.Contains(tiendaId) && lstProductosAlmacenes.Count > 0)
                        {
                            this.obStockAvailableDTO.Quantity = "0";
                        }
                        string atr = this.obStockAvailableDAO.insertORupdate(this.obStockAvailableDTO);
                        ejecutarComando(atr);
                        idx_logDAO.insert(Settings.Default.strIdEmpleado, "0", atr, "CProducto guardarNew");
                    }
                    // Product-level locations are inserted for attribute "0" with no delete and no
                    // existence check, because the product has just been created.
                    if (this.lstWarehouseProductLocation != null && this.lstWarehouseProductLocation.Count > 0)
                    {

                        foreach (ps_warehouse_product_locationDTO obWar in this.lstWarehouseProductLocation)
                        {
                            obWar.Id_product = this.obProductDTO.Id_product;
                            obWar.Id_product_attribute = "0";
                            ejecutarComando(this.obWarehouseProductLocationDAO.insert(obWar));
                        }
                    }

                    //Categoria Productos
                    List<string> lstCatProd = new List<string>();
                    // Same category handling as in actualizarNew: every row is inserted and
                    // logged, then the delete built from the joined ids runs.
                    foreach (ps_category_productDTO categoryProduct in this.lstCategoryProduct)
                    {
                        lstCatProd.Add(categoryProduct.Id_category);

                        categoryProduct.Id_product = this.obProductDTO.Id_product;
                        string query = this.obCategoryProductDAO.insert(categoryProduct);
                        idx_logDAO.insert(Settings.Default.strIdEmpleado, "0", query, "CProducto guardarNew");
                        ejecutarComando(query);
                    }

                    string lstCatProd2 = string.Join(",", lstCatProd);
                    string query2 = this.obCategoryProductDAO.delete(this.obProductDTO.Id_product, lstCatProd2);
                    idx_logDAO.insert(Settings.Default.strIdEmpleado, "0", query2, "CProducto actualizarNew");
                    ejecutarComando(query2);

                    // A local stock-control instance used for every combination and shop in this
                    // save.
                    ps_innova_stock_control obcontrol = new ps_innova_stock_control();
                    //Combinaciones
                    if (this.lstCombinaciones != null && this.lstCombinaciones.Count > 0)
                    {
                        foreach (CCombinacion obCombinacion in this.lstCombinaciones)
                        {
                            // orsd keeps the combination's id from before the insert, so its EAN
                            // list can be found in obEanCombinacion. The id is then replaced by
                            // the inserted row's id. Example: key 12 holding two EAN rows makes
                            // both be updated to the new product and combination ids.
                            var orsd = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                            obCombinacion.obProductAttributeDTO.Id_product_attribute = "";
                            obCombinacion.obProductAttributeDTO.Id_product = this.obProductDTO.Id_product;
                            obCombinacion.obProductAttributeDTO.Id_product_attribute = this.ejecutarComando(this.obProductAttributeDAO.insert(obCombinacion.obProductAttributeDTO)).ToString();

                            // The supplier DTO is overwritten for each combination. The single
                            // insert after the branches uses the values of the last one.
                            this.obProductSupplierDTO.Id_product = obCombinacion.obProductAttributeDTO.Id_product;
                            this.obProductSupplierDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                            this.obProductSupplierDTO.Id_supplier = this.obProductDTO.Id_supplier;

                            //buscar eans

                            if (orsd != "" && this.obEanCombinacion.ContainsKey(System.Convert.ToInt32(orsd)))
                            {
                                foreach (ps_eanDTO obean in this.obEanCombinacion[System.Convert.ToInt32(orsd)])
                                {
                                    this.obEanDAO = new ps_eanDAO();
                                    this.ejecutarComando(this.obEanDAO.updateforProductEanCombinacion(obean, this.obProductDTO.Id_product, obCombinacion.obProductAttributeDTO.Id_product_attribute));
                                }

                            }

                            // For each selected shop, writes one product_attribute_shop row and
                            // one stock-control row with the combination's minimum, maximum and
                            // location.
                            foreach (string tiendadesc in tiendas_seleccionadas2)
                            {
                                ps_product_attribute_shopDTO obPASd = new ps_product_attribute_shopDTO();
                                obPASd.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                obPASd.Id_shop = tiendadesc;
                                obPASd.Unit_price_impact = obCombinacion.obProductAttributeDTO.Unit_price_impact;
                                obPASd.Weight = obCombinacion.obProductAttributeDTO.Weight;
                                obPASd.Wholesale_price = obCombinacion.obProductAttributeDTO.Wholesale_price;
                                obPASd.Price = obCombinacion.obProductAttributeDTO.Price;
                                obPASd.Id_product = obCombinacion.obProductAttributeDTO.Id_product;
                                obPASd.Default_on = obCombinacion.obProductAttributeDTO.Default_on;
                                this.ejecutarComando(this.obProductAttributeShopDAO.insert(obPASd));
                                obcontrol.insert(this.obProductDTO.Id_product, obCombinacion.obProductAttributeDTO.Id_product_attribute, tiendadesc, obCombinacion.stockMinimo, obCombinacion.stockMaximo, obCombinacion.ubicacion);
                            }

                            foreach (ps_product_attribute_combinationDTO obProdAttCombDTO in obCombinacion.obProductAttributeDTO.LstProductAttributeCombination)
                            {
                                obProdAttCombDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                obCombinacion.obProductAttributeDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                this.ejecutarComando(this.obProductAttributeCombinationDAO.insert(obProdAttCombDTO));
                            }

                            //ps_Stock_available
                            foreach (string shops in tiendas_seleccionadas2)
                            {
                                // With a shared-stock group, the first shop writes the group row
                                // with Id_shop "0" and the loop breaks. The group then gets one
                                // stock_available row per combination, not one per shop.
                                this.obStockAvailableDTO.Id_product = this.obProductDTO.Id_product;
                                this.obStockAvailableDTO.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                ps_shop_groupDTO groupShop = View.Tools.share_stock(shops);
                                // si estan todas compartiendo stock se pone o en tienda y se guarda el grupo de las tiendas
                                if (groupShop.Share_stock == "1")
                                {
                                    this.obStockAvailableDTO.Id_shop = "0";
                                    this.obStockAvailableDTO.Id_shop_group = groupShop.Id_shop_group;
                                }
                                else
                                {
                                    this.obStockAvailableDTO.Id_shop = shops;
                                    this.obStockAvailableDTO.Id_shop_group = "0";
                                }
                                this.obStockAvailableDTO.Out_of_stock = "2";
                                this.obStockAvailableDTO.Quantity = obCombinacion.obProductAttributeDTO.Quantity;
                                if (warehouseInicial != "")
                                {
                                    this.obStockAvailableDTO.Depends_on_stock = "1";
                                }
                                // The same warehouse rule as for the product: shops not linked to
                                // warehouseInicial get quantity "0" when the linked list is not
                                // empty.
                                if (!lstProductosAlmacenes.Contains(shops) && lstProductosAlmacenes.Count > 0)
                                {
                                    this.obStockAvailableDTO.Quantity = "0";
                                }
                                string qrt = this.obStockAvailableDAO.insert(this.obStockAvailableDTO);
                                this.ejecutarComando(qrt);
                                idx_logDAO.insert(Settings.Default.strIdEmpleado, "0", qrt, "CProducto guardarNew");
                                if (groupShop.Share_stock == "1")
                                {
                                    break;

                                }
                            }

                            if (warehouseInicial != "")
                            {

                                // Records the initial stock of the combination. The LineaTicket
                                // carries the combination's quantity, the product's wholesale
                                // price, the ids, and warehouseInicial in StrProducto, and
                                // CMercancia.guardarInicial processes it.
                                LineaTicket obLineaTpvd = new LineaTicket();
                                CMercancia obMercancia = new CMercancia();
                                obLineaTpvd.StrUnidades = obCombinacion.obProductAttributeDTO.Quantity.ToString();
                                obLineaTpvd.DblPrecioSinIva = this.obProductDTO.Wholesale_price;
                                obLineaTpvd.StrIdProducto = this.obProductDTO.Id_product;
                                obLineaTpvd.StrIdCombinacion = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                obLineaTpvd.StrProducto = warehouseInicial;
                                obMercancia.lstMercancia.Add(obLineaTpvd);
                                obMercancia.guardarInicial(false, 0, "0");



                            }

                            // Locations are inserted for each combination with no delete first.
                            if (this.lstWarehouseProductLocation != null && this.lstWarehouseProductLocation.Count > 0)
                            {

                                foreach (ps_warehouse_product_locationDTO obWar in this.lstWarehouseProductLocation)
                                {
                                    obWar.Id_product = this.obProductDTO.Id_product;
                                    obWar.Id_product_attribute = obCombinacion.obProductAttributeDTO.Id_product_attribute;
                                    ejecutarComando(this.obWarehouseProductLocationDAO.insert(obWar));
                                }
                            }
                        }
                    }
                    else
                    {
                        if (warehouseInicial != "")
                        {
                            // Without combinations, the initial stock entry uses the product's own
                            // quantity and combination "0".
                            LineaTicket obLineaTpv = new LineaTicket();
                            CMercancia obMercancia = new CMercancia();
                            obLineaTpv.StrUnidades = this.obProductDTO.Quantity.ToString();
                            obLineaTpv.DblPrecioSinIva = this.obProductDTO.Wholesale_price;
                            obLineaTpv.StrIdProducto = this.obProductDTO.Id_product;
                            obLineaTpv.StrIdCombinacion = "0";
                            obLineaTpv.StrProducto = warehouseInicial;
                            obMercancia.lstMercancia.Add(obLineaTpv);
                            obMercancia.guardarInicial(false, 0, "0");

                        }
                        // One product-level stock-control row per shop, using the method's
                        // minimum, maximum and location arguments.
                        foreach (string shops in tiendas_seleccionadas2)
                        {
                            obcontrol.insert(this.obProductDTO.Id_product, "0", shops, strStockMinimo, strStockMaximo, strUbicacion);
                        }
                        if (this.lstWarehouseProductLocation != null && this.lstWarehouseProductLocation.Count > 0)
                        {
                            // The locations written before the category step are followed here by
                            // a delete for the product and a fresh insert of each location for
                            // attribute "0".
                            ejecutarComando(this.obWarehouseProductLocationDAO.delete(this.obProductDTO.Id_product));
                            foreach (ps_warehouse_product_locationDTO obWar in this.lstWarehouseProductLocation)
                            {
                                obWar.Id_product = this.obProductDTO.Id_product;
                                obWar.Id_product_attribute = "0";
                                ejecutarComando(this.obWarehouseProductLocationDAO.insert(obWar));
                            }
                        }
                        this.obProductSupplierDTO.Id_product = this.obProductDTO.Id_product;
                        this.obProductSupplierDTO.Id_product_attribute = "0";
                        this.obProductSupplierDTO.Id_supplier = this.obProductDTO.Id_supplier;
                    }
                    // The supplier DAO is created on first use and kept for later calls.
                    this.obProductSupplierDAO = (null == this.obProductSupplierDAO) ? new ps_product_supplierDAO() : this.obProductSupplierDAO;
                    this.ejecutarComando(this.obProductSupplierDAO.insert(this.obProductSupplierDTO));

                    // The product is new, so carriers are only inserted, once per carrier and
                    // shop, with no delete first.
                    if (lstTransportistasIDs != null && lstTransportistasIDs.Count > 0)
                    {
                        foreach (var lsttid in lstTransportistasIDs)
                        {
                            foreach (var tsh in tiendas_seleccionadas2)
                            {
                                ejecutarComando(obProductCarrierDAO.insert(obProductDTO.Id_product, lsttid, tsh));

                            }
                        }


                    }
                    return true;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return false;
                }
                finally
                {
                    this.cerrarConexion();
                }
            }
            throw new ErrorObjetoVacioException();
        }

        public string idProductByReference(string strId)
        {
            // Column 0 of the first row found by reference is returned as the product id.
            DataTable dt = this.obProductDAO.selectByReference(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0].ItemArray[0].ToString();
            }
            else
            {
                dt = this.obProductDAO.selectByReference(strId);
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0].ItemArray[1].ToString() + "|" + dt.Rows[0].ItemArray[0].ToString();
                }
                return "0";
            }
        }

        /// <summary>
        /// Returns column 0 of the first image row for the product, or the string "1" when the
        /// product has no image row.
        /// </summary>
        public string imagenCoverProducto(string strId)
        {
            DataTable dt = this.obImageDAO.selectProducto(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0].ItemArray[0].ToString();
            }
            return "1";
        }

        public DataTable informe(decimal intIdDesde, decimal intIdHasta, string strCategorias, string strFabricantes, string strProveedores)
        {
            return this.obProductDAO.informe(intIdDesde, intIdHasta, strCategorias, strFabricantes, strProveedores);
        }

        public DataTable informeInv(decimal intIdDesde, decimal intIdHasta, string strCategorias, string strFabricantes, string strProveedores, decimal intCantidadDesde, decimal intCantidadHasta)
        {
            return this.obProductDAO.informeInv(intIdDesde, intIdHasta, strCategorias, strFabricantes, strProveedores, intCantidadDesde, intCantidadHasta);
        }

        public DataTable informeProd(decimal intIdDesde, decimal intIdHasta, string strCategorias, string strFabricantes, string strProveedores)
        {
            return this.obProductDAO.informeProd(intIdDesde, intIdHasta, strCategorias, strFabricantes, strProveedores);
        }

        /// <summary>
        /// Returns column 2 of the product query, the same position CargarProductoToDTO maps to
        /// Id_manufacturer, or "0" when the product is not found.
        /// </summary>
        public string manufacturerProducto(string strId)
        {
            DataTable dt = this.obProductDAO.select(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0].ItemArray[2].ToString();
            }
            return "0";
        }

        /// <summary>
        /// Builds a readable combination name such as "Color:Red,Size:M" from the combination's
        /// attribute ids, using the configured language and shop. Attribute "0" gives "Todas".
        /// </summary>
        public string obtener_cadena_combinacion(string id_product_attribute)
        {
            this.abrirConexion(false);
            string cadena = null;
            cadena = "";

            string strBDPrefix = Settings.Default.strBDPrefix;
            string id_lang = Settings.Default.strIdLang;
            string id_shop = Settings.Default.intIdShop.ToString();

            if (id_product_attribute == "0")
            {
                cadena = "Todas";
                return cadena;
            }

            // All attribute and group names for the language and shop are read once into dv2. Each
            // attribute of the combination is then found through RowFilter instead of one query
            // per attribute.
            DataTable dt3 = this.ejecutarConsulta("SELECT * FROM " + strBDPrefix + "product_attribute_combination WHERE id_product_attribute = " + id_product_attribute, true);

            string query2 = "SELECT pas.`id_shop`, pal.`id_lang`, pal.`name`as attribute_name, pags.`id_shop`, pagl.`id_lang`, pagl.`name` as group_name, pa.`id_attribute` FROM `" + strBDPrefix + "attribute` AS pa INNER JOIN `" + strBDPrefix + "attribute_shop` AS pas ON (pa.`id_attribute` = pas.`id_attribute`) INNER JOIN `" + strBDPrefix + "attribute_lang` AS pal ON (pa.`id_attribute` = pal.`id_attribute`) INNER JOIN `" + strBDPrefix + "attribute_group` AS pag ON (pa.`id_attribute_group` = pag.`id_attribute_group`) INNER JOIN `" + strBDPrefix + "attribute_group_shop` AS pags ON (pag.`id_attribute_group` = pags.`id_attribute_group`) INNER JOIN `" + strBDPrefix + "attribute_group_lang` AS pagl ON (pag.`id_attribute_group` = pagl.`id_attribute_group`) WHERE pal.`id_lang` = " + id_lang + " AND pagl.`id_lang` = " + id_lang + " AND pas.id_shop = " + id_shop + " AND pags.id_shop = " + id_shop;

            DataView dv2 = this.ejecutarConsultaDw(query2);

            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                dv2.RowFilter = "id_attribute = " + dt3.Rows[i]["id_attribute"].ToString();
                if (dv2.ToTable().Rows.Count != 0)
                {
                    cadena = cadena + dv2.ToTable().Rows[0]["group_name"].ToString() + ":" + dv2.ToTable().Rows[0]["attribute_name"].ToString();
                }
                // A comma is added after every attribute except the last. An attribute missing
                // from dv2 adds no text but still gets its separator.
                if (i < dt3.Rows.Count - 1)
                {
                    cadena = cadena + ",";
                }
            }

            this.cerrarConexion();
            return cadena;
        }


        /// <summary>
        /// Returns the rate of the first tax rule for the product's tax group in the configured
        /// country, or 0 when there is none. The cast needs the rate column to come back as
        /// decimal, otherwise it throws.
        /// </summary>
        public decimal obtener_tipo_iva(string id_product)
        {
            string strBDPrefix = Settings.Default.strBDPrefix;
            string id_country = Settings.Default.strIdCountry;
            decimal result = 0;
            this.abrirConexion(false);
            DataTable dt = this.ejecutarConsulta("select a.*, b.*, c.*, d.* from " + strBDPrefix + "product_shop a inner join " + strBDPrefix + "tax_rules_group b on (a.id_tax_rules_group = b.id_tax_rules_group) " + " inner join " + strBDPrefix + "tax_rule d on (b.id_tax_rules_group = d.id_tax_rules_group and d.id_country = " + id_country + ") " + " inner join " + strBDPrefix + "tax c ON (c.id_tax = d.id_tax) WHERE a.id_product = " + id_product, true);
            this.cerrarConexion();
            if (dt.Rows.Count > 0)
            {
                result = ((decimal)dt.Rows[0]["rate"]);
            }
            return result;
        }

        /// <summary>
        /// True when IsInCategory returns at least one row for the category and product pair.
        /// </summary>
        public bool PerteneceACategoria(string strIdProducto, string strIdCategoria)
        {
            bool strReturn = false;
            DataTable dt = this.obProductDAO.IsInCategory(strIdCategoria, strIdProducto);
            if (dt != null && dt.Rows.Count > 0)
            {
                strReturn = true;
            }
            return strReturn;
        }

        /// <summary>
        /// Combination "0" reads the product's weight. Any other value reads the combination's
        /// weight from its id alone. An empty result gives 0.
        /// </summary>
        public decimal PesoProducto(string strIdProducto, string strIdCombinacion = "0")
        {
            decimal dblReturn = 0;
            string result = "";
            if (strIdCombinacion.Equals("0"))
            {
                result = this.obProductDAO.pesoProducto(strIdProducto);
            }
            else
            {
                result = this.obProductDAO.pesoProductoCombinacion(strIdCombinacion);
            }

            if (result != "")
            {
                dblReturn = Tools.ConvertToDecimal(result, false);
            }
            return dblReturn;
        }

        /// <summary>
        /// Builds a LineaTicket for intCantidad units. In order it finds the tax and surcharge
        /// rates, adds a combination's price impact, applies a specific price or the group's rate,
        /// applies category or group discounts, checks stock, then sets the totals. Tax-included
        /// price = net × (1 + (DblIva + DblRecargoEq)/100). For example, net 10 with IVA 21 and
        /// surcharge 5.2 gives 12.62. StrProducto becomes "$$$" when the stock dialog does not end
        /// with Yes.
        /// </summary>
        public LineaTicket precioBrutoProducto(string strIdProducto, string strIdGroup, string strIdCountry, string strIdState, string strIdCurrency, string strIdCustomer, decimal intCantidad, decimal cantidadAnterior, string strIdShop, bool blCombinacion = false, string strIdCombinacion = "0", string strIdWarehouse = "0")
        {
            LineaTicket obLine = new LineaTicket();
            // One tax rate for everything: the rate of the tax id in intPorcentajeImpuesto. No
            // equivalence surcharge is added on this path.
            if (Settings.Default.blSoloUnPorcentajeDeIva)
            {
                DataTable txCombinacion = this.obTaxRuleDAO.selecTaxById(Convert.ToString(Settings.Default.intPorcentajeImpuesto));
                if (txCombinacion != null && txCombinacion.Rows.Count > 0)
                {
                    obLine.DblIva = Tools.ConvertToDecimal(txCombinacion.Rows[0]["rate"].ToString(), false);
                }
            }
            else
            {
                // Comprobamos el impuesto del producto en la zona
                DataTable tx = this.obTaxRuleDAO.selectTaxProductZone(strIdProducto, strIdCountry, strIdState);
                ps_surchage_eqDAO recEq = new ps_surchage_eqDAO();
                if (tx != null && tx.Rows.Count > 0)
                {
                    // Both '.' and ',' in the rate text become the current culture's currency
                    // decimal separator before conversion, so "21.000" reads as 21 under a comma
                    // culture. The surcharge is then looked up from that rate, the customer and
                    // column 1 of the tax row.
                    obLine.DblIva = Tools.ConvertToDecimal(tx.Rows[0].ItemArray[0].ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator), false);
                    // Recargo de equivalencia
                    obLine.DblRecargoEq = Tools.ConvertToDecimal(recEq.porcentajeRecargoPorPorcentaje(obLine.DblIva, strIdCustomer, tx.Rows[0].ItemArray[1].ToString()).Rate, false);
                }
                else
                {
                    // Comprobamos si el producto tiene impuesto
                    tx = this.obTaxRuleDAO.selectTaxProduct(strIdProducto);
                    if (tx != null && tx.Rows.Count > 0)
                    {
                        obLine.DblIva = Tools.ConvertToDecimal(tx.Rows[0].ItemArray[0].ToString(), false);
                    }
                }
            }
            // Only when blCombinacion is set and the combination id is not "0". Column 1 is the
            // price impact added to the net price. Columns 3 and 2 form the line's name.
            if (blCombinacion)
            {
                if (strIdCombinacion != "0")
                {
                    // En caso de tener combinaciones se comprueba el precio de esta
                    DataTable dt = this.combinacionesName(strIdProducto, strIdCombinacion);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        string strPrecioImpacto = dt.Rows[0].ItemArray[1].ToString();
                        obLine.StrIdCombinacion = strIdCombinacion;
                        obLine.StrProducto = dt.Rows[0].ItemArray[3].ToString() + " " + dt.Rows[0].ItemArray[2].ToString();
                        try
                        {
                            obLine.DblPrecioSinIva += Tools.ConvertToDecimal(strPrecioImpacto, false);
                        }
                        catch (Exception exception)
                        {
                            System.Windows.Forms.MessageBox.Show(exception.Message);
                        }
                    }
                }
            }
            // Comprobamos que haya precios específicos
            DataTable dtEspecifico = null;

            // Specific prices are looked up only when blRespetarDtoYPreciosEspecificos is on. The
            // test below repeats that setting, so with it off the else branch always prices the
            // line.
            if (Settings.Default.blRespetarDtoYPreciosEspecificos)
            {
                dtEspecifico = this.obProductDAO.selectPrecioEspecifico(strIdProducto, strIdGroup, strIdCountry, strIdCurrency, strIdCustomer, intCantidad.ToString(), obLine.StrIdCombinacion);
            }
            decimal globalRate = 0;
            // SI hay algún precio específico obtenemos el valor
            if (dtEspecifico != null && dtEspecifico.Rows.Count > 0 && Settings.Default.blRespetarDtoYPreciosEspecificos)
            {
                // When column 0 is negative, the base price comes from the group's rate or the
                // product price, and the reduction in columns 1 and 2 is applied to it. When
                // column 0 is 0 or more, it becomes the net price directly and no reduction is
                // applied.
                decimal impact = Tools.ConvertToDecimal(dtEspecifico.Rows[0].ItemArray[0].ToString(), false);
                string prule = dtEspecifico.Rows[0]["id_specific_price_rule"].ToString();
                if (impact < 0)
                {
                    // With a rate for the group in this shop, a Global_rate of 0 takes the
                    // article's price from that rate, falling back to the shop price if that
                    // throws. A non-zero Global_rate uses the shop price and later applies the
                    // rate as a markup. With no rate, the shop price is used.
                    DataTable dtRate = this.obtarifasGrupo.selectGrupoTarifasPorTienda(strIdGroup, strIdShop);
                    if (dtRate != null && dtRate.Rows.Count > 0)
                    {
                        globalRate = Tools.ConvertToDecimal(this.obRatesDecription.dameDescripcionTarifa(dtRate.Rows[0]["id_rate"].ToString()).Global_rate, false);
                        if (globalRate == 0)
                        {
                            try
                            {
                                obLine.DblPrecioSinIva += Tools.ConvertToDecimal(this.obRatesPrice.damePrecioArticuloTarifa(dtRate.Rows[0]["id_rate"].ToString(), strIdProducto).Price, false);
                            }
                            catch
                            {
                                obLine.DblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0]);
                            }
                        }
                        else
                        {
                            obLine.DblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0]);
                        }
                    }
                    else
                    {
                        obLine.DblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0]);
                    }
                    obLine.DblPrecioIva = obLine.DblPrecioSinIva + obLine.DblPrecioSinIva * ((obLine.DblIva + obLine.DblRecargoEq) / 100);


                    // Column 1 "0" means no reduction. Percentage: gross 12.62 with 0.10 gives
                    // 11.358, net 11.358/1.262 = 9.00, DblDescuento 10. Amount: 2 is taken from
                    // the gross, giving 10.62 and a net of about 8.415, with DblDescuento 2.
                    if (!dtEspecifico.Rows[0].ItemArray[1].ToString().Equals("0"))
                    {
                        if (dtEspecifico.Rows[0].ItemArray[2].ToString().Equals("percentage"))
                        {
                            decimal dblDecuento = Tools.ConvertToDecimal(dtEspecifico.Rows[0].ItemArray[1].ToString(), false);
                            obLine.DblPrecioIva = obLine.DblPrecioIva - obLine.DblPrecioIva * dblDecuento;
                            obLine.DblPrecioSinIva = obLine.DblPrecioIva / (1 + (obLine.DblIva + obLine.DblRecargoEq) / 100);

                            obLine.DblDescuento = dblDecuento * 100;
                            // The rate's Global_rate is a markup on the tax-included price: 20
                            // turns 11.358 into 13.6296, and the net is recomputed from it.
                            if (globalRate != 0)
                            {
                                obLine.DblPrecioIva = obLine.DblPrecioIva * (1 + (globalRate / 100));
                                obLine.DblPrecioSinIva = obLine.DblPrecioIva / (1 + (obLine.DblIva + obLine.DblRecargoEq) / 100);
                            }
                        }
                        else
                        {
                            decimal dblDecuento = Tools.ConvertToDecimal(dtEspecifico.Rows[0].ItemArray[1].ToString(), false);
                            obLine.DblPrecioIva = obLine.DblPrecioIva - dblDecuento;
                            obLine.DblPrecioSinIva = obLine.DblPrecioIva / (1 + (obLine.DblIva + obLine.DblRecargoEq) / 100);

                            obLine.DblDescuento = dblDecuento;
                            if (globalRate != 0)
                            {
                                obLine.DblPrecioIva = obLine.DblPrecioIva * (1 + (globalRate / 100));
                                obLine.DblPrecioSinIva = obLine.DblPrecioIva / (1 + (obLine.DblIva + obLine.DblRecargoEq) / 100);

                            }
                        }
                    }
                }
                else
                {
                    obLine.DblPrecioSinIva = impact;
                    obLine.DblPrecioIva = obLine.DblPrecioSinIva + obLine.DblPrecioSinIva * ((obLine.DblIva + obLine.DblRecargoEq) / 100);
                }
            }
            else
            {
                // Without a specific price, a product id of "0" leaves the net price as it is. Any
                // other id goes through Convert.ToInt32, which throws on non-numeric text.
                if (strIdProducto != "0" && Convert.ToInt32(strIdProducto) > 0)
                {
                    DataTable dtRate = this.obtarifasGrupo.selectGrupoTarifasPorTienda(strIdGroup, strIdShop);
                    if (dtRate != null && dtRate.Rows.Count > 0)
                    {
                        globalRate = Tools.ConvertToDecimal(this.obRatesDecription.dameDescripcionTarifa(dtRate.Rows[0]["id_rate"].ToString()).Global_rate, false);
                        if (globalRate == 0)
                        {
                            try
                            {
                                obLine.DblPrecioSinIva += Tools.ConvertToDecimal(this.obRatesPrice.damePrecioArticuloTarifa(dtRate.Rows[0]["id_rate"].ToString(), strIdProducto).Price, false);
                            }
                            catch
                            {
                                obLine.DblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false);
                            }
                        }
                        else
                        {
                            obLine.DblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false);
                        }
                    }
                    else if (obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows.Count != 0)
                    {
                        obLine.DblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false);
                    }
                    else
                    {
                        obLine.DblPrecioSinIva += 0;
                    }
                }

                // Example: net 10, IVA 21, no surcharge gives 12.10. A Global_rate of 20 then
                // gives 14.52, with net 14.52/1.21 = 12.00.
                obLine.DblPrecioIva = obLine.DblPrecioSinIva + obLine.DblPrecioSinIva * ((obLine.DblIva + obLine.DblRecargoEq) / 100);
                if (globalRate != 0)
                {
                    obLine.DblPrecioIva = obLine.DblPrecioIva * (1 + (globalRate / 100));
                    obLine.DblPrecioSinIva = obLine.DblPrecioIva / (1 + (obLine.DblIva + obLine.DblRecargoEq) / 100);
                }
            }

            // A discount of 1 or more counts as a percentage and one below 1 as a fraction. Both
            // 15 and 0.15 multiply the gross by 0.85 and add 15 to DblDescuento. A value of
            // exactly 1 means 1%. The net is always recomputed from the gross here.
            if (Settings.Default.blRespetarDtoYPreciosEspecificos)
            {
                decimal descCategoriaoGrupo = Tools.ConvertToDecimal(this.descuentoCategoriaOGrupo(strIdProducto, strIdGroup), false);
                if (descCategoriaoGrupo != 0)
                {
                    if (descCategoriaoGrupo >= 1)
                    {
                        obLine.DblDescuento += (descCategoriaoGrupo);
                        obLine.DblPrecioIva = obLine.DblPrecioIva * (1 - (descCategoriaoGrupo / 100));
                    }
                    else
                    {
                        obLine.DblDescuento += (descCategoriaoGrupo * 100);
                        obLine.DblPrecioIva = obLine.DblPrecioIva * (1 - (descCategoriaoGrupo));
                    }
                }
                obLine.DblPrecioSinIva = obLine.DblPrecioIva / (1 + (obLine.DblIva + obLine.DblRecargoEq) / 100);
            }


            // Id del producto
            obLine.StrIdProducto = strIdProducto;

            // Stock needed = intCantidad − cantidadAnterior, so 5 after 3 needs 2 more. When the
            // given warehouse lacks it, the other warehouses are checked through the
            // "CompruebaOtrosAlmacenes" argument. If they lack it too, an OK-only dialog with a
            // fixed text appears and the line is marked "$$$". Otherwise a Yes/No dialog decides,
            // and Yes keeps the line. Product id "0" is not checked.
            if (!Settings.Default.blIgnorarStockNegativo)
            {
                // Comprobamos que tenemos suficiente stock para la venta
                decimal stock = Tools.ConvertToDecimal(this.obStock.getStockProducto(obLine.StrIdProducto, obLine.StrIdCombinacion, strIdWarehouse, strIdShop), false);
                decimal sum = (intCantidad - cantidadAnterior);
                if (stock < sum && obLine.StrIdProducto != "0")
                {
                    // Si no hay stock suficiente mostramos mensaje
                    string msg = new FormBase().PerformTranslate("TPV_NO_UNIDADES", TranslationType.FORMS);
                    int vcode = 0;
                    decimal sock2 = Tools.ConvertToDecimal(this.obStock.getStockProducto(obLine.StrIdProducto, obLine.StrIdCombinacion, "CompruebaOtrosAlmacenes", strIdShop), false);
                    if (sock2 < sum)
                    {
                        msg = "No es posible realizar la venta de este producto ya que no dispone de suficiente stock";
                        vcode = 1;
                    }

                    DialogResult result = DialogResult.Cancel;
                    if (vcode == 1)
                    {
                        result = MessageBox.Show(msg, "", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else
                    {
                        result = MessageBox.Show(msg, "", System.Windows.Forms.MessageBoxButtons.YesNo);
                    }
                    if (result == DialogResult.Yes)
                    {

                        obLine.StrIdProducto = strIdProducto;
                    }
                    else
                    {

                        obLine.StrProducto = "$$$";
                    }
                }
            }

            // Cáculo del precio total sin iva
            obLine.DblTotal = obLine.DblPrecioSinIva * intCantidad;
            // Cáculo del precio total con iva
            obLine.DblTotalIva = obLine.DblPrecioIva * intCantidad;
            return obLine;
        }

        /// <summary>
        /// Builds a ps_order_detailDTONew line for a product or combination in a shop. It gathers
        /// purchase price, codes, tax and surcharge for current_address, combination impact,
        /// specific price or group rate, discounts, ecotax, a stock check, weight and unit and
        /// reduction amounts, then calls Tools.redondea_por_linea. bPreciosTiendafisica switches
        /// base prices to the ps_idx tables. isInvoice changes which base prices are added. A line
        /// named "$$$" returns early when the sale does not go on.
        /// </summary>
        public ps_order_detailDTONew precioBrutoProductoNew(string strIdProducto, string strIdGroup, string strIdCountry, string strIdState, string strIdCurrency, string strIdCustomer, decimal intCantidad, string strIdShop, ps_addressDTO current_address, string strIdCombinacion = "0", string strIdWarehouse = "0", bool blComprobarStock = false, bool TPV = false, decimal cantidadAnterior = 0, bool bPreciosTiendafisica = false)
        {
            decimal globalRate = 0;

            // isInvoice simply equals Settings.Default.blHabilitarHooksAccionTPV.
            bool isInvoice = false;
            if (Settings.Default.blHabilitarHooksAccionTPV)
            {
                isInvoice = Settings.Default.blHabilitarHooksAccionTPV;
            }

            ps_order_detailDTONew obLine = new ps_order_detailDTONew();

            // transportistaGastosPaquetes is never changed in this method, so every "+
            // transportistaGastosPaquetes" adds 0 and the canon fields end up 0.
            decimal transportistaGastosPaquetes = 0.00m;
            if (bPreciosTiendafisica)
            {
                var pr = this.obIdxProductShopDAO.GetInfo(Tools.ConvertToInt32(strIdProducto)).price;
            }

            // Shop "0" reads the product's wholesale price. Any other shop takes the combination's
            // shop wholesale price when it is not 0, else the product_shop one, or 0 when both are
            // null. When there is no product_shop row, the product table is used. The line object
            // itself is created from this query's result.
            if (strIdShop == "0")
            {
                obLine = Tools.ejecutaConsultaGenericoObjeto<ps_order_detailDTONew>("SELECT wholesale_price as original_wholesale_price FROM " + Settings.Default.strBDPrefix + "product WHERE id_product = " + strIdProducto);
                obLine.purchase_supplier_price = obLine.original_wholesale_price;
            }
            else
            {
                obLine = Tools.ejecutaConsultaGenericoObjeto<ps_order_detailDTONew>("SELECT IFNULL(if(IFNULL(pas.wholesale_price,0) = 0,ps.wholesale_price,pas.wholesale_price),0) as original_wholesale_price FROM " + Settings.Default.strBDPrefix + "product_shop ps left join " + Settings.Default.strBDPrefix + "product_attribute as pa on(ps.id_product = pa.id_product and pa.id_product_attribute = '" + strIdCombinacion + "') left join " + Settings.Default.strBDPrefix + "product_attribute_shop as pas on(pa.id_product_attribute = pas.id_product_attribute and ps.id_shop = pas.id_shop) WHERE ps.id_product = '" + strIdProducto + "' and ps.id_shop = '" + strIdShop + "'");
                if (obLine != null)
                {
                    obLine.purchase_supplier_price = obLine.original_wholesale_price;
                }
                else
                {
                    obLine = Tools.ejecutaConsultaGenericoObjeto<ps_order_detailDTONew>("SELECT wholesale_price as original_wholesale_price FROM " + Settings.Default.strBDPrefix + "product WHERE id_product = " + strIdProducto);
                    obLine.purchase_supplier_price = obLine.original_wholesale_price;
                }
            }

            // When the loaded line has no product_attribute_id, it takes strIdCombinacion, so "0"
            // marks a product without a combination below.
            if (string.IsNullOrEmpty(obLine.product_attribute_id))
            {
                obLine.product_attribute_id = strIdCombinacion;
            }
            obLine.id_surchage = "0";
            // pack_stock_type is read from product_shop. dame_pack_stock_type returns "0" when the
            // query throws.
            obLine.pack_stock_type = this.dame_pack_stock_type(strIdProducto, strIdCombinacion, strIdShop);


            if (obLine.product_attribute_id == "0")
            {
                // The result is positional, following the SELECT order: index 0 is ean13, 1 is
                // reference, 2 is upc.
                var result = Tools.ejecutaConsultaGenericoObject("SELECT ean13, reference, upc FROM " + Settings.Default.strBDPrefix + "product WHERE id_product = " + strIdProducto);
                if (result != null && result.Count > 0)
                {
                    obLine.product_ean13 = result[0];
                    obLine.product_reference = result[1];
                    obLine.product_upc = result[2];
                }
            }
            else
            {
                //Obtenemos ean por combinaciones para que al juntarlo con el product y attribute sea único
                if (obLine.product_id != "0")
                {
                    var result = Tools.ejecutaConsultaGenericoObject("SELECT ean13,reference,upc FROM " + Settings.Default.strBDPrefix + "product_attribute WHERE id_product_attribute = " + strIdCombinacion);
                    if (result != null && result.Count > 0)
                    {
                        obLine.product_ean13 = result[0];
                        obLine.product_reference = result[1];
                        obLine.product_upc = result[2];
                    }
                }
            }


            obLine.id_warehouse = strIdWarehouse;
            obLine.id_shop = strIdShop;

            // Priceobject
            decimal dblPrecioSinIva = 0;
            decimal dblPrecioIva = 0;
            decimal dbliva = 0;


            decimal dblRecargoEq = 0;
            decimal dblIvaAmount = 0;
            decimal dblRecargoAmount = 0;
            decimal dblDescuento = 0;
            decimal dblDescuentoEuros = 0;
            decimal stock = 0;

            string id_tax = "0";
            string id_tax_rules_group = "0";

            // The single-rate setting uses the rate of intPorcentajeImpuesto. When
            // addressShopTaxRemove returns true for the configured shop and this address, the rate
            // and tax ids become 0. int.Parse throws when Id_address is not numeric.
            if (Settings.Default.blSoloUnPorcentajeDeIva)
            {
                ps_tax_rules_groupDTO txCombinacion = this.obTaxRuleDAO.selecTaxByIdNew(Convert.ToString(Settings.Default.intPorcentajeImpuesto), current_address);
                if (null != txCombinacion)
                {
                    bool blah = ModulesDAO.addressShopTaxRemove(Settings.Default.intIdShop, int.Parse(current_address.Id_address));
                    if (blah == true)
                    {
                        dbliva = 0;
                        id_tax = "0";
                        id_tax_rules_group = "0";
                    }
                    else
                    {
                        dbliva = Tools.ConvertToDecimal(txCombinacion.Rate, false);
                        id_tax = txCombinacion.Id_tax;
                        id_tax_rules_group = txCombinacion.Id_tax_rules_group;
                    }

                }
            }
            else
            {
                // Comprobamos el impuesto del producto en la zona
                ps_tax_rules_groupDTO tx = this.obTaxRuleDAO.selectTaxProductZoneNew(strIdProducto, strIdCountry, strIdState);
                ps_surchage_eqDAO recEq = new ps_surchage_eqDAO();
                if (null != tx)
                {
                    // Same address rule for the zone tax. The surcharge below is still looked up,
                    // using the rate after this step, which is 0 when the tax was removed.
                    bool blah = ModulesDAO.addressShopTaxRemove(Settings.Default.intIdShop, int.Parse(current_address.Id_address));
                    if (blah == true)
                    {
                        dbliva = 0;
                        id_tax = "0";
                        id_tax_rules_group = "0";
                    }
                    else
                    {
                        id_tax_rules_group = tx.Id_tax_rules_group;
                        id_tax = tx.Id_tax;
                        dbliva = Tools.ConvertToDecimal(tx.Rate, false);
                    }

                    // Recargo de equivalencia
                    ps_surchage_eqDTO dblsurchage = recEq.porcentajeRecargoPorPorcentaje(dbliva, strIdCustomer, id_tax_rules_group);
                    // When no surcharge is found, dblRecargoEq stays 0 and id_surchage stays "0".
                    if (null != dblsurchage)
                    {
                        dblRecargoEq = Tools.ConvertToDecimal(dblsurchage.Rate, false);
                        obLine.id_surchage = dblsurchage.Id_surchage;
                    }
                }
                else
                {
                    // Comprobamos si el producto tiene impuesto
                    tx = this.obTaxRuleDAO.selectTaxProductNew(strIdProducto);
                    if (null != tx)
                    {
                        id_tax_rules_group = tx.Id_tax_rules_group;
                        id_tax = tx.Id_tax;
                        dbliva = Tools.ConvertToDecimal(tx.Rate, false);
                    }
                }
            }
            obLine.id_tax_rules_group = id_tax_rules_group;
            obLine.id_tax = id_tax;

            // For a combination, its price impact is added to the net. With bPreciosTiendafisica,
            // the idx combination price is added instead. A non-null list must hold at least one
            // element. The product name is set only on the non-idx path.
            if (strIdCombinacion != "0")
            {
                // En caso de tener combinaciones se comprueba el precio de esta
                List<ps_product_attribute_shopDTO> listProdAttribShop = this.combinacionesNameNew(strIdProducto, strIdCombinacion);
                if (listProdAttribShop != null)
                {

                    if (bPreciosTiendafisica)
                    {
                        ps_idx_product_attribute_shopDAO obidxAttshop = new ps_idx_product_attribute_shopDAO();
                        var price = obidxAttshop.GetInfo(Tools.ConvertToInt32(strIdProducto), Tools.ConvertToInt32(strIdCombinacion)).price;
                        dblPrecioSinIva += price;

                    }
                    else
                    {
                        string strPrecioImpacto = listProdAttribShop[0].Price.ToString();
                        obLine.product_attribute_id = strIdCombinacion;
                        obLine.product_name = listProdAttribShop[0].Name + " " + listProdAttribShop[0].Attribute;
                        dblPrecioSinIva += Tools.ConvertToDecimal(strPrecioImpacto, false);
                    }


                }
            }

            // Comprobamos que haya precios específicos
            ps_specific_priceDTO plistObEspecifico = null;
            // Specific prices are looked up when the respect setting is on or when the call is not
            // from the TPV. With TPV true and the setting off, the lookup is skipped.
            if (Settings.Default.blRespetarDtoYPreciosEspecificos || !TPV)
            {
                plistObEspecifico = this.obProductDAO.selectPrecioEspecificoNew(strIdProducto, strIdGroup, strIdCountry, strIdCurrency, strIdCustomer, intCantidad.ToString(), obLine.product_attribute_id, strIdShop, false);
            }
            //Pillo la cantidad de precio de fabrica
            decimal precioFabrica = 0;
            // precioFabrica = the combination amount already in the net + the shop price (or the
            // idx price) + 0. It becomes original_product_price and product_price, and only the
            // category or group discount changes it later. selectPrecio must return a row, or
            // indexing Rows[0] throws.
            if (!bPreciosTiendafisica)
            {
                precioFabrica = dblPrecioSinIva + Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false) + transportistaGastosPaquetes;
            }
            else
            {
                ps_idx_product_shopDTO objframe = this.obIdxProductShopDAO.GetInfo(Tools.ConvertToInt32(strIdProducto));
                precioFabrica = dblPrecioSinIva + objframe.price;
            }
            // "-1 = descuento"
            //globalRate Es el margen de la tarifa
            decimal reduction = 0;
            // SI hay algún precio específico obtenemos el valor

            if (plistObEspecifico != null && !string.IsNullOrEmpty(plistObEspecifico.Id_specific_price) && plistObEspecifico.Id_specific_price != "0")
            {

                // SI hay algún precio específico obtenemos el valor
                if (Settings.Default.blRespetarDtoYPreciosEspecificos || !TPV)
                {
                    decimal impact = Tools.ConvertToDecimal(plistObEspecifico.Price, false);
                    ps_innova_rates_descriptionDTO dtRate = this.obtarifasGrupo.selectGrupoTarifasPorTiendaNew(strIdGroup, strIdShop);
                    // With a rate for the group in this shop, a Global_rate of 0 adds the rate's
                    // article price, falling back to the shop price if that throws. A non-zero
                    // rate adds the shop price unless isInvoice. With no rate, a negative impact
                    // adds the base price (idx, or the shop price unless isInvoice), and any other
                    // impact is added as the net price.
                    if (dtRate != null)
                    {
                        globalRate = Tools.ConvertToDecimal(this.obRatesDecription.dameDescripcionTarifa(dtRate.Id_rate).Global_rate, false);
                        if (globalRate == 0)
                        {
                            try
                            {
                                dblPrecioSinIva += Tools.ConvertToDecimal(this.obRatesPrice.damePrecioArticuloTarifa(dtRate.Id_rate, strIdProducto).Price, false);
                            }
                            catch
                            {
                                dblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false);
                            }
                        }
                        else
                        {
                            if (!isInvoice)
                            {

                                dblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false);
                            }
                        }
                    }
                    else
                    {

                        if (impact < 0)
                        {
                            if (!bPreciosTiendafisica)
                            {
                                if (!isInvoice)
                                {
                                    dblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false) + transportistaGastosPaquetes;
                                }
                            }
                            else
                            {
                                ps_idx_product_shopDTO objframe = this.obIdxProductShopDAO.GetInfo(Tools.ConvertToInt32(strIdProducto));
                                dblPrecioSinIva += objframe.price;
                            }
                        }
                        else
                        {
                            dblPrecioSinIva += impact + transportistaGastosPaquetes;
                        }
                    }

                    // Gross = net × (1 + (IVA + surcharge)/100), rounded to 2 decimals by
                    // Tools.ps_round. Example: 10 with 21 gives 12.10.
                    dblPrecioIva = dblPrecioSinIva + dblPrecioSinIva * ((dbliva + dblRecargoEq) / 100);
                    dblPrecioIva = Tools.ps_round(dblPrecioIva, 2, -1);


                    if (plistObEspecifico.Reduction != "0")
                    {

                        // Percentage: Reduction is a fraction. Gross 12.10 with 0.10 gives 10.89,
                        // net 10.89/1.21 = 9.00, and dblDescuento becomes 10.
                        if (plistObEspecifico.Reduction_type == "percentage")
                        {
                            decimal dblDecuento2 = Tools.ConvertToDecimal(plistObEspecifico.Reduction, false);
                            dblPrecioIva -= dblPrecioIva * dblDecuento2;
                            dblPrecioSinIva = dblPrecioIva / (1 + (dbliva + dblRecargoEq) / 100);
                            dblDescuento = dblDecuento2 * 100;
                        }
                        else
                        {
                            decimal dblDecuento2 = Tools.ConvertToDecimal(plistObEspecifico.Reduction, false);
                            // Amount: with Reduction_tax "1" it comes off the gross (12.10 − 2 =
                            // 10.10, net ≈ 8.347). Otherwise it comes off the net (10 − 2 = 8,
                            // gross 9.68). In both cases dblDescuentoEuros keeps the amount.
                            if (plistObEspecifico.Reduction_tax == "1")
                            {

                                dblPrecioIva -= dblDecuento2;
                                dblPrecioSinIva = dblPrecioIva / (1 + (dbliva + dblRecargoEq) / 100);
                            }
                            else
                            {
                                dblPrecioSinIva -= dblDecuento2;
                                dblPrecioIva = dblPrecioSinIva * (1 + (dbliva + dblRecargoEq) / 100);

                            }
                            dblDescuentoEuros = dblDecuento2;
                        }
                        // The rate's markup is applied after the reduction: a Global_rate of 20
                        // multiplies the gross by 1.2, and the net follows from it.
                        if (globalRate != 0)
                        {
                            dblPrecioIva = dblPrecioIva * (1 + (globalRate / 100));
                            dblPrecioSinIva = dblPrecioIva / (1 + (dbliva + dblRecargoEq) / 100);
                        }
                    }

                }
            }
            else
            {
                // Without a specific price, a product id of "0" leaves the net as it is. Any other
                // id goes through Convert.ToInt32, which throws on non-numeric text.
                if (strIdProducto != "0" && Convert.ToInt32(strIdProducto) > 0)
                {
                    ps_innova_rates_descriptionDTO dtRate = this.obtarifasGrupo.selectGrupoTarifasPorTiendaNew(strIdGroup, strIdShop);
                    if (dtRate != null)
                    {
                        globalRate = Tools.ConvertToDecimal(this.obRatesDecription.dameDescripcionTarifa(dtRate.Id_rate).Global_rate, false);
                        // A Global_rate of 0 takes the rate's article price. When that throws, the
                        // shop price is added unless isInvoice. A non-zero rate adds the shop
                        // price, or the idx price for the shop when bPreciosTiendafisica is set
                        // and isInvoice is not.
                        if (globalRate == 0)
                        {
                            try
                            {
                                dblPrecioSinIva += Tools.ConvertToDecimal(this.obRatesPrice.damePrecioArticuloTarifa(dtRate.Id_rate, strIdProducto).Price, false) + transportistaGastosPaquetes;
                            }
                            catch
                            {
                                if (!isInvoice)
                                {
                                    dblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false) + transportistaGastosPaquetes;
                                }
                            }
                        }
                        else
                        {
                            if (!bPreciosTiendafisica)
                            {
                                // Si tenemos Tarifa actualizamos el precio segun esta
                                dblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false) + transportistaGastosPaquetes;
                            }
                            else
                            {
                                if (!isInvoice)
                                {
                                    ps_idx_product_shopDTO objframe = this.obIdxProductShopDAO.GetInfo(Tools.ConvertToInt32(strIdProducto), Tools.ConvertToInt32(strIdShop));
                                    dblPrecioSinIva += objframe.price;
                                }
                            }
                        }
                    }
                    else if (!bPreciosTiendafisica && !isInvoice)
                    {
                        if (obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows.Count != 0)
                        {
                            dblPrecioSinIva += Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false) + transportistaGastosPaquetes;
                        }
                        else
                        {
                            dblPrecioSinIva += 0;
                        }
                    }

                    else
                    {
                        ps_idx_product_shopDTO objframe = this.obIdxProductShopDAO.GetInfo(Tools.ConvertToInt32(strIdProducto));
                        dblPrecioSinIva += objframe.price;
                    }
                }

                // Example: net 10, IVA 21 gives 12.10. Global_rate 20 then gives 14.52, with net
                // 14.52/1.21 = 12.00.
                dblPrecioIva = dblPrecioSinIva + dblPrecioSinIva * ((dbliva + dblRecargoEq) / 100);
                dblPrecioIva = Tools.ps_round(dblPrecioIva, 2, -1);

                if (globalRate != 0)
                {
                    dblPrecioIva = dblPrecioIva * (1 + (globalRate / 100));
                    dblPrecioSinIva = dblPrecioIva / (1 + (dbliva + dblRecargoEq) / 100);
                }
            }


            // Category or group discount: 1 or more is a percentage, below 1 a fraction, so 15 and
            // 0.15 both give ×0.85 and add 15 to reduction. It also lowers precioFabrica. The net
            // is always recomputed from the gross in this block.
            if (Settings.Default.blRespetarDtoYPreciosEspecificos || !TPV)
            {
                decimal descCategoriaoGrupo = Tools.ConvertToDecimal(this.descuentoCategoriaOGrupo(strIdProducto, strIdGroup), false);
                if (descCategoriaoGrupo != 0)
                {
                    if (descCategoriaoGrupo >= 1)
                    {
                        reduction += (descCategoriaoGrupo);
                        dblPrecioIva *= 1 - (descCategoriaoGrupo / 100);
                        precioFabrica *= (1 - (descCategoriaoGrupo / 100));
                    }
                    else
                    {
                        reduction += (descCategoriaoGrupo) * 100;
                        dblPrecioIva *= 1 - (descCategoriaoGrupo);
                        precioFabrica *= (1 - (descCategoriaoGrupo));
                    }
                }
                dblPrecioSinIva = dblPrecioIva / (1 + (dbliva + dblRecargoEq) / 100);
            }


            // Calculo de la ecotasa
            if (Settings.Default.blActivarEcotasa)
            {

                // Ecotax per unit including tax = value × (1 + (IVA + surcharge)/100). For
                // example, 0.50 at 21% gives 0.605.
                ps_deluxeecotax_ecotaxDTO ecotaxproduct = this.obDeluxeEcotaxDAO.ecotax_value(strIdProducto);
                if (ecotaxproduct != null && ecotaxproduct.value != 0)
                {
                    obLine.ecotax_text_invoice = ecotaxproduct.invoice_text;
                    obLine.ecotax_unit = ecotaxproduct.value;
                    obLine.ecotax_unit_wt = (ecotaxproduct.value + (ecotaxproduct.value * ((dbliva + dblRecargoEq) / 100)));
                }
            }

            // Id del producto
            obLine.product_id = strIdProducto;

            // The check runs when negative stock is not ignored and blComprobarStock is false. The
            // amount needed is intCantidad − cantidadAnterior.
            if (!Settings.Default.blIgnorarStockNegativo && !blComprobarStock)
            {
                // Comprobamos que tenemos suficiente stock para la venta
                stock = Tools.ConvertToDecimal(this.obStock.getStockProducto(obLine.product_id, obLine.product_attribute_id, strIdWarehouse, strIdShop), false);

                ps_product_shopDAO obProductShopDAOVal = new ps_product_shopDAO();
                // Advanced stock management is read per product and shop. quantity_avaible is
                // filled only in that case and stays 0 otherwise.
                bool blStockAvanzado = "1" == obProductShopDAOVal.useAdvancedStockManagement(strIdProducto, strIdShop);
                decimal quantity_avaible;
                quantity_avaible = 0;
                if (blStockAvanzado)
                {
                    quantity_avaible = Tools.ConvertToDecimal(this.obStock.getQuantityAvailableByProduct(obLine.product_id.ToString(), obLine.product_attribute_id.ToString(), strIdShop), false);
                }

                // A product id of "0" goes through without a dialog. With advanced stock and a
                // stock_available row with Depends_on_stock "1", an OK-only dialog with a fixed
                // text is shown and the line returns as "$$$".
                if (stock < (intCantidad - cantidadAnterior))
                {
                    if (obLine.product_id != "0")
                    {
                        string msg = new FormBase().PerformTranslate("TPV_NO_UNIDADES", TranslationType.FORMS);
                        int vcode = 0;
                        ps_product_shopDAO psprdctshpdao = new ps_product_shopDAO();
                        if (psprdctshpdao.useAdvancedStockManagement(strIdProducto, strIdShop) == "1")
                        {
                            ps_stock_availableDTO objstockaval = this.obStockAvailableDAO.getStockAvailableIdByProductId(strIdProducto, "0", strIdShop);
                            if (objstockaval != null && !string.IsNullOrEmpty(objstockaval.Depends_on_stock) && objstockaval.Depends_on_stock == "1")
                            {
                                ps_warehouse_product_locationDAO objwarehouseproductlocationDAO = new ps_warehouse_product_locationDAO();
                                bool alm = objwarehouseproductlocationDAO.productoEstaAlmacenado(obLine.product_id, obLine.product_attribute_id, obLine.id_warehouse);
                                if (alm || !alm)
                                {

                                    ps_stockDAO objstock = new ps_stockDAO();
                                    objstock.selectStock(obLine.product_id, obLine.product_attribute_id, "0");
                                    msg = "No es posible realizar la venta de este producto ya que no dispone de suficiente stock";
                                    vcode = 1;
                                }
                            }
                        }
                        DialogResult result = DialogResult.Cancel;
                        if (vcode == 1)
                        {
                            frmWaiting.ocultar();
                            result = MessageBox.Show(msg, "ValvaVan", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Otherwise, blPermitirVentaSinStock offers a Yes/No choice. Without
                            // it, a plain message is shown and result stays Cancel, so the line
                            // returns as "$$$". frmWaiting.ocultar runs before the dialogs and
                            // frmWaiting.mostrar when the sale goes on.
                            if (Settings.Default.blPermitirVentaSinStock)
                            {
                                frmWaiting.ocultar();
                                result = MessageBox.Show(msg, "ValvaVan", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("No hay unidades disponibles para la venta", "ValvaVan", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        if (result == DialogResult.Yes)
                        {
                            frmWaiting.mostrar();
                            obLine.product_id = strIdProducto;
                        }
                        else
                        {
                            obLine.product_name = "$$$";
                            return obLine;
                        }
                    }
                }
                else if (quantity_avaible < (intCantidad - cantidadAnterior))
                {
                    if (blStockAvanzado)
                    {
                        frmWaiting.ocultar();
                        if (MessageBox.Show(new FormBase().PerformTranslate("NO_HAY_STOCK_REAL", TranslationType.FORMS), "ValvaVan", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            frmWaiting.mostrar();
                            obLine.product_id = strIdProducto;
                        }
                        else
                        {
                            obLine.product_name = "$$$";
                            return obLine;
                        }
                    }
                }
            }

            if (null != obLine)
            {
                if (obLine.product_name != "$$$")
                {
                    obLine.product_weight = this.PesoProducto(obLine.product_id, obLine.product_attribute_id);
                }
            }
            // Both price fields get precioFabrica, the pre-tax base after any category or group
            // discount.
            obLine.original_product_price = precioFabrica;
            obLine.product_price = precioFabrica;

            //GUARDA LA INFORMACIÓN
            if (isInvoice)
            {
                // For invoice calls, a net still at 0 is replaced by the shop price. A gross still
                // at 0 is net × (1 + IVA/100), without the surcharge.
                if (dblPrecioSinIva == 0)
                {
                    dblPrecioSinIva = Tools.ConvertToDecimal(this.obProductDAO.selectPrecio(strIdProducto, strIdShop).Rows[0].ItemArray[0].ToString(), false) + transportistaGastosPaquetes;
                }
                if (dblPrecioIva == 0)
                {
                    dblPrecioIva = dblPrecioSinIva * (1 + dbliva / 100);
                }
            }



            // Per-unit amounts from the net. Example: net 10, IVA 21, surcharge 5.2 gives 2.10 and
            // 0.52.
            dblIvaAmount = dblPrecioSinIva * (dbliva / 100);
            dblRecargoAmount = dblPrecioSinIva * (dblRecargoEq / 100);

            // Asignamos los distintos valores en la líena de pedido
            obLine.product_quantity = intCantidad;
            obLine.unit_price_tax_incl = dblPrecioIva;
            obLine.unit_price_tax_excl = dblPrecioSinIva;
            obLine.unit_tax_amount = dblIvaAmount;
            obLine.unit_req_amount = dblRecargoAmount;
            obLine.tax_rate = dbliva; // Gestionar el impuesto
            obLine.req_rate = dblRecargoEq;
            // Called after the unit fields are set and before the reduction fields. pvp,
            // total_req_amount and the total_price_* values read below are not assigned in this
            // method.
            Tools.redondea_por_linea(obLine);

            obLine.reduction_percent = dblDescuento;
            obLine.group_reduction = reduction;

            // Amounts are filled only when no percentage discount applied. Example: pvp 12.10 and
            // unit incl 10.10 give 2.00 incl and 2.00/1.21 ≈ 1.65 excl. With a non-zero total
            // surcharge, |unit_req_amount| is added first.
            if (dblDescuento == 0)
            {
                if (obLine.total_req_amount == 0)
                {
                    obLine.reduction_amount_tax_incl = Tools.ps_round(obLine.pvp - obLine.unit_price_tax_incl, 2, -1);
                }
                else
                {
                    obLine.reduction_amount_tax_incl = Tools.ps_round(obLine.pvp + Math.Abs(obLine.unit_req_amount) - obLine.unit_price_tax_incl, 2, -1);
                }
                obLine.reduction_amount_tax_excl = obLine.reduction_amount_tax_incl / (1 + (dbliva + dblRecargoEq) / 100);
                obLine.reduction_amount = dblDescuentoEuros;

                // Invoice lines with a specific price object take the reduction from Reduction,
                // rounded to 2, and the tax-included amount from it at IVA plus surcharge.
                if (isInvoice && plistObEspecifico != null)
                {
                    obLine.reduction_amount = Tools.ps_round(Tools.ConvertToDecimal(plistObEspecifico.Reduction, false), 2, -1);
                    obLine.reduction_amount_tax_incl = Tools.ps_round(obLine.reduction_amount * (1 + (dbliva + dblRecargoEq) / 100), 2, -1);
                }
            }
            else
            {
                obLine.reduction_amount_tax_incl = 0;
                obLine.reduction_amount_tax_excl = 0;
                obLine.reduction_amount = 0;
            }

            obLine.product_quantity_in_stock = stock;

            // A negative quantity makes both surcharge amounts negative as well.
            if (obLine.product_quantity < 0)
            {
                obLine.unit_req_amount = -obLine.unit_req_amount;
                obLine.total_req_amount = -obLine.total_req_amount;
            }

            // hack para facturas de rectificación vacías
            if (obLine.total_price_tax_excl != obLine.total_price_tax_incl)
            {
                // With transportistaGastosPaquetes at 0, both canon fields are set to 0.
                obLine.canon_tax_excl = transportistaGastosPaquetes;
                obLine.canon_tax_incl = transportistaGastosPaquetes * (1 + (dbliva / 100));
            }

            return obLine;
        }

        /// <summary>
        /// The product's cost price, or 0 when the query returns nothing.
        /// </summary>
        public decimal precioCoste(string strIdProducto)
        {
            DataTable dt = this.obProductDAO.selectPrecioCoste(strIdProducto);
            decimal dblReturn = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                dblReturn = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[0].ToString(), false);
            }
            return dblReturn;
        }

        /// <summary>
        /// Cost price of a combination, read from the first column. The second query argument is
        /// the fixed "1".
        /// </summary>
        public decimal precioCosteCombinacion(string strIdCombinacion)
        {
            DataTable dt = this.obProductDAO.selectPrecioCosteCombinacion(strIdCombinacion, "1");
            decimal dblReturn = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                dblReturn = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[0].ToString(), false);
            }
            return dblReturn;
        }

        /// <summary>
        /// Builds a purchase line at cost. When no combination is chosen but the product has
        /// combinations, frmModalCombinacionesNew lets the user pick one, and Cancel throws a plain
        /// Exception. With no combinations, product_shop's wholesale price for idshop is used. A
        /// cost of 0 or less falls back to the product cost. Totals are rounded to
        /// intCantidadDecimalesPrestashop decimals, for example 2.3333 × 3 = 6.9999 becoming 7.00.
        /// </summary>
        public LineaTicket precioCosteProducto(string strIdProducto, decimal intCantidad, string idshop, bool blCombinacion = false, string strIdCombinacion = "0", bool bPreciosTiendaFisica = false)
        {
            LineaTicket obLine = new LineaTicket();
            // A combination of "0" forces the product path whatever blCombinacion says.
            if (strIdCombinacion == "0")
            {
                blCombinacion = false;
            }
            if (!blCombinacion)
            {
                DataTable combinaciones = this.combinaciones(strIdProducto);
                if (combinaciones != null && combinaciones.Rows.Count > 0)
                {
                    // Si tiene combinaciones mostramos un mensaje para poder elegir la combinación deseada, SINO nos muestra el precio sin iva del producto
                    frmModalCombinacionesNew dlgCombinaciones = new frmModalCombinacionesNew(combinaciones, bPreciosTiendaFisica, Tools.ConvertToInt32(strIdProducto));
                    dlgCombinaciones.StartPosition = FormStartPosition.CenterScreen;
                    if (dlgCombinaciones.ShowDialog() == DialogResult.OK)
                    {
                        obLine.StrIdCombinacion = dlgCombinaciones.strCombinacion;
                        obLine.StrProducto = dlgCombinaciones.strNombre;
                        try
                        {
                            obLine.DblPrecioSinIva = this.precioCosteCombinacion(dlgCombinaciones.strCombinacion);
                        }
                        catch (Exception exception)
                        {
                            System.Windows.Forms.MessageBox.Show(exception.Message);
                        }
                    }
                    else
                    {
                        // A cancelled dialog ends the call with an exception the caller must
                        // catch.
                        throw new Exception();
                    }
                }
                else
                {
                    string strBDPrefix = Settings.Default.strBDPrefix;
                    obLine.DblPrecioSinIva = Tools.ejecutaConsultaGenericoCampo<decimal>("Select wholesale_price from " + strBDPrefix + "product_shop where id_product=" + strIdProducto + " and id_shop=" + idshop);
                }
            }
            else
            {
                // Si se ha seleccionado combinación
                DataTable combinacion = this.combinacionesEspecifico(strIdProducto, strIdCombinacion);
                if (combinacion.Rows.Count > 0)
                {
                    string strPrecioImpacto = combinacion.Rows[0].ItemArray[1].ToString();
                    obLine.StrIdCombinacion = strIdCombinacion;
                    obLine.StrProducto = combinacion.Rows[0].ItemArray[3].ToString();
                    // The name is column 3 followed by " group: value" for each row, for example
                    // "Shirt Color: Red Size: M".
                    foreach (DataRow dr in combinacion.Rows)
                    {
                        obLine.StrProducto += " " + dr.ItemArray[4].ToString() + ": " + dr.ItemArray[2].ToString();
                    }

                    try
                    {
                        obLine.DblPrecioSinIva = this.precioCosteCombinacion(strIdCombinacion);
                    }
                    catch (Exception exception)
                    {
                        System.Windows.Forms.MessageBox.Show(exception.Message);
                    }
                }
            }

            // cuando estás tocando en el campo precio coste, lo ponemos al valor del producto
            if (obLine.DblPrecioSinIva <= 0)
                obLine.DblPrecioSinIva = this.precioCoste(strIdProducto);


            // Iva no se toma
            obLine.DblPrecioIva = obLine.DblPrecioSinIva;
            // Calculamos el total sin iva
            obLine.DblTotal = System.Math.Round(obLine.DblPrecioSinIva * intCantidad, Settings.Default.intCantidadDecimalesPrestashop);
            // Calculamos el total con iva
            obLine.DblTotalIva = System.Math.Round(obLine.DblPrecioIva * intCantidad, Settings.Default.intCantidadDecimalesPrestashop);

            return obLine;
        }

        /// <summary>
        /// Uses the parent product's shop cost when blTomarCosteProductoPadre is on or the
        /// attribute is "0". Otherwise it uses the combination's shop cost.
        /// </summary>
        public decimal precioCosteProductoMovimientos(string strIdProducto, string strIdAttributo, string id_shop)
        {
            string strPrecio;
            if (Settings.Default.blTomarCosteProductoPadre || strIdAttributo == "0")
            {
                strPrecio = Tools.ejecutaConsultaGenericoCampo<string>("select wholesale_price from " + Settings.Default.strBDPrefix + "product_shop where id_product = '" + strIdProducto + "' and id_shop = " + id_shop);
            }
            else
            {
                strPrecio = Tools.ejecutaConsultaGenericoCampo<string>("select wholesale_price from " + Settings.Default.strBDPrefix + "product_attribute_shop where id_product_attribute = '" + strIdAttributo + "' and  id_shop = " + id_shop);
            }
            return Tools.ConvertToDecimal(strPrecio, false);
        }

        /// <summary>
        /// Chooses the table from the same setting and from the shop. Example: setting off,
        /// attribute "8" and shop "2" update product_attribute_shop, while shop "" or "0" updates
        /// product_attribute. The price text has ',' turned into '.', so 12,5 is written as '12.5'.
        /// </summary>
        public void cambiarPrecioCompra(string strIdProducto, string strIdAttributo, string id_shop, decimal price_te)
        {
            if (Settings.Default.blTomarCosteProductoPadre || strIdAttributo == "0")
            {
                if (id_shop == "0" || string.IsNullOrEmpty(id_shop))
                {
                    ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "product SET wholesale_price = '" + price_te.ToString().Replace(",", ".") + "' where id_product = '" + strIdProducto + "'");
                }
                else
                {
                    ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "product_shop SET wholesale_price = '" + price_te.ToString().Replace(",", ".") + "' where id_product = '" + strIdProducto + "' and id_shop = " + id_shop);
                }
            }
            else
            {
                if (id_shop == "0" || string.IsNullOrEmpty(id_shop))
                {
                    ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "product_attribute SET wholesale_price = '" + price_te.ToString().Replace(",", ".") + "' where id_product = " + strIdProducto + " and id_product_attribute = '" + strIdAttributo + "'");
                }
                else
                {
                    ejecutarComando("UPDATE " + Settings.Default.strBDPrefix + "product_attribute_shop SET wholesale_price = '" + price_te.ToString().Replace(",", ".") + "' where id_product = " + strIdProducto + " and id_product_attribute = '" + strIdAttributo + "' and  id_shop = " + id_shop);
                }
            }
        }

        /// <summary>
        /// Any exception from the query gives "0".
        /// </summary>
        public string dame_pack_stock_type(string strIdProducto, string strIdAttributo, string id_shop)
        {
            try
            {
                return Tools.ejecutaConsultaGenericoCampo<string>("select pack_stock_type from " + Settings.Default.strBDPrefix + "product_shop where id_product = '" + strIdProducto + "' and id_shop = " + id_shop);
            }
            catch (Exception)
            {
                return "0";
            }
        }

        public LineaTicket precioEspecifico(LineaTicket lntLinea)
        {
            return lntLinea;
        }

        /// <summary>
        /// Net sale price of a combination, or 0 when there is no row.
        /// </summary>
        public decimal precioVentaCombinacionSinIva(string strIdCombinacion)
        {
            DataTable dt = this.obProductDAO.selectPrecioVentaCombinacion(strIdCombinacion);
            decimal dblReturn = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                dblReturn = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[0].ToString(), false);
            }
            return dblReturn;
        }

        /// <summary>
        /// Net sale price of a product, or 0 when there is no row.
        /// </summary>
        public decimal precioVentaSinIva(string strIdProducto)
        {
            DataTable dt = this.obProductDAO.selectPrecioVenta(strIdProducto);
            decimal dblReturn = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                dblReturn = Tools.ConvertToDecimal(dt.Rows[0].ItemArray[0].ToString(), false);
            }
            return dblReturn;
        }

        /// <summary>
        /// Column 0 of selectByIdProduct, the same query whose column 1 ean13ByIdProduct reads, or
        /// an empty string.
        /// </summary>
        public string referenceByIdProduct(string strId)
        {
            DataTable dt = this.obProductDAO.selectByIdProduct(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0].ItemArray[0].ToString();
            }
            return "";
        }

        /// <summary>
        /// Column 0 of the combination query, or an empty string when no row is found.
        /// </summary>
        public string referenceByIdProductAttribute(string strId, string strIdAttribute)
        {
            DataTable dt = this.obProductDAO.selectByIdProductAttribute(strId, strIdAttribute);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0].ItemArray[0].ToString();
            }
            return "";
        }

        /// <summary>
        /// Column 1 of the product query, the position CargarProductoToDTO maps to Id_supplier, or
        /// "0".
        /// </summary>
        public string supplierProducto(string strId)
        {
            DataTable dt = this.obProductDAO.select(strId);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0].ItemArray[1].ToString();
            }
            return "0";
        }

        public string tomar_cliente(int id_customer)
        {
            this.abrirConexion(false);

            string strBDPrefix = Settings.Default.strBDPrefix;
            string id_lang = Settings.Default.strIdLang;
            string id_shop = Settings.Default.intIdShop.ToString();
            string cadena = null;

            cadena = "Todos";

            DataTable dt = this.ejecutarConsulta("SELECT * FROM " + strBDPrefix + "customer AS pc WHERE pc.id_shop = " + id_shop + " AND pc.id_customer = " + id_customer.ToString(), true);
            if (dt.Rows.Count > 0)
            {
                cadena = dt.Rows[0]["firstname"].ToString() + " " + dt.Rows[0]["lastname"].ToString();
            }

            this.cerrarConexion();

            return cadena;
        }

        /// <summary>
        /// Currency name for the configured shop, or "Todas" when not found.
        /// </summary>
        public string tomar_divisa(int id_currency)
        {
            this.abrirConexion(false);

            string strBDPrefix = Settings.Default.strBDPrefix;
            string id_lang = Settings.Default.strIdLang;
            string id_shop = Settings.Default.intIdShop.ToString();
            string cadena = null;

            cadena = "Todas";

            DataTable dt = this.ejecutarConsulta("SELECT * FROM " + strBDPrefix + "currency AS c INNER JOIN " + strBDPrefix + "currency_shop AS cs ON (c.id_currency = cs.id_currency) WHERE cs.id_shop = " + id_shop + " AND c.id_currency = " + id_currency.ToString(), true);
            if (dt.Rows.Count > 0)
            {
                cadena = dt.Rows[0]["name"].ToString();
            }

            this.cerrarConexion();

            return cadena;
        }

        public string tomar_grupo(int id_group)
        {
            this.abrirConexion(false);

            string strBDPrefix = Settings.Default.strBDPrefix;
            string id_lang = Settings.Default.strIdLang;
            string id_shop = Settings.Default.intIdShop.ToString();
            string cadena = null;

            cadena = "Todos";

            DataTable dt = this.ejecutarConsulta("SELECT * FROM `" + strBDPrefix + "group` AS pg INNER JOIN " + strBDPrefix + "group_shop AS pgs ON (pg.id_group = pgs.id_group) INNER JOIN " + strBDPrefix + "group_lang AS pgl ON (pg.id_group = pgl.id_group) WHERE pgs.id_shop = " + id_shop + " AND pg.id_group = " + id_group.ToString() + " AND pgl.id_lang = " + id_lang, true);
            if (dt.Rows.Count > 0)
            {
                cadena = dt.Rows[0]["name"].ToString();
            }

            this.cerrarConexion();

            return cadena;
        }

        public string tomar_pais(int id_country)
        {
            this.abrirConexion(false);

            string strBDPrefix = Settings.Default.strBDPrefix;
            string id_lang = Settings.Default.strIdLang;
            string id_shop = Settings.Default.intIdShop.ToString();
            string cadena = null;

            cadena = "Todos";

            DataTable dt = this.ejecutarConsulta("SELECT * FROM " + strBDPrefix + "country AS c INNER JOIN " + strBDPrefix + "country_shop AS cs ON (c.id_country = cs.id_country) INNER JOIN " + strBDPrefix + "country_lang AS pcl ON (c.id_country = pcl.id_country) WHERE cs.id_shop = " + id_shop + " AND c.id_country = " + id_country.ToString() + " AND pcl.id_lang = " + id_lang, true);
            if (dt.Rows.Count > 0)
            {
                cadena = dt.Rows[0]["name"].ToString();
            }

            this.cerrarConexion();

            return cadena;
        }

        /// <summary>
        /// A category reduction for the product and group comes first. Without one, the group's own
        /// reduction is used. Without either, the result is "0". Callers read 1 or more as a
        /// percentage and smaller values as a fraction.
        /// </summary>
        private string descuentoCategoriaOGrupo(string strIdProducto, string strIdGrupo)
        {
            string strReturn = "0";
            DataTable dt = this.obGroupReductionDAO.selectCategoryReduction(strIdProducto, strIdGrupo);
            if (dt != null && dt.Rows.Count > 0)
            {
                strReturn = dt.Rows[0].ItemArray[0].ToString();
            }
            else
            {
                dt = this.obGroupDAO.selectGroupReduction(strIdGrupo);
                if (dt != null && dt.Rows.Count > 0)
                {
                    strReturn = dt.Rows[0].ItemArray[0].ToString();
                }
            }
            return strReturn;
        }

        private string impuesto(string strIdProducto)
        {
            return "";
        }

        /// <summary>
        /// Rebuilds lstCombinaciones from the per-shop or all-shop combination query. Each entry's
        /// DTO is filled from named columns, its attribute ids are loaded, and its stock-control
        /// minimum, maximum and location are set. getControlStock must return at least three
        /// entries. Any exception shows a message and leaves the list with the entries built so
        /// far. Combinations with no product_attribute row are skipped.
        /// </summary>
        private void rellenarCombinacionesDTO(string strID)
        {
            ps_innova_stock_control obControlStock = new ps_innova_stock_control();
            try
            {
                DataTable dtCombinacion = null;
                if (this.allShops)
                {
                    dtCombinacion = this.combinacionesTodasTiendas(strID);
                }
                else
                {
                    dtCombinacion = this.combinaciones(strID);
                }

                this.lstCombinaciones = new List<CCombinacion>();
                if (dtCombinacion != null && dtCombinacion.Rows.Count > 0)
                {
                    foreach (DataRow drCombinacion in dtCombinacion.Rows)
                    {
                        CCombinacion obCombinacion = new CCombinacion();
                        obCombinacion.strDescripcion = drCombinacion["attribute"].ToString();
                        DataTable dtProductoAttribute = this.obProductAttributeDAO.select(drCombinacion["id_product_attribute"].ToString(), this.allShops);
                        if (dtProductoAttribute != null && dtProductoAttribute.Rows.Count > 0)
                        {
                            obCombinacion.obProductAttributeDTO = new ps_product_attributeDTO();
                            obCombinacion.obProductAttributeDTO.Id_product = strID;
                            obCombinacion.obProductAttributeDTO.Id_product_attribute = dtProductoAttribute.Rows[0]["id_product_attribute"].ToString();
                            obCombinacion.obProductAttributeDTO.Reference = dtProductoAttribute.Rows[0]["referencia"].ToString();
                            obCombinacion.obProductAttributeDTO.Supplier_reference = dtProductoAttribute.Rows[0]["referencia_proveedor"].ToString();
                            obCombinacion.obProductAttributeDTO.Location = dtProductoAttribute.Rows[0]["localizacion"].ToString();
                            obCombinacion.obProductAttributeDTO.Ean13 = dtProductoAttribute.Rows[0]["codigo_barras"].ToString();
                            obCombinacion.obProductAttributeDTO.Upc = dtProductoAttribute.Rows[0]["codigo_upc"].ToString();
                            obCombinacion.obProductAttributeDTO.Wholesale_price = Tools.ConvertToDecimal(dtProductoAttribute.Rows[0]["wholesale_price"].ToString(), false);
                            obCombinacion.obProductAttributeDTO.Price = Tools.ConvertToDecimal(dtProductoAttribute.Rows[0]["price"].ToString(), false);
                            obCombinacion.obProductAttributeDTO.Ecotax = Tools.ConvertToDecimal(dtProductoAttribute.Rows[0]["ecotax"].ToString(), false);
                            obCombinacion.obProductAttributeDTO.Quantity = dtProductoAttribute.Rows[0]["quantity"].ToString();
                            obCombinacion.obProductAttributeDTO.Weight = Tools.ConvertToDecimal(dtProductoAttribute.Rows[0]["weight"].ToString(), false);
                            obCombinacion.obProductAttributeDTO.Unit_price_impact = Tools.ConvertToDecimal(dtProductoAttribute.Rows[0]["unit_price_impact"].ToString(), false);
                            if (this.allShops)
                            {
                                // With allShops, the default flag is taken from default_on_all
                                // instead of the per-shop default_on.
                                obCombinacion.obProductAttributeDTO.Default_on = dtProductoAttribute.Rows[0]["default_on_all"].ToString();
                            }
                            else
                            {
                                obCombinacion.obProductAttributeDTO.Default_on = dtProductoAttribute.Rows[0]["default_on"].ToString();
                            }
                            obCombinacion.obProductAttributeDTO.Minimal_quantity = dtProductoAttribute.Rows[0]["minimal_quantity"].ToString();
                            obCombinacion.obProductAttributeDTO.Available_date = dtProductoAttribute.Rows[0]["available_date"].ToString();
                            //Productatributecombination
                            DataTable dtProductAttributeCombination = this.obProductAttributeCombinationDAO.select(obCombinacion.obProductAttributeDTO.Id_product_attribute);
                            obCombinacion.obProductAttributeDTO.LstProductAttributeCombination = new List<ps_product_attribute_combinationDTO>();
                            foreach (DataRow drProductAttributeCombination in dtProductAttributeCombination.Rows)
                            {
                                ps_product_attribute_combinationDTO obProductAttributeCombination = new ps_product_attribute_combinationDTO();
                                obProductAttributeCombination.Id_attribute = drProductAttributeCombination["id_attribute"].ToString();
                                obProductAttributeCombination.Id_product_attribute = drProductAttributeCombination["id_product_attribute"].ToString();
                                obCombinacion.obProductAttributeDTO.LstProductAttributeCombination.Add(obProductAttributeCombination);
                            }
                            List<string> listaControl = obControlStock.getControlStock(obCombinacion.obProductAttributeDTO.Id_product, obCombinacion.obProductAttributeDTO.Id_product_attribute);
                            obCombinacion.stockMinimo = listaControl[0];
                            obCombinacion.stockMaximo = listaControl[1];
                            obCombinacion.ubicacion = listaControl[2];
                            this.lstCombinaciones.Add(obCombinacion);
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Se ha producido un error al cargar el producto", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The shop-aware loader. Attributes come from getAttributesbyProductAndShop, and the
        /// displayed name from Tools.getCombinationName in the configured language. Id_product is
        /// set inside the attribute-link loop, so it is filled only for combinations with at least
        /// one link. Failures show a message and keep the entries built so far.
        /// </summary>
        private void rellenarCombinacionesDTONnew(string id_product, string id_shop)
        {
            ps_innova_stock_control obControlStock = new ps_innova_stock_control();
            try
            {

                this.abrirConexion(false);
                var listProdAttribDTO = this.obProductAttributeDAO.getAttributesbyProductAndShop(id_product, id_shop);

                this.lstCombinaciones = new List<CCombinacion>();
                if (listProdAttribDTO != null && listProdAttribDTO.Count > 0)
                {
                    foreach (ps_product_attributeDTO productAttribDTO in listProdAttribDTO)
                    {
                        CCombinacion obCombinacion = new CCombinacion();
                        obCombinacion.strDescripcion = Tools.getCombinationName(id_product, productAttribDTO.Id_product_attribute, id_shop, Settings.Default.strIdLang);
                        obCombinacion.obProductAttributeDTO = productAttribDTO;
                        DataTable dtProductAttributeCombination = this.obProductAttributeCombinationDAO.select(obCombinacion.obProductAttributeDTO.Id_product_attribute);
                        obCombinacion.obProductAttributeDTO.LstProductAttributeCombination = new List<ps_product_attribute_combinationDTO>();
                        foreach (DataRow drProductAttributeCombination in dtProductAttributeCombination.Rows)
                        {
                            ps_product_attribute_combinationDTO obProductAttributeCombination = new ps_product_attribute_combinationDTO();
                            obCombinacion.obProductAttributeDTO.Id_product = id_product;
                            obProductAttributeCombination.Id_attribute = drProductAttributeCombination["id_attribute"].ToString();
                            obProductAttributeCombination.Id_product_attribute = drProductAttributeCombination["id_product_attribute"].ToString();
                            obCombinacion.obProductAttributeDTO.LstProductAttributeCombination.Add(obProductAttributeCombination);
                        }
                        List<string> listaControl = obControlStock.getControlStock(id_product, obCombinacion.obProductAttributeDTO.Id_product_attribute);
                        obCombinacion.stockMinimo = listaControl[0];
                        obCombinacion.stockMaximo = listaControl[1];
                        obCombinacion.ubicacion = listaControl[2];

                        this.lstCombinaciones.Add(obCombinacion);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Se ha producido un error al cargar el producto", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads the product's images in position order with their cover flag, turning a Cover of
        /// "0" into null. Each image gets one legend entry per language from
        /// getListDTOConIdiomaFijado, matched by Id_lang. SingleOrDefault leaves null when a
        /// language has no legend and throws when it has two.
        /// </summary>
        private void rellenarImagenes(string strId)
        {
            this.lstImagenes = new List<CImagenProducto>();
            foreach (ps_imageDTO imagenDTO in Tools.ejecutaConsultaGenericoTabla<ValvaVan.Model.Object.ps_imageDTO>("SELECT image_shop.`cover`, i.`id_image`, il.`legend`, i.`position` FROM `" + Settings.Default.strBDPrefix + "image` i" + Tools.addSqlAssociation("image", "i") + "LEFT JOIN `" + Settings.Default.strBDPrefix + "image_lang` il ON (i.`id_image` = il.`id_image` AND il.`id_lang` = " + Settings.Default.strIdLang + ") WHERE i.`id_product` = " + strId + " ORDER BY `position`"))
            {

                var listImageLangDTO = Tools.ejecutaConsultaGenericoTabla<ps_image_langDTO>("SELECT * from " + Settings.Default.strBDPrefix + "image_lang WHERE id_image = '" + imagenDTO.Id_image + "'");

                imagenDTO.Id_product = strId;
                if (imagenDTO.Cover == "0")
                {
                    imagenDTO.Cover = null;
                }

                CImagenProducto obImagen = new CImagenProducto();
                obImagen.obImageDTO = imagenDTO;
                obImagen.lstImageLangDTO = Tools.getListDTOConIdiomaFijado<ps_image_langDTO>();
                foreach (var imglang in obImagen.lstImageLangDTO)
                {
                    imglang.Legend = (from r in listImageLangDTO where r.Id_lang == imglang.Id_lang select r.Legend).SingleOrDefault();
                }


                this.lstImagenes.Add(obImagen);
            }
        }

        /// <summary>
        /// Same as rellenarImagenes, except that the image-shop association is limited to id_shop.
        /// </summary>
        private void rellenarImagenesNew(string id_product, string id_shop)
        {
            this.lstImagenes = new List<CImagenProducto>();
            foreach (ps_imageDTO imagenDTO in Tools.ejecutaConsultaGenericoTabla<ValvaVan.Model.Object.ps_imageDTO>("SELECT image_shop.`cover`, i.`id_image`, il.`legend`, i.`position` FROM `" + Settings.Default.strBDPrefix + "image` i" + Tools.addSqlAssociation("image", "i", id_shop) + "LEFT JOIN `" + Settings.Default.strBDPrefix + "image_lang` il ON (i.`id_image` = il.`id_image` AND il.`id_lang` = " + Settings.Default.strIdLang + ") WHERE i.`id_product` = " + id_product + " ORDER BY `position`"))
            {

                var listImageLangDTO = Tools.ejecutaConsultaGenericoTabla<ps_image_langDTO>("SELECT * from " + Settings.Default.strBDPrefix + "image_lang WHERE id_image = '" + imagenDTO.Id_image + "'");

                imagenDTO.Id_product = id_product;
                if (imagenDTO.Cover == "0")
                {
                    imagenDTO.Cover = null;
                }

                CImagenProducto obImagen = new CImagenProducto();
                obImagen.obImageDTO = imagenDTO;
                obImagen.lstImageLangDTO = Tools.getListDTOConIdiomaFijado<ps_image_langDTO>();
                foreach (var imglang in obImagen.lstImageLangDTO)
                {
                    imglang.Legend = (from r in listImageLangDTO where r.Id_lang == imglang.Id_lang select r.Legend).SingleOrDefault();
                }


                this.lstImagenes.Add(obImagen);
            }
        }

        private String tomarGrupoShop(string idShop)
        {
            ps_shopDAO obShop = new ps_shopDAO();
            return obShop.select(idShop).Rows[0]["id_shop_group"].ToString();
        }

        private void addCanon()
        {
        }
    }
}
